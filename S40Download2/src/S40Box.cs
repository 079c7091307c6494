/*
 * Talks to a particle counter over a serial port and turns its download replies into tab-separated
 * lines in a text file. A caller runs init, open and openWriteFile, then usually readID,
 * readProfile and readResult, and finally closeWriteFile and close. Each exchange sends an ASCII
 * command ending in a carriage return and reads one reply line. readProfile gathers profile
 * settings into a list of lists, and readResult uses that list to pick the calibration. readResult
 * then rewrites measurement rows and appends class columns from the norm objects selected by
 * Config.Instance.OutputSetup. The port, the writer, the norm objects and the token arrays of the
 * current and units lines are fields shared across these calls.
 */
using System;
using System.Windows;
using System.Collections;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Services;
using System.Collections.Generic;
using System.Globalization;

namespace S40_Download2
{
    /// <summary>
    /// init must run before any member that touches the port, because m_serialPort stays null until
    /// then. The norm setters must run before readResult whenever OutputSetup asks for norm
    /// columns. If a norm object is still null, the matching data method logs an error and appends
    /// no cell for that row.
    /// </summary>
    public class S40Box
    {
        #region Instance fields

        /// <summary>
        /// Start of most message box captions in this class; error boxes add "   Error" or "
        /// Connection error" after it.
        /// </summary>
        private const string S40BOX = "OPCount Download2";
        /// <summary>
        /// Set by openWriteFile and cleared by closeWriteFile. It appears only in log and message
        /// texts; the writing itself goes through m_textWriter.
        /// </summary>
        private String m_writeFilename = "";
        private SerialPort m_serialPort = null;
        /// <summary>
        /// Null until openWriteFile succeeds. checkTextWriter tests it, but readProfile, readResult
        /// and writeToDlFile write through it directly.
        /// </summary>
        private TextWriter m_textWriter = null;

        /// <summary>
        /// Norm lookup objects handed in by the setters below; the addData methods turn particle
        /// counts and volume into class values through them.
        /// </summary>
        private NormAS4059 m_normAS4059 = null;
        private NormGOST17216 m_normGOST17216 = null;
        private NormISO4406 m_normISO4406 = null;
        private NormNAS1638 m_normNAS1638 = null;
        private NormISO11218 m_normISO11218 = null;
        private NormNAVAIR_01_1A_17 m_normNAVAIR_01_1A_17 = null;
        /// <summary>
        /// Tokens of the units row of the current result block, assigned in editResponse. readIndex
        /// searches it for a particle size to get the column position that is then used on later
        /// value rows.
        /// </summary>
        string[] m_particleSizeArray = null;
        /// <summary>
        /// Whitespace-split tokens of the result line being handled, replaced for each line in
        /// readResult before that line is edited. The addData methods read counts from it by the
        /// positions readIndex finds.
        /// </summary>
        string[] m_originResponseArray = null;

        /// <summary>
        /// Markers searched for in the sensor tokens cut from ARGO result lines; createSensorValues
        /// also uses them, minus the ';', as the label cell.
        /// </summary>
        private const string LUBCOSH2O = "LubCosH2O;";
        private const string LUBCOSH2OPLUS = "LubCosH2O+;";
        /// <summary>
        /// Key of the result line that announces how many value rows follow; readResult detects the
        /// line with it and readNumberOfMeasurements reads the number after it.
        /// </summary>
        private const string NUMOFMEAS = "Number of Measurements";
        #endregion

        /// <summary>
        /// Raised once in readID and once per counted reply line in readProfile and readResult,
        /// after the end reply and the skipped marker lines have been filtered out.
        /// </summary>
        public event EventHandler CountLine = null;

        /// <summary>
        /// Raised once per value row edited in editResponse; headline and units rows do not raise
        /// it.
        /// </summary>
        public event EventHandler CountDataSet = null;

        #region Constructing, Initialize
        public S40Box()
        {
        }

        /// <summary>
        /// Builds a new SerialPort from Config.Instance with 8 data bits, no parity, one stop bit
        /// and no handshake. With a 3000 ms read timeout, ReadLine throws TimeoutException when the
        /// counter stays silent for three seconds, and readResponse reports that as a failed read.
        /// </summary>
        public void init()
        {
            m_serialPort = new SerialPort();
            m_serialPort.PortName = Config.Instance.PortCounter;
            m_serialPort.BaudRate = Config.Instance.BaudrateCounter;
            m_serialPort.Parity = Parity.None;
            m_serialPort.DataBits = 8;
            m_serialPort.StopBits = StopBits.One;
            m_serialPort.Handshake = Handshake.None;
            m_serialPort.ReadTimeout = 3000;
            m_serialPort.WriteTimeout = 3000;
            m_serialPort.Encoding = new ASCIIEncoding();
            // ReadLine therefore returns each reply up to the carriage return and without it,
            // which is the form the string comparisons in readProfile and readResult expect.
            m_serialPort.NewLine = "\r";   // Standard is "\r\n"
        }

        /// <summary>
        /// Hands out the same SerialPort object this class reads and writes, so changes made by the
        /// caller affect every later exchange.
        /// </summary>
        public SerialPort getSerialPort()
        {
            return m_serialPort;
        }

        /// <summary>
        /// SerialPort rejects a new PortName while the port is open, so this belongs before open or
        /// after close; it also needs init to have created the port.
        /// </summary>
        public void setSerialPort(String portName)
        {
            m_serialPort.PortName = portName;
        }

        /// <summary>
        /// Needs init to have run first; the value replaces the configured baud rate from
        /// Config.Instance.
        /// </summary>
        public void setBaudrate(int baudRate)
        {
            m_serialPort.BaudRate = baudRate;
        }

        /// <summary>
        /// The norm setters only keep the reference. They must be called before readResult so that
        /// value rows can be classified.
        /// </summary>
        public void setNormAS4059(NormAS4059 normAS4059)
        {
            m_normAS4059 = normAS4059;
        }

        public void setNormGOST17216(NormGOST17216 normGOST17216)
        {
            m_normGOST17216 = normGOST17216;
        }

        public void setNormISO4406(NormISO4406 normISO4406)
        {
            m_normISO4406 = normISO4406;
        }

        public void setNormNAS1638(NormNAS1638 normNAS1638)
        {
            m_normNAS1638 = normNAS1638;
        }

        public void setNormISO11218(NormISO11218 normISO11218)
        {
            m_normISO11218 = normISO11218;
        }

        public void setNormNAVAIR_01_1A_17(NormNAVAIR_01_1A_17 normNAVAIR_01_1A_17)
        {
            m_normNAVAIR_01_1A_17 = normNAVAIR_01_1A_17;
        }
        #endregion

        #region Operation

        /// <summary>
        /// Returns true straight away when the port is already open. Any exception from Open, for
        /// example a port that does not exist or is in use, is caught, logged and shown only when
        /// displayMessage is true. The caller then sees just false.
        /// </summary>
        public bool open(bool displayMessage)
        {
            MessageBoxButton button = MessageBoxButton.OK;
            MessageBoxImage image = MessageBoxImage.Hand;
            String s = "";
            if (m_serialPort.IsOpen)
                return true;
            try
            {
                m_serialPort.Open();
                return true;
            }
            catch
            {
                s = "Could not open the serial port " + m_serialPort.PortName;
                if (displayMessage == true)
                    MessageBox.Show(s, S40BOX + "   Connection error", button, image);
                Log.Instance.LogEvent(Log.EventType.ERROR, s, false);
                return false;
            }
        }

