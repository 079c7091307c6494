/*
 * Wraps a creatable COM object holding network settings as six address strings, a host name and
 * two integers; each get and set is a separate call into native code, and the strings cross as
 * BSTRs in both directions.
 */
namespace Alsavik.Interop{
 
 using System;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;
 
 [GuidAttribute("894541C2-EAEC-4CEB-B75A-E73FE1D9E950")]
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
 public class EthernetSetupClass : IEthernetSetup, EthernetSetup
 {
  public virtual extern string MacAddress {[MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;
   [param : In, MarshalAs(UnmanagedType.BStr)]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  /// <summary>
  /// The address properties are plain text here; nothing on the managed side parses or validates
  /// them, so a malformed value reaches the native object unchanged.
  /// </summary>
  public virtual extern string IPAddress {[MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;
   [param : In, MarshalAs(UnmanagedType.BStr)]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  public virtual extern string NetworkMask {[MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;
   [param : In, MarshalAs(UnmanagedType.BStr)]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  public virtual extern string BroadcastAddress {[MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;
   [param : In, MarshalAs(UnmanagedType.BStr)]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  public virtual extern string GatewayAddress {[MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;
   [param : In, MarshalAs(UnmanagedType.BStr)]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  public virtual extern string ServerAddress {[MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;
   [param : In, MarshalAs(UnmanagedType.BStr)]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  /// <summary>
  /// Flags is a signed int, so a value with the top bit set reads back negative; test bits with
  /// masks, not with comparisons.
  /// </summary>
  public virtual extern int Flags {[MethodImpl(MethodImplOptions.InternalCall)] get;
   [param : In]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  public virtual extern string DhcpHostName {[MethodImpl(MethodImplOptions.InternalCall)] [return : MarshalAs(UnmanagedType.BStr)] get;
   [param : In, MarshalAs(UnmanagedType.BStr)]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }

  /// <summary>
  /// DhcpRetryWait is a bare int; its unit and valid range are set by the native object, not here.
  /// </summary>
  public virtual extern int DhcpRetryWait {[MethodImpl(MethodImplOptions.InternalCall)] get;
   [param : In]
   [MethodImpl(MethodImplOptions.InternalCall)] set;
  }
 }
}
