// Stand-in for Microsoft.Office.Interop.Excel: Excel is a host program and its interop assembly is
// not served. It holds only the members that ObdeVik/Excel.cs and FKonfigViewer.cs call, and
// hands the workbook on to ClosedXML, which writes a real .xlsx file.
using System;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
	public enum XlWBATemplate { xlWBATWorksheet = -4167 }
	public enum XlVAlign { xlVAlignCenter = -4108 }
	public enum XlLineStyle { xlDot = -4118 }
	public enum XlBorderWeight { xlHairline = 1 }
	public enum XlSaveAsAccessMode { xlNoChange = 1 }

	public class Application
	{
		public Workbooks Workbooks { get; } = new Workbooks();
		public Workbook ActiveWorkbook => Workbooks.Active;
	}

	public class Workbooks
	{
		internal Workbook Active;
		public Workbook Add(object template) => Active = new Workbook(new XLWorkbook(), true);
		public Workbook Open(string path, params object[] unused) => Active = new Workbook(new XLWorkbook(path), false);
	}

	public class Workbook
	{
		internal readonly XLWorkbook book;
		public Sheets Worksheets { get; }
		public Sheets Sheets => Worksheets;

		internal Workbook(XLWorkbook book, bool withFirstSheet)
		{
			this.book = book;
			Worksheets = new Sheets(this);
			if (withFirstSheet) Worksheets.Add();
		}

		public void SaveAs(object fileName, params object[] unused) => book.SaveAs((string)fileName);
		public void Close(params object[] unused) => book.Dispose();
	}

	/// <summary>The sheets, 1-based as in Excel; Add puts a new sheet before the first one.</summary>
	public class Sheets
	{
		private readonly Workbook owner;
		internal Sheets(Workbook owner) { this.owner = owner; }

		public Worksheet this[int index] => new Worksheet(owner.book.Worksheet(index));

		public object Add()
		{
			var sheet = owner.book.Worksheets.Add("Sheet" + (owner.book.Worksheets.Count + 1), 1);
			return new Worksheet(sheet);
		}
	}

	public class Worksheet
	{
		internal readonly IXLWorksheet sheet;
		internal Worksheet(IXLWorksheet sheet) { this.sheet = sheet; }

		public string Name { get => sheet.Name; set => sheet.Name = value; }
		public void Delete() => sheet.Delete();
		public RangeIndexer Range => new RangeIndexer(this);
		public CellIndexer Cells => new CellIndexer(this);
	}

	public class RangeIndexer
	{
		private readonly Worksheet ws;
		internal RangeIndexer(Worksheet ws) { this.ws = ws; }
		public Range this[object first, object last = null] =>
			new Range(ws.sheet.Range((string)first + (last is string l ? ":" + l : "")));
	}

	public class CellIndexer
	{
		private readonly Worksheet ws;
		internal CellIndexer(Worksheet ws) { this.ws = ws; }
		/// <summary>
		/// Every value is stored as text here, unlike Excel, which keeps numbers as numbers.
		/// </summary>
		public object this[int row, int column] { set => ws.sheet.Cell(row, column).Value = Convert.ToString(value); }
	}

	public class Range
	{
		internal readonly IXLRange range;
		internal Range(IXLRange range) { this.range = range; }

		public Range Cells => this;
		public Range Columns => this;
		public Font Font => new Font(range);
		public Interior Interior => new Interior(range);
		public Borders Borders => new Borders(range);
		public double ColumnWidth { set { foreach (var c in range.Columns()) c.WorksheetColumn().Width = value; } }
		public object NumberFormat { set => range.Style.NumberFormat.Format = (string)value; }
		/// <summary>
		/// The value is ignored and cells are always centred, unlike Excel, which applies the value
		/// given.
		/// </summary>
		public object HorizontalAlignment { set => range.Style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center; }
	}

	public class Font
	{
		private readonly IXLRange range;
		internal Font(IXLRange range) { this.range = range; }
		public bool Bold { set => range.Style.Font.Bold = value; }
		public bool Italic { set => range.Style.Font.Italic = value; }
	}

	public class Interior
	{
		private readonly IXLRange range;
		internal Interior(IXLRange range) { this.range = range; }
		/// <summary>An OLE colour (0x00BBGGRR), as ColorTranslator.ToOle gives it.</summary>
		public int Color { set => range.Style.Fill.BackgroundColor = XLColor.FromColor(System.Drawing.ColorTranslator.FromOle(value)); }
	}

	public class Borders
	{
		private readonly IXLRange range;
		internal Borders(IXLRange range) { this.range = range; }
		/// <summary>
		/// Both setters ignore their value and set fixed borders, unlike Excel.
		/// </summary>
		public XlLineStyle LineStyle { set => range.Style.Border.InsideBorder = range.Style.Border.OutsideBorder = XLBorderStyleValues.Dotted; }
		public XlBorderWeight Weight { set => range.Style.Border.InsideBorder = range.Style.Border.OutsideBorder = XLBorderStyleValues.Hair; }
	}
}
