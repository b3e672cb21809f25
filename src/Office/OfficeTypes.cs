/*
 * Declares COM interop types for an Office type library. The int-backed enums pass their numeric
 * values across the COM boundary unchanged. The ComImport interfaces are bound by the runtime to
 * native objects and have no managed implementations. Each interface member carries a DispId, so
 * late-bound IDispatch callers and early-bound vtable callers reach the same native member.
 * PropertyTests is a collection of PropertyTest items that can be indexed, added to, removed from
 * and enumerated. Because the interfaces are dual, member order in each declaration must match the
 * native vtable order, so reordering, inserting or removing members breaks early-bound calls.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Office
{
    /// <summary>
    /// The numbers, not the member names, are the contract with native code, because values travel
    /// as plain 32-bit integers. Casting any int to this enum succeeds without error, even when the
    /// value matches no member here. As in the other enums in this file that have a Mixed member,
    /// that member is -2.
    /// </summary>
    [ComVisible(true)]
    public enum MsoTextEffectAlignment : int
    {
        [ComVisible(true)]
        msoTextEffectAlignmentMixed = -2,
        [ComVisible(true)]
        msoTextEffectAlignmentLeft = 1,
        [ComVisible(true)]
        msoTextEffectAlignmentCentered = 2,
        [ComVisible(true)]
        msoTextEffectAlignmentRight = 3,
        [ComVisible(true)]
        msoTextEffectAlignmentLetterJustify = 4,
        [ComVisible(true)]
        msoTextEffectAlignmentWordJustify = 5,
        [ComVisible(true)]
        msoTextEffectAlignmentStretchJustify = 6,
    }

    /// <summary>
    /// Values 1 through 6 are concrete orientations and -2 is Mixed, so a range check such as value
    /// &gt;= 1 excludes Mixed.
    /// </summary>
    [ComVisible(true)]
    public enum MsoTextOrientation : int
    {
        [ComVisible(true)]
        msoTextOrientationMixed = -2,
        [ComVisible(true)]
        msoTextOrientationHorizontal = 1,
        [ComVisible(true)]
        msoTextOrientationUpward = 2,
        [ComVisible(true)]
        msoTextOrientationDownward = 3,
        [ComVisible(true)]
        msoTextOrientationVerticalFarEast = 4,
        [ComVisible(true)]
        msoTextOrientationVertical = 5,
        [ComVisible(true)]
        msoTextOrientationHorizontalRotatedFarEast = 6,
    }

    /// <summary>
    /// Only 1 and 2 name concrete texture kinds. default(MsoTextureType) is 0, which names no
    /// member.
    /// </summary>
    [ComVisible(true)]
    public enum MsoTextureType : int
    {
        [ComVisible(true)]
        msoTextureTypeMixed = -2,
        [ComVisible(true)]
        msoTexturePreset = 1,
        [ComVisible(true)]
        msoTextureUserDefined = 2,
    }

    /// <summary>
    /// Unlike a .NET bool, this enum has two distinct true values. msoTrue is -1, the COM
    /// VARIANT_TRUE pattern, and msoCTrue is 1. (MsoTriState)Convert.ToInt32(true) yields 1, which
    /// is msoCTrue, so comparing that result with msoTrue fails. Code that tests truth should map
    /// from bool explicitly or accept both values.
    /// </summary>
    [ComVisible(true)]
    public enum MsoTriState : int
    {
        [ComVisible(true)]
        msoTrue = -1,
        [ComVisible(true)]
        msoFalse = 0,
        [ComVisible(true)]
        msoCTrue = 1,
        /// <summary>
        /// -3 and -2 are not truth values, so Toggle and Mixed must be handled apart from msoFalse
        /// (0) and the two true values.
        /// </summary>
        [ComVisible(true)]
        msoTriStateToggle = -3,
        [ComVisible(true)]
        msoTriStateMixed = -2,
    }

    /// <summary>
    /// Concrete anchors are 1 to 5 and -2 is Mixed, following the same convention as the text enums
    /// above.
    /// </summary>
    [ComVisible(true)]
    public enum MsoVerticalAnchor : int
    {
        [ComVisible(true)]
        msoVerticalAnchorMixed = -2,
        [ComVisible(true)]
        msoAnchorTop = 1,
        [ComVisible(true)]
        msoAnchorTopBaseline = 2,
        [ComVisible(true)]
        msoAnchorMiddle = 3,
        [ComVisible(true)]
        msoAnchorBottom = 4,
        [ComVisible(true)]
        msoAnchorBottomBaseLine = 5,
    }

    /// <summary>
    /// This enum starts at 0, so default(MsoWizardActType) and any zero-initialized field equal
    /// msoWizardActInactive, a valid member.
    /// </summary>
    [ComVisible(true)]
    public enum MsoWizardActType : int
    {
        [ComVisible(true)]
        msoWizardActInactive = 0,
        [ComVisible(true)]
        msoWizardActActive = 1,
        [ComVisible(true)]
        msoWizardActSuspend = 2,
        [ComVisible(true)]
        msoWizardActResume = 3,
    }

    /// <summary>
    /// Members start at 1, so a zero-initialized MsoWizardMsgType matches none of them.
    /// </summary>
    [ComVisible(true)]
    public enum MsoWizardMsgType : int
    {
        [ComVisible(true)]
        msoWizardMsgLocalStateOn = 1,
        [ComVisible(true)]
        msoWizardMsgLocalStateOff = 2,
        [ComVisible(true)]
        msoWizardMsgShowHelp = 3,
        [ComVisible(true)]
        msoWizardMsgSuspending = 4,
        [ComVisible(true)]
        msoWizardMsgResuming = 5,
    }

    /// <summary>
    /// Zero is msoBringToFront, so a field that was never assigned still reads as a real command
    /// rather than as an invalid value.
    /// </summary>
    [ComVisible(true)]
    public enum MsoZOrderCmd : int
    {
        [ComVisible(true)]
        msoBringToFront = 0,
        [ComVisible(true)]
        msoSendToBack = 1,
        [ComVisible(true)]
        msoBringForward = 2,
        [ComVisible(true)]
        msoSendBackward = 3,
        [ComVisible(true)]
        msoBringInFrontOfText = 4,
        [ComVisible(true)]
        msoSendBehindText = 5,
    }

    /// <summary>
    /// Instances come only from native code, for example through another object's property, because
    /// an interface cannot be instantiated from C#. The TypeLibType flags mark it dual,
    /// dispatchable, non-extensible and hidden. Application and Creator are redeclared here even
    /// though _IMsoDispObj is inherited. COM interop builds a ComImport interface's vtable from its
    /// own declared members only, so they must appear here.
    /// </summary>
    [ComImport]
    [Guid("000C031A-0000-0000-C000-000000000046")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    [ComVisible(true)]
    public interface PictureFormat : _IMsoDispObj
    {
        /// <summary>
        /// The result arrives as an IDispatch object. Casting it to a specific interface makes the
        /// runtime call QueryInterface, which throws InvalidCastException if the native object
        /// lacks that interface.
        /// </summary>
        [DispId(1610743808)]
        [ComVisible(true)]
        object Application
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(1610743809)]
        [ComVisible(true)]
        int Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743809)]
            [ComVisible(true)]
            get;
        }

        [DispId(1)]
        [ComVisible(true)]
        object Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// InternalCall marks the body as supplied by the interop runtime, so the call goes
        /// straight to the native object. A failure HRESULT comes back as an exception rather than
        /// a return value. The [In] float is passed to native code only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [ComVisible(true)]
        void IncrementBrightness([In] float Increment);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [ComVisible(true)]
        void IncrementContrast([In] float Increment);

        /// <summary>
        /// The getter and setter share DispId 100, and late-bound callers tell them apart by invoke
        /// kind (property get or put). Every read-write property below pairs its accessors the same
        /// way.
        /// </summary>
        [DispId(100)]
        [ComVisible(true)]
        float Brightness
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100)]
            [ComVisible(true)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(100)]
            [ComVisible(true)]
            [param: In]
            set;
        }

        [DispId(101)]
        [ComVisible(true)]
        MsoPictureColorType ColorType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(101)]
            [ComVisible(true)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(101)]
            [ComVisible(true)]
            [param: In]
            set;
        }

        [DispId(102)]
        [ComVisible(true)]
        float Contrast
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(102)]
            [ComVisible(true)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(102)]
            [ComVisible(true)]
            [param: In]
            set;
        }

        [DispId(103)]
        [ComVisible(true)]
        float CropBottom
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(103)]
            [ComVisible(true)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(103)]
            [ComVisible(true)]
            [param: In]
            set;
        }

        [DispId(104)]
        [ComVisible(true)]
        float CropLeft
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(104)]
            [ComVisible(true)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(104)]
            [ComVisible(true)]
            [param: In]
            set;
        }

        [DispId(105)]
        [ComVisible(true)]
        float CropRight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(105)]
            [ComVisible(true)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(105)]
            [ComVisible(true)]
            [param: In]
            set;
        }

        [DispId(106)]
        [ComVisible(true)]
        float CropTop
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(106)]
            [ComVisible(true)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(106)]
            [ComVisible(true)]
            [param: In]
            set;
        }

        /// <summary>
        /// ComAliasName only records the type library's alias name. The value still marshals as a
        /// plain 32-bit int, and this interface neither packs nor checks its colour components.
        /// </summary>
        [DispId(107)]
        [ComAliasName("Office.MsoRGBType")]
        [ComVisible(true)]
        int TransparencyColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(107)]
            [ComVisible(true)]
            [return: ComAliasName("Office.MsoRGBType")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(107)]
            [ComVisible(true)]
            [param: In]
            [param: ComAliasName("Office.MsoRGBType")]
            set;
        }

        /// <summary>
        /// Because this is typed as MsoTriState rather than bool, a read can return either -1 or 1
        /// for true. The setter's signature also admits Toggle and Mixed.
        /// </summary>
        [DispId(108)]
        [ComVisible(true)]
        MsoTriState TransparentBackground
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(108)]
            [ComVisible(true)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(108)]
            [ComVisible(true)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Name has DispId 0 and is named by DefaultMember, which makes it the object's default value
    /// for late-bound callers. Every member here is read-only, so a test's name, condition, values
    /// and connector are supplied through PropertyTests.Add.
    /// </summary>
    [ComImport]
    [System.Reflection.DefaultMember("Name")]
    [Guid("000C0333-0000-0000-C000-000000000046")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [ComVisible(true)]
    public interface PropertyTest : _IMsoDispObj
    {
        [DispId(1610743808)]
        [ComVisible(true)]
        object Application
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(1610743809)]
        [ComVisible(true)]
        int Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743809)]
            [ComVisible(true)]
            get;
        }

        [DispId(0)]
        [ComVisible(true)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(2)]
        [ComVisible(true)]
        MsoCondition Condition
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [ComVisible(true)]
            get;
        }

        /// <summary>
        /// Value and SecondValue marshal as VARIANTs, so the managed type of the result follows the
        /// VARIANT type that native code returns. For example, VT_EMPTY becomes null and VT_BSTR
        /// becomes a string.
        /// </summary>
        [DispId(3)]
        [ComVisible(true)]
        object Value
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [DispId(4)]
        [ComVisible(true)]
        object SecondValue
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        [DispId(5)]
        [ComVisible(true)]
        MsoConnector Connector
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [ComVisible(true)]
            get;
        }
    }

    /// <summary>
    /// This collection interface inherits IEnumerable so that foreach works over it. Unlike the
    /// other interfaces here, it is marked dual without FNonExtensible. Count, the indexer, Add and
    /// Remove all call through to the native collection.
    /// </summary>
    [ComImport]
    [Guid("000C0334-0000-0000-C000-000000000046")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComVisible(true)]
    public interface PropertyTests : _IMsoDispObj, System.Collections.IEnumerable
    {
        [DispId(1610743808)]
        [ComVisible(true)]
        object Application
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(1610743809)]
        [ComVisible(true)]
        int Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743809)]
            [ComVisible(true)]
            get;
        }

        [DispId(0)]
        [ComVisible(true)]
        PropertyTest this[[In] int Index]
        {
            // DispId 0 makes this the default item for late-bound callers. LCIDConversion(1) tells
            // the runtime that the native method takes a locale ID at argument position 1, right
            // after Index. The runtime supplies the current culture's LCID there, so managed
            // callers pass only Index. The native collection decides whether the first index is 0
            // or 1.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [LCIDConversion(1)]
            [DispId(0)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(4)]
        [ComVisible(true)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [ComVisible(true)]
            get;
        }

        /// <summary>
        /// Name is sent as a BSTR and Condition as an int. Value and SecondValue are optional
        /// VARIANT arguments. When Connector is omitted, the compiler supplies msoConnectorAnd, so
        /// Add(name, c, v) sends msoConnectorAnd as the connector.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [ComVisible(true)]
        void Add([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] MsoCondition Condition, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Value, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object SecondValue, [In] MsoConnector Connector = MsoConnector.msoConnectorAnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [ComVisible(true)]
        void Remove([In] int Index);

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, the id COM clients use to request an enumerator. The custom
        /// marshaler wraps the returned native IEnumVARIANT in a managed IEnumerator, which is what
        /// lets foreach walk the items. The new keyword redeclares the IEnumerable method here so
        /// it carries this DispId and marshaling. FNonBrowsable only hides it from object browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(-4)]
        [ComVisible(true)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// ScriptText has DispId 0 and is named by DefaultMember, so late-bound access to the object's
    /// default value reaches the script text. Extended, Id, Language and ScriptText can be set,
    /// while Parent, Location and Shape are read-only.
    /// </summary>
    [ComImport]
    [System.Reflection.DefaultMember("ScriptText")]
    [Guid("000C0341-0000-0000-C000-000000000046")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [ComVisible(true)]
    public interface Script : _IMsoDispObj
    {
        [DispId(1610743808)]
        [ComVisible(true)]
        object Application
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(1610743809)]
        [ComVisible(true)]
        int Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743809)]
            [ComVisible(true)]
            get;
        }

        [DispId(1610809344)]
        [ComVisible(true)]
        object Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809344)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Strings marshal as BSTR in both directions. On get, the runtime copies the returned BSTR
        /// into a managed string and frees the native copy. On set, it allocates a BSTR for the
        /// duration of the call. A null string is sent as a null BSTR.
        /// </summary>
        [DispId(1610809345)]
        [ComVisible(true)]
        string Extended
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809345)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809345)]
            [ComVisible(true)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610809347)]
        [ComVisible(true)]
        string Id
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809347)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809347)]
            [ComVisible(true)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610809349)]
        [ComVisible(true)]
        MsoScriptLanguage Language
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809349)]
            [ComVisible(true)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809349)]
            [ComVisible(true)]
            [param: In]
            set;
        }

        [DispId(1610809351)]
        [ComVisible(true)]
        MsoScriptLocation Location
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809351)]
            [ComVisible(true)]
            get;
        }

        /// <summary>
        /// Delete returns nothing, so a failure shows up only as an exception translated from the
        /// native HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        [ComVisible(true)]
        void Delete();

        [DispId(1610809353)]
        [ComVisible(true)]
        object Shape
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809353)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Read-write access to the default value goes through this getter and setter pair, which
        /// share DispId 0.
        /// </summary>
        [DispId(0)]
        [ComVisible(true)]
        string ScriptText
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [ComVisible(true)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [ComVisible(true)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
