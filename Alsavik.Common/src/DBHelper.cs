using System;
using System.Data;

namespace Alsavik.Common
{
  /// <summary>
  /// lookups of single cells in a DataTable
  /// </summary>
  public class DBHelper
  {
    /// returns column col of the row whose primary key is key, or null if there is no such row
    public static object GetCellByKey(DataTable table, int key, string col)
    {
      DataRow row = table.Rows.Find(key);
      if (row == null)
        return null;
      return row[col];
    }

    /// returns targetCol of the first row whose searchCol equals searchVal, or null if none does
    public static object GetCell(DataTable table, string searchCol, object searchVal, string targetCol)
    {
      foreach (DataRow row in table.Rows)
      {
        if (object.Equals(row[searchCol], searchVal))
          return row[targetCol];
      }
      return null;
    }
  }
}
