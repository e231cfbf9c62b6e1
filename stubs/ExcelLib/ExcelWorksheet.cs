// Stand-in for Winnovative ExcelLib's worksheets, used range and DataTable export, read through NPOI.
using System;
using System.Data;
using NPOI.SS.UserModel;

namespace Winnovative.ExcelLib
{
	public class ExcelWorksheetCollection
	{
		private readonly IWorkbook _workbook;

		internal ExcelWorksheetCollection(IWorkbook workbook) => _workbook = workbook;

		/// <summary> A name the workbook lacks gives an empty worksheet (no used cells). </summary>
		public ExcelWorksheet this[string name] => new ExcelWorksheet(_workbook.GetSheet(name));
	}

	public class ExcelRange
	{
		internal ExcelRange(ISheet sheet, int firstRow, int lastRow, int firstColumn, int lastColumn)
		{
			Sheet = sheet; FirstRow = firstRow; LastRow = lastRow; FirstColumn = firstColumn; LastColumn = lastColumn;
		}

		internal ISheet Sheet { get; }
		internal int FirstRow { get; }
		internal int LastRow { get; }
		internal int FirstColumn { get; }
		internal int LastColumn { get; }
	}

	public class ExcelWorksheet
	{
		private readonly ISheet _sheet;

		internal ExcelWorksheet(ISheet sheet) => _sheet = sheet;

		/// <summary> The smallest range holding every non-blank cell; empty (last before first) when there is none. </summary>
		public ExcelRange UsedRange
		{
			get
			{
				int firstRow = int.MaxValue, lastRow = -1, firstColumn = int.MaxValue, lastColumn = -1;
				if (_sheet != null)
					foreach (IRow row in _sheet)
						foreach (var cell in row)
						{
							if (cell.CellType == CellType.Blank || cell.CellType == CellType.String && cell.StringCellValue.Length == 0) continue;
							firstRow = Math.Min(firstRow, cell.RowIndex); lastRow = Math.Max(lastRow, cell.RowIndex);
							firstColumn = Math.Min(firstColumn, cell.ColumnIndex); lastColumn = Math.Max(lastColumn, cell.ColumnIndex);
						}
				return lastRow < 0 ? new ExcelRange(_sheet, 0, -1, 0, -1) : new ExcelRange(_sheet, firstRow, lastRow, firstColumn, lastColumn);
			}
		}

		/// <summary>
		/// The range's cells as a table: numbers as double, text as string, booleans as bool, dates as DateTime, empty cells as DBNull.
		/// With useHeaders the first row's texts name the columns and the data starts on the next row.
		/// </summary>
		public DataTable GetDataTable(ExcelRange range, bool useHeaders)
		{
			var table = new DataTable(_sheet?.SheetName);
			var formatter = new DataFormatter();
			for (var column = range.FirstColumn; column <= range.LastColumn; column++)
			{
				var name = useHeaders ? formatter.FormatCellValue(range.Sheet.GetRow(range.FirstRow)?.GetCell(column)) : "";
				if (name.Length == 0 || table.Columns.Contains(name)) name = "Column" + (column - range.FirstColumn + 1);
				table.Columns.Add(name, typeof(object));
			}
			for (var rowIndex = useHeaders ? range.FirstRow + 1 : range.FirstRow; rowIndex <= range.LastRow; rowIndex++)
			{
				var row = range.Sheet.GetRow(rowIndex);
				var values = new object[table.Columns.Count];
				for (var column = range.FirstColumn; column <= range.LastColumn; column++)
					values[column - range.FirstColumn] = CellValue(row?.GetCell(column));
				table.Rows.Add(values);
			}
			return table;
		}

		private static object CellValue(ICell cell)
		{
			if (cell == null) return DBNull.Value;
			var type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
			switch (type)
			{
				case CellType.Numeric: return DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
				case CellType.String: return cell.StringCellValue.Length == 0 ? (object)DBNull.Value : cell.StringCellValue;
				case CellType.Boolean: return cell.BooleanCellValue;
				default: return DBNull.Value;
			}
		}
	}
}
