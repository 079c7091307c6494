/*
 * Lets the user pick a serial port and baud rate, both bound to the shared Config singleton. The
 * constructor fills PortList with the ports present at that moment, and the setter raises
 * PropertyChanged so the port box shows them. OK pushes both choices into Config and asks the main
 * window whether the counter answers. The dialog closes only if it does, and Config is saved as
 * XML either way.
 */
using System;
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.ComponentModel;

namespace S40_Download2
{
    /// <summary>
    /// Interaction logic for SerialPortWindow.xaml
    /// </summary>
    public partial class SerialPortWindow : Window, INotifyPropertyChanged
    {
        public SerialPortWindow(MainWindow mainWindow)
        {
            setMainWindow(mainWindow);

            InitializeComponent();
            InitializeIcon();

            // This is a single snapshot, so ports connected while the dialog is open will not
            // appear.
            PortList = SerialPort.GetPortNames();
        }

        private MainWindow _mainWindow;

        private MainWindow GetMainWindow()
        {
            return _mainWindow;
        }
        private void setMainWindow(MainWindow main)
        {
            _mainWindow = main;
        }

        private string[] _portList;

        public string[] PortList
        {
            get { return _portList; }

            set
            {
                this._portList = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("PortList"));
                }
            }
        }

        public Config Configuration
        {
            // The XAML bindings reach the singleton's port and baud rate through this property.
            get { return Config.Instance; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void InitializeIcon()
        {
            // Initialize window icons
            Uri iconUri = new Uri("pack://application:,,,/Dravonex32x32.ico", UriKind.RelativeOrAbsolute);
            this.Icon = BitmapFrame.Create(iconUri);
        }

        private void cancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void okButton_Click(object sender, RoutedEventArgs e)
        {
            // Required: the new value from the GUI has to be passed to the Config object
            serialPortsComboBox.GetBindingExpression(ComboBox.SelectedItemProperty).UpdateSource();
            // Both bindings use UpdateSourceTrigger=Explicit, so Cancel leaves Config unchanged.
            baudrateComboBox.GetBindingExpression(ComboBox.SelectedItemProperty).UpdateSource();

            // If the counter does not answer, the dialog stays open so the user can choose again.
            if (GetMainWindow().isCounterAvailable(true))
            {
                this.Close();
            }

            // This runs after Close and also when the test fails, so untested settings are saved
            // too.
            Config.Instance.toXML();
        }
    }
}
