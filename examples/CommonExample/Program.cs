using System;
using System.Data;
using System.Windows.Forms;
using Alsavik.Common;

namespace CommonExample
{
  /// <summary>
  /// a few calls of Alsavik.Common.Helper; the exception dialog closes itself after a moment
  /// </summary>
  class Program
  {
    [STAThread]
    static void Main()
    {
      string time = Helper.SecondsToTime(3725);
      Console.WriteLine("3725 s = " + time + " = " + Helper.TimeToSeconds(time) + " s");

      DataTable counters = new DataTable("Counters");
      counters.Columns.Add("Id", typeof(int));
      counters.Columns.Add("Name", typeof(string));
      counters.PrimaryKey = new DataColumn[] { counters.Columns["Id"] };
      counters.Rows.Add(1, "S40");
      counters.Rows.Add(2, "S70");
      Console.WriteLine("Name of key 2: " + Helper.GetCellByKey(counters, 2, "Name"));
      Console.WriteLine("Id of 'S40': " + Helper.GetCell(counters, "Name", "S40", "Id"));

      Timer timer = new Timer();
      timer.Interval = 1500;
      timer.Tick += delegate
      {
        timer.Stop();
        foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
        {
          if (form is ExceptionDialog)
          {
            Console.WriteLine("Dialog shown:" + Environment.NewLine + form.Controls[0].Text);
            form.Close();
          }
        }
      };
      try
      {
        int.Parse("12:30");
      }
      catch (Exception ex)
      {
        timer.Start();
        Helper.ShowEx("Reading the interval failed.", ex);
      }
      Console.WriteLine("Dialog closed.");
    }
  }
}
