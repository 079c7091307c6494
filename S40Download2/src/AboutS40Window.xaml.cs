using System;
using System.Windows;

namespace S40_Download2
{
  public partial class AboutS40Window : System.Windows.Window
  {
    public AboutS40Window(string version, string versionDate)
    {
      InitializeComponent();
      InitializeIcon();
      versionLabel.Content = "Version " + version;
      versionDateLabel.Content = versionDate;
    }

    private void InitializeIcon()
    {
      Uri iconUri = new Uri("pack://application:,,,/Dravonex32x32.ico",
                            UriKind.RelativeOrAbsolute);
      this.Icon = System.Windows.Media.Imaging.BitmapFrame.Create(iconUri);
    }

    private void okButton_Click(object sender, RoutedEventArgs e)
    {
      this.Close();
    }
  }
}
