using System;
using System.Drawing;
using System.Windows.Forms;

namespace Alsavik.Common
{
  /// <summary>
  /// shows an exception message (as compiled by Helper.TraceEx) and the exception's details
  /// </summary>
  public class ExceptionDialog : Form
  {
    public ExceptionDialog(string message, Exception ex)
    {
      Text = "Error";
      StartPosition = FormStartPosition.CenterScreen;
      ClientSize = new Size(560, 360);

      TextBox details = new TextBox();
      details.Multiline = true;
      details.ReadOnly = true;
      details.ScrollBars = ScrollBars.Both;
      details.WordWrap = false;
      details.Dock = DockStyle.Fill;
      details.Text = message + Environment.NewLine + Environment.NewLine + ex.ToString();

      Button ok = new Button();
      ok.Text = "OK";
      ok.DialogResult = DialogResult.OK;
      ok.Dock = DockStyle.Bottom;

      // the fill control is added first, so it takes the room the button leaves
      Controls.Add(details);
      Controls.Add(ok);
      AcceptButton = ok;
      CancelButton = ok;
    }
  }
}