        /// <summary>
        /// Close failures are shown in a message box but not logged, and the caller gets no result
        /// to test.
        /// </summary>
        public void close()
        {
            try
            {
                m_serialPort.Close();
            }
            catch
            {
                MessageBox.Show("Could not close the serial port " + m_serialPort.PortName,
                                S40BOX + "   Error",
                                MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Asks the counter for its number of stored measurements with "MPN". Returns -1 when
        /// sending or reading fails, -3 when the reply is not an integer, and the parsed number
        /// otherwise. With the port closed nothing is sent, and the initial -1 comes back, the same
        /// value as a failed exchange.
        /// </summary>
        public int dataAvailable()
        {
            String command = "MPN";
            string response = "";
            int count = -1;
            String s = "Start counting number of measurements";
            Log.Instance.LogEvent(Log.EventType.NOTICE, s, true);

            if (m_serialPort.IsOpen)
            {
                if (!sendCommand(command))
                    return -1;

                // readResponse raises count from -1 to 0 here, but the parsed reply below
                // overwrites that value.
                if (!readResponse(ref response, ref count, command))
                    return -1;
                // Cuts the reply at its first '<' so only the text before the checksum tail is
                // parsed; Convert.ToInt32 accepts spaces around the digits.
                removeSquareBracketFromString(ref response);
                try
                {
                    count = Convert.ToInt32(response);
                    s = "count \"" + count.ToString() + "\".";
                    Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);

                    s = "The number of measurements is read.";
                    Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);
                }
                catch (FormatException)
                {
                    s = "Unable to convert the response \"" + response + "\" to a integer.";
                    Log.Instance.LogEvent(Log.EventType.ERROR, s, false);
                    MessageBox.Show(s, S40BOX + "   Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return -3;
                }
            }
            return count;
        }

        /// <summary>
        /// Probes the counter with "ID" and reports only whether the send and the read worked; the
        /// reply text is discarded. With the port closed it returns true without sending anything,
        /// so a meaningful probe needs open to have succeeded.
        /// </summary>
        public bool checkCounter(BackgroundWorker worker)
        {
            String command = "ID";
            string response = "";
            int count = -1;

            if (m_serialPort.IsOpen)
            {
                if (!sendCommand(command))
                    return false;

                if (!readResponse(ref response, ref count, command))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Gate used by readID so that no exchange starts before openWriteFile has produced a
        /// writer; the error is both shown and logged.
        /// </summary>
        public bool checkTextWriter()
        {
            String s = "";
            MessageBoxImage image = MessageBoxImage.Hand;
            MessageBoxButton button = MessageBoxButton.OK;

            if (m_textWriter == null)
            {
                s = "No download file name indicated.";
                MessageBox.Show(s, S40BOX + "   Error", button, image);
                s = "checkTextWriter(): " + s;
                Log.Instance.LogEvent(Log.EventType.ERROR, s, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Needs an open output file, checked first, and an open port. It logs the port settings,
        /// sends "ID", writes the cleaned reply as a file line and returns it as serialNo. argo
        /// becomes true when the reply contains "ARGO"; readResult uses that flag to split off
        /// sensor columns. Both ref values are reset at the start, so any failure leaves argo false
        /// and serialNo empty.
        /// </summary>
        public bool readID(BackgroundWorker worker, ref int count, ref bool argo, ref string serialNo)
        {
            bool ret = true;
            String command = "ID";
            stringToByteArray(command);

            string response = "";
            string s = "";
            argo = false;
            serialNo = "";

            if (!checkTextWriter())
                return (false);

            s = "Start downloading the device ID to file \"" + m_writeFilename + "\".";
            Log.Instance.LogEvent(Log.EventType.NOTICE, s, true);

            if (!m_serialPort.IsOpen)
            {
                s = "Read id: " + m_serialPort.PortName + " is not open";
                Log.Instance.LogEvent(Log.EventType.ERROR, s, false);
                return false;
            }

            s = "\nSerial port     : " + m_serialPort.PortName;
            s += "\nBaudrate        : " + m_serialPort.BaudRate;
            s += "\nParity          : " + m_serialPort.Parity;
            s += "\nDataBits        : " + m_serialPort.DataBits;
            s += "\nStopBits        : " + m_serialPort.StopBits;
            s += "\nHandshake       : " + m_serialPort.Handshake;
            s += "\nReadBufferSize  : " + m_serialPort.ReadBufferSize;
            s += "\nWriteBufferSize : " + m_serialPort.WriteBufferSize;
            s += "\nReadTimeout     : " + m_serialPort.ReadTimeout;
            s += "\nWriteTimeout    : " + m_serialPort.WriteTimeout;
            Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);
            
            if (!sendCommand(command))
                return false;

            if (!readResponse(ref response, ref count, command))
                return false;

            // BackgroundWorker.ReportProgress throws unless WorkerReportsProgress is enabled on
            // the worker. readResponse keeps count between 0 and 100, so it stays inside the
            // percent range.
            worker.ReportProgress(count);
            
            if (CountLine != null)
                CountLine(this, System.EventArgs.Empty);
            
            // The checksum tail is cut first and the four-character "ID: " prefix second, so the
            // written line and serialNo hold only the identifier text.
            removeSquareBracketFromString(ref response);
            removeIdFromString(ref response);
            m_textWriter.WriteLine(response);
            s = "Response \"" + response + "\".";
            Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);

            if( response.Contains("ARGO") )
                argo = true;

            // readCalibration later uses the part of this value before its first '-' as the device
            // name.
            serialNo = response;

            s = "Downloading the device ID to file \"" + m_writeFilename + "\" is finished.";
            Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);
            return ret;
        }

        /// <summary>
        /// Same "ID" exchange as readID without the file, the progress report or the event; only
        /// serialNo is produced. serialNo is cleared first, so a closed port or a failed exchange
        /// leaves it empty.
        /// </summary>
        public bool readSerialNo(ref string serialNo)
        {
            bool ret = true;
            String command = "ID";
            stringToByteArray(command);
            string response = "";
            string s = "";
            int count = 0;

            serialNo = "";
            if( !m_serialPort.IsOpen )
            {
                s = "Reading serial number, port " + m_serialPort.PortName + " is not open";
                Log.Instance.LogEvent(Log.EventType.ERROR, s, false);
                return false;
            }

            if (!sendCommand(command))
                return false;
            if (!readResponse(ref response, ref count, command))
                return false;

            removeSquareBracketFromString(ref response);
            removeIdFromString(ref response);
            s = "Response \"" + response + "\".";
            Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);
            serialNo = response;
            return ret;
        }

        /// <summary>
        /// Downloads the stored profile lines with the checksummed "DL P" command, writes them to
        /// the file and collects name and settings into profileList. A "!&lt;0033&gt;" reply is
        /// sent back as the next command, "?&lt;0063&gt;" repeats the download command, and
        /// "!pro&lt;0370&gt;" ends the loop after a final "!". Any other reply is answered with "!"
        /// on the next turn. Unlike readID, this method does not check for an open output file.
        /// </summary>
        public bool readProfile(bool removeLineNumber, BackgroundWorker worker, ref int count, ref ArrayList profileList)
        {
            string s = "";
            bool end = false;
            String command = "";
            string response = "";
            string dlCommand = "DL P";

            s = "Start downloading the configuration profile to file \"" + m_writeFilename + "\".";
            Log.Instance.LogEvent(Log.EventType.NOTICE, s, true);

            // Worked example: "DL P" sums to 68+76+32+80 = 256, so the command actually sent is
            // "DL P<0256>".
            createDlCommand(ref dlCommand);
            command = dlCommand;

            if (!m_serialPort.IsOpen)
            {
                s = "Read profile: " + m_serialPort.PortName + " is not open";
                Log.Instance.LogEvent(Log.EventType.ERROR, s, false);
                return false;
            }

            while (!end)
            {
                // One command and one reply per turn; a failed send or read aborts the download
                // with false and leaves the lines written so far in the file.
                if (!sendCommand(command))
                    return false;

                if (!readResponse(ref response, ref count, command))
                    return false;

                // count is the caller's running counter, so progress continues from where readID
                // left it and wraps at 100.
                worker.ReportProgress(count);

                // Antwort ist <0033>
                if (response == "!<0033>")
                {
                    command = response;
                    continue;

                }
                // Antwort ist <0063>
                if (response == "?<0063>")
                {
                    command = dlCommand;
                    continue;
                }

                // Ende der Profildateen 
                if (response == "!pro<0370>")
                {
                    if (!sendCommand("!"))
                        return false;
                    command = "";
                    end = true;
                    s = "Downloading the configuration profile to file \"" + m_writeFilename + "\" is finished.";
                    Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);
                    continue;
                }
                else
                {
                    // The next command is chosen before the skip check, so the skipped marker
                    // lines below are still answered with "!".
                    command = "!";
                }

                // skip "<-001>", "<-002>" and "<-003>"
                if (response == "<-001>" || response == "<-002>" || response == "<-003>")
                {
                    // These marker lines are neither written nor counted, and profileList is left
                    // unchanged.
                    continue;
                }

                if (CountLine != null)
                    CountLine(this, System.EventArgs.Empty);

                // The checksum tail is cut before the optional nine-character line-number cut, and
                // the keys below are then searched in what remains of the line.
                removeSquareBracketFromString(ref response);
                if (removeLineNumber)
                    removeLineNumberFromString(ref response);

                // Every line is tested against all keys. A ProfileName line opens a new sublist,
                // and each later key line appends its value to the last sublist in download order.
                // readCalibration expects the Calibration value right after the profile name.
                addProfileNameToList(response, ref profileList);
                addItemToList(response, ref profileList, "Calibration:");
                addItemToList(response, ref profileList, "Pressure:");
                addItemToList(response, ref profileList, "PumpContinuous:");
                addItemToList(response, ref profileList, "TimeToFlush:");
                addItemToList(response, ref profileList, "TimeToMeasure:");
                addItemToList(response, ref profileList, "MeasureRepeatTime:");
                addItemToList(response, ref profileList, "MeasureVolume:");
                addItemToList(response, ref profileList, "SampleRepeatTime:");
                addItemToList(response, ref profileList, "TimeToPumpOff:");
                addItemToList(response, ref profileList, "StopType:");
                addItemToList(response, ref profileList, "Repeats:");
                addItemToList(response, ref profileList, "SampleCount:");
                addItemToList(response, ref profileList, "FlushFlowRate:");

                // Written after the list update, so the file line and the list entries come from
                // the same cleaned text.
                m_textWriter.WriteLine(response);
            }
            return true;
        }

        /// <summary>
        /// Downloads the measurement data with "DL M&lt;0253&gt;" (68+76+32+77 = 253), using the
        /// same command and reply loop as readProfile, and ends on any reply that starts with "!mea
        /// ". Each line loses its checksum tail and its nine-character line number, is split into
        /// m_originResponseArray, and is then classified as a profile name, a measured volume, a
        /// measurement count or a row of the block after the count. argo and serialNo come from
        /// readID, and profileList comes from readProfile.
        /// </summary>
        public bool readResult(BackgroundWorker worker, ref int count, bool argo, string serialNo, ArrayList profileList)
        {
            string s = "";
            bool end = false;
            String command = "";
            string response = "";
            string dlCommand = "DL M";
            int measNo = 0;
            // decreaseNo counts down over the rows that follow the "Number of Measurements" line
            // and tells editResponse whether a row is the headline, the units row or a value row.
            int decreaseNo = 0;
            string calibration = "";
            string device = "";
            string profileNameValue = "";
            // Holds the value of the last MeasVolume line and is passed to the norm lookups of
            // every value row until another MeasVolume line replaces it.
            double measuredVolume = 0;
            string rawArgoResponse = "";
            string sensorValues = "";

            if (!m_serialPort.IsOpen)
            {
                s = "Read result: " + m_serialPort.PortName + " is not open";
                Log.Instance.LogEvent(Log.EventType.ERROR, s, false);
                return false;
            }
            s = "Start downloading the measured data (result) to file \"" + m_writeFilename + "\".";
            Log.Instance.LogEvent(Log.EventType.NOTICE, s, true);

            s = "Use calibration AC \"" + Config.Instance.ACSetup.ToString() + "\"";
            Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);
            s = "Use calibration NIST \"" + Config.Instance.NISTSetup.ToString() + "\"";
            Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);
            s = "With argo " + argo.ToString();
            Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);

            createDlCommand(ref dlCommand);
            command = dlCommand;

            while (!end)
            {
                if (!sendCommand(command))
                    return false;

                if (!readResponse(ref response, ref count, command))
                    return false;

                worker.ReportProgress(count);

                // Cleared on each turn and set again in every branch below, so each reply decides
                // the next command explicitly.
                command = "";

                // Antwort ist <0033>
                if (response == "!<0033>")
                {
                    command = response;
                    continue;
                }
                // Antwort ist <0063>
                if (response == "?<0063>")
                {
                    command = dlCommand;
                    continue;
                }
                else if (response.StartsWith("!mea ", StringComparison.Ordinal))
                {   // Ende des Downloads wenn !mea <0370> gelesen wird
                    if (!sendCommand("!"))
                        return false;
                    command = "";
                    end = true;
                    s = "Downloading the measured data (result) to file \"" + m_writeFilename + "\" is finished.";
                    Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);
                    continue;
                }
                else
                {
                    command = "!";
                }
                // "<-001>", "<-002>" oder "<-003>" [menu input aborted] werden übersprungen.
                if (response == "<-001>" || response == "<-002>" || response == "<-003>")
                {
                    continue;
                }
                if (CountLine != null)
                    CountLine(this, System.EventArgs.Empty);

                removeSquareBracketFromString(ref response);
                removeLineNumberFromString(ref response);

                // The split happens before the ARGO sensor tokens are cut from response, so the
                // array still holds them for readValueFromArray. Split with no arguments breaks on
                // any whitespace, tabs included, and leaves empty entries between repeated
                // separators.
                m_originResponseArray = response.Split();

                if (argo)
                {
                    // The sensor block comes off the text first, so editLine and the norm columns
                    // work on the particle part, and the sensor cells are added back at the end of
                    // the line.
                    removeArgoFromResponse(ref response,ref rawArgoResponse);
                    sensorValues = createSensorValues(rawArgoResponse);
                }

                if (response.Contains("ProfileName:"))
                {
                    // Sets the device, profile name and calibration that the following rows are
                    // edited with; they stay in force until the next ProfileName line.
                    readCalibration(response, serialNo, profileList, ref device, ref profileNameValue, ref calibration);
                    // Only logged: the branch conditions in addNormHeader and addNormData decide
                    // which columns appear for LATEX.
                    if (calibration == "LATEX" && Config.Instance.NISTSetup == true)
                    {
                        s = "For calibration \"" + calibration + "\" NIST will not be considered!";
                        Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);
                    }
                }
                else if (response.Contains("MeasVolume:"))
                {
                    readMeasVolume(response, ref measuredVolume);
                }
                // Beispiel für ein Particle-Count-Ergebnis vom Counter:
                // < -0001 - 002 - 2184-<3520000>-001-<40235>-002-<32275>-003-<18512>-004-<1232>-005-<8>-006-0-007-0-008-0-009-0-010-0-011-0-012-0-012-<0>-003-26-006-263-009-2436-012-1477-015-415-018-30-021-8-024-0-025-0-032-0-036-0-040-0-045-0-050-0-056-0-063-0-071-0-080-0-090-0-100-0- [1099] -002-0-009-0-012-0-017-0-021-0-026-0-032-0-037-0-040-0-050-0-055-0-060-0-063-0-070-0-075-0-080-0-090-0-100-0< 1001212323>
                else if (response.Contains(NUMOFMEAS))
                {
                    // Worked trace with measNo = 3: decreaseNo becomes 5. The next row (5 = 3+2)
                    // is the headline and the one after (4 = 3+1) is the units row. The rows at 3,
                    // 2 and 1 are value rows. From 0 on, rows pass through unedited while
                    // decreaseNo keeps falling.
                    readNumberOfMeasurements(response, ref measNo);
                    decreaseNo = measNo;
                    decreaseNo += 2;
                }
                else
                {
                    if (decreaseNo > 0)
                    {
                        editResponse(ref response, measNo, decreaseNo, measuredVolume, serialNo, profileList, device, profileNameValue, calibration);
                    }
                    // Only lines that reach this final branch count down; ProfileName, MeasVolume
                    // and count lines do not move the row roles.
                    decreaseNo--;
                }

                // Appended after all editing, so the sensor cells trail the norm columns.
                if (argo && sensorValues.Length > 0)
                    response += sensorValues;

