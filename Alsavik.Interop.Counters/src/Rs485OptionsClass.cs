/*
 * Wraps a creatable COM coclass holding RS-485 options, a baud rate and a one-byte address; both
 * are read-write and stored in the COM object.
 */
namespace Alsavik.Interop
{

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[Guid("967B27E5-C8A0-44A2-98FA-3B77D583E0F3")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class Rs485OptionsClass : IRs485Options, Rs485Options
{
    //virtual functions

    public virtual extern int BaudRate { [MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        set; }

    /// <summary>
    /// Being a byte, the address is limited to 0 through 255 on the managed side.
    /// </summary>
    public virtual extern byte Address { [MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall)]
        set; }
}

}
