    #pragma warning disable 1591

namespace Office
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Members are called through vtable slots in declaration order, so the inherited control
    /// members are redeclared here ahead of the combo-box ones. Reordering, removing or inserting
    /// any member shifts every later slot.
    /// </summary>
    [ComImport, Guid("000C030C-0000-0000-C000-000000000046"), TypeLibType((short)0x10c0)]
    public interface _CommandBarComboBox : CommandBarControl
    {
        /// <summary>
        /// Each accessibility getter shares its DispId with its setter further down, so late-bound
        /// callers see each get/set pair as one property.
        /// </summary>
        [DispId(-5003)]
        [TypeLibFunc((short)0x440)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accName([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [TypeLibFunc((short)0x440), DispId(-5004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [TypeLibFunc((short)0x440), DispId(-5005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accDescription([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [return: MarshalAs(UnmanagedType.Struct)]
        [TypeLibFunc((short)0x440), DispId(-5006)]
        object get_accRole([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [TypeLibFunc((short)0x440), DispId(-5007)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_accState([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc((short)0x440), DispId(-5008)]
        string get_accHelp([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5009), TypeLibFunc((short)0x440)]
        int get_accHelpTopic([MarshalAs(UnmanagedType.BStr)] out string pszHelpFile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [TypeLibFunc((short)0x440), DispId(-5010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accKeyboardShortcut([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(-5013), TypeLibFunc((short)0x440)]
        string get_accDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [TypeLibFunc((short)0x440), DispId(-5014)]
        void accSelect([In] int flagsSelect, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [DispId(-5015), TypeLibFunc((short)0x440)]
        void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(-5016), TypeLibFunc((short)0x440)]
        object accNavigate([In] int navDir, [Optional, MarshalAs(UnmanagedType.Struct), In] object varStart);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(-5017), TypeLibFunc((short)0x440)]
        object accHitTest([In] int xLeft, [In] int yTop);
        
        [TypeLibFunc((short)0x440), DispId(-5018)]
        void accDoDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// This uses the same DispId as get_accName, and set_accValue matches get_accValue.
        /// Changing one side splits the property.
        /// </summary>
        [DispId(-5003), TypeLibFunc((short)0x440)]
        void set_accName([In, MarshalAs(UnmanagedType.Struct), Optional] object varChild, [MarshalAs(UnmanagedType.BStr), Optional, In] string pszName);
        
        [TypeLibFunc((short)0x440), DispId(-5004)]
        void set_accValue([MarshalAs(UnmanagedType.Struct), Optional, In] object varChild, [MarshalAs(UnmanagedType.BStr), Optional, In] string pszValue);
        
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
        /// The reserved methods are not for calling, but they hold their slots so that AddItem and
        /// the members after it land where the type library expects.
        /// </summary>
        [TypeLibFunc((short)0x40), DispId(0x6004002e)]
        void Reserved1();
        
        [DispId(0x6004002f), TypeLibFunc((short)0x40)]
        void Reserved2();
        
        [DispId(0x60040030), TypeLibFunc((short)0x40)]
        void Reserved3();
        
        [DispId(0x60040031), TypeLibFunc((short)0x40)]
        void Reserved4();
        
        [TypeLibFunc((short)0x40), DispId(0x60040032)]
        void Reserved5();
        
        [TypeLibFunc((short)0x40), DispId(0x60040033)]
        void Reserved6();
        
        [DispId(0x60040034), TypeLibFunc((short)0x40)]
        void Reserved7();

        [DispId(0x60050000)]
        void AddItem([In, MarshalAs(UnmanagedType.BStr)] string Text, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Index);
        
        [DispId(0x60050001)]
        void Clear();
        
        /// <summary>
        /// get_List and set_List are the reader and writer of one indexed property, so both must
        /// keep the same DispId.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60050006)]
        string get_List([In] int Index);

        [DispId(0x60050006)]
        void set_List([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string pbstrItem);
        
        [DispId(0x6005000d)]
        void RemoveItem([In] int Index);
    }
    
    /// <summary>
    /// This is a dispatch-only source interface, so events arrive by DispId rather than by slot.
    /// DispId 1 has to match what the control raises.
    /// </summary>
    [ComImport, Guid("000C0354-0000-0000-C000-000000000046"), TypeLibType((short)0x1010), InterfaceType((short)2)]
    public interface _CommandBarComboBoxEvents
    {
        /// <summary>
        /// PreserveSig keeps the raw COM signature, so no returned HRESULT is turned into an
        /// exception here.
        /// </summary>
        [PreserveSig, DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Change([In, MarshalAs(UnmanagedType.Interface)] CommandBarComboBox Ctrl);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of any exported type library. It is the managed
    /// handler shape for Change.
    /// </summary>
    [ComVisible(false)]
    public delegate void _CommandBarComboBoxEvents_ChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] CommandBarComboBox Ctrl);

    /// <summary>
    /// OnUpdate fires with no arguments, so a handler has to query the toolbars itself to see what
    /// changed.
    /// </summary>
    [ComImport, Guid("000C0352-0000-0000-C000-000000000046"), InterfaceType((short)2), TypeLibType((short)0x1010)]
    public interface _CommandBarsEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), PreserveSig, DispId(1)]
        void OnUpdate();
    }

    [ComVisible(false)]
    public delegate void _CommandBarsEvents_OnUpdateEventHandler();
}

#pragma warning restore 1591
