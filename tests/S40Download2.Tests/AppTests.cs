/*
 * Tests the S40_Download2 application classes: Config saved to XML and read back, Log writing only
 * while the EnableLogFile setting is on, and S40Box's handling of counter lines, download command
 * framing, measured volume, GOST cells and calibration. Private S40Box steps are reached by
 * reflection, and private fields are set directly to give a step its input.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using S40_Download2;
using S40_Download2.Properties;
using Xunit;

namespace S40Download2.Tests
{
    // Config and Log write under the application data folder; Mono takes it from
    // XDG_CONFIG_HOME, which each test points at a temporary folder that is removed afterwards.
    public class AppTests : IDisposable
    {
        private readonly string appData = Path.Combine(Path.GetTempPath(), "S40Download2.Tests");

        public AppTests()
        {
            // The variable is set first so that GetFolderPath resolves to the temporary folder.
            // The assert stops the test early if it does not.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
            Assert.Equal(appData, Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
        }

        public void Dispose()
        {
            // Settings.Default is shared by all tests, so the log is switched off again before its
            // folder is removed.
            Settings.Default.EnableLogFile = false;
            if (Directory.Exists(appData))
                Directory.Delete(appData, true);
        }

        [Fact]
        public void Config_SavedFileIsReadBack()
        {
            Config.Instance.PortCounter = "COM7";
            Config.Instance.BaudrateCounter = 19200;
            Config.Instance.NISTSetup = true;
            Config.Instance.OutputSetup = "NIST;ISO 4406;";
            Config.Instance.toXML();
            // The expected path is built from the same Resources entries used for the folder and
            // file names.
            Assert.True(File.Exists(Path.Combine(appData, Resources.configFilePath, Resources.configFileName)));

            // A new start: fromXML finds no object yet and reads the file.
            typeof(Config).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Config read = Config.fromXML();
            Assert.Equal("COM7", read.PortCounter);
            Assert.Equal(19200, read.BaudrateCounter);
            Assert.True(read.NISTSetup);
            // ACSetup was never set, so it must come back as its default, false.
            Assert.False(read.ACSetup);
            Assert.Equal("NIST;ISO 4406;", read.OutputSetup);
        }

        [Fact]
        public void Log_WritesOnlyWhileEnabled()
        {
            Settings.Default.EnableLogFile = false;
            Log.Instance.LogEvent(Log.EventType.NOTICE, "while off");
            Settings.Default.EnableLogFile = true;
            Log.Instance.LogEvent(Log.EventType.ERROR, "while on", false);

            string text = "";
            foreach (string file in Directory.GetFiles(Path.Combine(appData, Resources.logPath)))
                text += File.ReadAllText(file);
            Assert.Contains("ERROR: while on", text);
            Assert.DoesNotContain("while off", text);
        }

        [Theory]
        [InlineData("DL M", "DL M<0253>")]
        [InlineData("A", "")]
        [InlineData("zzzzzzzzz", "")]
        public void CreateDlCommand_FramesOnlyThreeDigitChecksums(string command, string expected)
        {
            // The command is changed in place through ref. "DL M" gets its checksum appended in
            // angle brackets, while "A" and "zzzzzzzzz" come back empty.
            new S40Box().createDlCommand(ref command);
            Assert.Equal(expected, command);
        }

        [Fact]
        public void CounterLines_AreCleanedUp()
        {
            S40Box box = new S40Box();
            string line = "ID: S40-1234-A <0777>";
            box.removeSquareBracketFromString(ref line);
            box.removeIdFromString(ref line);
            // The test removes the bracket first, then the id, and the space before the bracket is
            // kept.
            Assert.Equal("S40-1234-A ", line);

            line = "[0001]   ProfileName: P1";
            // The line number and the spaces after it are removed, and a line holding only the
            // number becomes empty.
            box.removeLineNumberFromString(ref line);
            Assert.Equal("ProfileName: P1", line);
            line = "[0001]";
            box.removeLineNumberFromString(ref line);
            Assert.Equal("", line);
        }

        // the download's private steps, called as readResult calls them
        static object[] CallPrivate(S40Box box, string method, params object[] args)
        {
            typeof(S40Box).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, args);
            // MethodInfo.Invoke writes ref and out results back into args, so returning the array
            // hands those results to the caller.
            return args;
        }

        [Fact]
        public void MeasVolume_IsTheFirstNumberOfTheLine()
        {
            object[] args = CallPrivate(new S40Box(), "readMeasVolume", "MeasVolume: 9.98245 12000000", 0.0);
            // Of the two numbers after the label, only the first is taken.
            Assert.Equal(9.98245, (double)args[1]);
        }

        [Fact]
        public void GostCell_SkipsBandsWhoseSizeColumnIsMissing()
        {
            S40Box box = new S40Box();
            NormGOST17216 gost = new NormGOST17216();
            gost.init();
            box.setNormGOST17216(gost);
            // the header of an ISO 11171 counter holds none of the GOST sizes
            typeof(S40Box).GetField("m_particleSizeArray", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(box, new[] { ">4", ">6", ">14" });
            typeof(S40Box).GetField("m_originResponseArray", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(box, new[] { "900", "300", "20" });
            object[] args = CallPrivate(box, "addDataGOST17216", 100.0, "LATEX", "");
            // With no GOST size among the header's columns, the expected cell is -3 after a tab.
            Assert.Equal("\t-3", args[2]);
        }

        [Theory]
        [InlineData("S40_oPnD-1234-A", "S40_oPnD", "ACNIST")]
        [InlineData("S4031-1234-A", "S4031", "ISO11171")]
        public void ReadCalibration_ByDevice(string serialNo, string expectedDevice, string expectedCalibration)
        {
            ArrayList profiles = new ArrayList { new ArrayList { "P0", "LATEX" }, new ArrayList { "P1", "ISO11171" } };
            string device = "", profileName = "", calibration = "";
            // The device is the part of the serial before its first hyphen, and the profile name
            // comes from the line. For S4031 the calibration matches the second entry of profile
            // P1, ISO11171, while for S40_oPnD it is ACNIST.
            new S40Box().readCalibration("ProfileName: P1", serialNo, profiles, ref device, ref profileName, ref calibration);
            Assert.Equal(expectedDevice, device);
            Assert.Equal("P1", profileName);
            Assert.Equal(expectedCalibration, calibration);
        }
    }
}
