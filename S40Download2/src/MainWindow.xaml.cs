/*
 * Handles the main window of the counter tool and drives every exchange with the counter. Click
 * and menu handlers run on the UI thread: they reset the status counters and check the counter,
 * and for measured data they also check that data is present. Downloads then ask for a file name,
 * and deletion asks for confirmation, before the one shared BackgroundWorker is started with "1",
 * "2" or "3". Each worker method builds its own S40Box from Config.Instance, feeds its line and
 * data set events into the bound Lines and DataSets properties, reports progress to the bar, and
 * ends in finalize. Successful downloads store their file name in Config, so the display buttons
 * can later open it in Notepad.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using System.Globalization;
using System.Diagnostics;
using System.Reflection;


namespace S40_Download2
{
    /// <summary>
    /// Interaktionslogik für MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Each norm object is created and initialised once by the constructor and reused for every
        /// results download, where readResult hands all six to the S40Box through its setters.
        /// </summary>
        public NormAS4059 m_normAS4059;
        public NormGOST17216 m_normGOST17216;
        public NormISO4406 m_normISO4406;
        public NormNAS1638 m_normNAS1638;
        public NormISO11218 m_normISO11218;
        public NormNAVAIR_01_1A_17 m_normNAVAIR_01_1A_17;

        /// <summary>
        /// Assigned anew each time the output setup item is clicked. readSerialNo writes the device
        /// number into this field's window, so it must be assigned before readSerialNo runs.
        /// </summary>
        private OutputSetupWindow outputSetupWindow;

        public event PropertyChangedEventHandler PropertyChanged;

        private int m_lines;

        /// <summary>
        /// Bound to linesDataLabel. It is reset to 0 before each operation and raised by the worker
        /// methods and by s40Box_CountLine; each set raises PropertyChanged so the label refreshes.
        /// </summary>
        public int Lines
        {
            get {return m_lines;}
            set {
                m_lines = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Lines"));
            }
        }

        private Config _configuration;

        /// <summary>
        /// Bound by the AC and NIST check boxes and the port labels. Setting it raises
        /// PropertyChanged so those bindings re-read; the rest of this file works through
        /// Config.Instance directly.
        /// </summary>
        public Config Configuration
        {
            get {return _configuration;}
            set {
                _configuration = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("Configuration"));
            }
        }

        private int m_dataSets;

        /// <summary>
        /// Bound to dastaSetsDataLabel. Only readResult hooks CountDataSet, so profile downloads
        /// and deletions leave it at 0.
        /// </summary>
        public int DataSets
        {
            get { return m_dataSets; }
            set
            {
                m_dataSets = value;
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("DataSets"));
            }
        }
             
        /// <summary>
        /// Lock object for the increments in the two counter event handlers, which S40Box raises
        /// while the worker runs.
        /// </summary>
        private Object sync = new Object();

        private String m_softwareName  = "OPCount Download2";
        private String m_version       = "";
        private String m_versionDate   = "December 8, 2025"; 
        /// <summary>
        /// Set by the save dialog before RunWorkerAsync, or from Config by the display buttons; the
        /// worker methods read it to open their output file.
        /// </summary>
        private String m_profileFilename = "";
        private String m_resultFilename  = "";

        /// <summary>
        /// One worker serves all three operations. RunWorkerAsync on a worker that is still busy
        /// throws InvalidOperationException, so only one download or deletion runs at a time.
        /// </summary>
        private BackgroundWorker backgroundWorker1;

        /// <summary>
        /// Order matters. InitializeComponent must come first because later steps use named
        /// controls. The worker must exist before isCounterAvailable passes it to checkCounter, and
        /// SetMainWindowTitle replaces the plain title with one that carries the version.
        /// </summary>
        public MainWindow()
        {
            // The version comes from the entry assembly, the executable; its revision part is left
            // out.
            System.Version version = System.Reflection.Assembly.GetEntryAssembly().GetName().Version;
            m_version = version.Major.ToString() + "." + version.Minor.ToString() + "." + version.Build.ToString();
                
            InitializeComponent();
            InitializeBackgroundWorker();
            InitializeNormAS4059();
            InitializeNormGOST17216();
            InitializeNormISO4406();
            InitializeNormNAS1638();
            InitializeNormISO11218();
            InitializeNormNAVAIR_01_1A_17();
            InitializeIcon();
            InitializeMainWindowAndMenuTitles();
            Lines = 0;
            DataSets = 0;
            SetMainWindowTitle();
            // Setting Configuration raises PropertyChanged, so the check boxes and port labels
            // show the loaded values.
            Configuration = Config.fromXML();
            menuEnableLogFile.IsChecked = Properties.Settings.Default.EnableLogFile;
            menuDeleteLogFiles.IsChecked = Properties.Settings.Default.DeleteLogFiles;
            // When pruning was saved as on, it runs at every start as well as when the menu item
            // is clicked.
            if (menuDeleteLogFiles.IsChecked)
            {
                deleteLogFiles();
            }
            // Passing false keeps the startup probe silent; its result is still stored in Config
            // and saved.
            isCounterAvailable(false);
        }

        /// <summary>
        /// Each norm initializer constructs its object and calls init, so the object is ready
        /// before readResult hands it to S40Box.
        /// </summary>
        private void InitializeNormAS4059()
        {
            m_normAS4059 = new NormAS4059();
            m_normAS4059.init();
        }

        private void InitializeNormGOST17216()
        {
            m_normGOST17216 = new NormGOST17216();
            m_normGOST17216.init();
        }

        private void InitializeNormISO4406()
        {
            m_normISO4406 = new NormISO4406();
            m_normISO4406.init();
        }

        private void InitializeNormNAS1638()
        {
            m_normNAS1638 = new NormNAS1638();
            m_normNAS1638.init();
        }

        private void InitializeNormISO11218()
        {
            m_normISO11218 = new NormISO11218();
            m_normISO11218.init();
        }

        private void InitializeNormNAVAIR_01_1A_17()
        {
            m_normNAVAIR_01_1A_17 = new NormNAVAIR_01_1A_17();
            m_normNAVAIR_01_1A_17.init();
        }

        private void InitializeMainWindowAndMenuTitles()
        {
            menuS40.Width = 70;
            mainMenu.Width = 180;
            Title = m_softwareName;
            // At runtime the S40 menu header reads "OPCount", while its item names in XAML keep
            // the S40 prefix.
            menuS40.Header = "OPCount";
            menuHelpAbout.Header = "About " + m_softwareName;
        }

        private void InitializeIcon()
        {
            //Adding an icon at the upper left corner of the window
            Uri uri = new Uri("pack://application:,,,/Dravonex32x32.ico", UriKind.RelativeOrAbsolute);
            // The pack URI points to a resource built into the application assembly, not to a file
            // on disk.
            this.Icon = BitmapFrame.Create(uri);
        }

        private void InitializeBackgroundWorker() 
        {  
            MessageBoxImage errorIcon  = MessageBoxImage.Error;
            MessageBoxButton okButton  = MessageBoxButton.OK;

            backgroundWorker1 = new BackgroundWorker();
            // ReportProgress throws unless WorkerReportsProgress is true, and every worker method
            // calls it.
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            if (backgroundWorker1 == null)
            {
                String msg = "In InitializeBackgroundWorker(): backgroundWorker1 is null";
                Log.Instance.LogEvent(Log.EventType.ERROR, msg);
                MessageBox.Show(msg, m_softwareName + "   Error", okButton, errorIcon);
                return;
            }
            // DoWork runs on a thread pool thread. ProgressChanged and RunWorkerCompleted are
            // raised on the UI thread because RunWorkerAsync is called from it, so those handlers
            // may touch controls directly.
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
        }

        /// <summary>
        /// The argument is the string passed by the click handlers: "1" downloads the profile, "2"
        /// downloads results, "3" deletes data. Any other value does nothing.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs workEvent)
        {
            Lines = 0;
            DataSets = 0;
            BackgroundWorker worker = sender as BackgroundWorker;

            if (workEvent.Argument.ToString() == "1")
            {
                readProfile(worker,workEvent);
            }
            else if (workEvent.Argument.ToString() == "2")
            {
                readResult(worker,workEvent);
            }
            else if (workEvent.Argument.ToString() == "3")
            {
                deleteData(worker,workEvent);
            }
        }

        /// <summary>
        /// Only CountLine is hooked here. The flow is: open the port, report 0, open the output
        /// file, read the profile in configuration mode, finalize. If open returns false the method
        /// returns without a message of its own.
        /// </summary>
        private void readProfile(BackgroundWorker worker, DoWorkEventArgs e)
        {
            MessageBoxImage informationIcon = MessageBoxImage.Information;
            MessageBoxButton okButton       = MessageBoxButton.OK;
            String          logMsg          = "";
            Int32           progressCount   = 0;
            System.Collections.ArrayList profile = new System.Collections.ArrayList();

            // Do not access the counter hardware here, because this code runs in a different thread!
            S40Box s40Box = new S40Box();
            s40Box.CountLine += new EventHandler(s40Box_CountLine);
            s40Box.init();
            s40Box.setSerialPort(Config.Instance.PortCounter);
            s40Box.setBaudrate(Config.Instance.BaudrateCounter);
            if (s40Box.open(true))
            {
                worker.ReportProgress(progressCount); 
                // Opening write file -----------------------------------------------------
                if (!s40Box.openWriteFile(m_profileFilename))
                {
                    s40Box.close();
                    logMsg = "Read profile: Could not open the file " + m_profileFilename;
                    Log.Instance.LogEvent(Log.EventType.ERROR, logMsg);
                    logMsg = "Read profile was aborted!";
                    Log.Instance.LogEvent(Log.EventType.NOTICE, logMsg);
                    MessageBox.Show(logMsg, "S40 Download2: Information", okButton, informationIcon);
                    return;
                }

                // Reading configuration profile -----------------------------------------
                if (!s40Box.readProfile(false,worker,ref progressCount, ref profile)) // false: DL configuration
                {
                    finalize(s40Box,false,ref progressCount,worker,"readProfile   Error while reading the profile");
                    return;
                }else{
                    finalize(s40Box,true,ref progressCount,worker,"Download of configuration profile\nto file\n\"" + m_profileFilename + "\"\nis finished.");
                }
                // Only the success path reaches this line, so Display profile always opens the
                // latest profile download that succeeded.
                Config.Instance.ProfileFile = m_profileFilename;
                Config.Instance.toXML();
            }
        }

        /// <summary>
        /// The output file is built in order from the local time, the program name and version, the
        /// device ID, a blank line, the profile in results mode, another blank line, and the
        /// measured results. Every line written here adds one to both Lines and progressCount, in
        /// step with the lines S40Box counts through its events.
        /// </summary>
        private void readResult(BackgroundWorker worker, DoWorkEventArgs e)
        {
            MessageBoxImage informationIcon = MessageBoxImage.Information;
            MessageBoxButton okButton       = MessageBoxButton.OK;
            String logMsg                   = "";
            String serialNo                 = "";
            Int32  progressCount            = 0;
            Boolean argo                    = false;
            System.Collections.ArrayList profileList = new System.Collections.ArrayList();

            // Do not access the counter hardware here, because this code runs in a different thread!
            S40Box s40Box = new S40Box();
            s40Box.CountLine    += new EventHandler(s40Box_CountLine);
            s40Box.CountDataSet += new EventHandler(s40Box_CountDataSet);
            s40Box.init();
            s40Box.setSerialPort(Config.Instance.PortCounter);
            s40Box.setBaudrate(Config.Instance.BaudrateCounter);
            // The norms are handed over before the port is opened, so they are in place when
            // readResult runs.
            s40Box.setNormAS4059(m_normAS4059);
            s40Box.setNormGOST17216(m_normGOST17216);
            s40Box.setNormISO4406(m_normISO4406);
            s40Box.setNormNAS1638(m_normNAS1638);
            s40Box.setNormISO11218(m_normISO11218);
            s40Box.setNormNAVAIR_01_1A_17(m_normNAVAIR_01_1A_17);

            if (s40Box.open(true))
            {
                worker.ReportProgress(progressCount); 
                // Opening write file -----------------------------------------------------
                if (!s40Box.openWriteFile(m_resultFilename))
                {
                    s40Box.close();
                    logMsg = "Read result: Could not open the file " + m_resultFilename;
                    Log.Instance.LogEvent(Log.EventType.ERROR, logMsg);
                    logMsg = "Read result was aborted!";
                    Log.Instance.LogEvent(Log.EventType.NOTICE, logMsg);
                    MessageBox.Show(logMsg, m_softwareName + ": Information" , okButton, informationIcon);
                    return;
                }

                // Write local time -----------------------------------------------------
                DateTime t = System.DateTime.Now;
                // DateTime.ToString without a format uses the current culture, so the layout of
                // this line follows the user's regional settings.
                s40Box.writeToDlFile(t.ToString());
                Lines      += 1;
                progressCount++;
                worker.ReportProgress(progressCount);

                // Write program version -------------------------------------------------
                s40Box.writeToDlFile(m_softwareName + m_version);
                Lines      += 1;
                progressCount++;
                worker.ReportProgress(progressCount);

                // Reading ID -------------------------------------------------------------
                if (!s40Box.readID(worker, ref progressCount,ref argo, ref serialNo))
                {
                    finalize(s40Box,false,ref progressCount,worker,"readResult   Error while reading the device id");
                    return;
                }
                // Check the device firmware date
                System.Threading.Thread.Sleep(25);
                // checkSerialDate only fills logMsg. This method logs the message and passes it to
                // finalize, which shows it as an error and closes the port and the file.
                if (!checkSerialDate(serialNo, ref logMsg))
                {
                    Log.Instance.LogEvent(Log.EventType.ERROR, logMsg);
                    finalize(s40Box, false, ref progressCount, worker, logMsg);
                    return;
                }

                // Write empty line -------------------------------------------------------
                s40Box.writeToDlFile("");
                Lines      += 1;
                progressCount++;
                worker.ReportProgress(progressCount);

                // Reading profile -------------------------------------------------------
                if (!s40Box.readProfile(true,worker,ref progressCount,ref profileList)) // true: DL results
                {
                    finalize(s40Box,false,ref progressCount,worker,"readResult   Error while reading the profile");
                    return;
                }

                System.Threading.Thread.Sleep(25);

                // Write empty line ----------------------------------------------------
                s40Box.writeToDlFile("");
                Lines      += 1;
                progressCount++;
                worker.ReportProgress(progressCount);

                // Reading results -----------------------------------------------------
                if (!s40Box.readResult(worker,ref progressCount, argo, serialNo, profileList))
                {
                    finalize(s40Box,false,ref progressCount,worker,"readResult   Error while reading the results");
                    return;
                }else{
                    finalize(s40Box,true,ref progressCount,worker,"Download of\nId, configuration and measured data\nto file\n\"" + m_resultFilename + "\"\nis finished.");
                }
                // Only a full success stores ResultFile and saves the configuration.
                Config.Instance.ResultFile = m_resultFilename;
                Config.Instance.toXML();
            }
        }

        /// <summary>
        /// Called from the output setup handler, so it runs on the UI thread. The device number is
        /// the text before the first '-', for example "A-B-C" gives "A".
        /// </summary>
        private void readSerialNo()
        {
            String serialNo   = "";
            String deviceNo   = "";   
            String logMessage = "";
                
            // Do not access the counter hardware here, because this code runs in a different thread!
            S40Box s40Box = new S40Box();
            s40Box.init();
            s40Box.setSerialPort(Config.Instance.PortCounter);
            s40Box.setBaudrate(Config.Instance.BaudrateCounter);
            if(s40Box.open(true))
            {
                // A read failure closes the port and returns before the output setup window is
                // touched.
                if(!s40Box.readSerialNo(ref serialNo))
                {
                    logMessage = "Reading serial number from device was not successful";
                    Log.Instance.LogEvent(Log.EventType.ERROR, logMessage);
                    s40Box.close();
                    return;
                }
                s40Box.close();
            }
            // get the device number which is the first part before the "-" of the serial number
            String[] sN = serialNo.Split('-');
            // String.Split always returns at least one element. This test always holds, so if the
            // port did not open and serialNo stayed empty, Device is set to an empty string.
            if (sN.Length > 0)
            {
                deviceNo = sN[0];
                logMessage = "Device read from counter is " + deviceNo;
                Log.Instance.LogEvent(Log.EventType.NOTICE, logMessage);
                outputSetupWindow.Device = deviceNo;
            }
        }

        /// <summary>
        /// The fifth '-' separated token of the serial number is the firmware date as yymmdd, and
        /// it is compared as an integer with 121108. For example "130215" passes, while "120930"
        /// fails and is shown as "30.09.2012". If the token is missing, the string stays empty and
        /// the conversion rejects it with FormatException.
        /// </summary>
        private bool checkSerialDate(String serialNo, ref String logMsg)
        {
            String[] tokens = serialNo.Split('-');
            String dateString = "";
            Int32 date = 0;

            // A new NumberFormatInfo holds fixed symbols, so the parse does not depend on the
            // user's culture.
            NumberFormatInfo provider = new NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";
            provider.NumberGroupSeparator = ",";
            provider.NumberGroupSizes = new int[] { 3 };

            if (tokens.Length > 4)
            {
                dateString = tokens[4]; // contains date of firmware yymmdd
            }

            try
            {
                date = System.Convert.ToInt32(dateString, provider);
            }
            catch (System.FormatException)
            {
                logMsg = "Check serial date: unable to convert \"" + dateString + "\" to an integer";
                return false;
            }
            catch (System.OverflowException)
            {
                logMsg = "Check serial date: \"" + dateString + "\" is outside the range of an integer";
                return false;
            }
            // yymmdd order makes the integer order match date order within one century. The
            // substrings rearrange it as dd.mm.20yy for the message.
            if (date < 121108)
            {
                String formatedDate = dateString.Substring(4, 2); // convert yymmdd to dd.mm.yyyy
                formatedDate += ".";
                formatedDate += dateString.Substring(2, 2);
                formatedDate += ".20";
                formatedDate += dateString.Substring(0, 2);

                logMsg = "The firmware with date " + formatedDate + " is not compatible with the program " + m_softwareName + "!";
                logMsg = logMsg + " Please update the firmware with a date after 08.11.2012!";
                return false;
            }

            return true;
        }

        /// <summary>
        /// The shared end of every download after the port and the write file were opened: it
        /// closes the port, then the file. On success it sets the caller's counter to 100 through
        /// the reference and shows an information box. On failure it shows the message as an error
        /// and leaves the bar where it stopped.
        /// </summary>
        private void finalize(S40Box s40Box, Boolean info, ref Int32 count, BackgroundWorker worker, String message)
        {
            MessageBoxImage informationIcon = MessageBoxImage.Information;
            MessageBoxImage errorIcon       = MessageBoxImage.Error;
            MessageBoxButton okButton       = MessageBoxButton.OK;

            System.Threading.Thread.Sleep(25);
            s40Box.close();
            s40Box.closeWriteFile();
            if (info == true)
            {
                count = 100;
                worker.ReportProgress(count);
                MessageBox.Show(message, m_softwareName + ": Information", okButton, informationIcon);
            }
            else
            {
                MessageBox.Show(message, m_softwareName + "   Error", okButton, errorIcon);
            }
        }

        /// <summary>
        /// Reporting 0 and then 1 moves the bar before s40Box.deleteData takes over the counter by
        /// reference. After the port is closed the bar is set to 100 and a finish message is shown.
        /// </summary>
        private void deleteData(BackgroundWorker worker, DoWorkEventArgs e)
        {
            MessageBoxImage informationIcon = MessageBoxImage.Information;
            MessageBoxButton okButton = MessageBoxButton.OK;
            Int32  progressCount = 0;

            // Do not access the counter hardware here, because this code runs in a different thread!
            S40Box s40Box = new S40Box();
            s40Box.CountLine += new EventHandler(s40Box_CountLine);
            s40Box.init();
            s40Box.setSerialPort(Config.Instance.PortCounter);
            s40Box.setBaudrate(Config.Instance.BaudrateCounter);
            if (s40Box.open(true))
            {
                progressCount = 0;
                worker.ReportProgress(progressCount);
                progressCount = 1;
                worker.ReportProgress(progressCount);

                s40Box.deleteData(worker, ref progressCount);
                s40Box.close();
                progressCount = 100;
                worker.ReportProgress(progressCount);
                MessageBox.Show("Deleting the measured data is finished.", m_softwareName + ": Information", okButton, informationIcon);
            }
        }

        /// <summary>
        /// Raised by S40Box on the worker thread; the lock keeps two increments from overlapping.
        /// </summary>
        private void s40Box_CountLine(object sender, EventArgs e) 
        { 
            lock(sync) Lines++; 
        }     

        private void s40Box_CountDataSet(object sender, EventArgs e) 
        { 
            lock(sync) DataSets++; 
        }     

        /// <summary>
        /// An exception thrown inside DoWork arrives here as e.Error and is shown in a message box.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// First, handle the case where an exception was thrown.
			if (e.Error != null)
			{
				MessageBox.Show(e.Error.Message);
			}
			else if (e.Cancelled)
			{
				// Next, handle the case where the user canceled the operation.
				MessageBox.Show("In backgroundWorker1_RunWorkerCompleted: \n" + "resultLabel.Text = \"Canceled\"");
			}
		}

		private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
            // ProgressPercentage comes straight from the counters above; the bar's range is 0 to
            // 100.
            dlProgressBar.Value = e.ProgressPercentage;
        }

        private void closeButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Unlike the worker methods, this one does not call setSerialPort or setBaudrate; it uses
        /// the settings left by init. The answer is stored in Config.CounterIsAccessible and saved.
        /// Click handlers pass true to get error boxes, and the constructor passes false.
        /// </summary>
        public Boolean isCounterAvailable(Boolean displayMessage)
        {
            Boolean isAvailble = true;
            String logMsg = "";
            MessageBoxImage errorIcon = MessageBoxImage.Error;
            MessageBoxButton okButton = MessageBoxButton.OK;

            S40Box s40Box = new S40Box();
            s40Box.init();

            // opens the serial port
            if (s40Box.open(displayMessage))
            {
                if (s40Box.checkCounter(backgroundWorker1))
                {
                    s40Box.close();
                }
                else
                {
                    s40Box.close();
                    logMsg = "The counter is not accessible on serial port " + s40Box.getSerialPort().PortName;
                    Log.Instance.LogEvent(Log.EventType.NOTICE, logMsg);
                    if (displayMessage)
                    {
                        MessageBox.Show(logMsg, m_softwareName + "   Error", okButton, errorIcon);
                    }
                    isAvailble = false;
                }
            }
            else
            {
                isAvailble = false;
            }
            Config.Instance.CounterIsAccessible = isAvailble;
            Config.Instance.CounterIsAccessibleString = "";
            Config.Instance.toXML();
            return isAvailble;
        }

        /// <summary>
        /// dataAvailable gives a negative value when no answer could be read, zero when no
        /// measurement is stored, and a positive value when data exists. If the port does not open,
        /// the method returns false without a message of its own.
        /// </summary>
        private Boolean isDataAvailable()
        {
            MessageBoxButton okButton = MessageBoxButton.OK;
            String logMsg = "";
            Boolean isAvailble = false;
   
            S40Box s40Box = new S40Box();
            s40Box.init();
            s40Box.setSerialPort(Config.Instance.PortCounter);
            s40Box.setBaudrate(Config.Instance.BaudrateCounter);
            if(s40Box.open(true))
            {
                int dataPresent = s40Box.dataAvailable();
                if (dataPresent < 0)
                {
                    isAvailble = false;
                    logMsg = "No data readable.";
                    Log.Instance.LogEvent(Log.EventType.ERROR, logMsg);
                    MessageBox.Show(logMsg, m_softwareName + "   Error", okButton, MessageBoxImage.Warning); 
                    logMsg = "Is System S40 activated?";
                    Log.Instance.LogEvent(Log.EventType.NOTICE, logMsg);
                    MessageBox.Show(logMsg, m_softwareName, okButton, MessageBoxImage.Question); 
                }
                else if (dataPresent == 0)
                {
                    isAvailble = false;
                    logMsg = "No data available. Please, execute a measurement first.";
                    Log.Instance.LogEvent(Log.EventType.NOTICE, logMsg);
                    MessageBox.Show(logMsg, m_softwareName + ": Information", okButton, MessageBoxImage.Information); 
                }
                else
                {
                    isAvailble = true;
                }
                // The port is closed after every branch, so the worker can open it again.
                s40Box.close();
            }
            return isAvailble; 
        }

        /// <summary>
        /// A cancelled save dialog starts nothing. The chosen path is stored before the worker
        /// starts, so readProfile sees it.
        /// </summary>
        private void downloadProfilesButton_Click(object sender, RoutedEventArgs e)
        {
            Lines = 0;
            DataSets = 0;
            dlProgressBar.Value = 0;
            if (!isCounterAvailable(true))
            {
                return;
            }
            // Configure save file dialog box
            Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
            dlg.Filter   = "Text documents|*.txt|All files|*.*";
            dlg.FileName = "Profile.txt";
            dlg.DefaultExt = ".txt";

            // Show save file dialog box
            Nullable<bool> result = dlg.ShowDialog();

            // Process save file dialog box results 
            if (result == true)
            {
                // Save document 
                m_profileFilename = dlg.FileName;
                backgroundWorker1.RunWorkerAsync("1");
            }
        }

        private void downloadResultsButton_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxImage errorIcon       = MessageBoxImage.Error;
            MessageBoxButton okButton       = MessageBoxButton.OK;
            String          logMsg          = "";
            Lines = 0;
            DataSets = 0;
            dlProgressBar.Value = 0;
            if (!isCounterAvailable(true))
            {
                return;
            }
            if (!isDataAvailable())
            {
                return;
            }
            // Both flags are read from Config.Instance, which the check box handlers update the
            // moment a box is toggled.
            if ((Config.Instance.ACSetup == false) && (Config.Instance.NISTSetup == false))
            {
                logMsg = "No \"Use Calibration\" indicated.\n\nPlace at least one check mark\nin the check boxes of the \"Setup window\".";
                Log.Instance.LogEvent(Log.EventType.ERROR, logMsg);
                MessageBox.Show(logMsg, m_softwareName + "   Error", okButton, errorIcon);
                return;
            }

            // Configure save file dialog box
            Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
            dlg.Filter = "Text documents|*.txt|All files|*.*";
            dlg.FileName = "Result.txt";
            dlg.DefaultExt = ".txt";
            Nullable<bool> result = dlg.ShowDialog();
            if (result == true)
            {
                // Save document 
                m_resultFilename = dlg.FileName;
                backgroundWorker1.RunWorkerAsync("2");
            }
        }

        private void deleteResultButton_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxImage questionIcon    = MessageBoxImage.Question;
            MessageBoxButton yesNoButton    = MessageBoxButton.YesNo;
            String  msg                     = "";
            Lines = 0;
            DataSets = 0;
            dlProgressBar.Value = 0;
            if (!isCounterAvailable(true))
            {
                return;
            }
            if (!isDataAvailable())
            {
                return;
            }
            msg = "Warning!\n\n" + "This command will delete all measured data in the counters memory.\n\n" + "Do you really want to delete all data?";
            MessageBoxResult result = MessageBox.Show(msg, m_softwareName + ": Delete data in memory", yesNoButton, questionIcon);
            // Comparing the text "Yes" matches MessageBoxResult.Yes; any other answer leaves the
            // data untouched.
            if (result.ToString() == "Yes")
            {
                backgroundWorker1.RunWorkerAsync("3");
            }
        }

        private void displayProfileButton_Click(object sender, RoutedEventArgs e)
        {
            Lines = 0;
            DataSets = 0;
            dlProgressBar.Value = 0;
            // The path comes from the saved configuration, not from the last dialog, so it stays
            // available across restarts.
            m_profileFilename = Config.Instance.ProfileFile;
            if (m_profileFilename.Length == 0)
            {
              MessageBox.Show("No DL profile file name indicated!", m_softwareName + "   Error", MessageBoxButton.OK, MessageBoxImage.Error);
              return;
            }
            else
            {
                if (!System.IO.File.Exists(m_profileFilename))
                {
                    MessageBox.Show("The file\n" + m_profileFilename + "\ndoes not exit!", m_softwareName + "   Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
            }

            // Notepad is started with the path as its argument and is not waited for.
            Process proc = new Process();
            proc.StartInfo.FileName = "notepad.exe";
            proc.StartInfo.Arguments = m_profileFilename;
            proc.Start();
            if(proc.Id != 0) {}
            proc.Dispose();
        }

        private void displayResultButton_Click(object sender, RoutedEventArgs e)
        {
            Lines = 0;
            DataSets = 0;
            dlProgressBar.Value = 0;
            // Same flow as the profile display, but it uses the ResultFile stored by the last
            // successful results download.
            m_resultFilename = Config.Instance.ResultFile;
            if (m_resultFilename.Length == 0)
            {
                MessageBox.Show("No DL result file name indicated!", m_softwareName + "   Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            else
            {
                if (!System.IO.File.Exists(m_resultFilename))
                {
                    MessageBox.Show("The file\n" + m_resultFilename + "\ndoes not exit!", m_softwareName + "   Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
            }

            Process proc = new Process();
            proc.StartInfo.FileName = "notepad.exe";
            proc.StartInfo.Arguments = m_resultFilename;
            proc.Start();
            if(proc.Id != 0) {}
            proc.Dispose();
        }

        private void MenuItem_SerialPort_Click(object sender, RoutedEventArgs e)
        {
            // The serial port window receives this window as a constructor argument and is shown
            // modeless, so the main window stays usable.
            var childWindow = new SerialPortWindow(this);
            childWindow.Owner = this;
            childWindow.Show();
        }

        private void MenuItem_Setup_Click(object sender, RoutedEventArgs e)
        {
            var childWindow = new SetupWindow();
            childWindow.Owner = this;
            childWindow.Show();
        }
        
        private void MenuItem_About_Click(object sender, RoutedEventArgs e)
        {
            // The About window receives the version string and the version date.
            var childWindow = new AboutS40Window(m_version, m_versionDate);
            childWindow.Owner = this;
            childWindow.Show();
        }

        private void MenuItem_EnableLogFile_Click(object sender, RoutedEventArgs e)
        {
            // The item is checkable, so IsChecked has already toggled when Click fires; the new
            // value is saved at once.
            Properties.Settings.Default.EnableLogFile = menuEnableLogFile.IsChecked;
            Properties.Settings.Default.Save();
        }
        private void MenuItem_Output_Setup_Click(object sender, RoutedEventArgs e)
        {
            // With NIST enabled the counter must be reachable, because the window's Device is then
            // read from the counter's serial number.
            if (Config.Instance.NISTSetup)
            {
                if (!isCounterAvailable(true))
                {
                    return;
                }
            }
            outputSetupWindow = new OutputSetupWindow();
            outputSetupWindow.Owner = this;
            // The window is shown and the field is set before readSerialNo, which writes Device
            // into that field's window.
            outputSetupWindow.Show();
            if (Config.Instance.NISTSetup)
            {
                readSerialNo();
            }
            else
            {
                outputSetupWindow.FillItemsList();
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Saves the user settings, and the final log line marks where this session ends in the
            // log.
            Properties.Settings.Default.Save();
            String msg = "Logging terminated -------------------------------";
            Log.Instance.LogEvent(Log.EventType.NOTICE, msg);
        }

        private void acCheckBox_Toggled(object sender, RoutedEventArgs e)
        {
            ((CheckBox)sender).GetBindingExpression(CheckBox.IsCheckedProperty).UpdateSource();
            Config.Instance.toXML();
        }

        private void nistCheckBox_Toggled(object sender, RoutedEventArgs e)
        {
            ((CheckBox)sender).GetBindingExpression(CheckBox.IsCheckedProperty).UpdateSource();
            Config.Instance.toXML();
        }

        /// <summary>
        /// MainWindowS40DL2 is this window's x:Name, so this sets this window's own title, for
        /// example "OPCount Download2 V2.1.5".
        /// </summary>
        public void SetMainWindowTitle()
        {
            MainWindowS40DL2.Title = m_softwareName + " V" + m_version;
        }

        private void menuDeleteLogFiles_Click(object sender, RoutedEventArgs e)
        {
            Properties.Settings.Default.DeleteLogFiles = menuDeleteLogFiles.IsChecked;
            Properties.Settings.Default.Save();
            // Checking the item prunes at once; unchecking only stores the setting.
            if (menuDeleteLogFiles.IsChecked)
            {
                deleteLogFiles();
            }
        }

        private void deleteLogFiles()
        {
            string logFilePath = "";
            DateTime Today = DateTime.UtcNow;
            // The log folder is the resource logPath under the roaming application data folder,
            // and it is created if it does not exist.
            logFilePath  = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), S40_Download2.Properties.Resources.logPath);

            if (!(System.IO.Directory.Exists(logFilePath)))
                System.IO.Directory.CreateDirectory(logFilePath);
            System.IO.DirectoryInfo logDir = new System.IO.DirectoryInfo(logFilePath);
            // Only files directly in the folder are checked. Days counts whole days, so a file
            // created 30 days and 23 hours ago is kept, and one created 31 days ago is deleted.
            foreach (System.IO.FileInfo file in logDir.GetFiles())
            {
                TimeSpan tSpan = Today.Subtract(file.CreationTimeUtc);
                if (tSpan.Days > 30)
                    file.Delete();
            }
        }

    }
}
