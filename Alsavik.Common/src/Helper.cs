using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Management;

namespace Alsavik.Common
{
  /// <summary>
  /// Summary description for Helper.
  /// </summary>
  public class Helper
  {

    #region .: Win-API :. 

    [DllImport("user32.dll", EntryPoint = "PostMessage")]
    public static extern bool PostMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

    #endregion
    

		[DllImport("user32.dll", EntryPoint="MessageBox")]
		public static extern int MessageBoxAPI(int HWnd, String text, string caption, int type);

		[DllImport("mpr.dll", CharSet=CharSet.Unicode, SetLastError=true)]
		public static extern int WNetGetConnection( [MarshalAs(UnmanagedType.LPTStr)] string localName,
																								[MarshalAs(UnmanagedType.LPTStr)] System.Text.StringBuilder remoteName,
																								ref int length );


    /// <summary>
    /// returns -1 if it is not an integer
    /// </summary>
    /// <param name="s"></param>
    /// <returns></returns>
    static public int getInteger(string s)
    {
      try
      {
        // Only a FormatException maps to -1; null input and overflow still throw. A valid "-1"
        // cannot be told apart from a failure.
        return int.Parse(s);
      }
      catch (FormatException)
      {
        return -1;
      }
      catch
      {
        throw;
      }
    }

		public static byte[] GetBytes(string input)
		{
			if (input == null)
				return null;

			System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();

			return encoding.GetBytes(input);
		}

		/// <summary>
		/// Converts a byte array in UTF8 encoding back to a string.
		/// </summary>
		public static string GetStringUTF8(byte[] input)
		{
			if (input == null)
				return null;

			System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();

			return encoding.GetString(input);
		}

		public static string ByteArrayToString(byte[] input)
		{ 
			if (input == null)
				return null;
			// Decimal values are concatenated without separators, so different arrays can give the
			// same text, e.g. {1,23} and {12,3} both give "123".
			string retStr = string.Empty;
			foreach (byte b in input) 
				retStr += b.ToString();
			return retStr;
		}

		// compares two byteArrays
		public static bool CompareByteArrays(byte[] b1, byte[] b2)
		{ 
			// Two nulls count as equal; one null against a non-null array counts as unequal.
			if(b1==null && b2==null) 
				return true; 
			if(b1==null || b2==null || b1.Length != b2.Length)
				return false;
			for(int i=0; i<b1.Length; i++)
			{ 
				if(!b1[i].Equals(b2[i]))
					return false;
			}
			return true;
		}

		// convert an array of generic type to a byte array
		public static byte[] GenericArrToByteArr<T>(T[] input)
		{
			byte [] byteArray = new byte[ 0 ];
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter(); 
			System.IO.MemoryStream ms = new System.IO.MemoryStream(); 
			bf.Serialize(ms,input); 
			// GetBuffer returns the whole internal buffer, which can be longer than the serialized
			// data and padded with zeros.
			byteArray = ms.GetBuffer(); 
			ms.Close();

			return byteArray;
		}
		
		// convert a byte array to an array of generic type
		public static T[] ByteArrToGenericArr<T>(byte[] input) 
		{ 
			T[] retArr = new T[0];
			// An empty input gives an empty array without deserializing; a null input throws here.
			if(input.Length != 0)
			{ 
				System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter(); 
				System.IO.MemoryStream ms = new System.IO.MemoryStream(input); 
				retArr = (T[]) bf.Deserialize(ms); 
			} 
			return retArr; 
		}

    public static string removeSep(string input)
    {
      // Only the current culture's group separator is removed; the decimal separator stays.
      string sep=System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
      return input.Replace(sep,"");
    }

    /// input ... value to be rounded
    /// digits ... number of digits behind the comma to be considered
    public static double RoundDouble(double input, int digits)
    {
      double fak = Math.Pow(10,digits);
      // Adds 0.5 and rounds down, so halves round up, also for negative values. Example: 2.345
      // with digits 2 gives floor(234.5+0.5)/100 = 2.35, and -2.347 gives -2.35.
      return Math.Floor((input*fak)+0.5)/fak;
    }



    #region Time-Formatting


