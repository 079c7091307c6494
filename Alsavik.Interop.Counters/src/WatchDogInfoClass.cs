/*
 * Reports watchdog reset details from a native object. Code and LineNumber arrive as VARIANTs
 * boxed into object, so callers must check their runtime type before converting them. ResetType
 * comes back as an enum, and FileName as a BSTR turned into a string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Alsavik.Interop
{
	[ComImport, Guid("408A6152-106C-42C6-AC77-ACBECF514434"), ClassInterface(ClassInterfaceType.None)]
	public class WatchDogInfoClass : IWatchDogInfo, WatchDogInfo
	{
		[DispId(1610743808)]
		extern public virtual ResetInfoType ResetType { [DispId(1610743808),MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(1610743809)]
		extern public virtual object Code { [MethodImpl(MethodImplOptions.InternalCall),DispId(1610743809)][return: MarshalAs(UnmanagedType.Struct)] get; }

		[DispId(1610743810)]
		extern public virtual object LineNumber { [DispId(1610743810),MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)] get; }

		[DispId(1610743811)]
		extern public virtual string FileName { [DispId(1610743811),MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
	}
}
