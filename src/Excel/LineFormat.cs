/*
 * Declares a COM interface for reading and changing line formatting: back and fore colors, dash
 * style, pattern, arrowheads at each end, line style, transparency, visibility and weight. Each
 * member is a property bound to the COM object by its DispId, and the interop runtime marshals
 * every get and set.
 */
namespace Excel
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM type. Because it is dual,
    /// calls also go through a vtable whose slots follow declaration order after the inherited
    /// members, so adding, removing or reordering members here shifts every later slot.
    /// </summary>
    [ComImport]
    [Guid("000C0317-0000-0000-C000-000000000046")]
    [TypeLibType(TypeLibTypeFlags.FDual |
                 TypeLibTypeFlags.FDispatchable |
                 TypeLibTypeFlags.FNonExtensible)]
    [ComVisible(true)]
    public interface LineFormat : Office._IMsoDispObj
    {
        [DispId(1610743808)]
        object Application
        {
            // The value comes back as an IDispatch pointer, so the caller gets a plain object to
            // late-bind or cast.
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(1610743809)]
        int Creator
        {
            get;
        }

        [DispId(1)]
        object Parent
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(100)]
        ColorFormat BackColor
        {
            // Marshaled as an interface pointer rather than IDispatch, so the getter returns a
            // typed ColorFormat directly.
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(101)]
        Office.MsoArrowheadLength BeginArrowheadLength
        {
            get;
            // In marks the value as flowing only to the COM object; the enum travels as its
            // integer value.
            [param: In]
            set;
        }

        [DispId(102)]
        Office.MsoArrowheadStyle BeginArrowheadStyle
        {
            get;
            [param: In]
            set;
        }

        [DispId(103)]
        Office.MsoArrowheadWidth BeginArrowheadWidth
        {
            get;
            [param: In]
            set;
        }

        [DispId(104)]
        Office.MsoLineDashStyle DashStyle
        {
            get;
            [param: In]
            set;
        }

        [DispId(105)]
        Office.MsoArrowheadLength EndArrowheadLength
        {
            get;
            [param: In]
            set;
        }

        [DispId(106)]
        Office.MsoArrowheadStyle EndArrowheadStyle
        {
            get;
            [param: In]
            set;
        }

        [DispId(107)]
        Office.MsoArrowheadWidth EndArrowheadWidth
        {
            get;
            [param: In]
            set;
        }

        [DispId(108)]
        ColorFormat ForeColor
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(109)]
        Office.MsoPatternType Pattern
        {
            get;
            [param: In]
            set;
        }

        [DispId(110)]
        Office.MsoLineStyle Style
        {
            get;
            [param: In]
            set;
        }

        [DispId(111)]
        float Transparency
        {
            get;
            [param: In]
            set;
        }

        /// <summary>
        /// Uses the tri-state enum rather than bool, so the getter can report values beyond true
        /// and false.
        /// </summary>
        [DispId(112)]
        Office.MsoTriState Visible
        {
            get;
            [param: In]
            set;
        }

        [DispId(113)]
        float Weight
        {
            get;
            [param: In]
            set;
        }
    }
}