    /// <summary>
    /// inserts "0" at the beginning of a string, until the desired lenth is reached
    /// </summary>
    /// <param name="str">time, as string</param>
    /// <param name="length">desired length</param>
    /// <returns></returns>
    public static string fillWithZeros(string str, int length)
    {
      if (str.StartsWith("-"))
      {
        str = str.Substring(1,str.Length-1);
        // For negative input the sign counts toward the length, so only length-1 digits are
        // padded. Example: "-5" with length 3 becomes "-05".
        while (str.Length < (length-1))
        {
          str = "0"+str;
        }
        str = "-" + str;
      }
      else
      {
        while (str.Length < length)
        {
          str = "0"+str;
        }
      }
      return str;
    }


    //----------------------------------------------
    public static string SecondsToTime(double input)
    {
      // Fractions of a second are truncated before splitting into hours, minutes and seconds.
      // Example: 3725.9 gives "01:02:05". Hours are not capped at 24.
      int seconds=((int)input);
      int hours=seconds/3600;
      int minutes=(seconds-(hours*3600))/60;
      int seconds_new=seconds-(hours*3600)-(minutes*60);
      return hours.ToString("00")+":"+minutes.ToString("00")+":"+seconds_new.ToString("00");
    }


    //----------------------------------------------
    // input = hh:mm:ss
    public static int TimeToSeconds(string input)
    {
      int hours=0,minutes=0,seconds=0;
      // The length check runs before the Substring calls, so these cannot throw for short input.
      if (input.Length!=8)
      {
        MessageBox.Show("String '"+input+"' was not 8 characters long \nin Helper.TimeToSeconds()");
        return 0;
      }
      // Parsing stops at the first failing field; the fields already parsed still go into the sum,
      // and the later ones stay 0.
      if( true 
          && int.TryParse( input.Substring( 0, 2 ), out hours )
          && int.TryParse( input.Substring( 3, 2 ), out minutes )
          && int.TryParse( input.Substring( 6, 2 ), out seconds )
        )
      {
        // parse ok
      }
      else
      { 
        MessageBox.Show("String '"+input+"' is not in format 'hh:mm:ss' \nin Helper.TimeToSeconds()");
      }

      // No range check is made, so "00:75:00" gives 4500.
      return (hours*3600)+(minutes*60)+seconds;
    }

    #endregion



    //----------------------------------------------
    //------------------- NETWORK ETC....
    //----------------------------------------------

    /// <summary>
    /// creates a directory, if not existent
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    public static bool CheckOrCreateDir(string path)
    {
      if ( !Directory.Exists( path ) )
      {
        try
        {
          Directory.CreateDirectory( path );
        }
        catch (Exception ex)
        {
          Helper.ShowEx("Creating directory "+path+" failed.", ex);
          return false;
        }
      }
      return true;
    }


    // get the parent path of a directory
    public static string GetParentDirectory(string dirPath)
    {
      // Directory.GetParent returns null for a root path, so FullName throws there.
      return Directory.GetParent(dirPath).FullName;
    }

    // get the parent path of a directory
    public static string GetParentDirectory(DirectoryInfo dir)
    {
      return dir.Parent.FullName;
    }

    //-----------------------------
    public static bool IsComboBoxItem(ComboBox c, string item)
    {
      return IsComboBoxItem(c, item, string.Empty);
    }

    //-----------------------------
    public static bool IsComboBoxItem(ComboBox c, string item, string ctrlname)
    {
      // When no control name is given, the combo box's own Name is used in the message.
      if (ctrlname == string.Empty)
        ctrlname = c.Name;
      if( c.FindStringExact( item ) == -1 )
      {
        string msg = "'"+item+"' "+global::Alsavik.Common.Resources.Helper_ErrMsg_001;
        if ( ctrlname != string.Empty )
        {
          msg += " '" + ctrlname + "'";
        }
        msg += "!";
        MessageBox.Show( msg );
        return false;
      }
      return true;
    }

