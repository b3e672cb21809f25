/*
 * Declares the managed COM interop surface for an Office command-bar combo box and for two event
 * sources: the combo box's Change event and the command-bar collection's OnUpdate event. Calls on
 * _CommandBarComboBox go to the native object through the listed dispatch ids or vtable slots.
 * Event callbacks come in through the two IDispatch-only event interfaces, whose signatures the
 * two delegates repeat for managed handlers. Warning 1591 is suppressed because these public
 * members have no XML documentation.
 */
#pragma warning disable 1591

namespace Office
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declared as a dual interface, so callers can bind through IDispatch by DispId or through the
    /// vtable. In a ComImport interface the order of the method declarations fixes the vtable
    /// slots, so reordering, inserting or removing members shifts every later slot.
    /// </summary>
    [ComImport, Guid("000C030C-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface _CommandBarComboBox : CommandBarControl
    {
        /// <summary>
        /// The ids -5003 through -5018 are the standard IAccessible dispatch ids. varChild is
        /// passed as a VARIANT and may be omitted.
        /// </summary>
        [DispId(-5003)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accName([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accDescription([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [return: MarshalAs(UnmanagedType.Struct)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5006)]
        object get_accRole([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5007)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_accState([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5008)]
        string get_accHelp([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// Returns the help topic id as an int and gives the help file name back as a BSTR through
        /// the out parameter.
        /// </summary>
        [DispId(-5009), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        int get_accHelpTopic([MarshalAs(UnmanagedType.BStr)] out string pszHelpFile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accKeyboardShortcut([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(-5013), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        string get_accDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5014)]
        void accSelect([In] int flagsSelect, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        /// <summary>
        /// Reports the object's screen rectangle through four out values: left and top, then width
        /// and height.
        /// </summary>
        [DispId(-5015), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        /// <summary>
        /// navDir selects the direction of navigation, and varStart names the starting element. The
        /// result comes back as a VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(-5016), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        object accNavigate([In] int navDir, [Optional, MarshalAs(UnmanagedType.Struct), In] object varStart);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(-5017), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        object accHitTest([In] int xLeft, [In] int yTop);
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5018)]
        void accDoDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// Shares DispId -5003 with get_accName, so the two form the get and put halves of one
        /// property. The new value comes after varChild.
        /// </summary>
        [DispId(-5003), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        void set_accName([In, MarshalAs(UnmanagedType.Struct), Optional] object varChild, [MarshalAs(UnmanagedType.BStr), Optional, In] string pszName);
        
        /// <summary>
        /// Put half of the property read by get_accValue, on the same DispId -5004.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5004)]
        void set_accValue([MarshalAs(UnmanagedType.Struct), Optional, In] object varChild, [MarshalAs(UnmanagedType.BStr), Optional, In] string pszValue);
        
        /// <summary>
        /// Bar and Before are optional VARIANTs. The call returns the control produced by the copy,
        /// and Move returns the moved control.
        /// </summary>
        [DispId(0x60040006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBarControl Copy([In, Optional, MarshalAs(UnmanagedType.Struct)] object Bar, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Before);
        
        [DispId(0x60040007)]
        void Delete([In, Optional, MarshalAs(UnmanagedType.Struct)] object Temporary);
        
        [DispId(0x6004000c)]
        void Execute();
        
        [DispId(0x60040016)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBarControl Move([In, Optional, MarshalAs(UnmanagedType.Struct)] object Bar, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Before);
        
        [DispId(0x60040021)]
        void Reset();
        
        [DispId(0x60040022)]
        void SetFocus();
        
        /// <summary>
        /// Reserved1 through Reserved7 are hidden entries that keep their vtable positions, so
        /// AddItem and the members after it land in the right slots.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x6004002e)]
        void Reserved1();
        
        [DispId(0x6004002f), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Reserved2();
        
        [DispId(0x60040030), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Reserved3();
        
        [DispId(0x60040031), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Reserved4();
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x60040032)]
        void Reserved5();
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x60040033)]
        void Reserved6();
        
        [DispId(0x60040034), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Reserved7();

        /// <summary>
        /// Appends Text to the list, or places it where the optional Index says.
        /// </summary>
        [DispId(0x60050000)]
        void AddItem([In, MarshalAs(UnmanagedType.BStr)] string Text, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Index);
        
        [DispId(0x60050001)]
        void Clear();
        
        /// <summary>
        /// get_List and set_List share DispId 0x60050006, forming an indexed property over the
        /// combo box items keyed by an int Index.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60050006)]
        string get_List([In] int Index);

        [DispId(0x60050006)]
        void set_List([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string pbstrItem);
        
        /// <summary>
        /// Removes the list item at Index.
        /// </summary>
        [DispId(0x6005000d)]
        void RemoveItem([In] int Index);
    }
    
    /// <summary>
    /// Source interface for combo box events. It is dispatch-only, so the host invokes its members
    /// by DispId and not through vtable slots.
    /// </summary>
    [ComImport, Guid("000C0354-0000-0000-C000-000000000046"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _CommandBarComboBoxEvents
    {
        /// <summary>
        /// DispId 1 is the id the host invokes when the combo box changes. The affected control is
        /// passed as an interface pointer.
        /// </summary>
        [PreserveSig, DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Change([In, MarshalAs(UnmanagedType.Interface)] CommandBarComboBox Ctrl);
    }

    /// <summary>
    /// Managed handler type with the same signature as Change. ComVisible(false) keeps it out of
    /// COM registration and type library export.
    /// </summary>
    [ComVisible(false)]
    public delegate void _CommandBarComboBoxEvents_ChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] CommandBarComboBox Ctrl);

    /// <summary>
    /// Dispatch-only source interface for updates raised by the command-bar collection.
    /// </summary>
    [ComImport, Guid("000C0352-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    public interface _CommandBarsEvents
    {
        /// <summary>
        /// Takes no arguments, so a handler learns only that an update happened, not what changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), PreserveSig, DispId(1)]
        void OnUpdate();
    }

    /// <summary>
    /// Parameterless managed handler type that matches OnUpdate.
    /// </summary>
    [ComVisible(false)]
    public delegate void _CommandBarsEvents_OnUpdateEventHandler();
}

#pragma warning restore 1591
