/*
 * Reads four strings by key from the embedded Alsavik.Common.Resources table.
 */
using System.Resources;

namespace Alsavik.Common
{
  /// <summary>
  /// strings kept in Resources.resx
  /// </summary>
  internal class Resources
  {
    /// <summary>
    /// Built once per type; each property below looks its key up on every call for the current UI
    /// culture and gets null when the key is absent.
    /// </summary>
    private static readonly ResourceManager resourceMan =
      new ResourceManager("Alsavik.Common.Resources", typeof(Resources).Assembly);

    internal static string Helper_ErrMsg_001 { get { return resourceMan.GetString("Helper_ErrMsg_001"); } }
    internal static string Error { get { return resourceMan.GetString("Error"); } }
    internal static string Details { get { return resourceMan.GetString("Details"); } }
    internal static string MuBeFi { get { return resourceMan.GetString("MuBeFi"); } }
  }
}
