/*
 * Exposes a COM collection of add-in objects as a managed interface that .NET code can count,
 * index, add to and walk with foreach. Calls are bound late through IDispatch by DispId, and each
 * item comes back as the AddIn interface. The enumerator bridges the COM enumeration into
 * IEnumerable, and the default member lets an index be applied to the object directly.
 */
namespace Excel
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [ComImport, Guid("00020858-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComVisible(true)]
    public interface AddIns : IEnumerable
    {
        [DispId(0x94), ComVisible(true)]
        Excel.Application Application { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x94), ComVisible(true)] get; }

        [DispId(0x95), ComVisible(true)]
        Excel.XlCreator Creator { [DispId(0x95), ComVisible(true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [DispId(150), ComVisible(true)]
        object Parent { [return: MarshalAs(UnmanagedType.IDispatch)] [DispId(150), ComVisible(true), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        /// <summary>
        /// Filename goes out as a BSTR. CopyFile is optional and travels as a VARIANT, so callers
        /// may leave it out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xb5), ComVisible(true)]
        Excel.AddIn Add([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object CopyFile);

        [DispId(0x76), ComVisible(true)]
        int Count { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x76), ComVisible(true)] get; }

        /// <summary>
        /// Index is an object sent as a VARIANT, so the value passed keeps its kind on the COM
        /// side, and the server decides how to look it up.
        /// </summary>
        [DispId(170), ComVisible(true)]
        Excel.AddIn this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(170), ComVisible(true)] get; }

        /// <summary>
        /// DispId -4 is the standard new-enumerator member. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which is what lets foreach work over this collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), ComVisible(true)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// DispId 0 makes this the default member; it takes the same VARIANT index as the indexer
        /// above.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true), TypeLibFunc(TypeLibFuncFlags.FNonBrowsable), DispId(0), SpecialName]
        Excel.AddIn get__Default([In, MarshalAs(UnmanagedType.Struct)] object Index);
    }
}
