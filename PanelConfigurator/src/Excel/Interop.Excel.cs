/*
 * Declares, in the Excel namespace, a small set of Excel COM interfaces covering workbook
 * creation, cell access, bold fonts, saving, closing and quitting. The application's Workbooks
 * collection yields a workbook through Add. A workbook's ActiveSheet comes back as a plain
 * dispatch object to be cast to _Worksheet, whose Cells range is indexed by row and column and
 * whose Font exposes Bold. Each interface repeats Excel's interface GUID with TypeIdentifier, so
 * the runtime treats it as the same type as any other declaration carrying that GUID, such as
 * those in Microsoft.Office.Interop.Excel.
 */
using Excel;
using SolvoRix.Text;
using Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

#pragma warning disable CA1416

namespace Excel
{
	[ComImport]
	[Guid("000208DA-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	public interface _Workbook
	{
		/// <summary>
		/// LCIDConversion(3) makes the marshaler pass the locale ID as the unmanaged argument after
		/// the three declared ones; arguments the caller leaves out are sent as missing VARIANTs
		/// because they are Optional.
		/// </summary>
		[DispId(277)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[LCIDConversion(3)]
		void Close([In][Optional][MarshalAs(UnmanagedType.Struct)] object SaveChanges, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Filename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object RouteWorkbook);

		/// <summary>
		/// Here the locale ID follows all twelve declared parameters. AccessMode is the only
		/// argument that is not a VARIANT, and it defaults to xlNoChange (1) when omitted.
		/// </summary>
		[DispId(1925)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[LCIDConversion(12)]
		void SaveAs([In][Optional][MarshalAs(UnmanagedType.Struct)] object Filename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FileFormat, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Password, [In][Optional][MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ReadOnlyRecommended, [In][Optional][MarshalAs(UnmanagedType.Struct)] object CreateBackup, [In][Optional][DefaultParameterValue(XlSaveAsAccessMode.xlNoChange)] XlSaveAsAccessMode AccessMode, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ConflictResolution, [In][Optional][MarshalAs(UnmanagedType.Struct)] object AddToMru, [In][Optional][MarshalAs(UnmanagedType.Struct)] object TextCodepage, [In][Optional][MarshalAs(UnmanagedType.Struct)] object TextVisualLayout, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Local);

		/// <summary>
		/// Marshaled as IDispatch and typed as object, so the caller must cast the result to
		/// _Worksheet before reaching Cells.
		/// </summary>
		[DispId(307)]
		object ActiveSheet
		{
			[DispId(307)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
	}
	[ComImport]
	[Guid("000208D8-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	public interface _Worksheet
	{
		/// <summary>
		/// Cells is a Range spanning every cell of the sheet; indexing it with a row and a column
		/// selects a single cell.
		/// </summary>
		[DispId(238)]
		Range Cells
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(238)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
	[ComImport]
	[Guid("000208DB-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	[DefaultMember("_Default")]
	public interface Workbooks : System.Collections.IEnumerable
	{
		/// <summary>
		/// Template travels as a VARIANT and may be left out, in which case Excel creates a new
		/// blank workbook.
		/// </summary>
		[DispId(181)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[LCIDConversion(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Workbook Add([In][Optional][MarshalAs(UnmanagedType.Struct)] object Template);
	}
	[ComImport]
	[Guid("000208D5-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	[DefaultMember("_Default")]
	public interface _Application
	{
		[DispId(572)]
		Workbooks Workbooks
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(572)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// DispId 0 is the COM default member, and DefaultMember("_Default") maps reading the
		/// application object as a value to this string.
		/// </summary>
		[DispId(0)]
		string _Default
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(302)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Quit();
	}
	/// <summary>
	/// InterfaceIsIDispatch routes every call through IDispatch by DispId, so only the DispId
	/// values, not the member order, have to match Excel.
	/// </summary>
	[ComImport]
	[Guid("0002084D-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeIdentifier]
	public interface Font
	{
		[DispId(96)]
		object Bold
		{
			[DispId(96)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			// Bold is written as a VARIANT, so a boxed bool is what the caller passes.
			[DispId(96)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}
	}
	[ComImport]
	[Guid("00020846-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeIdentifier]
	public interface Range
	{
		[DispId(146)]
		Font Font
		{
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(146)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// DispId 0 makes this the range's default member, so Cells[row, column] reads or writes
		/// one cell through it; both indices are one-based, so [1, 1] on Cells is cell A1.
		/// </summary>
		[IndexerName("_Default")]
		[DispId(0)]
		object this[[In][Optional][MarshalAs(UnmanagedType.Struct)] object RowIndex, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ColumnIndex]
		{
			[DispId(0)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(0)]
			[param: In]
			[param: Optional]
			[param: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}
		/// <summary>
		/// Value takes an argument, which a C# property cannot express, so its accessors appear as
		/// SpecialName methods get_Value and set_Value sharing DispId 6; RangeValueDataType may be
		/// omitted.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_Value([In][Optional][MarshalAs(UnmanagedType.Struct)] object RangeValueDataType);

		[SpecialName]
		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_Value([In][Optional][MarshalAs(UnmanagedType.Struct)] object RangeValueDataType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object p1);
	}
	/// <summary>
	/// TypeIdentifier ties this enum to Excel's type library GUID and this exact name, and the
	/// runtime matches it by them; the values are the ones Excel expects and are not listed in
	/// numeric order.
	/// </summary>
	[TypeIdentifier("00020813-0000-0000-c000-000000000046", "Excel.XlSaveAsAccessMode")]
	public enum XlSaveAsAccessMode
	{
		xlExclusive = 3,
		xlNoChange = 1,
		xlShared = 2,
	}
}


#pragma warning restore CA1416
