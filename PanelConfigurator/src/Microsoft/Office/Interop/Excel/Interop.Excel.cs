/*
 * Declares local copies of Excel COM interfaces in Microsoft.Office.Interop.Excel, the namespace
 * the Excel-namespace file imports, plus the AsciiCommand enum in SolvoRix.Text. The application
 * exposes Workbooks, whose Add creates a workbook. Sheets is indexed to reach a single sheet, and
 * a Range's two-argument default indexer reads or writes a cell. Each interface repeats Excel's
 * GUID with TypeIdentifier, so the runtime treats it as the same type as the Excel-namespace
 * declaration with that GUID.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;

#pragma warning disable CA1416

namespace Microsoft.Office.Interop.Excel
{
	[ComImport]
	[Guid("000208D5-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	[DefaultMember("_Default")]
	public interface _Application
	{
		[DispId(572)]
		Workbooks Workbooks
		{
			[DispId(572)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(0)]
		string _Default
		{
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(302)]
		void Quit();
	}
	[ComImport]
	[Guid("000208DB-0000-0000-C000-000000000046")]
	[DefaultMember("_Default")]
	[TypeIdentifier]
	public interface Workbooks : IEnumerable
	{
		[DispId(181)]
		[LCIDConversion(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Workbook Add([In][Optional][MarshalAs(UnmanagedType.Struct)] object Template);
	}
	[ComImport]
	[Guid("000208D7-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	public interface Sheets : IEnumerable
	{
		/// <summary>
		/// Index is passed as a VARIANT, so either a one-based sheet number or a sheet name selects
		/// a sheet; the result comes back as IDispatch and must be cast to a worksheet interface.
		/// </summary>
		[DispId(0)]
		[IndexerName("_Default")]
		object this[[In][MarshalAs(UnmanagedType.Struct)] object Index]
		{
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
	}
	[ComImport]
	[Guid("00020846-0000-0000-C000-000000000046")]
	[TypeIdentifier]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface Range : IEnumerable
	{
		/// <summary>
		/// Because this Range also implements IEnumerable, a foreach over it visits the cells of
		/// the range one at a time.
		/// </summary>
		[IndexerName("_Default")]
		[DispId(0)]
		object this[[In][Optional][MarshalAs(UnmanagedType.Struct)] object RowIndex, [In][Optional][MarshalAs(UnmanagedType.Struct)] object ColumnIndex]
		{
			[DispId(0)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.IL)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(0)]
			[param: In]
			[param: Optional]
			[param: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}
	}
	[TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlSaveAsAccessMode")]
	public enum XlSaveAsAccessMode
	{
		/// <summary>
		/// Same values as the Excel-namespace enum, but its TypeIdentifier gives a different full
		/// name, so the two enums are matched as separate types.
		/// </summary>
		xlExclusive = 3,
		xlNoChange = 1,
		xlShared = 2,
	}
}

namespace SolvoRix.Text
{
	/// <summary>
	/// Values mix decimal and hexadecimal literals, for example 0x1F is 31 and 0x5A is 90, so
	/// member order is not numeric order. Some members share a value (ResetBlink and Blue are both
	/// 34, Normal equals Reset), and converting a shared value back to text yields only one of the
	/// names.
	/// </summary>
	public enum AsciiCommand
	{
		Reset = 0,
		Bold = 1,
		Dim = 2,
		Underlined = 4,
		Blink = 5,
		Reverse = 7,
		Hidden = 8,
		ResetBold = 0x15,
		ResetDim = 0x16,
		ResetUnderlined = 0x17,
		ResetBlink = 34,
		ResetReverse = 0x19,
		ResetHidden = 0x1A,
		DefaultColor = 39,
		Black = 30,
		Red = 0x1F,
		Green = 0x20,
		Yellow = 0x21,
		Blue = 34,
		Magenta = 0x23,
		Cyan = 0x24,
		Light_gray = 0x25,
		Dark_gray = 0x5A,
		Light_red = 0x5B,
		Light_green = 0x5C,
		Light_yellow = 0x5D,
		Light_blue = 0x5E,
		Light_magenta = 0x5F,
		Light_cyan = 0x60,
		White = 0x61,
		BGDefaultColor = 49,
		BGBlack = 40,
		BGRed = 0x29,
		BGGreen = 0x2A,
		BGYellow = 0x2B,
		BGBlue = 44,
		BGMagenta = 45,
		BGCyan = 46,
		BGLight_gray = 47,
		BGDark_gray = 100,
		BGLight_red = 0x65,
		BGLight_green = 102,
		BGLight_yellow = 103,
		BGLight_blue = 104,
		BGLight_magenta = 105,
		BGLight_cyan = 106,
		BGWhite = 107,
		// Device Map: the Device Map's error lines go back to normal text with Normal, the same code as Reset.
		Normal = Reset,
	}
}

#pragma warning restore CA1416
