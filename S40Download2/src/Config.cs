/*
 * Holds the tool's settings as one shared object that is created once, raises a change event
 * whenever a setting is assigned, and can be written to and read back from an XML file under the
 * user's application data folder. Instance and fromXML both fill the same static field under the
 * same lock, so whichever runs first decides whether the object starts from defaults or from the
 * file. For the saved values to be used, fromXML must run before anything reads Instance. toXML
 * writes the current values back to the same path that fromXML reads.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Xml.Serialization;

namespace S40_Download2
{
    public class Config : INotifyPropertyChanged
    {
        //singleton
        private static volatile Config _instance;
        /// <summary>
        /// Lock object shared by Instance and fromXML, so at most one Config is ever created even
        /// when both are called at the same time.
        /// </summary>
        private static object sync = new Object();

        /// <summary>
        /// Private so that callers can only reach the object through Instance or fromXML.
        /// </summary>
        private Config() { }

        public static Config Instance
        {
            get
            {
                // The check outside the lock skips locking once the object exists. The check
                // inside the lock stops a second thread that was waiting from creating another
                // object. The volatile field makes the finished object visible to other threads.
                if (_instance == null)
                {
                    lock (sync)
                    {
                        if (_instance == null)
                        {
                            _instance = new Config();
                        }
                    }
                }

                return _instance;
            }
        }

        //change notify
        public event PropertyChangedEventHandler PropertyChanged;

        private bool _acSetup;
        public bool ACSetup
        {
            get
            {
                return this._acSetup;
            }
            set
            {
                this._acSetup = value;
                // The event is raised only when a listener is attached, because raising it with no
                // subscribers would throw a null reference error.
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ACSetup"));
                }
            }
        }

        private bool _nistSetup;
        public bool NISTSetup
        {
            get
            {
                return this._nistSetup;
            }
            set
            {
                this._nistSetup = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("NISTSetup"));
                }
            }
        }

        //Port counter
        private string _portCounter = "COM1";
        public string PortCounter
        {
            get
            {
                return this._portCounter;
            }
            set
            {
                this._portCounter = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PortCounter"));
                }
            }
        }

        //Baudratecounter
        private int _baudrateCounter = 57600;
        public int BaudrateCounter
        {
            get
            {
                return this._baudrateCounter;
            }
            set
            {
                this._baudrateCounter = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("BaudrateCounter"));
                }
            }
        }

        //Baudrates offered by the serial port window; fixed, so not written to the XML file
        private static readonly int[] _baudrates = { 9600, 19200, 38400, 57600, 115200 };
        [XmlIgnore]
        public int[] Baudrates
        {
            get
            {
                return _baudrates;
            }
        }

        //Counter accessible
        private bool _counterIsAccessible;
        public bool CounterIsAccessible
        {
            get
            {
                return this._counterIsAccessible;
            }
            set
            {
                this._counterIsAccessible = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CounterIsAccessible"));
                }
            }
        }

        //Counter accessible message
        private string _counterIsAccessibleString = "";
        public string CounterIsAccessibleString
        {
            get
            {
                return this._counterIsAccessibleString;
            }
            set
            {
                // The assigned value is ignored, and the text is always rebuilt from
                // CounterIsAccessible. Set CounterIsAccessible first and then assign anything here
                // to refresh the text. For example, with CounterIsAccessible false, assigning "x"
                // stores "The counter is not accessible!".
                if (CounterIsAccessible)
                {
                    _counterIsAccessibleString = "The counter is accessible.";
                }
                else
                {
                    _counterIsAccessibleString = "The counter is not accessible!";
                }

                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("CounterIsAccessibleString"));
                }
            }
        }

        //OutputSetup
        private string _outputSetup = "";
        public string OutputSetup
        {
            get
            {
                return this._outputSetup;
            }
            set
            {
                this._outputSetup = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("OutputSetup"));
                }
            }
        }

        //Profile file
        private string _profileFile = "";
        public string ProfileFile
        {
            get
            {
                return this._profileFile;
            }
            set
            {
                this._profileFile = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ProfileFile"));
                }
            }
        }

        //Result file
        private string _resultFile = "";
        public string ResultFile
        {
            get
            {
                return this._resultFile;
            }
            set
            {
                this._resultFile = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("ResultFile"));
                }
            }
        }

        //XML serialization/deserialization
        public void toXML()
        {
            // The folder and file name resources are joined by plain string concatenation, so the
            // file lands inside the folder only if the folder resource ends with a path separator.
            string fileName = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), Properties.Resources.configFilePath + Properties.Resources.configFileName);
            string folder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), Properties.Resources.configFilePath);
            // The folder is created first because StreamWriter cannot create a file in a directory
            // that does not exist.
            if (!System.IO.Directory.Exists(folder))
            {
                System.IO.Directory.CreateDirectory(folder);
            }

            // XmlSerializer writes the public read and write properties. The static instance and
            // the event are not part of the output.
            XmlSerializer xs = new XmlSerializer(typeof(Config));
            // An existing file is overwritten. Nothing here catches exceptions, so an error while
            // writing reaches the caller, and the writer is closed on the way out as well.
            using (TextWriter w = new StreamWriter(fileName))
            {
                xs.Serialize(w, this);
                w.Close();
            }
        }

        public static Config fromXML()
        {
            //possible error message, default = empty
            String errMsg = "";
            //open file
            if (_instance == null)
            {
                lock (sync)
                {
                    if (_instance == null)
                    {

                        // Builds the same path as toXML, so a file saved there is the one read
                        // back here.
                        string fn = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), Properties.Resources.configFilePath + Properties.Resources.configFileName);
                        XmlSerializer xs = new XmlSerializer(typeof(Config));

                        try
                        {
                            using (TextReader r = new StreamReader(fn))
                            {
                                // A malformed file throws here and the reader is closed. The
                                // catch below, which also takes a missing file, replaces the
                                // object with a default instance.
                                _instance = (Config)xs.Deserialize(r);
                                r.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            //An error has occured, set the settings to the default values
                            _instance = new Config();
                            //Add information about the error in the log file:
                            errMsg = ex.Message + "\nStack trace\n" + ex.StackTrace;
                            // The error is only logged, so the caller always receives a usable
                            // object, either with defaults or with the loaded values.
                            Log.Instance.LogEvent(Log.EventType.NOTICE, errMsg, true);
                        }
                    }
                }
            }
            // If the object already existed, it is returned as it is and the file is not read
            // again.
            return _instance;
        }
    }
}
