/*
 * Tests the static Helper utilities: byte and string conversions, integer parsing, byte array
 * comparison, rounding, time strings, DataTable lookups, the WinForms helpers for combo boxes,
 * grids and tabs, directory creation and exception messages. Calls that may open a dialog go
 * through WithDialogsClosed, so no test waits on a user.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Alsavik.Common;
using Xunit;

namespace Common.Tests
{
  public class HelperTests
  {
    // runs call while a WinForms timer closes every form it opens (message boxes, dialogs)
    static T WithDialogsClosed<T>(Func<T> call)
    {
      // A WinForms timer ticks only while a message loop runs, and a modal dialog opened inside
      // call provides one. Disposing the timer after call returns stops the ticks.
      using (Timer timer = new Timer())
      {
        timer.Interval = 200;
        timer.Tick += delegate
        {
          // Application.OpenForms is copied first because closing a form removes it from that
          // collection while the loop runs.
          foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
            form.Close();
        };
        timer.Start();
        return call();
      }
    }

    [Fact]
    public void Conversions_RoundTrip()
    {
      Assert.Equal("Grüße", Helper.GetStringUTF8(Helper.GetBytes("Grüße")));
      // Each byte is written as its decimal value with no padding or separator, so { 12, 23 }
      // gives "1223".
      Assert.Equal("1223", Helper.ByteArrayToString(new byte[] { 12, 23 }));
      int[] values = { 3, -7, 40000 };
      // The values include a negative and one above 65535, so all four bytes of each int must
      // survive the round trip.
      Assert.Equal(values, Helper.ByteArrToGenericArr<int>(Helper.GenericArrToByteArr(values)));
    }

    [Theory]
    [InlineData("42", 42)]
    [InlineData("4x", -1)]
    public void GetInteger_ParsesOrGivesMinusOne(string s, int expected)
    {
      // Text that is not a whole number gives -1 rather than an exception.
      Assert.Equal(expected, Helper.getInteger(s));
    }

    [Fact]
    public void GetInteger_NullStillThrows()
    {
      Assert.Throws<ArgumentNullException>(() => Helper.getInteger(null));
    }

    [Theory]
    [InlineData(null, null, true)]
    [InlineData(null, new byte[0], false)]
    [InlineData(new byte[] { 1, 2 }, new byte[] { 1, 2 }, true)]
    [InlineData(new byte[] { 1, 2 }, new byte[] { 1, 3 }, false)]
    [InlineData(new byte[] { 1, 2 }, new byte[] { 1 }, false)]
    public void CompareByteArrays_HandlesNullsAndLengths(byte[] b1, byte[] b2, bool expected)
    {
      Assert.Equal(expected, Helper.CompareByteArrays(b1, b2));
    }

    [Theory]
    [InlineData(1.25, 1, 1.3)]
    [InlineData(-1.25, 1, -1.2)]
    [InlineData(-2.347, 2, -2.35)]
    [InlineData(7.0, 0, 7.0)]
    public void RoundDouble_RoundsHalfUp(double input, int digits, double expected)
    {
      Assert.Equal(expected, Helper.RoundDouble(input, digits), 10);
    }

    [Fact]
    public void TimeFormatting_RoundTrip()
    {
      // The fraction of 3725.9 seconds is dropped: 3725 = 1 * 3600 + 2 * 60 + 5, and each part is
      // written in two digits.
      Assert.Equal("01:02:05", Helper.SecondsToTime(3725.9));
      Assert.Equal(3725, Helper.TimeToSeconds("01:02:05"));
      // Padding to length 3 keeps the sign in front, so "-5" becomes "-05".
      Assert.Equal("-05", Helper.fillWithZeros("-5", 3));
    }

    [Fact]
    public void TimeToSeconds_WrongLengthGivesZero()
    {
      // "1:02:05" is one character short of the hh:mm:ss form and gives 0.
      Assert.Equal(0, WithDialogsClosed(() => Helper.TimeToSeconds("1:02:05")));
    }

    [Fact]
    public void DataTableLookups_CompareValues()
    {
      DataTable dt = new DataTable();
      dt.Columns.Add("Id", typeof(int));
      dt.Columns.Add("Name", typeof(string));
      // GetCellByKey searches by the key on Id; the key 3 matches no row and gives null.
      dt.PrimaryKey = new DataColumn[] { dt.Columns["Id"] };
      dt.Rows.Add(1, "O'Brien");
      dt.Rows.Add(2, "Smith");

      Assert.Equal("Smith", Helper.GetCellByKey(dt, 2, "Name"));
      Assert.Null(Helper.GetCellByKey(dt, 3, "Name"));
      // GetCell finds the row whose Name equals the value, one with an apostrophe included, and
      // returns that row's Id cell.
      Assert.Equal(1, Helper.GetCell(dt, "Name", "O'Brien", "Id"));
      Assert.Null(Helper.GetCell(dt, "Name", "Miller", "Id"));
    }

    [Fact]
    public void IsComboBoxItem_FindsExactItem()
    {
      using (ComboBox c = new ComboBox())
      {
        c.Items.AddRange(new object[] { "S40", "S70" });
        Assert.True(Helper.IsComboBoxItem(c, "S70"));
        // "S7" is only a prefix of "S70", so the exact match fails.
        Assert.False(WithDialogsClosed(() => Helper.IsComboBoxItem(c, "S7", "Model")));
      }
    }

    // GetVisibleColumns is not tested: Mono's DataGridViewColumnCollection.GetFirstColumn
    // always returns null
    [Fact]
    public void FormatGrid_AutosizesToVisibleColumns()
    {
      using (DataGridView dgv = new DataGridView())
      {
        dgv.Columns.Add("a", "A");
        dgv.Columns.Add("b", "B");
        dgv.Columns.Add("c", "C");
        dgv.Columns["b"].Visible = false;

        Helper.FormatGrid(dgv, true);
        Assert.True(dgv.ReadOnly);
        // Column b is hidden, so only a and c count toward the width, plus 3.
        Assert.Equal(3 + dgv.Columns["a"].Width + dgv.Columns["c"].Width, dgv.Width);
      }
    }

    [Fact]
    public void SelectTab_SelectsIndex()
    {
      using (TabControl tc = new TabControl())
      {
        tc.TabPages.Add("one");
        tc.TabPages.Add("two");
        tc.TabPages.Add("three");
        Helper.SelectTab(tc, 2);
        Assert.Equal(2, tc.SelectedIndex);
      }
    }

    [Fact]
    public void CheckOrCreateDir_CreatesNestedDirectory()
    {
      // The GUID folder keeps runs apart. It and sub are both new, so CheckOrCreateDir must also
      // create the parent, and the cleanup deletes the GUID folder with its contents.
      string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "sub");
      Assert.True(Helper.CheckOrCreateDir(dir));
      Assert.True(Directory.Exists(dir));
      Directory.Delete(Path.GetDirectoryName(dir), true);
    }

    [Fact]
    public void TraceEx_ComposesMessage()
    {
      string msg = Helper.TraceEx("Saving failed.", new InvalidOperationException("disk full"));
      Assert.StartsWith("Saving failed." + Environment.NewLine + Environment.NewLine + "Details:", msg);
      Assert.Contains("System.InvalidOperationException", msg);
      Assert.EndsWith("disk full", msg);

      // unchecked is needed because 0x80004005 is above int.MaxValue. The message shows this
      // HRESULT in hex.
      msg = Helper.TraceEx(null, new COMException("port busy", unchecked((int)0x80004005)));
      Assert.StartsWith("An error has occurred:", msg);
      Assert.Contains("(hex code: 80004005)", msg);

      // a SOAP fault without a subcode, the usual kind
      msg = WithDialogsClosed(() => Helper.TraceEx(null, new SoapException("no such method", SoapException.ClientFaultCode)));
      Assert.Contains("SOAP Exception with code: ", msg);
      Assert.EndsWith("no such method", msg);
    }
  }
}
