/*
 * Exposes one add-in object from a COM server as a managed interface. Every property is reached
 * late-bound through IDispatch, matched by the DispId on its accessor rather than by its position.
 * The runtime supplies every body, so each call becomes an Invoke on the COM object, and the
 * result comes back converted to a managed type. Installed is the one property with a setter; all
 * the others only read.
 */
namespace Excel
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// InterfaceIsIDispatch means members are found by DispId alone. The order of the declarations
    /// below can change freely, but each DispId and the Guid must stay as they are, or calls reach
    /// the wrong member or no interface at all.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("00020857-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComVisible(true)]
    public interface AddIn
    {
        [DispId(0x94), ComVisible(true)]
        Excel.Application Application { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x94), ComVisible(true)] get; }

        [ComVisible(true), DispId(0x95)]
        Excel.XlCreator Creator { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true), DispId(0x95)] get; }

        /// <summary>
        /// Parent comes back as a plain IDispatch object, so callers must cast it or bind to it
        /// late before using it.
        /// </summary>
        [DispId(150), ComVisible(true)]
        object Parent { [return: MarshalAs(UnmanagedType.IDispatch)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true), DispId(150)] get; }

        /// <summary>
        /// FHidden keeps Author, Comments, Keywords, Subject and Title out of type-library
        /// browsers; it does not stop calls to them.
        /// </summary>
        [DispId(0x23e), ComVisible(true)]
        string Author { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23e), TypeLibFunc(TypeLibFuncFlags.FHidden), ComVisible(true)] get; }

        [DispId(0x23f), ComVisible(true)]
        string Comments { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x23f), ComVisible(true)] get; }

        /// <summary>
        /// BStr marks each string as a COM BSTR, which the runtime turns into a managed string on
        /// return.
        /// </summary>
        [DispId(0x121), ComVisible(true)]
        string FullName { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x121), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true)] get; }

        /// <summary>
        /// Setting Installed sends the new bool through the same DispId as the getter, as a
        /// property put.
        /// </summary>
        [ComVisible(true), DispId(550)]
        bool Installed { [DispId(550), ComVisible(true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true), DispId(550)] [param: In] set; }

        [DispId(0x241), ComVisible(true)]
        string Keywords { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), ComVisible(true), DispId(0x241)] get; }

        [ComVisible(true), DispId(110)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(110), ComVisible(true)] get; }

        [DispId(0x123), ComVisible(true)]
        string Path { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x123), ComVisible(true)] get; }

        [DispId(0x3b9), ComVisible(true)]
        string Subject { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x3b9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true), TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }

        [ComVisible(true), DispId(0xc7)]
        string Title { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0xc7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true), TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }
    }
}
