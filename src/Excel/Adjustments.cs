/*
 * Exposes a COM list of float adjustment values that are read and written by index, together with
 * their count and owning objects.
 */
namespace Excel
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// With no InterfaceType attribute the interface defaults to dual, so early-bound calls use
    /// vtable slots in the order the members are declared here. Reordering or inserting members
    /// shifts those slots.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("000C0310-0000-0000-C000-000000000046"), ComVisible(true)]
    public interface Adjustments : Office._IMsoDispObj
    {
        [DispId(0x60020000), ComVisible(true)]
        object Application { [return: MarshalAs(UnmanagedType.IDispatch)] [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)] get; }

        [DispId(0x60020001), ComVisible(true)]
        int Creator { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true), DispId(0x60020001)] get; }

        [DispId(1), ComVisible(true)]
        object Parent { [return: MarshalAs(UnmanagedType.IDispatch)] [ComVisible(true), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }

        [DispId(2), ComVisible(true)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2), ComVisible(true)] get; }

        /// <summary>
        /// DispId 0 makes the indexer the default member. Get and set both take the int Index and
        /// move one float value.
        /// </summary>
        [DispId(0), ComVisible(true)]
        float this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true), DispId(0)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), ComVisible(true), DispId(0)] [param: In] set; }
    }
}
