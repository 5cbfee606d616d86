/*
 * Declares Excel COM interfaces for closing and saving a workbook, reading its worksheet
 * collection, and reading a worksheet's cell range. Each member is bound by its DispId and carried
 * out by the runtime through COM, not by managed code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// TypeIdentifier with the GUID lets the runtime treat this interface as equivalent to another
    /// type declared with the same GUID.
    /// </summary>
    [ComImport]
    [TypeIdentifier]
    [Guid("000208DA-0000-0000-C000-000000000046")]
    public interface _Workbook
    {
        /// <summary>
        /// LCIDConversion(3) makes the marshaler pass the locale ID as the fourth unmanaged
        /// argument, after the three optional ones; each optional object travels as a VARIANT.
        /// </summary>
        [DispId(277)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [LCIDConversion(3)]
        void Close([In][Optional][MarshalAs(UnmanagedType.Struct)] object SaveChanges, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Filename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object RouteWorkbook);

        /// <summary>
        /// Same pattern with twelve parameters, so LCIDConversion(12) appends the locale ID last;
        /// AccessMode is the only typed argument and defaults to xlNoChange.
        /// </summary>
        [DispId(1925)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [LCIDConversion(12)]
        void SaveAs([In][Optional][MarshalAs(UnmanagedType.Struct)] object Filename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FileFormat, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Password, [In][Optional][MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ReadOnlyRecommended, [In][Optional][MarshalAs(UnmanagedType.Struct)] object CreateBackup, [In][Optional][DefaultParameterValue(XlSaveAsAccessMode.xlNoChange)] XlSaveAsAccessMode AccessMode, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ConflictResolution, [In][Optional][MarshalAs(UnmanagedType.Struct)] object AddToMru, [In][Optional][MarshalAs(UnmanagedType.Struct)] object TextCodepage, [In][Optional][MarshalAs(UnmanagedType.Struct)] object TextVisualLayout, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Local);

        [DispId(494)]
        Sheets Worksheets { [DispId(494)][return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}

namespace Microsoft.Office.Interop.Excel
{
    [ComImport]
    [Guid("000208D8-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface _Worksheet
    {
        [DispId(238)]
        Range Cells
        {
            [DispId(238)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