    // visible columns
    public static List<string> GetVisibleColumns( DataGridView dgv, bool headertext )
    {
      DataGridViewColumn dgvc, tmp_c;
      List<string> list_visible_fields = new List<string>();

      tmp_c=dgv.Columns.GetFirstColumn(DataGridViewElementStates.Visible);

      if (tmp_c != null)
      {
        if (headertext)
          list_visible_fields.Add(tmp_c.HeaderText);
        else
          list_visible_fields.Add(tmp_c.Name);

        // Walks the visible columns in display order, starting from the first visible one, so
        // hidden columns never appear in the list.
        dgvc=dgv.Columns.GetNextColumn(tmp_c,DataGridViewElementStates.Visible,DataGridViewElementStates.None);
        while(dgvc!=null)
        {
          if (headertext)
            list_visible_fields.Add(dgvc.HeaderText);
          else
            list_visible_fields.Add(dgvc.Name);

          tmp_c=dgvc;
          dgvc=dgv.Columns.GetNextColumn(tmp_c,DataGridViewElementStates.Visible,DataGridViewElementStates.None);
        }
      }
      return list_visible_fields;
    }

    // get the string in the target column, that is at the row associated to a search string in a search column
    public static string GetCorrespondingItem(string[,] arr, string searchStr, int searchCol, int targetCol)
    {
      string korrStr=string.Empty;
      for (int i=0; i<arr.GetLength(0);i++) 
      { 
        if (arr[i,searchCol]==searchStr)
        {
          // Only the first matching row is used; if nothing matches, an empty string is returned.
          korrStr = arr[i,targetCol];
          break;
        }
      }
      return korrStr;
    }


    #region .: Database :. 

    /// [DEPRECATED] returns an object, within a specified DataTable, based on table primary key and column
		public static object GetCellByKey(DataTable pDT, int pKey, string col)
		{
			return DBHelper.GetCellByKey(pDT,pKey,col);
		}

    /// [DEPRECATED] returns an object, within a specified DataTable
    /// where a specified search value is in a specified search column
		public static object GetCell(DataTable pDT, string search_col, object search_val, string target_col)
		{
			return DBHelper.GetCell(pDT,search_col,search_val,target_col);
		}

    #endregion


    #region .: Messages :.