                s = "Response (edited) \"" + response + "\"";
                Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);
                // Every line that gets here is written, whether edited or not; only the end reply,
                // the echo replies and the skipped markers stay out of the file.
                m_textWriter.WriteLine(response);
            }
            return true;
        }

        /// <summary>
        /// Parses the first number after "MeasVolume:" with '.' as decimal separator, whatever the
        /// system culture. measuredVolume is reset to 0 first, so a missing key or a parse error
        /// leaves 0, which then goes to the norm lookups.
        /// </summary>
        private void readMeasVolume(string response, ref double measuredVolume)
        {
            String s = "";
            string tmpResponse = "";
            NumberFormatInfo provider = new NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";
            provider.NumberGroupSeparator = ",";
            provider.NumberGroupSizes = new int[] { 3 };
            measuredVolume = 0;

            // Example: "MeasVolume: 9.98245 12000000"
            if (response.Contains("MeasVolume:"))
            {
                // Worked example from the comment above: "MeasVolume: 9.98245 12000000" becomes
                // "9.98245 12000000" after the key is removed and trimmed, and then "9.98245".
                tmpResponse = response;
                tmpResponse = tmpResponse.Replace("MeasVolume:", "");
                tmpResponse = tmpResponse.Trim();
                // The volume is the first number; the figure after it is not part of the volume.
                tmpResponse = tmpResponse.Split()[0];
                try
                {
                    measuredVolume = Convert.ToDouble(tmpResponse, provider);
                }
                catch (FormatException)
                {
                    s = "readMeasVolume(): unable to convert measuredVolume \"" + tmpResponse + "\" to a double";
                    Log.Instance.LogEvent(Log.EventType.ERROR, s, false);

                }
                catch (OverflowException)
                {
                    s = "readMeasVolume(): measuredVolume \"" + tmpResponse + "\" is outside the range of a double";
                    Log.Instance.LogEvent(Log.EventType.ERROR, s, false);
                }
            }
        }

        /// <summary>
        /// Dispatches on decreaseNo relative to measNo: measNo+2 is the headline, measNo+1 the
        /// units row, and any value from 1 to measNo a value row. decreaseNo above measNo+2 cannot
        /// occur from readResult, because it starts there.
        /// </summary>
        private void editResponse(ref string response, int measNo, int decreaseNo, double measuredVolume,
                                  string serialNo, ArrayList profileList,
                                  string device, string profileName, string calibration)
        {
            String[] resArray = response.Split();

            // Beispiel für ein Particle-Count-Ergebnis vom Counter:
            // < -0001 - 002 - 2184-<3520000>-001-<40235>-002-<32275>-003-<18512>-004-<1232>-005-<8>-006-0-007-0-008-0-009-0-010-0-011-0-012-0-012-<0>-003-26-006-263-009-2436-012-1477-015-415-018-30-021-8-024-0-025-0-032-0-036-0-040-0-045-0-050-0-056-0-063-0-071-0-080-0-090-0-100-0- [1001] -002-0-009-0-012-0-017-0-021-0-026-0-032-0-037-0-040-0-050-0-055-0-060-0-063-0-070-0-075-0-080-0-090-0-100-0< 1001212323>

            if (decreaseNo <= 0)
                return;

            // The headline row is the first row after the count line; editFirstHeadline trims it
            // for S40 or labels it for S4031.
            if (measNo + 2 == decreaseNo)
            {
                // Headline
                editFirstHeadline(device, resArray, calibration, ref response);
            }
            else if (measNo + 1 == decreaseNo)
            {
                // units
                m_particleSizeArray = m_originResponseArray;
                // m_particleSizeArray now points at the units row's token array. It keeps those
                // tokens because readResult assigns a fresh Split array for every later line. The
                // row is then trimmed like the value rows and gets the norm header cells.
                editLine(device, resArray, ref response);
                addNormHeader(calibration, ref response);
            }
            else if (measNo >= decreaseNo)
            {
                // values
                editLine(device, resArray, ref response);
                // Counts are read from m_originResponseArray, which holds the unedited tokens, so
                // the columns editLine removed from the text do not shift the positions readIndex
                // finds.
                addNormData(measuredVolume, calibration, ref response);
                if (CountDataSet != null)
                    CountDataSet(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reads the integer that follows the key, for example "Number of Measurements 12" gives
        /// 12. On a parse error measNo keeps the value it had; in readResult that is 0 or the count
        /// of the previous block.
        /// </summary>
        private void readNumberOfMeasurements(string response, ref int measNo)
        {
            String s = "";
            int index = -1;
            string tmpResponse = "";
            NumberFormatInfo provider = new NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";
            provider.NumberGroupSeparator = ",";
            provider.NumberGroupSizes = new int[] { 3 };
            

            // Pattern der Keyword: "Number of Measurements"
            if (response.Contains(NUMOFMEAS))
            {
                index = response.IndexOf(NUMOFMEAS);
                if (index > -1)
                {
                    // Takes everything after the key to the end of the line; Trim drops the
                    // separating spaces before the conversion.
                    tmpResponse = response.Substring(index + NUMOFMEAS.Length, response.Length - (index + NUMOFMEAS.Length));
                    tmpResponse = tmpResponse.Trim();
                    try
                    {
                        measNo = Convert.ToInt32(tmpResponse, provider);
                    }
                    catch (FormatException)
                    {
                        s = "readNumberOfMeasurements(): unable to convert Number of Measurements \"" + tmpResponse + "\" to a double";
                        Log.Instance.LogEvent(Log.EventType.ERROR, s, false);

                    }
                    catch (OverflowException)
                    {
                        s = "readNumberOfMeasurements(): Number of Measurements\"" + tmpResponse + "\" is outside the range of a double";
                        Log.Instance.LogEvent(Log.EventType.ERROR, s, false);
                    }
                }
            }
        }

        /// <summary>
        /// Logs the command, then writes it with a trailing carriage return. Any exception,
        /// including a write timeout after 3000 ms or a closed port, is shown and logged, and the
        /// caller gets false.
        /// </summary>
        private bool sendCommand(String command)
        {
            String s = "";
            MessageBoxImage image = MessageBoxImage.Hand;
            MessageBoxButton button = MessageBoxButton.OK;

            s = "Command \"" + command + "\"";
            Log.Instance.LogEvent(Log.EventType.NOTICE, s, true);

            try
            {
                command = command + "\r";
                m_serialPort.Write(command);
            }
            catch (Exception exc)
            {
                s = "Could not write the command\n\"" + command.Trim() + "\".";
                MessageBox.Show(s, S40BOX + "   Error", button, image);
                s = "sendCommand(): " + s;
                Log.Instance.LogEvent(Log.EventType.ERROR, s, false);
                s = "Exception " + exc;
                Log.Instance.LogEvent(Log.EventType.ERROR, s, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads one line up to the carriage return. On success it bumps the caller's counter and
        /// logs the reply; on any exception it logs the error and the port name, returns false and
        /// leaves response empty.
        /// </summary>
        private bool readResponse(ref string response, ref int count, string command)
        {
            String s = "";
            MessageBoxImage image = MessageBoxImage.Hand;
            MessageBoxButton button = MessageBoxButton.OK;

            response = "";
            try
            {
                response = m_serialPort.ReadLine();
                // The counter goes 100, 101 and then back to 0, so the caller's value cycles
                // through 0 to 100; starting from -1 the first read gives 0.
                count = count + 1;
                if (count > 100)
                    count = 0;
            }
            catch (Exception exc)
            {
                s = "Could not read the response of the command\n\"" + command.Trim() + "\".";
                if (command != "ID")  // ID Kommando löst evtl. immer eine Fehlermeldung aus
                    MessageBox.Show(s, S40BOX + "   Error", button, image);
                s = "readResponse(): " + s.Replace("\n", " ");
                Log.Instance.LogEvent(Log.EventType.ERROR, s, false);
                s = "Exception " + exc;
                Log.Instance.LogEvent(Log.EventType.ERROR, s, false);
                s = "Is this the correct serial port ? " + m_serialPort.PortName;
                Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);
                return false;
            }
            s = "Response \"" + response + "\"";
            Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);
            return true;
        }

        /// <summary>
        /// Appends the header cells of the norm columns to the units row. It must choose the same
        /// columns in the same order as addNormData so that headers sit above their values. Both
        /// build the list from OutputSetup in the same way and use the same branch conditions.
        /// </summary>
        private void addNormHeader(string calibration, ref string response)
        {
            string[] delimiter = { ";" };
            // OutputSetup holds alternating type and norm entries; for example "AC;NAS
            // 1638;NIST;ISO 4406" splits into the pairs (AC, NAS 1638) and (NIST, ISO 4406).
            string[] splittedOutputSetup = Config.Instance.OutputSetup.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
            List<TypeNorm> listTypeNorm = new List<TypeNorm>();
            bool checkAC = false;
            bool checkNIST = false;
            bool arrowDislayed = false;

            if (splittedOutputSetup.Length == 0)
            {
                checkAC = false;
                checkNIST = false;
            }
            // Stepping by two up to Length - 1 skips an unpaired last entry. A pair is kept only
            // when its type is AC with ACSetup on or NIST with NISTSetup on.
            for (int i = 0; i < splittedOutputSetup.Length - 1; i = i + 2)
            {
                TypeNorm typeNorm = new TypeNorm();
                typeNorm.Type = splittedOutputSetup[i];
                typeNorm.Norm = splittedOutputSetup[i + 1];
                if (splittedOutputSetup[i] == "AC" && Config.Instance.ACSetup == true)
                {
                    checkAC = true;
                    listTypeNorm.Add(typeNorm);
                }
                if (splittedOutputSetup[i] == "NIST" && Config.Instance.NISTSetup == true)
                {
                    checkNIST = true;
                    listTypeNorm.Add(typeNorm);
                }
            }
            // At most one "\t->" cell is added: the two AC branches need different calibration
            // values, and the NIST branch is skipped once an AC arrow is in place.
            if (listTypeNorm.Count > 0)
            {
                if (Config.Instance.ACSetup == true && calibration == "ISO4402")
                {
                    if (checkAC == true)
                    {
                        arrowDislayed = true;
                        addArrow(ref response);
                    }
                }

                // && binds tighter than ||, so this reads (ACSetup and ACNIST) or LATEX, and LATEX
                // passes whatever ACSetup is. The NIST condition groups the same way around
                // ISO11171.
                if (Config.Instance.ACSetup == true && calibration == "ACNIST" || calibration == "LATEX")
                {
                    if (checkAC == true)
                    {
                        arrowDislayed = true;
                        addArrow(ref response);
                    }
                }

                if (Config.Instance.NISTSetup == true && calibration == "ACNIST" || calibration == "ISO11171")
                {
                    if (checkNIST == true && arrowDislayed == false)
                    {
                        addArrow(ref response);
                    }
                }
            }
            // Cells follow the order of the pairs in OutputSetup. NAVAIR appears in the second
            // group only for ACNIST, matching the gate inside addDataNAVAIR_01_1A_17.
            foreach (TypeNorm typeNorm in listTypeNorm)
            {
                if (Config.Instance.ACSetup == true && calibration == "ISO4402")
                {
                    if (typeNorm.Type == "AC" && typeNorm.Norm == "ISO 4406 (1987)")
                    {
                        addHeaderIso4406AC(ref response);
                    }
                    else if (typeNorm.Type == "AC" && typeNorm.Norm == "NAS 1638")
                    {
                        addHeaderNAS1638(ref response);
                    }
                    else if (typeNorm.Type == "AC" && typeNorm.Norm == "GOST 17216")
                    {
                        addHeaderGOST17216(ref response);
                    } else if (typeNorm.Type == "AC" && typeNorm.Norm == "GJB 420 A")
                    {
                        addHeaderGJB420A(ref response);
                    } else if (typeNorm.Type == "AC" && typeNorm.Norm == "NAVAIR 01-1A-17")
                    {
                        addHeaderNAVAIR_01_1A_17(ref response);
                    }
                }

                if (Config.Instance.ACSetup == true && calibration == "ACNIST" || calibration == "LATEX")
                {
                    if (typeNorm.Type == "AC" && typeNorm.Norm == "ISO 4406 (1987)")
                    {
                        addHeaderIso4406AC(ref response);
                    }
                    else if (typeNorm.Type == "AC" && typeNorm.Norm == "NAS 1638")
                    {
                        addHeaderNAS1638(ref response);
                    }
                    else if (typeNorm.Type == "AC" && typeNorm.Norm == "GOST 17216")
                    {
                        addHeaderGOST17216(ref response);
                    }
                    else if (typeNorm.Type == "AC" && typeNorm.Norm == "GJB 420 A")
                    {
                        addHeaderGJB420A(ref response);
                    } else if (typeNorm.Type == "AC" && typeNorm.Norm == "NAVAIR 01-1A-17" && calibration == "ACNIST")
                    {
                        addHeaderNAVAIR_01_1A_17(ref response);
                    }
                }

                if (Config.Instance.NISTSetup == true && calibration == "ACNIST" || calibration == "ISO11171")
                {
                    if (typeNorm.Type == "NIST" && typeNorm.Norm == "ISO 4406")
                    {
                        addHeaderIso4406NIST(ref response);
                    }
                    else if (typeNorm.Type == "NIST" && typeNorm.Norm == "AS 4059 E")
                    {
                        addHeaderAS4059E_cumulative(ref response);
                    }
                    else if (typeNorm.Type == "NIST" && typeNorm.Norm == "AS 4059 F cum")
                    {
                        addHeaderAS4059F_cumulative(ref response);
                    }
                    else if (typeNorm.Type == "NIST" && typeNorm.Norm == "AS 4059 F diff")
                    {
                        addHeaderAS4059F_differential(ref response);
                    }
                    else if (typeNorm.Type == "NIST" && typeNorm.Norm == "AS 4059 G cum")
                    {
                        addHeaderAS4059G_cumulative(ref response);
                    }
                    else if (typeNorm.Type == "NIST" && typeNorm.Norm == "AS 4059 G diff")
                    {
                        addHeaderAS4059G_differential(ref response);
                    }
                    else if (typeNorm.Type == "NIST" && typeNorm.Norm == "GJB 420 B")
                    {
                        addHeaderGJB420B(ref response);
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of addNormHeader for a value row. The arrow cell and the list are built
        /// identically, and each data method appends the same number of cells as its header method,
        /// except in the error paths that return early.
        /// </summary>
        private void addNormData(double measuredVolume, string calibration, ref string response)
        {
            string[] delimiter = { ";" };
            string[] splittedOutputSetup = Config.Instance.OutputSetup.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
            List<TypeNorm> listTypeNorm = new List<TypeNorm>();
            bool checkAC = false;
            bool checkNIST = false;
            bool arrowDislayed = false;

            if (splittedOutputSetup.Length == 0)
            {
                checkAC = false;
                checkNIST = false;
            }
            // Same pairing rule as in addNormHeader: the last entry is ignored when the count is
            // odd.
            for (int i = 0; i < splittedOutputSetup.Length -1; i=i+2)
            {
                TypeNorm typeNorm = new TypeNorm();
                typeNorm.Type = splittedOutputSetup[i];
                typeNorm.Norm = splittedOutputSetup[i + 1];
                if (splittedOutputSetup[i] == "AC" && Config.Instance.ACSetup == true)
                {
                    checkAC = true;
                    listTypeNorm.Add(typeNorm);
                }
                if (splittedOutputSetup[i] == "NIST" && Config.Instance.NISTSetup == true)
                {
                    checkNIST = true;
                    listTypeNorm.Add(typeNorm);
                }
            }
            // Same single-arrow rule as the header, so data rows and the units row get the same
            // leading arrow cell.
            if (listTypeNorm.Count > 0)
            {
                if (Config.Instance.ACSetup == true && calibration == "ISO4402")
                {
                    if (checkAC == true)
                    {
                        arrowDislayed = true;
                        addArrow(ref response);
                    }
                }

                if (Config.Instance.ACSetup == true && calibration == "ACNIST" || calibration == "LATEX")
                {
                    if (checkAC == true)
                    {
                        arrowDislayed = true;
                        addArrow(ref response);
                    }
                }

                if (Config.Instance.NISTSetup == true && calibration == "ACNIST" || calibration == "ISO11171")
                {
                    if (checkNIST == true && arrowDislayed == false)
                    {
                        addArrow(ref response);
                    }
                }
            }
            // The loop order is the OutputSetup order, as in addNormHeader, which keeps header and
            // data cells in the same columns.
            foreach (TypeNorm typeNorm in listTypeNorm)
            {
                if (Config.Instance.ACSetup == true && calibration == "ISO4402")
                {
                    if (typeNorm.Type == "AC" && typeNorm.Norm == "ISO 4406 (1987)")
                    {
                        addDataIso4406AC(measuredVolume, calibration, ref response);
                    }
                    else if (typeNorm.Type == "AC" && typeNorm.Norm == "NAS 1638")
                    {
                        addDataNAS1638(measuredVolume, calibration, ref response);
                    }
                    else if (typeNorm.Type == "AC" && typeNorm.Norm == "GOST 17216")
                    {
                        addDataGOST17216(measuredVolume, calibration, ref response);
                    } else if (typeNorm.Type == "AC" && typeNorm.Norm == "GJB 420 A")
                    {
                        addDataGJB420A(measuredVolume, calibration, ref response);
                    } else if (typeNorm.Type == "AC" && typeNorm.Norm == "NAVAIR 01-1A-17")
                    {
                        addDataNAVAIR_01_1A_17(measuredVolume, calibration, ref response);
                    }
                }

                if (Config.Instance.ACSetup == true && calibration == "ACNIST" || calibration == "LATEX")
                {
                    if (typeNorm.Type == "AC" && typeNorm.Norm == "ISO 4406 (1987)")
                    {
                        addDataIso4406AC(measuredVolume, calibration, ref response);
                    }
                    else if (typeNorm.Type == "AC" && typeNorm.Norm == "NAS 1638")
                    {
                        addDataNAS1638(measuredVolume, calibration, ref response);
                    }
                    else if (typeNorm.Type == "AC" && typeNorm.Norm == "GOST 17216")
                    {
                        addDataGOST17216(measuredVolume, calibration, ref response);
                    } else if (typeNorm.Type == "AC" && typeNorm.Norm == "GJB 420 A")
                    {
                        addDataGJB420A(measuredVolume, calibration, ref response);
                    } else if (typeNorm.Type == "AC" && typeNorm.Norm == "NAVAIR 01-1A-17" && calibration == "ACNIST")
                    {
                        addDataNAVAIR_01_1A_17(measuredVolume, calibration, ref response);
                    }
                }

                if (Config.Instance.NISTSetup == true && calibration == "ACNIST" || calibration == "ISO11171")
                {
                    if (typeNorm.Type == "NIST" && typeNorm.Norm == "ISO 4406")
                    {
                        addDataIso4406NIST(measuredVolume, calibration, ref response);
                    }
                    else if (typeNorm.Type == "NIST" && typeNorm.Norm == "AS 4059 E")
                    {
                        addDataAS4059E_cumulative(measuredVolume, calibration, ref response);
                    }
                    else if (typeNorm.Type == "NIST" && typeNorm.Norm == "AS 4059 F cum")
                    {
                        addDataAS4059F_cumulative(measuredVolume, calibration, ref response);
                    }
                    else if (typeNorm.Type == "NIST" && typeNorm.Norm == "AS 4059 F diff")
                    {
                        addDataAS4059F_differential(measuredVolume, calibration, ref response);
                    }
                    else if (typeNorm.Type == "NIST" && typeNorm.Norm == "AS 4059 G cum")
                    {
                        addDataAS4059G_cumulative(measuredVolume, calibration, ref response);
                    }
                    else if (typeNorm.Type == "NIST" && typeNorm.Norm == "AS 4059 G diff")
                    {
                        addDataAS4059G_differential(measuredVolume, calibration, ref response);
                    }
                    else if (typeNorm.Type == "NIST" && typeNorm.Norm == "GJB 420 B")
                    {
                        addDataGJB420B(measuredVolume, calibration, ref response);
                    }
                }
            }
        }

        /// <summary>
        /// Clears the list and fills it in a fixed order under the same conditions as the norm
        /// columns. For "ACNIST" with both flags on it yields seven entries: ISO 4406 (1987), NAS
        /// 1638, GOST 17216 and GJB 420 A for AC, then ISO 4406, AS 4059 E and GJB 420 B for NIST.
        /// For LATEX only the four AC entries are added, and for ISO11171 only the three NIST
        /// entries.
        /// </summary>
        private void createDefaultListTypeNorm(string calibration, ref List<TypeNorm> listTypeNorm)
        {
            listTypeNorm.Clear();
            if (Config.Instance.ACSetup == true && calibration == "ACNIST" || calibration == "LATEX")
            {
                for (int i = 0; i < 4; i++)
                {
                    if (i == 0)
                    {
                        TypeNorm typeNorm = new TypeNorm();
                        typeNorm.Type = "AC";
                        typeNorm.Norm = "ISO 4406 (1987)";
                        listTypeNorm.Add(typeNorm);
                    }
                    else if (i == 1)
                    {
                        TypeNorm typeNorm = new TypeNorm();
                        typeNorm.Type = "AC";
                        typeNorm.Norm = "NAS 1638";
                        listTypeNorm.Add(typeNorm);
                    }
                    else if (i == 2)
                    {
                        TypeNorm typeNorm = new TypeNorm();
                        typeNorm.Type = "AC";
                        typeNorm.Norm = "GOST 17216";
                        listTypeNorm.Add(typeNorm);
                    }
                    else if (i == 3)
                    {
                        TypeNorm typeNorm = new TypeNorm();
                        typeNorm.Type = "AC";
                        typeNorm.Norm = "GJB 420 A";
                        listTypeNorm.Add(typeNorm);
                    }
                }

            }
            if (Config.Instance.NISTSetup == true && calibration == "ACNIST" || calibration == "ISO11171")
            {
                for (int i = 0; i < 3; i++)
                {
                    if (i == 0)
                    {
                        TypeNorm typeNorm = new TypeNorm();
                        typeNorm.Type = "NIST";
                        typeNorm.Norm = "ISO 4406";
                        listTypeNorm.Add(typeNorm);
                    }
                    else if (i == 1)
                    {
                        TypeNorm typeNorm = new TypeNorm();
                        typeNorm.Type = "NIST";
                        typeNorm.Norm = "AS 4059 E";
                        listTypeNorm.Add(typeNorm);
                    }
                    else if (i == 2)
                    {
                        TypeNorm typeNorm = new TypeNorm();
                        typeNorm.Type = "NIST";
                        typeNorm.Norm = "GJB 420 B";
                        listTypeNorm.Add(typeNorm);
                    }
                }

            }
        }

        /// <summary>
        /// Separator cell placed in front of the norm columns of a row, added once by addNormHeader
        /// or addNormData.
        /// </summary>
        private void addArrow(ref string response)
        {
            response += "\t->";
        }

        /// <summary>
        /// Three cells, matching the three cells addDataIso4406AC appends for the 2, 5 and 15 µm
        /// columns.
        /// </summary>
        private void addHeaderIso4406AC(ref string response)
        {
            response += "\tISO(2µm)";
            response += "\tISO(5µm)";
            response += "\tISO(15µm)";
        }

        /// <summary>
        /// Three cells, matching the 4, 6 and 14 µm cells of addDataIso4406NIST.
        /// </summary>
        private void addHeaderIso4406NIST(ref string response)
        {
            response += "\tISO(4µm)";
            response += "\tISO(6µm)";
            response += "\tISO(14µm)";
        }

        /// <summary>
        /// The NAS, GOST, AS 4059 and GJB headers are one cell each, matching the one combined cell
        /// their data methods append.
        /// </summary>
        private void addHeaderNAS1638(ref string response)
        {
            response += "\tNAS";
        }

        private void addHeaderGOST17216(ref string response)
        {
            response += "\tGOST 17216";
        }

        private void addHeaderAS4059E_cumulative(ref string response)
        {
            response += "\tAS 4059E";
        }

        private void addHeaderAS4059F_cumulative(ref string response)
        {
            response += "\tAS 4059F cum";
        }

        private void addHeaderAS4059F_differential(ref string response)
        {
            response += "\tAS 4059F diff";
        }

        private void addHeaderAS4059G_cumulative(ref string response)
        {
            response += "\tAS 4059G cum";
        }

        private void addHeaderAS4059G_differential(ref string response)
        {
            response += "\tAS 4059G diff";
        }

        private void addHeaderGJB420A(ref string response)
        {
            response += "\tGJB 420A";
        }

        /// <summary>
        /// Writes the label plus one empty cell per row count, that is getRowCount() + 1 cells.
        /// This matches the getRowCount() + 1 cells the data loop appends; with a row count of 4
        /// both give five cells. It needs m_normNAVAIR_01_1A_17 to be set.
        /// </summary>
        private void addHeaderNAVAIR_01_1A_17(ref string response)
        {
            response += "\tNAVAIR 01-1A-17";
            for (int i = 0; i < m_normNAVAIR_01_1A_17.getRowCount(); i++)
                response += "\t";
        }

        private void addHeaderGJB420B(ref string response)
        {
            response += "\tGJB 420B";
        }

        /// <summary>
        /// Appends three ISO class cells for the 2, 5 and 15 µm count columns of the current value
        /// row, using the measured volume. A missing column or a negative class becomes "-", or
        /// "n/a" for LATEX and ISO11171. Nothing is appended unless ACSetup is on or the
        /// calibration is LATEX.
        /// </summary>
        private void addDataIso4406AC(double measuredVolume, string calibration, ref string response)
        {
            long isoClass = -1;
            int values = -1;
            int index2 = -1;
            int index5 = -1;
            int index15 = -1;
            string s = "";
            string missingValue = "-";

            if (calibration == "LATEX" || calibration == "ISO11171")
                missingValue = "n/a";

            // Returning here leaves this row without the three cells its header announced; the
            // error goes to the log.
            if (m_normISO4406 == null)
            {
                isoClass = -1;
                s = "In addDataIso4406AC(): m_normISO4406 is null";
                Log.Instance.LogEvent(Log.EventType.ERROR, s, true);
                return;
            }

            if (Config.Instance.ACSetup == true || calibration == "LATEX")
            {
                readIndex(2, ref index2);
                readIndex(5, ref index5);
                readIndex(15, ref index15);

                isoClass = -1;
                values = -1;
                if (index2 > -1)
                {
                    // The token sits at the same position as the size in the units row;
                    // Convert.ToInt32 reads it as an integer count.
                    values = Convert.ToInt32(m_originResponseArray[index2]);
                    isoClass = m_normISO4406.getAC1987IsoClass(values, measuredVolume);
                }
                if (isoClass >= 0)
                    response += "\t" + isoClass.ToString();
                else
                    response += "\t" + missingValue;

                isoClass = -1;
                values = -1;
                if (index5 > -1)
                {
                    values = Convert.ToInt32(m_originResponseArray[index5]);
                    isoClass = m_normISO4406.getAC1987IsoClass(values, measuredVolume);
                }
                if (isoClass >= 0)
                    response += "\t" + isoClass.ToString();
                else
                    response += "\t" + missingValue;

                isoClass = -1;
                values = -1;
                if (index15 > -1)
                {
                    values = Convert.ToInt32(m_originResponseArray[index15]);
                    isoClass = m_normISO4406.getAC1987IsoClass(values, measuredVolume);
                }
                if (isoClass >= 0)
                    response += "\t" + isoClass.ToString();
                else
                    response += "\t" + missingValue;
            }
        }

        /// <summary>
        /// Appends three ISO class cells for the 4, 6 and 14 µm columns through
        /// getNIST1999IsoClass. If any of the three columns is missing, it logs the size and
        /// appends none of the three cells. A negative class prints as "-".
        /// </summary>
        private void addDataIso4406NIST(double measuredVolume, string calibration, ref string response)
        {
            int isoClass = -1;
            int values = -1;
            string s = "";
            int index4 = -1;
            int index6 = -1;
            int index14 = -1;

            if (m_normISO4406 == null)
            {
                isoClass = -1;
                s = "In addDataIso4406NIST(): m_normISO4406 is null";
                Log.Instance.LogEvent(Log.EventType.ERROR, s, true);
                return;
            }

            if (Config.Instance.NISTSetup == true || calibration == "ISO11171")
            {
                readIndex(4, ref index4);
                readIndex(6, ref index6);
                readIndex(14, ref index14);

                if (index4 < 0)
                {
                    s = "In addDataIso4406NIST(): Particle size \">4 µm\" is not available\n";
                    Log.Instance.LogEvent(Log.EventType.ERROR, s, true);
                    return;
                }
                if (index6 < 0)
                {
                    s = "In addDataIso4406NIST(): Particle size \">6 µm\" is not available\n";
                    Log.Instance.LogEvent(Log.EventType.ERROR, s, true);
                    return;
                }
                if (index14 < 0)
                {
                    s = "In addDataIso4406NIST(): Particle size \">14 µm\" is not available\n";
                    Log.Instance.LogEvent(Log.EventType.ERROR, s, true);
                    return;
                }
                values = Convert.ToInt32(m_originResponseArray[index4]);
                isoClass = m_normISO4406.getNIST1999IsoClass(values, measuredVolume);
                if (isoClass >= 0)
                    response += "\t" + isoClass.ToString();
                else
                    response += "\t-";

                values = Convert.ToInt32(m_originResponseArray[index6]);
                isoClass = m_normISO4406.getNIST1999IsoClass(values, measuredVolume);
                if (isoClass >= 0)
                    response += "\t" + isoClass.ToString();
                else
                    response += "\t-";

                values = Convert.ToInt32(m_originResponseArray[index14]);
                isoClass = m_normISO4406.getNIST1999IsoClass(values, measuredVolume);
                if (isoClass >= 0)
                    response += "\t" + isoClass.ToString();
                else
                    response += "\t-";
            }
        }

        /// <summary>
        /// Computes one NAS cell from five differential bands: 5-15, 15-25, 25-50, 50-100 and above
        /// 100 µm. Each band count is the lower cumulative count minus the upper one, through
        /// calculateValue. The cell shows the highest class over the bands that could be evaluated.
        /// </summary>
        private void addDataNAS1638(double measuredVolume, string calibration, ref string response)
        {
            int nasClass = -2;
            int maxNasClass = -3;
            int values = -1;
            string s = "";
            string tmpResponse = "";
            int lowerMicronSize = 0;
            int lowerIndex = 0;
            int upperMicronSize = 0;
            int upperIndex = 0;

            if (m_normNAS1638 == null)
            {
                s = "In addDataNAS1638(): m_normNAS1638 is null";
                Log.Instance.LogEvent(Log.EventType.ERROR, s, true);
                return;
            }

            if (Config.Instance.ACSetup == true || calibration == "LATEX")
            {
                for (int i = 0; i < 5; i++)
                {
                    if (i == 0)
                    {
                        lowerMicronSize = 5;
                        readIndex(lowerMicronSize, ref lowerIndex);

                        upperMicronSize = 15;
                        readIndex(upperMicronSize, ref upperIndex);
                    }
                    else if (i == 1)
                    {
                        lowerMicronSize = 15;
                        readIndex(lowerMicronSize, ref lowerIndex);

                        upperMicronSize = 25;
                        readIndex(upperMicronSize, ref upperIndex);
                    }
                    else if (i == 2)
                    {
                        lowerMicronSize = 25;
                        readIndex(lowerMicronSize, ref lowerIndex);

                        upperMicronSize = 50;
                        readIndex(upperMicronSize, ref upperIndex);
                    }
                    else if (i == 3)
                    {
                        lowerMicronSize = 50;
                        readIndex(lowerMicronSize, ref lowerIndex);

                        upperMicronSize = 100;
                        readIndex(upperMicronSize, ref upperIndex);
                    }
                    else if (i == 4)
                    {
                        lowerMicronSize = 100;
                        readIndex(lowerMicronSize, ref lowerIndex);

                        upperMicronSize = -1;
                        readIndex(upperMicronSize, ref upperIndex);
                    }

                    // calculateValue gives -1 for a missing lower column, and that band is left
                    // out of the maximum. A missing upper column makes the band open-ended, and
                    // the whole lower count is used.
                    values = calculateValue(lowerIndex, upperIndex);
                    if (values != -1)
                    {
                        nasClass = m_normNAS1638.getNASClass(lowerMicronSize, upperMicronSize, values, measuredVolume);
                        if (nasClass == 13)
                            maxNasClass = nasClass; // greater or equal than 13
                        else if (nasClass > maxNasClass)
                            maxNasClass = nasClass;
                    }
                }
                // -1 prints as "00" and 13 as ">12". If no band was evaluated, maxNasClass stays
                // -3 and prints as "-3". Example: band classes 6, 8, 7, 5 and 3 print "8".
                if (maxNasClass == -1)
                    tmpResponse = "00";
                else if (maxNasClass == 13)
                    tmpResponse = ">12";
                else
                    tmpResponse = Convert.ToString(maxNasClass);
                response += "\t" + tmpResponse;
            }
        }

        /// <summary>
        /// Turns cumulative counts into a band count. Example: lower column 500 and upper column
        /// 120 give 380. upperIndex -1 means open-ended and returns the lower count alone. A
        /// missing lower column or an index past the end of the token array returns -1.
        /// </summary>
        private int calculateValue(int lowerIndex, int upperIndex)
        {
            int value = 0;

            if (lowerIndex == -1)
                return -1;
            if (lowerIndex > m_originResponseArray.Length - 1)
                return -1;
            if (upperIndex > m_originResponseArray.Length - 1)
                return -1;

            if (upperIndex == -1)
                value = Convert.ToInt32(m_originResponseArray[lowerIndex]);
            else
                value = Convert.ToInt32(m_originResponseArray[lowerIndex]) - Convert.ToInt32(m_originResponseArray[upperIndex]);

            return value;
        }

        /// <summary>
        /// Computes one GOST cell from six bands: 2-5, 5-10, 10-25, 25-50, 50-100 and 100-200 µm,
        /// through getGostClassFromTable1. When the units row has no 200 µm column, readIndex gives
        /// -1, and calculateValue then uses the whole count above 100 µm for the last band.
        /// </summary>
        private void addDataGOST17216(double measuredVolume, string calibration, ref string response)
        {
            string s = "";
            int lowerMicronSize = 0;
            int lowerIndex = 0;
            int upperMicronSize = 0;
            int upperIndex = 0;
            int values = 0;
            int gostClass = -2;
            int maxGostClass = -3;
            String tmpResponse = "";

            if (m_normGOST17216 == null)
            {
                s = "In addDataGOST17216(): m_normGOST17216 is null";
                Log.Instance.LogEvent(Log.EventType.ERROR, s, true);
                return;
            }

            if (Config.Instance.ACSetup == true || calibration == "LATEX")
            {
                for (int i = 0; i < 6; i++)
                {
                    if (i == 0)
                    {
                        lowerMicronSize = 2;
                        upperMicronSize = 5;
                        readIndex(lowerMicronSize, ref lowerIndex);
                        readIndex(upperMicronSize, ref upperIndex);

                    }
                    else if (i == 1)
                    {
                        lowerMicronSize = 5;
                        upperMicronSize = 10;
                        readIndex(lowerMicronSize, ref lowerIndex);
                        readIndex(upperMicronSize, ref upperIndex);
                    }
                    else if (i == 2)
                    {
                        lowerMicronSize = 10;
                        upperMicronSize = 25;
                        readIndex(lowerMicronSize, ref lowerIndex);
                        readIndex(upperMicronSize, ref upperIndex);
                    }
                    else if (i == 3)
                    {
                        lowerMicronSize = 25;
                        upperMicronSize = 50;
                        readIndex(lowerMicronSize, ref lowerIndex);
                        readIndex(upperMicronSize, ref upperIndex);
                    }
                    else if (i == 4)
                    {
                        lowerMicronSize = 50;
                        upperMicronSize = 100;
                        readIndex(lowerMicronSize, ref lowerIndex);
                        readIndex(upperMicronSize, ref upperIndex);
                    }
                    else if (i == 5)
                    {
                        lowerMicronSize = 100;
                        upperMicronSize = 200;
                        readIndex(lowerMicronSize, ref lowerIndex);
                        readIndex(upperMicronSize, ref upperIndex);
                    }

                    // A missing band (-1) is skipped, as in NAS. The GOST class is then the
                    // maximum over the bands that are present.
                    values = calculateValue(lowerIndex, upperIndex);
                    if (values != -1)
                    {
                        gostClass = m_normGOST17216.getGostClassFromTable1(lowerMicronSize, upperMicronSize, values, measuredVolume);
                        if (gostClass > maxGostClass)
                            maxGostClass = gostClass;
                    }

                }
                // Classes of 18 or higher collapse to ">17". A maximum of -1 prints as "00". If no
                // band could be evaluated, maxGostClass stays at -3 and prints as "-3", as in NAS.
                if (maxGostClass == -1)
                    tmpResponse = "00";
                else if (maxGostClass >= 18)
                    tmpResponse = ">17";
                else
                    tmpResponse = Convert.ToString(maxGostClass);
                response += "\t" + tmpResponse;
            }
        }

        /// <summary>
        /// Same cell as the F differential form; only the header text differs.
        /// </summary>
        private void addDataAS4059G_differential(double measuredVolume, string calibration, ref string response)
        {
            addDataAS4059F_differential(measuredVolume, calibration, ref response);
        }

        /// <summary>
        /// Appends one cell such as "11B(0,8,10,11,1)": the highest class, a letter for the band
        /// holding it, and the per-band classes. The bands are 6-14, 14-21, 21-38, 38-70 and above
        /// 70 µm, lettered B to F. The method needs NISTSetup or ISO11171 and logs an error
        /// otherwise.
        /// </summary>
        private void addDataAS4059F_differential(double measuredVolume, string calibration, ref string response)
        {
            string s = "";
            int lowerIndex = 0;
            int upperIndex = 0;
            int lowerCount = -1;
            int upperCount = -1;
            int values = 0;
            int as4059Class = -3;
            int maxAsClass = -3;
            int maxSizeIndex = 0;
            String tmpResponse = "";
            String tmpResponse2 = "(";
            string tmpRes = "";

            if (m_normAS4059 == null)
            {
                s = "In addDataAS4059F_differential(): m_normAS4059 is null";
                Log.Instance.LogEvent(Log.EventType.ERROR, s, true);
                return;
            }

            if (!(Config.Instance.NISTSetup == true || calibration == "ISO11171"))
            {
                s = "In addDataAS4059F_differential(): Not (Config.Instance.NISTSetup || (calibration == \"ISO11171\"))";
                Log.Instance.LogEvent(Log.EventType.ERROR, s, true);
                return;
            }
            for (int i = 0; i < 5; i++)
            {
                lowerCount = -1;
                upperCount = -1;

                if (i == 0)
                {
                    readIndex(6, ref lowerIndex);
                    readIndex(14, ref upperIndex);
                }
                else if (i == 1)
                {
                    readIndex(14, ref lowerIndex);
                    readIndex(21, ref upperIndex);
                }
                else if (i == 2)
                {
                    readIndex(21, ref lowerIndex);
                    readIndex(38, ref upperIndex);
                }
                else if (i == 3)
                {
                    readIndex(38, ref lowerIndex);
                    readIndex(70, ref upperIndex);
                }
                else if (i == 4)
                {
                    readIndex(70, ref lowerIndex);
                    // -2 marks the open-ended top band. readIndex is not called for it, and
                    // upperCount becomes 0, so the band count is the whole count above 70 µm.
                    upperIndex = -2;
                }

                // A column at position -1 was not found in the units row, so the count stays -1
                // and the band is flagged below.
                if (lowerIndex > -1)
                    lowerCount = Convert.ToInt32(m_originResponseArray[lowerIndex]);
                if (upperIndex > -1)
                    upperCount = Convert.ToInt32(m_originResponseArray[upperIndex]);
                if (upperIndex == -2)
                    upperCount = 0;

                // If a size column is missing, lowerCount or upperCount stays -1. The band then
                // gets the lookup error -2, which ends the per-band list at "Error".
                values = lowerCount - upperCount;
                as4059Class = (lowerCount == -1 || upperCount == -1) ? -2 : m_normAS4059.GetNIST_AS4059_Class_differential(i, values, measuredVolume);
                // The strict comparison keeps the smaller-size band when two bands tie. An error
                // code of -2 still beats the starting -3, so a failure in the first band gives
                // "???B(Error)".
                if (as4059Class > maxAsClass)
                {
                    maxAsClass = as4059Class;
                    maxSizeIndex = i;
                }
                if (as4059Class < -1)
                {
                    tmpResponse2 += "Error";
                    break;
                }

                else if (as4059Class == -1)
                    tmpRes = "00";
                else if (as4059Class > 12)
                    tmpRes = ">12";
                else
                    tmpRes = Convert.ToString(as4059Class);
                tmpResponse2 += tmpRes;

                if (i < 4)
                    tmpResponse2 += ",";
            }
            tmpResponse2 += ")";

            // Worked example: band classes 3, 5, 5, 2 and 0 give a maximum of 5 first reached at
            // band index 1, so the cell is "5C(3,5,5,2,0)".
            if (maxAsClass < -1)
                tmpResponse = "???";
            else if (maxAsClass == -1)
                tmpResponse = "00";
            else if (maxAsClass >= 0 && maxAsClass <= 12)
                tmpResponse = Convert.ToString(maxAsClass);
            else if (maxAsClass > 12)
                tmpResponse = ">12";

            if (maxSizeIndex == 0)
                tmpResponse += "B";
            else if (maxSizeIndex == 1)
                tmpResponse += "C";
            else if (maxSizeIndex == 2)
                tmpResponse += "D";
            else if (maxSizeIndex == 3)
                tmpResponse += "E";
            else if (maxSizeIndex == 4)
                tmpResponse += "F";

            tmpResponse2 = tmpResponse + tmpResponse2;
            // Bsp: 11B(0,8,10,11,1)
            response += "\t" + tmpResponse2;
        }

        /// <summary>
        /// The F and G cumulative forms reuse the E calculation and produce the same cell; only
        /// their header texts differ.
        /// </summary>
        private void addDataAS4059F_cumulative(double measuredVolume, string calibration, ref string response)
        {
            addDataAS4059E_cumulative(measuredVolume, calibration, ref response);
        }

        private void addDataAS4059G_cumulative(double measuredVolume, string calibration, ref string response)
        {
            addDataAS4059E_cumulative(measuredVolume, calibration, ref response);
        }

        /// <summary>
        /// Appends one cell from six cumulative columns at 4, 6, 14, 21, 38 and 70 µm, lettered A
        /// to F. It gives the highest class with its letter, then the per-column classes. A class
        /// of -3 ends the list with "Error", -2 prints "000", -1 prints "00" and a missing column
        /// prints "-". Missing columns do not count toward the maximum.
        /// </summary>
        private void addDataAS4059E_cumulative(double measuredVolume, string calibration, ref string response)
        {
            string s = "";
            int index = 0;
            int count = -1;
            int as4059Class = -3;
            int maxAsClass = -3;
            int maxSizeIndex = 0;
            String tmpResponse = "";
            String tmpResponse2 = "(";
            string tmpRes = "";

            if (m_normAS4059 == null)
            {
                s = "In addDataAS4059E_cumulative(): m_normAS4059 is null";
                Log.Instance.LogEvent(Log.EventType.ERROR, s, true);
                return;
            }

            if (Config.Instance.NISTSetup == true || calibration == "ISO11171")
            {
                for (int i = 0; i < 6; i++)
                {
                    if (i == 0)
                        readIndex(4, ref index);
                    else if (i == 1)
                        readIndex(6, ref index);
                    else if (i == 2)
                        readIndex(14, ref index);
                    else if (i == 3)
                        readIndex(21, ref index);
                    else if (i == 4)
                        readIndex(38, ref index);
                    else if (i == 5)
                        readIndex(70, ref index);

                    if (index > -1)
                    {
                        count = Convert.ToInt32(m_originResponseArray[index]);
                        as4059Class = m_normAS4059.getNIST_AS4059_Class_cumulative(i, count, measuredVolume);
                        if (as4059Class > maxAsClass)
                        {
                            maxAsClass = as4059Class;
                            maxSizeIndex = i;
                        }
                        if (as4059Class == -3)
                        {
                            tmpResponse2 += "Error";
                            break;
                        }

                        else if (as4059Class == -2)
                            tmpRes = "000";
                        else if (as4059Class == -1)
                            tmpRes = "00";
                        else if (as4059Class > 12)
                            tmpRes = ">12";
                        else
                            tmpRes = Convert.ToString(as4059Class);
                    }
                    else
                        tmpRes = "-";

                    tmpResponse2 += tmpRes;

                    if (i < 5)
                        tmpResponse2 += ",";
                }
                tmpResponse2 += ")";

                // Worked example: classes 2, 3, 3, 1, 0 and 0 give "3B(2,3,3,1,0,0)". With no
                // column present the maximum stays -3, and the cell reads "???A(-,-,-,-,-,-)".
                if (maxAsClass < -2)
                    tmpResponse = "???";
                else if (maxAsClass == -2)
                    tmpResponse = "000";
                else if (maxAsClass == -1)
                    tmpResponse = "00";
                else if (maxAsClass >= 0 && maxAsClass <= 12)
                    tmpResponse = Convert.ToString(maxAsClass);
                else if (maxAsClass > 12)
                    tmpResponse = ">12";

                if (maxSizeIndex == 0)
                    tmpResponse += "A";
                else if (maxSizeIndex == 1)
                    tmpResponse += "B";
                else if (maxSizeIndex == 2)
                    tmpResponse += "C";
                else if (maxSizeIndex == 3)
                    tmpResponse += "D";
                else if (maxSizeIndex == 4)
                    tmpResponse += "E";
                else if (maxSizeIndex == 5)
                    tmpResponse += "F";

                tmpResponse2 = tmpResponse + tmpResponse2;
                // Bsp: G(0000,00,5,7,2,0)
                response += "\t" + tmpResponse2;
            }
        }

        /// <summary>
        /// Appends one cell for the 2, 5, 15, 25 and 50 µm cumulative columns through
        /// getAC_GJB420A_Class. The leading value is the 5 µm class, not a maximum. Example:
        /// classes 7, 6, 4, 2 and 0 give "6(7,6,4,2,0)". A missing column prints "N/A".
        /// </summary>
        private void addDataGJB420A(double measuredVolume, string calibration, ref string response)
        {
            string s = "";
            int index = 0;
            int count = -1;
            int gjbClass = -3;
            string tmpResponse = "";
            String tmpResponse2 = "(";
            String tmpResponseAC = "";

            if (m_normISO11218 == null)
            {
                s = "In addDataGJB420A(): m_normISO11218 is null";
                Log.Instance.LogEvent(Log.EventType.ERROR, s, true);
                return;
            }

            if (Config.Instance.ACSetup == true || calibration == "LATEX")
            {
                for (int i = 0; i < 5; i++)
                {
                    if (i == 0)
                        readIndex(2, ref index);
                    else if (i == 1)
                        readIndex(5, ref index);
                    else if (i == 2)
                        readIndex(15, ref index);
                    else if (i == 3)
                        readIndex(25, ref index);
                    else if (i == 4)
                        readIndex(50, ref index);

                    if (index > -1)
                    {
                        count = Convert.ToInt32(m_originResponseArray[index]);
                        gjbClass = m_normISO11218.getAC_GJB420A_Class(i, count, measuredVolume);
                    
                        // An error stops the list. If it happens before the 5 µm column, the
                        // leading value stays empty, for example "(Error)" or "(7,Error)".
                        if (gjbClass == -3)
                        {
                            tmpResponse2 += "Error";
                            break;
                        }

                        else if (gjbClass == -2)
                            tmpResponse = "000";
                        else if (gjbClass == -1)
                            tmpResponse = "00";
                        else if (gjbClass > 12)
                            tmpResponse = ">12";
                        else
                            tmpResponse = Convert.ToString(gjbClass);
                    }
                    else
                        tmpResponse = "N/A";

                    if (i == 1)
                        tmpResponseAC = tmpResponse;

                    tmpResponse2 += tmpResponse;

                    if (i < 4)
                        tmpResponse2 += ",";
                }
                tmpResponse2 += ")";
                // A5
                tmpResponse2 = tmpResponseAC + tmpResponse2; 
                response += "\t" + tmpResponse2;
            }
        }

        /// <summary>
        /// Appends one cell for the 4 to 70 µm cumulative columns through getNIST_GJB420B_Class.
        /// Only the 6, 14, 21 and 38 µm columns (i = 1 to 4), lettered B to E, count toward the
        /// leading maximum; the 4 and 70 µm classes are listed but do not count. Example: classes
        /// 9, 7, 7, 3, 1 and 0 give "7B(9,7,7,3,1,0)".
        /// </summary>
        private void addDataGJB420B(double measuredVolume, string calibration, ref string response)
        {
            string s = "";
            int index = 0;
            int count = -1;
            int gjbClass = -3;
            String tmpResponse = "";
            String tmpResponse2 = "(";
            String tmpResponseNIST = "";
            int maxGJBClass = -3;
            int maxSizeIndex = 0;

            if (m_normISO11218 == null)
            {
                s = "In addDataGJB420B(): m_normISO11218 is null";
                Log.Instance.LogEvent(Log.EventType.ERROR, s, true);
                return;
            }

            if (Config.Instance.NISTSetup == true || calibration == "ISO11171")
            {
                for (int i = 0; i < 6; i++)
                {
                    if (i == 0)
                        readIndex(4, ref index);
                    else if (i == 1)
                        readIndex(6, ref index);
                    else if (i == 2)
                        readIndex(14, ref index);
                    else if (i == 3)
                        readIndex(21, ref index);
                    else if (i == 4)
                        readIndex(38, ref index);
                    else if (i == 5)
                        readIndex(70, ref index);

                    if (index > -1)
                    {
                        count = Convert.ToInt32(m_originResponseArray[index]);
                        gjbClass = m_normISO11218.getNIST_GJB420B_Class(i, count, measuredVolume);


                        if (i > 0 && i < 5)
                        {
                            if (gjbClass > maxGJBClass)
                            {
                                maxGJBClass = gjbClass;
                                maxSizeIndex = i;
                            }
                        }


                        if (gjbClass == -3)
                        {
                            tmpResponse2 += "Error";
                            break;
                        }

                        else if (gjbClass == -2)
                            tmpResponse = "000";
                        else if (gjbClass == -1)
                            tmpResponse = "00";
                        else if (gjbClass > 12)
                            tmpResponse = ">12";
                        else
                            tmpResponse = Convert.ToString(gjbClass);
                    }
                    else
                        tmpResponse = "-";

                    tmpResponse2 += tmpResponse;

                    if (i < 5)
                        tmpResponse2 += ",";

                }
                tmpResponse2 += ")";

                // If none of the four ranked columns was present, the maximum stays -3 and prints
                // "???". maxSizeIndex is then still 0, which has no letter.
                if (maxGJBClass < -2)
                    tmpResponseNIST = "???";
                else if (maxGJBClass == -2)
                    tmpResponseNIST = "000";
                else if (maxGJBClass == -1)
                    tmpResponseNIST = "00";
                else if (maxGJBClass >= 0 && maxGJBClass <= 12)
                    tmpResponseNIST = Convert.ToString(maxGJBClass);
                else if (maxGJBClass > 12)
                    tmpResponseNIST = ">12";

                if (maxSizeIndex == 1)
                    tmpResponseNIST += "B";
                else if (maxSizeIndex == 2)
                    tmpResponseNIST += "C";
                else if (maxSizeIndex == 3)
                    tmpResponseNIST += "D";
                else if (maxSizeIndex == 4)
                    tmpResponseNIST += "E";

                tmpResponse2 = tmpResponseNIST + tmpResponse2;
                response += "\t" + tmpResponse2;
            }
        }

        /// <summary>
        /// Appends getRowCount() + 1 NAVAIR cells for the bands 5-10, 10-25, 25-50, 50-100 and
        /// above 100 µm, with the class text coming straight from getNAVAIRClass. It runs only with
        /// ACSetup on and calibration ACNIST or ISO4402. LATEX gets no cells here even though other
        /// AC methods accept it.
        /// </summary>
        private void addDataNAVAIR_01_1A_17(double measuredVolume, string calibration, ref string response)
        {
            string navairClass = "";
            string tmpResponse = "";
            int lowerMicronSize = 0;
            int lowerIndex = 0;
            int upperMicronSize = 0;
            int upperIndex = 0;
            int values = 0;

            if (m_normNAVAIR_01_1A_17 == null)
            {
                tmpResponse = "In addDataNAVAIR_01_1A_17(): m_normNAVAIR_01_1A_17 is null";
                Log.Instance.LogEvent(Log.EventType.ERROR, tmpResponse, true);
                return;
            }

            if (!(Config.Instance.ACSetup == true && (calibration == "ACNIST" || calibration == "ISO4402")))
                return;
            
            // The bound is inclusive, so the number of cells matches the label plus getRowCount()
            // empty cells written by addHeaderNAVAIR_01_1A_17.
            for (int i = 0; i <= m_normNAVAIR_01_1A_17.getRowCount(); i++)
            {
                if (i == 0)
                {
                    lowerMicronSize = 5;
                    upperMicronSize = 10;
                }
                else if (i == 1)
                {
                    lowerMicronSize = 10;
                    upperMicronSize = 25;
                }
                else if (i == 2)
                {
                    lowerMicronSize = 25;
                    upperMicronSize = 50;
                }
                else if (i == 3)
                {
                    lowerMicronSize = 50;
                    upperMicronSize = 100;
                }
                else if (i == 4)
                {
                    lowerMicronSize = 100;
                    upperMicronSize = -1;
                }
                readIndex(lowerMicronSize, ref lowerIndex);
                readIndex(upperMicronSize, ref upperIndex);
                values = calculateValue(lowerIndex, upperIndex);
                // A missing band (-1) is no count: it prints as "-".
                navairClass = values == -1 ? "-" : m_normNAVAIR_01_1A_17.getNAVAIRClass(lowerMicronSize, upperMicronSize, values, measuredVolume);
                response += "\t" + navairClass;
            }
        }

        /// <summary>
        /// Diagnostic dump of the current line's tokens to the log, one entry per index, useful for
        /// checking the column positions readIndex returns.
        /// </summary>
        private void displayOriginResponseArray()
        {
            string s = "";

            s = "m_originResponseArray.Length " + m_originResponseArray.Length.ToString();
            Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);

            for (int i = 0; i < m_originResponseArray.Length; i++)
            {
                s = "m_originResponseArray[i=" + i.ToString() + "] " + m_originResponseArray[i];
                Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);
            }
        }

        /// <summary>
        /// Diagnostic dump of the units row tokens; it needs a units row to have been seen, since
        /// the field is null before that.
        /// </summary>
        private void displayParticleSizeArray()
        {
            string s = "";

            s = "m_particleSizeArray.Length " + m_particleSizeArray.Length.ToString();
            Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);

            for (int i = 0; i < m_particleSizeArray.Length; i++)
            {
                s = "m_particleSizeArray[i=" + i.ToString() + "] " + m_particleSizeArray[i];
                Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);
            }
        }

        /// <summary>
        /// Maps the ordinal of each tab to its character position; for example "a\tb\tc" gives {0:
        /// 1, 1: 3}. editLine uses it to find the text span of each cell.
        /// </summary>
        private Hashtable createTabHashTable(string response)
        {
            Hashtable tabTable = new Hashtable();
            int index = 0;
            int idx = 0;

            while ((index = response.IndexOf('\t', index)) != -1)
            {
                tabTable.Add(idx, index);
                index++;
                idx = idx + 1;
            }
            return tabTable;
        }

        /// <summary>
        /// Sends "ME" with its checksum and expects "!&lt;0033&gt;", which it echoes back to
        /// complete the exchange. Any other reply is shown and logged as an error. There is no port
        /// check here; sendCommand reports a closed port as a failed write.
        /// </summary>
        public void deleteData(BackgroundWorker worker, ref int count)
        {
            MessageBoxImage image = MessageBoxImage.Hand;
            MessageBoxButton button = MessageBoxButton.OK;
            String s = "";
            String command = "ME";
            String responseTemplate = "";
            string response = "";

            s = "Start deleting the measured data";
            Log.Instance.LogEvent(Log.EventType.NOTICE, s, true);

            // Worked example: "ME" sums to 77+69 = 146, so the command is "ME<0146>".
            createDlCommand(ref command);
            responseTemplate = command;

            if (!sendCommand(responseTemplate))
                return;

            if (!readResponse(ref response, ref count, responseTemplate))
                return;

            // Antwort ist <0033>
            if (response == "!<0033>")
            {
                // After the echo no further reply is read here, and the finish is logged as soon
                // as the write succeeds.
                responseTemplate = response;

                if (!sendCommand(responseTemplate))
                    return;

                s = "Deleting the measured data is finished.";
                Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);
                return;
            }
            // Reached for any reply other than the expected echo; nothing else is sent to the
            // counter.
            s = "Unattended response\n" + response + "\nof the command\n\"" + responseTemplate.Trim() + "\".";
            MessageBox.Show(s, S40BOX + "   Error", button, image);
            s = "deleteData(): " + s;
            Log.Instance.LogEvent(Log.EventType.ERROR, s, false);
        }

        /// <summary>
        /// Writes one line directly to the output file; openWriteFile must have succeeded first.
        /// </summary>
        public void writeToDlFile(String response)
        {
            m_textWriter.WriteLine(response);
        }

        /// <summary>
        /// Cuts the line at its first '&lt;'. Example: "ProfileName: S40_oPnD &lt;0349&gt;" becomes
        /// "ProfileName: S40_oPnD " with the trailing space kept. A line without '&lt;' stays
        /// unchanged.
        /// </summary>
        public void removeSquareBracketFromString(ref string line)
        {
            int index = -1;

            // Der Pruefsummenteil wird entfernt
            index = line.IndexOf("<");
            if (index > -1)
                line = line.Substring(0, index);
        }

        public void removeLineNumberFromString(ref string line)
        {
            // Drops the first nine characters: a twelve-character line keeps its last three, and a
            // line of nine characters or fewer becomes empty.
            int len = 9;
            // Der Zeilenstartteil wird entfernt
            if (line.Length > len)
                line = line.Substring(len, (line.Length - len));
            else
                line = "";
        }

        /// <summary>
        /// Removes the first four characters whenever "ID: " occurs anywhere in the line; this
        /// matches the prefix only when the line starts with it.
        /// </summary>
        public void removeIdFromString(ref string line)
        {
            // Der Zeilenstartteil wird entfernt
            if (line.Contains("ID: "))
                line = line.Substring(4, (line.Length - 4));
        }

        /// <summary>
        /// FileMode.Create makes a new file or truncates an existing one, and the writer uses UTF-8
        /// through Encoding.UTF8. m_writeFilename is set before the attempt, so failure messages
        /// name the file.
        /// </summary>
        public bool openWriteFile(String file)
        {
            FileStream outfile;

            m_writeFilename = file;
            try
            {
                outfile = new FileStream(m_writeFilename, FileMode.Create);
            }
            catch (IOException exc)
            {
                MessageBox.Show("Could not open the file stream " + m_writeFilename + "!" +
                                "\n\n" + exc.Message,
                                S40BOX + "   Error",
                                MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
            }
            try
            {
                m_textWriter = new StreamWriter(outfile, Encoding.UTF8);
            }
            catch (IOException exc)
            {
                MessageBox.Show("Could not open the file " + m_writeFilename + "!" +
                                "\n\n" + exc.Message,
                                S40BOX + "   Error",
                                MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Closing the writer also closes the underlying file stream and flushes buffered lines.
        /// The m_textWriter reference itself is kept.
        /// </summary>
        public void closeWriteFile()
        {
            try
            {
                m_textWriter.Close();
                m_writeFilename = "";
            }
            catch
            {
                MessageBox.Show("Could not close the file " + m_writeFilename + "!",
                                S40BOX + "   Error",
                                MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        /// <summary>
        /// Appends "&lt;0" and the three-digit byte sum, giving a four-digit checksum field such as
        /// "DL P&lt;0256&gt;". A sum outside 100 to 999 empties the command, and sendCommand would
        /// then send only a carriage return.
        /// </summary>
        public void createDlCommand(ref string command)
        {
            int checksum = 0;

            // The checksum (sum of the command bytes) is appended when it has three digits
            checksum = this.checksum(command);
            if (checksum > 99 && checksum < 1000)
                command = command + "<0" + checksum.ToString() + ">";
            else
                command = "";
        }

        /// <summary>
        /// Plain sum of the ASCII bytes; characters outside 7-bit ASCII count as '?' (63) because
        /// of ASCIIEncoding's replacement.
        /// </summary>
        public int checksum(string command)
        {
            int checksum = 0;

            foreach (byte by in Encoding.ASCII.GetBytes(command))
            {
                checksum = checksum + by;
            }
            return checksum;
        }

        /// <summary>
        /// Diagnostic reader that shows every received character in its own message box. It stops
        /// after a carriage return or when no character arrives within the 3000 ms read timeout.
        /// </summary>
        public void ReadCharByChar()
        {
            char c = 'A';
            bool end = false;

            while (end == false)
            {
                try
                {
                    c = (char)m_serialPort.ReadChar();
                    MessageBox.Show("ReadCharByChar(): read character \"" + c.ToString() + "\"",
                                    S40BOX, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    if (c == '\r')
                        end = true;
                }
                catch (TimeoutException)
                {
                    MessageBox.Show("ReadCharByChar(): TimeoutException ",
                                    S40BOX + "   Error",
                                    MessageBoxButton.OK, MessageBoxImage.Hand);
                    end = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Konvertierung von String nach ASCII
        /// </summary>
        private byte[] stringToByteArray(string str)
        {
            // Characters outside 7-bit ASCII become '?' bytes through ASCIIEncoding's default
            // replacement.
            ASCIIEncoding ascii = new ASCIIEncoding();
            return (ascii.GetBytes(str));
        }

        /// <summary>
        /// Konvertierung von ASCII nach String
        /// </summary>
        private String ByteArrayToString(byte[] arr)
        {
            // Bytes above 127 decode to '?' through the same replacement.
            ASCIIEncoding ascii = new ASCIIEncoding();
            return (ascii.GetString(arr));
        }

        //"ProfileName: S40_oPnD <0349>
        //"--------ANALYSIS TYPE----------- <0199>
        //"Eco-ATC                   ISO-AC <0251>
        //"ISO 4406 (1987)              OFF <0518>
        //"NAS 1638                     OFF <0307>
        //"GOST 17216                    ON <0316>
        //"MIL STD 1246(most cont. part)OFF <0407>
        //"SAE 4402A                     ON <0299>
        //"GM cl./ GMW 17281            OFF <0370>
        //"DIN 2211                     OFF <0267>
        //"ISO 16 889 Multi Pass (HNS)  OFF <0629>
        //"------------NIST--------------- <0205>
        //"ISO 4406:1999                OFF <0432>
        //"AS 4059E                      ON <0273>
        //"GM cl./ GMW 17282            OFF <0370>
        //"--------------LIS-------------- <0197>
        //"Liss oil cleanliness         OFF <0298>
        //"------------LIMITS------------- <0201>
        //"(-004) 20 <0149>
        //"(-005) 20 <0149>
        //"(-006) 20 <0149>
        //"(-007) 20 <0149>
        //"(-008) 20 <0149>
        //"(-009) 20 <0149>
        //"Date of Save: 08/17/04, 15:12:40 <0256>
        private void removeArgoFromResponse(ref string response, ref string argoResponse)
        {
            // Needs at least 22 tokens. Tokens 18 to 21 are joined with a leading tab each, and
            // that exact text is removed from response, so the block only disappears when it
            // appears there tab-separated in the same form. argoResponse keeps the joined text for
            // createSensorValues and is empty for shorter lines.
            argoResponse = "";
            if (m_originResponseArray.Length >= 22)
            {
                argoResponse = "\t" + m_originResponseArray[18];
                argoResponse = argoResponse + "\t" + m_originResponseArray[19];
                argoResponse = argoResponse + "\t" + m_originResponseArray[20];
                argoResponse = argoResponse + "\t" + m_originResponseArray[21];
                response = response.Replace(argoResponse, "");
            }
        }

        /// <summary>
        /// Builds the trailing sensor cells: a label cell without its ';', then one cell per key.
        /// "LubCosH2O+;" does not contain "LubCosH2O;", so at most one branch matches, and the '+'
        /// form adds C and P. With neither marker present the result is empty, and readResult
        /// appends nothing.
        /// </summary>
        private string createSensorValues(string argoResponse)
        {
            string result = "";
            if (argoResponse.Contains(LUBCOSH2O))
            {
                result = "\t" + LUBCOSH2O;
                result = result.Replace(";", "");
                result = result + "\tSN: " + readValueFromArray("SN:");
                result = result + "\tSW: " + readValueFromArray("SW:");
                result = result + "\tT: " + readValueFromArray("T:");
                result = result + "\tRH: " + readValueFromArray("RH:");
            }
            if (argoResponse.Contains(LUBCOSH2OPLUS))
            {
                result = "\t" + LUBCOSH2OPLUS;
                result = result.Replace(";", "");
                result = result + "\tSN: " + readValueFromArray("SN:");
                result = result + "\tSW: " + readValueFromArray("SW:");
                result = result + "\tT: " + readValueFromArray("T:");
                result = result + "\tRH: " + readValueFromArray("RH:");
                // Searched with the leading ';', so only a token containing ";C:" matches. The
                // value starts after those three characters.
                result = result + "\tC: " + readValueFromArray(";C:");
                result = result + "\tP: " + readValueFromArray("P:");
            }

            return result;
        }

        /// <summary>
        /// Finds the first token that contains searchString and returns the text between the key
        /// and the next ';' in that token. It returns an empty string when no token matches, when
        /// the line has fewer than 22 tokens or when no ';' follows the key.
        /// </summary>
        private string readValueFromArray(string searchString)
        {
            int index = -1;
            int startIndex = -1;
            int endIndex = -1;
            string value = "";
            
            // 5 LubCosH2O; --- SN: [0.0 mS/cm] --- SW: [0.00 AW] --- T: [0.00 Cdeg.] --- RH: [0.00 % rH]

            for (int i = 0; i < m_originResponseArray.Length; i++)
            {
                if (m_originResponseArray[i].Contains(searchString))
                {
                    index = i;
                    break;
                }
            }

            if (index == -1)
                return value;
            if (m_originResponseArray.Length >= 22)
            {
                startIndex = m_originResponseArray[index].IndexOf(searchString, 0);
                if( startIndex >= 0 )
                    endIndex = m_originResponseArray[index].IndexOf(";", startIndex + 1);
                if(endIndex >= startIndex + 1)
                    value = m_originResponseArray[index].Substring(startIndex + searchString.Length, endIndex - (startIndex + searchString.Length));
            }

            // Cleanup example: "[21.5]" becomes " 21.5"; "[-]" is removed entirely.
            value = value.Replace("[-]", "");
            value = value.Replace("[", " ");
            value = value.Replace("]", "");
            return value;
        }

        /// <summary>
        /// Opens a new sublist holding only the profile name, unless any existing sublist already
        /// contains that text as its name or as one of its values. In that case the following key
        /// lines append to whichever sublist is last.
        /// </summary>
        private void addProfileNameToList(string response, ref ArrayList profileList)
        {
            string key = "ProfileName:";
            int index = -1;
            int startIndex = -1;
            string profileNameValue = "";
            bool exist = false;

            // Pattern der Keyword: "ProfileName:"
            if (response.Contains(key))
            {
                index = response.IndexOf(key);
                if (index > -1)
                {
                    // The +1 skips one character after the colon, and Trim removes any remaining
                    // spaces around the name.
                    startIndex = index + key.Length + 1;
                    profileNameValue = response.Substring(startIndex);
                    profileNameValue = profileNameValue.Trim();

                    // check if the value key is occur in profileList
                    for (int i = 0; i < profileList.Count; i++)
                    {
                        if (((ArrayList)profileList[i]).Contains(profileNameValue))
                        {
                            exist = true;
                            break;
                        }
                    }
                    if (exist == false)
                    {
                        ArrayList smallList = new ArrayList();
                        smallList.Add(profileNameValue);
                        profileList.Add(smallList);
                    }
                }
            }
        }

        /// <summary>
        /// Appends the value after itemKey to the last sublist, so values belong to the most recent
        /// profile name. When profileList is still empty, the value is dropped.
        /// </summary>
        private void addItemToList(string response, ref ArrayList profileList, string itemKey)
        {
            int index = -1;
            int startIndex = -1;
            string itemValue = "";

            // Pattern der Keyword: itemKey, z.B. "Calibration:"
            if (response.Contains(itemKey))
            {
                index = response.IndexOf(itemKey);
                if (index > -1)
                {
                    startIndex = index + itemKey.Length + 1;
                    itemValue = response.Substring(startIndex);
                    itemValue = itemValue.Trim();
                    
                    // add itemValue to the smallList
                    // = letztes Element wird herausgenommen
                    // = itemValue wird hinzugefügt
                    // der veränderte "smallList" wird in die "profileList" gespeichert
                    if (profileList.Count > 0)
                    {
                        ArrayList smallList = (ArrayList)profileList[profileList.Count-1];
                        smallList.Add(itemValue);
                        profileList[profileList.Count - 1] = smallList;
                    }
                }
            }
        }

        /// <summary>
        /// Logs every sublist entry with its index and an empty entry after each sublist, for
        /// checking what readProfile collected.
        /// </summary>
        public void displayProfileList(ArrayList profileList)
        {
            ArrayList smallList;
            string s = "";

            s = "---------------------------------------";
            Log.Instance.LogEvent(Log.EventType.NOTICE, s, true);
            s = "\n" + s;
            for (int i = 0; i < profileList.Count; i++)
            {
                smallList = (ArrayList)profileList[i];

                for (int j = 0; j < smallList.Count; j++)
                {
                    s = "aList[j=" + j.ToString() + "] " + smallList[j];
                    Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);
                }
                s = "";
                Log.Instance.LogEvent(Log.EventType.NOTICE, s, true);
                s = "\n";
            }
        }

        /// <summary>
        /// Sets device to the serial number text before its first '-'. S40 family devices always
        /// use "ACNIST". For the S4031 family the calibration is the entry that follows the profile
        /// name in the first sublist containing that name. Other devices, or no match, leave
        /// calibration empty, and then no norm branch except those keyed on LATEX or ISO11171 can
        /// apply.
        /// </summary>
        public void readCalibration(string response, string serialNo, 
                                    ArrayList profileList,
                                    ref string device, ref string profileNameValue, ref string calibration)
        {
            string[] tmpSerialNoArray = serialNo.Split('-');
            ArrayList smallList;
            bool exist = false;
            string s = "";

            device = "";
            profileNameValue = "";
            calibration = "";

            // Pattern der Keyword: "ProfileName:"
            if (response.Contains("ProfileName:"))
            {
                // Assumes the key starts the line: the name is taken from the position after
                // "ProfileName:" and one more character, counted from the start of response.
                profileNameValue = response.Substring(("ProfileName:").Length + 1);
                profileNameValue = profileNameValue.Trim();
            }

            // Split returns at least one element, so device is the whole serial number when it has
            // no '-'; "S40-7" would give "S40".
            if (tmpSerialNoArray.Length != 0)
                device = tmpSerialNoArray[0];

            s = "Device " + device;
            Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);

            if (device == "S40" || device == "S40_oPnD" || device == "S40_nPnD")
            {
                calibration = "ACNIST";
            }
            else if (device == "S4031" || device == "S4031_oPnD" || device == "S4031_nPnD")
            {
                for (int i = 0; i < profileList.Count; i++)
                {
                    smallList = (ArrayList)profileList[i];
                    for (int j = 0; j < smallList.Count; j++)
                    {
                        if (((string)smallList[j]) == profileNameValue)
                        {
                            // Count >= j + 2 guarantees that index j + 1 exists before reading the
                            // value after the name.
                            if (smallList.Count >= j+2)
                            {
                                calibration = (string)smallList[j + 1];
                                exist = true;
                                break;
                            }
                        }
                    }
                    if (exist)
                        break;
                }
            }

            s = "Calibration read from counter " + calibration;
            Log.Instance.LogEvent(Log.EventType.NOTICE, s, false);

        }

        /// <summary>
        /// For S40 the headline gets the same column trimming as data rows. For S4031, a headline
        /// with exactly two tokens gets a label cell: "LATEX" for LATEX, "NIST" for ISO11171 and
        /// "AC" for ISO4402.
        /// </summary>
        private void editFirstHeadline(string device, string[] resArray, string calibration, ref string response)
        {
            // S40: delete all particle sizes for none calibration
            if (device == "S40")
            {
                editLine(device, resArray, ref response);
            }
            else if (device == "S4031")
            {
                if (resArray.Length == 2)
                {
                    if (calibration == "LATEX")
                        response += "\t" + calibration;
                    else if (calibration == "ISO11171")
                        response += "\t" + "NIST";
                    else if (calibration == "ISO4402")
                        response += "\t" + "AC";
                }
            }
        }

        /// <summary>
        /// For S40 with only one of ACSetup and NISTSetup on, it removes half of the particle
        /// columns from the text: the second half for AC, the first half for NIST. With both on, or
        /// for other devices, the line stays as it is.
        /// </summary>
        private void editLine(string device, string[] resArray, ref string response)
        {
            int idxMicron2micronFirst = -1;
            int idxMicron25micronFirst = -1;
            int idxMicron25micronFollow = -1;
            int idxMicron100micronFollow = -1;
            int startIdx = -1;
            int endIdx = -1;
            int first = -1;
            int last = -1;

            // key = number of the tab in the line, value = its position
            Hashtable tabTable = createTabHashTable(response);

            if (device == "S40")
            {
                if (Config.Instance.ACSetup == true && Config.Instance.NISTSetup == true)
                    return;
                else
                {
                    idxMicron2micronFirst = 2;
                    // Worked numbers for 22 tokens: (22 - 2) / 2 + 2 - 1 = 11 is the last kept
                    // index of the first half, 12 starts the second half and 21 is the last token.
                    // AC keeps tokens up to 11; NIST removes tokens 2 to 11.
                    idxMicron25micronFirst = (resArray.Length - 2) / 2;
                    idxMicron25micronFirst = idxMicron25micronFirst + 2;
                    idxMicron25micronFirst--;

                    idxMicron25micronFollow = idxMicron25micronFirst + 1;
                    idxMicron100micronFollow = resArray.Length - 1;

                    if (Config.Instance.ACSetup == true && Config.Instance.NISTSetup == false)
                    {
                        first = idxMicron25micronFollow;
                        last = idxMicron100micronFollow;
                    }
                    else if (Config.Instance.ACSetup == false && Config.Instance.NISTSetup == true)
                    {
                        first = idxMicron2micronFirst;
                        last = idxMicron25micronFirst;
                    }

                    // Removing from the last token towards the first keeps the positions stored in
                    // tabTable valid, because each removal only touches text after the tabs still
                    // to be used. Token i is taken to start at tab i - 1.
                    for (int i = last; i >= first; i--)
                    {
                        if (tabTable.ContainsKey(i - 1))
                        {
                            if (i == last)
                            {
                                if (Config.Instance.ACSetup == true && Config.Instance.NISTSetup == false)
                                    endIdx = response.Length;
                                else if (Config.Instance.ACSetup == false && Config.Instance.NISTSetup == true)
                                    endIdx = Convert.ToInt32(tabTable[i].ToString());
                            }
                            else
                                endIdx = startIdx;

                            startIdx = Convert.ToInt32(tabTable[i - 1].ToString());
                            if (endIdx > -1)
                                response = response.Remove(startIdx, endIdx - startIdx);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the position of the first token that, with '&gt;' removed and trimmed, equals
        /// limit as an integer; for example "&gt;14" matches 14. Empty tokens from repeated
        /// separators are skipped, and index stays -1 when no size matches. It needs
        /// m_particleSizeArray to be set by a units row first.
        /// </summary>
        private void readIndex(int limit, ref int index)
        {
            string s = "";

            index = -1;
            for (int i = 0; i < m_particleSizeArray.Length; i++)
            {
                s = m_particleSizeArray[i];
                s = s.Replace(">", "");
                s = s.Trim();
                if (s.Length != 0)
                {
                    if (Convert.ToInt32(Convert.ToDecimal(s, CultureInfo.InvariantCulture)) == limit)
                    {
                        index = i;
                        break;
                    }
                }
            }
        }
    }
}
