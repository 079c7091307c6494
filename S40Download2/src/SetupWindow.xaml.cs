/*
 * Dialog for two checkbox settings: OK copies both into the shared Config and writes it out with
 * toXML, while Cancel closes without calling toXML.
 */
using System;
using System.Windows;

namespace S40_Download2
{
  public partial class SetupWindow : System.Windows.Window
  {
    #region Properties

    /// <summary>
    /// Exposes the shared Config.Instance on the window.
    /// </summary>
    public Config Configuration { get { return Config.Instance; } }
      
    #endregion

    public SetupWindow()
    {
      InitializeComponent();
      InitializeIcon();
    }

    private void InitializeIcon()
    {
      // The pack URI refers to a resource compiled into the application.
      Uri iconUri = new Uri("pack://application:,,,/Dravonex32x32.ico",
                            UriKind.RelativeOrAbsolute);
      this.Icon = System.Windows.Media.Imaging.BitmapFrame.Create(iconUri);
    }

    private void cancelButton_Click(object sender, RoutedEventArgs e)
    {
      this.Close();
    }

    private void okButton_Click(object sender, RoutedEventArgs e)
    {
      // Pushes the checkbox state into its bound source; it must run before toXML so the saved
      // settings include it.
      acCheckBox.GetBindingExpression(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty).UpdateSource();
      nistCheckBox.GetBindingExpression(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty).UpdateSource();
      Config.Instance.toXML();
      this.Close();
    }
   
  }
}