    /// <summary>
    /// showes an exception with the exceptions error message
    /// plus additional information
    /// </summary>
    /// <param name="customMsg"></param>
    /// <param name="ex"></param>
    public static void ShowEx(string customMsg, Exception ex)
    {
      try
      {
        // The dialog gets the compiled trace text, so TraceEx also writes the exception to the
        // trace output before anything is shown.
        using (ExceptionDialog ed = new ExceptionDialog(TraceEx(customMsg, ex), ex))
        {
          ed.ShowDialog();
        }
      }
      catch (Exception ex2)
      {
        MessageBox.Show("ShowEx() failed!\n" + ex2.GetType().ToString()
          + "\n" + ex2.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }
    /// <summary>
    /// compiles exception information for debug purposes
    /// </summary>
    /// <param name="customMsg"></param>
    /// <param name="ex"></param>
    /// <returns>complete detailed exception information as string</returns>
    public static string TraceEx(string customMsg, Exception ex)
    {
      try
      {
        // text that will be showed to user
        string tempMsg;
        if (string.IsNullOrEmpty(customMsg))
          tempMsg = global::Alsavik.Common.Resources.Error + Environment.NewLine;
        else
          tempMsg = customMsg + Environment.NewLine +
            Environment.NewLine + global::Alsavik.Common.Resources.Details + Environment.NewLine;

        tempMsg += ex.GetType().ToString() + Environment.NewLine;
        tempMsg += "Errorcode: ";
        // COM exceptions show their own error code, also in hex; all other exceptions show the
        // HRESULT that Marshal derives.
        if (ex is COMException)
        {
          tempMsg += ((COMException)ex).ErrorCode.ToString() +
            " (hex code: " + ((COMException)ex).ErrorCode.ToString("X") + ")" + Environment.NewLine;
        }
        else
        {
					tempMsg += Marshal.GetHRForException(ex).ToString() + Environment.NewLine;
        }

        // WebErrors
        if (ex is System.Web.Services.Protocols.SoapException)
        {
          System.Web.Services.Protocols.SoapException webEx
            = (ex as System.Web.Services.Protocols.SoapException);
          // SubCode is null for most SOAP faults; the subcode is then left empty.
          tempMsg += "SOAP Exception with code: " + webEx.Code + "," +
                     Environment.NewLine + "                 subcode: " + webEx.SubCode?.Code +
                     Environment.NewLine + "and detail: " + webEx.Detail;
        }

        tempMsg += Environment.NewLine + ex.Message;
        Trace.WriteLine(Environment.NewLine + tempMsg + Environment.NewLine + ex.StackTrace);
        
        return tempMsg;
      }
      catch (Exception ex2)
      {
        string tempMsg = "Tracing failed!\n" + ex2.GetType().ToString()
          + "\n" + ex2.Message;
        tempMsg += "\n\nOriginal Exception that should be traced:\n\n"
          + ex.GetType().ToString() + "\n" + ex.Message + "\n" + ex.StackTrace;
        
        MessageBox.Show(tempMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return string.Empty;
      }
    }



		#endregion


		#region .: Trace :.

		/// <summary>
		/// creates a logfile, if switch is on
		/// </summary>
		/// <param name="bs">switch</param>
		/// <param name="logfile">logfile path</param>
		///<example>Helper.SetDebugSwitch(m_debuggerSwitch, m_debuggerTempPath + System.IO.Path.DirectorySeparatorChar + @"COM_Handler.log"); </example>
		public static void SetDebugSwitch(BooleanSwitch bs, string logfile)
		{
			if (bs.Enabled)
			{
				try
				{
					// use default logfile
					if (string.IsNullOrEmpty(logfile)
						|| Path.GetDirectoryName(logfile) == string.Empty)
					{
						string fileName = logfile;
						if (string.IsNullOrEmpty(fileName))
							fileName = Assembly.GetCallingAssembly().GetName().Name + ".log";
						logfile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
							+ Path.DirectorySeparatorChar + "Alsavik"
							+ Path.DirectorySeparatorChar + Assembly.GetCallingAssembly().GetName().Name
							+ Path.DirectorySeparatorChar + fileName;
					}

					// clear logfile if it is too large (bigger than 1MB)
					if (File.Exists(logfile) && new FileInfo(logfile).Length > 1000 * 1000)
					{
						string bakFile = logfile + "._old_";
						try
						{
							File.Copy(logfile, bakFile, true);
						}
						catch (Exception)
						{ }
						try
						{
							using (FileStream fs = new FileStream(logfile, FileMode.Create))
							using (TextWriter writer = new StreamWriter(fs))
								writer.WriteLine("");
						}
						catch (Exception)
						{ }
					}

					// create directory if not exists
					if (!Directory.Exists(Path.GetDirectoryName(logfile)))
						Directory.CreateDirectory(Path.GetDirectoryName(logfile));

					// AutoFlush writes every trace line at once, so the log stays complete if the
					// process ends abruptly.
					Trace.AutoFlush = true;
					Debug.AutoFlush = true;
					// The directory must exist before the listener opens the file.
					TextWriterTraceListener tw = new TextWriterTraceListener(logfile);
					Trace.Listeners.Add(tw);

					// make file writable
					try
					{
						if ((File.GetAttributes(logfile) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
							File.SetAttributes(logfile, File.GetAttributes(logfile) & ~FileAttributes.ReadOnly);
					}
					catch (Exception)
					{ }

					// log code version data
					Trace.WriteLine(Environment.NewLine + "********** Logging started at " + DateTime.Now.ToString() + " **********");
					
					List<string> list = new List<string>();
					GetVersionInfo(ref list);
					foreach (string version in list)
						Trace.WriteLine(version);
				}
				catch (Exception ex)
				{
					ShowEx(string.Empty, ex);
				}
			}
		}


    /// <summary>
    /// retrieve code version data
    /// </summary>
    public static void GetVersionInfo(ref List<string> versionList)
    {
			try
			{
				// version application
				versionList.Add(Assembly.GetEntryAssembly().FullName);

				// version Common
				string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
				string alsavikPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles)
					+ Path.DirectorySeparatorChar + "Alsavik";

				Dictionary<string, string> versionFileList = new Dictionary<string, string>();
				versionFileList.Add("Alsavik.Common.dll", path);
				versionFileList.Add("Alsavik.Controls.dll", path);
				versionFileList.Add("AlsavikCounter.dll", alsavikPath);
				versionFileList.Add("AlsavikCalibration.dll", alsavikPath);

				foreach (KeyValuePair<string, string> kvPair in versionFileList)
				{
					string assemblyShortName = kvPair.Key;
					string assemblyPath =
						kvPair.Value + Path.DirectorySeparatorChar + assemblyShortName;
					if (File.Exists(assemblyPath))
					{
						string assemblyVersion = FileVersionInfo.GetVersionInfo(assemblyPath).FileVersion;
						assemblyVersion = assemblyVersion.Replace(" ", "");
						assemblyVersion = assemblyVersion.Replace(",", ".");
						versionList.Add(assemblyShortName + ", Version=" + assemblyVersion);
					}
				}

				// .NET Version
				versionList.Add(".NET Version=" + Environment.Version.ToString());
				// OS Environment
				versionList.Add("OS: " + Environment.OSVersion.ToString());
				versionList.Add("-------------------------");
			}
			catch (Exception ex)
			{
				ShowEx(string.Empty, ex);
			}
    }
    #endregion


    #region .: GridViews :.

    public static void FormatGrid(DataGridView view, bool autosize)
    {
      view.AutoSize=autosize;
      view.BackgroundColor=SystemColors.Control;
      view.AllowUserToAddRows=false;
      view.AllowUserToDeleteRows=false;
      view.AllowUserToResizeRows=false;
      view.AllowUserToOrderColumns=true;
      view.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      view.MultiSelect=false;
      view.ReadOnly=true;
      view.RowHeadersVisible=false;
      view.SelectionMode=DataGridViewSelectionMode.FullRowSelect;
      view.AutoSizeColumnsMode=DataGridViewAutoSizeColumnsMode.AllCells;
			
			if( autosize )
			{
				// AutoSize is turned off again when sizing manually, so the width and height set
				// here are kept. The starting width of 3 leaves room for the border.
				view.AutoSize=false;
				view.ScrollBars=ScrollBars.None;
				int totWidth=3;
				int totHeight;
				foreach ( DataGridViewColumn col in view.Columns )
				{
					if ( col.Visible )
						totWidth+=col.Width;
				}
				view.Width=totWidth;
				if ( view.MaximumSize.Width>0 )
				{
					if( totWidth > view.MaximumSize.Width )
						view.ScrollBars=ScrollBars.Horizontal;
				}

				totHeight=view.ColumnHeadersHeight;
				foreach ( DataGridViewRow row in view.Rows )
				{
					totHeight+=row.Height;
				}
				// 16 pixels are added for the horizontal scrollbar, or to the width below when
				// only a vertical bar is needed.
				if ( view.ScrollBars==ScrollBars.Horizontal )
					totHeight+=16;
				view.Height=totHeight;
				if( view.MaximumSize.Height>0 && totHeight > view.MaximumSize.Height )
				{
					if ( view.ScrollBars == ScrollBars.Horizontal)
						view.ScrollBars = ScrollBars.Both;
					else
					{
						view.ScrollBars = ScrollBars.Vertical;
						view.Width+=16;
					}
				}
			}
    }


		public static bool HScrollVisible( Control c )
		{
			foreach ( Control controlObj in c.Controls )
			{
				// Only the first child scrollbar of that kind is checked.
				if ( controlObj is HScrollBar )
				{
					if ( controlObj.Visible )
						return true;
					else
						return false;
				}
			}
			return false;
		}

		public static bool VScrollVisible( Control c )
		{
			foreach ( Control controlObj in c.Controls )
			{
				if ( controlObj is VScrollBar )
				{
					if ( controlObj.Visible )
						return true;
					else
						return false;
				}
			}
			return false;
		}

    /// <summary>
    /// Deselect All Cells
    /// </summary>
    /// <param name="view">the gridview</param>
    public static void DeselectAll(DataGridView view)
    {
      if (view.SelectedCells.Count > 0)
      {
        foreach (DataGridViewCell cell in view.SelectedCells)
          cell.Selected = false;
      }
    }

    /// <summary>
    /// sets current cell to the first cell of the last row
    /// </summary>
    /// <param name="view"></param>
    public static void ScrollDown(DataGridView view)
    {
			try
			{
				if( view.Rows.Count==0 )
					return;
				view.CurrentCell = view.Rows[view.Rows.Count - 1].Cells[0];
				view.CurrentCell.Selected = false;
			}
			catch
			{ }
    }

    /// <summary>
    /// validates the data-binding
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public static void LeaveBoundControl(Object sender, BindingCompleteEventArgs e)
    {
      e.Cancel = false;
    }
		#endregion


    /// non-integrated TabPage selection that is interpreted as selected
    public static void SelectTab(TabControl tc, int index)
    {
      // Every tab except the one at index is deselected, walking around from index+1, which moves
      // the selection on to the tab at index. An index past the end does nothing.
      if (index >= tc.TabCount) return;

      int i = index + 1;
      if (i == tc.TabCount)
        i = 0;
      while (i != index)
      {
        tc.DeselectTab(i);
        i++;
        if (i == tc.TabCount)
          i = 0;
      }
    }

    /// <summary>
    /// noSpaces spaces go between the date and the time. The long time format is used when
    /// includeSeconds is set; it comes from the current culture.
    /// </summary>
    static public string GetDateStr(DateTime dt, int noSpaces, bool includeSeconds)
    {
      string retstr=dt.ToShortDateString();
      for (int i=1;i<=noSpaces;i++)
      {
        retstr+=" ";
      }
      if (includeSeconds)
        retstr+=dt.ToLongTimeString();
      else
        retstr+=dt.ToShortTimeString();
      return retstr;
    }

    static public string InsertSpaces(string input, int noSpaces)
    {
      string str=input;
      int pos=input.IndexOf(" ");

      if (pos>=0)
      {
        for (int i=1;i<=noSpaces;i++)
        {
          // All spaces are inserted at the first existing space, so they land before it.
          str=str.Insert(pos," ");
        }
      }
      return str;
    }

    public static void FormatDateTB(TextBox tb, int noSpaces)
    {
      tb.Text = InsertSpaces(tb.Text, noSpaces);
    }

    // returns a date string in the format "'MM/dd/yyyy HH:mm:ss'"
    // or "MM/dd/yyyy HH:mm:ss", if parameter 'withQuotes' is false
    public static string GetSqlServerDate(DateTime dt, bool withQuotes)
    {
			if( withQuotes )
				return "'"+dt.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"'";

			// The invariant culture keeps "/" and ":" as the separators, whatever the current
			// culture uses.
			return dt.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
    }

    static public string MuBeFi(Label pLabel)
    {
      string TextFromLabel="'"+pLabel.Text;
      if(TextFromLabel.EndsWith(":"))
        TextFromLabel=TextFromLabel.Substring(0,TextFromLabel.Length-1);
      TextFromLabel+="' "+global::Alsavik.Common.Resources.MuBeFi;
      return TextFromLabel;
    }

    static public int GetNecHeight(int maxWidth, Font font, string input, Graphics g)
    {
      SizeF size = new SizeF(maxWidth, 3000);
      // Height is measured with the width fixed and up to 3000 pixels tall, then truncated and
      // raised by 1 so the text is not clipped.
      return ((int)g.MeasureString(input, font, size).Height) + 1;
    }

    #region .: Files :. 


    /// use defined substitutions as in subst
    public static List<string> GetSubstitutedDrives()
    {
      List <string> l=new List<string>();
      try
      {
        Process process=new Process();
        process.StartInfo.UseShellExecute=false;
        process.StartInfo.RedirectStandardOutput=true;
        process.StartInfo.FileName="subst";
        process.StartInfo.CreateNoWindow=true;
        process.Start();
        string drives=process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        process.Dispose();
        // Splits on CRLF only; empty lines are dropped, so an empty subst output gives an empty
        // list.
        string[] drivearr=drives.Split (new string []{"\r\n"},StringSplitOptions.RemoveEmptyEntries);
        foreach (string str in drivearr)
        {
          // Keeps only the first three characters of each output line, the drive root such as
          // "X:\".
          l.Add (str.Substring(0,3));
        }
      }
      catch (Exception exc)
      {
        ShowEx(string.Empty, exc);
      }
      return l;
    }

    /// replaces substitutions
    public static string GetRealPath(string pPath)
    {
			string path = pPath;
			// UNC paths cannot be substituted drives, so they are returned unchanged without
			// running subst.
			if( path.StartsWith("\\\\") )
				return path;

			foreach (String item in GetSubstitutes())
      {
        // The class "[.]" matches a literal dot, so each match is effectively just a drive letter,
        // colon and backslash.
        MatchCollection paths = Regex.Matches(item,@"[a-zA-Z]{1}:\\[.]*");
        // Only lines holding exactly two drive-rooted matches (virtual drive and target) are
        // treated as substitutions; any other line is skipped.
        if (paths.Count==2)
        {
          if (paths[0].Value.StartsWith (pPath.Substring(0,3), StringComparison.OrdinalIgnoreCase))
          {
						// Keeps the text from the second matched path onward and appends the input
						// minus its two-character drive prefix, so the rest of the path follows
						// the substituted target.
						path = item.Substring(paths[1].Index)+pPath.Substring(2);
            break;
          }
        }
      }
			return path;
    }

    /// use defined substitutions as in subst
    private static string[] GetSubstitutes()
    {
      try
      {
        Process process=new Process();
        process.StartInfo.UseShellExecute=false;
        process.StartInfo.RedirectStandardOutput=true;
        process.StartInfo.FileName="subst";
        process.StartInfo.CreateNoWindow=true;
        process.Start();
        string drives=process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        process.Dispose();
        return drives.Split (new string []{"\r\n"},StringSplitOptions.RemoveEmptyEntries);
      }
      catch (Exception exc)
      {
        ShowEx(string.Empty, exc);
        return new string[0];
      }
    }

    /// http://www.dotnetspider.com/resources/9002-Exploring-generic-UNC-path-from-generic-local-path.aspx

    /// <summary>
    /// returns the connections UNC path from a filesystem path that is beginning with a (local) drive letter
    /// or the original path, if the requested drive is not a network drive or no UNC path can be retrieved
    /// </summary>
    public static string GetUNCPath(string originalPath)
    {
      StringBuilder sb = new StringBuilder(512);
      int size = sb.Capacity;

      // Only a letter followed by a colon is treated as a drive; any other path is returned as it
      // is.
      if ( originalPath.Length > 2 && originalPath.Substring( 1, 1 ) == ":" )
      {
        char c = originalPath[0];
        if ( ( ( c >= 'a' ) && ( c <= 'z' ) ) || ( ( c >= 'A' ) && ( c <= 'Z' ) ) )
        {
          // Drive letter was found
          int error = WNetGetConnection( originalPath.Substring( 0, 2 ), sb, ref size );
          // A non-zero result means the drive is not a network connection or the lookup failed,
          // and the original path is returned.
          if ( error == 0 )
          {
            // Drops the root ("X:\") from the resolved local path so the remainder can be appended
            // to the share returned for the drive.
            string path = Path.GetFullPath( originalPath ).Substring( Path.GetPathRoot( originalPath ).Length );
            return Path.Combine( sb.ToString().TrimEnd(), path );
          }
        }
      }
      return originalPath;
    }
    /// <summary>
    /// checks whether a network path is reachable or not
    /// </summary>
    /// <param name="path">local or UNC, directory or file</param>
    /// <returns></returns>
    public static bool checkHostReachable( string path )
    {
      if ( string.IsNullOrEmpty( path ) )
        return false;

      // Local, other-drive and own-host UNC paths count as reachable without a ping. Remote UNC
      // paths fall through to be pinged directly.
      PathType pathType = (PathType)getPathType( path );
      switch ( pathType )
      {
        case PathType.wrongpath:
        {
          return false;
        }
        case PathType.otherdrive:
        case PathType.localfixeddrive:
        case PathType.localnetwork:
        {
          return true;
        }
        case PathType.mappednetworkdrive:
        {
          string driveLetter = path.Substring( 0, 2 );
          // For a mapped drive, WMI gives the UNC provider name, and the host is taken from that.
          ManagementObject MO = new ManagementObject("Win32_LogicalDisk.DeviceId=\"" + driveLetter + "\"");
          path = MO["ProviderName"].ToString();
          break;
        }
      }

      if ( !NetworkInterface.GetIsNetworkAvailable() )
        return false;

      // parsing host
      string parsedHost = path.Split( new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries )[0];

      try
      {
        Ping pingSender = new Ping();
        PingOptions options = new PingOptions();
        // Use the default Ttl value which is 128, but change the fragmentation behavior. 
        options.DontFragment = true; 
        // Create a buffer of 32 bytes of data to be transmitted. 
        string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
        byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);
        // Wait 250ms for a reply. 
        int timeout = 250; 
        // With a 250 ms timeout, a slow but reachable host can still count as unreachable.
        PingReply reply = pingSender.Send(parsedHost, timeout, buffer, options); 
        pingSender.Dispose();
        if ( reply.Status == IPStatus.Success)
          return true;
        else
          return false;
      }
      catch ( Exception ) // exceptions arises when host is not reachable
      {
        return false;
      }
    }
    public static short getPathType( string path )
    { 
      try
      {
        if ( string.IsNullOrEmpty( path ) )
          return (short)PathType.wrongpath;
        
        string compName = Dns.GetHostName();
        // The prefix check is case-sensitive, so a differently cased own-host name falls to the
        // remote case.
        if ( path.StartsWith( @"\\" + compName ) )
          return (short)PathType.localnetwork;
        else if ( path.StartsWith( @"\\" ) )
          return (short)PathType.remotenetwork;
        
        // Relative paths are resolved against the current directory before the drive root is
        // compared. Any exception, or an unknown drive type, gives wrongpath.
        path = Path.GetFullPath(path);
        string driveRoot = path.Substring(0, 3).ToUpper(); 
        
        DriveInfo[] drives = DriveInfo.GetDrives(); 
        foreach (System.IO.DriveInfo drive in drives)
        {
          if ( drive.Name.ToUpper() == driveRoot ) 
          { 
            if ( drive.DriveType == DriveType.Fixed )
              return (short)PathType.localfixeddrive;
            else if ( drive.DriveType == DriveType.Network ) 
              return (short)PathType.mappednetworkdrive; 
            else if ( drive.DriveType != DriveType.Unknown ) 
              return (short)PathType.otherdrive;
          } 
        }
      }
      catch ( Exception )
      { }

      return (short)PathType.wrongpath; 
    }
    #endregion
  }
  
  
  // dummy parameter class
  /// <summary>
  /// Summary description for ParamDummy.
  /// </summary>
  public class ParamDummy
  {

		private string str_1;
    public string Str_1
    {
			get { return str_1; }
      set { str_1 = value; }
    }

		private string str_2;
    public string Str_2
    {
			get { return str_2; }
			set { str_2 = value; }
    }

		private string str_3;
    public string Str_3
    {
			get { return str_3; }
			set { str_3 = value; }
    }

		private int int_1;
    public int Int_1
    {
			get { return int_1; }
			set { int_1 = value; }
    }

		private int int_2;
    public int Int_2
    {
			get { return int_2; }
			set { int_2 = value; }
    }

		private bool bool_1;
    public bool Bool_1
    {
			get { return bool_1; }
			set { bool_1 = value; }
    }

		private bool bool_2;
    public bool Bool_2
    {
			get { return bool_2; }
			set { bool_2 = value; }
    }

		private string[,] strArray2Dim_1;
		public string[,] StrArray2Dim_1
    {
			get { return strArray2Dim_1; }
			set { strArray2Dim_1 = value; }
    }
    
    
  }

  //-----------------------
  public enum TimeInterval
  {
    second = 0,
    minute = 1,
    hour = 2,
    day = 3,
    week = 4,
    month = 5,
    year = 6,
    custom = 7,
    complete = 8
  };

	public enum CounterModel
	{
		OLS40 = 0,
		S50 = 1,
		S50send = 2
	};

  public enum MesBox
  {
    MB_SYSTEMMODAL = 0x1000,
    MB_APPLMODAL = 0,
    MB_TASKMODAL = 0x2000,
    MB_ICONASTERISK = 0x40,
    MB_ICONEXCLAMATION = 0x30,
    MB_ICONHAND = 0x10,
    MB_ICONMASK = 0xf0,
    MB_ICONQUESTION = 0x20,
    MB_OK = 0x0,
    MB_OKCANCEL = 0x1,
      MB_ABORTRETRYIGNORE = 0x2,
      MB_YESNOCANCEL = 0x3,
      MB_YESNO = 0x4,
      MB_RETRYCANCEL = 0x5
  };
}
