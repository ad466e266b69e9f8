// Stand-in for Aspose.Cells sheets and cells: an in-memory grid of values and styles, saved and loaded through NPOI; only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Aspose.Cells
{
    public class Worksheet
    {
        internal Worksheet(string name)
        {
            this.Name = name;
            this.Cells = new Cells();
        }

        public string Name { get; internal set; }
        public Cells Cells { get; private set; }
        public bool IsVisible { get; set; } = true;
        public bool DisplayZeros { get; set; } = true;

        public VisibilityType VisibilityType
        {
            get { return this.IsVisible ? VisibilityType.Visible : VisibilityType.Hidden; }
            // Any value other than Visible is stored as plain hidden, and the getter gives back
            // only Visible or Hidden, so a sheet set to VeryHidden reads back as Hidden in this
            // stub, unlike Aspose.Cells, which keeps VeryHidden as its own state.
            set { this.IsVisible = value == VisibilityType.Visible; }
        }

        internal bool IsProtected { get; private set; }
        internal string Password { get; private set; }
        internal bool AutoFitAll { get; private set; }
        internal HashSet<int> AutoFitColumnSet { get; private set; } = new HashSet<int>();

        public void Protect(ProtectionType type)
        {
            this.Protect(type, null, null);
        }

        public void Protect(ProtectionType type, string password, string oldPassword)
        {
            // The protection type and the old password are ignored in this stub: the sheet is only
            // marked protected with the new password, whereas Aspose.Cells uses the type to decide
            // what the protection covers.
            this.IsProtected = true;
            this.Password = password;
        }

        internal void SetProtected()
        {
            this.IsProtected = true;
        }

        /// <summary>Widths are fitted to the content when the workbook is saved.</summary>
        public void AutoFitColumns()
        {
            // Only a flag is set here, so column widths read before the workbook is saved are
            // unchanged, unlike Aspose.Cells, which measures the content and sets the widths at
            // once.
            this.AutoFitAll = true;
        }

        public void AutoFitColumn(int column)
        {
            this.AutoFitColumnSet.Add(column);
        }

        /// <summary>Drops a fixed height, so the row takes the height of its content.</summary>
        public void AutoFitRow(int row)
        {
            this.Cells.RowHeights.Remove(row);
        }

        /// <summary>Copies the content, formats and settings of source; name and visibility stay.</summary>
        public void Copy(Worksheet source)
        {
            this.Cells.CopyFrom(source.Cells);
            this.DisplayZeros = source.DisplayZeros;
            this.IsProtected = source.IsProtected;
            this.Password = source.Password;
            this.AutoFitAll = source.AutoFitAll;
            this.AutoFitColumnSet = new HashSet<int>(source.AutoFitColumnSet);
        }
    }

    public struct CellArea
    {
        public int StartRow;
        public int StartColumn;
        public int EndRow;
        public int EndColumn;
    }

    public class Cells
    {
        // Rows by index, each holding its cells by column; both kept in order.
        private SortedList<int, SortedList<int, Cell>> rows = new SortedList<int, SortedList<int, Cell>>();

        internal Dictionary<int, Column> ColumnMap { get; private set; } = new Dictionary<int, Column>();
        internal Dictionary<int, double> RowHeights { get; private set; } = new Dictionary<int, double>();
        internal List<CellRangeAddress> Merges { get; private set; } = new List<CellRangeAddress>();
        internal double? StandardWidthValue { get; private set; }

        /// <summary>Every cell, row by row, left to right.</summary>
        internal IEnumerable<Cell> All
        {
            get { return this.rows.Values.SelectMany(row => row.Values); }
        }

        /// <summary>The cell at that place, made empty when it does not exist yet.</summary>
        public Cell this[int row, int column]
        {
            get
            {
                SortedList<int, Cell> rowCells;
                if (!this.rows.TryGetValue(row, out rowCells))
                {
                    rowCells = new SortedList<int, Cell>();
                    this.rows.Add(row, rowCells);
                }
                Cell cell;
                if (!rowCells.TryGetValue(column, out cell))
                {
                    cell = new Cell(this, row, column);
                    rowCells.Add(column, cell);
                }
                return cell;
            }
        }

        public int Count
        {
            get { return this.rows.Values.Sum(row => row.Count); }
        }

        public int MaxRow
        {
            get { return this.rows.Count == 0 ? -1 : this.rows.Keys[this.rows.Count - 1]; }
        }

        public int MaxColumn
        {
            get { return this.rows.Values.Select(row => row.Keys[row.Count - 1]).DefaultIfEmpty(-1).Max(); }
        }

        public int MaxDataRow
        {
            get
            {
                for (int i = this.rows.Count - 1; i >= 0; i--)
                {
                    if (this.rows.Values[i].Values.Any(c => c.Value != null))
                    {
                        return this.rows.Keys[i];
                    }
                }
                return -1;
            }
        }

        public int MaxDataColumn
        {
            get { return this.All.Where(c => c.Value != null).Select(c => c.Column).DefaultIfEmpty(-1).Max(); }
        }

        public RowCollection Rows
        {
            get { return new RowCollection(this); }
        }

        public ColumnCollection Columns
        {
            get { return new ColumnCollection(this); }
        }

        /// <summary>Default column width, in characters.</summary>
        public double StandardWidth
        {
            get { return this.StandardWidthValue ?? 8.43; }
            set { this.StandardWidthValue = value; }
        }

        public Row GetRow(int row)
        {
            return new Row(this, row);
        }

        internal IEnumerable<Cell> CellsOfRow(int row)
        {
            SortedList<int, Cell> rowCells;
            return this.rows.TryGetValue(row, out rowCells) ? rowCells.Values : Enumerable.Empty<Cell>();
        }

        internal Cell Find(int row, int column)
        {
            SortedList<int, Cell> rowCells;
            Cell cell;
            return this.rows.TryGetValue(row, out rowCells) && rowCells.TryGetValue(column, out cell) ? cell : null;
        }

        internal Column ColumnAt(int column)
        {
            Column result;
            if (!this.ColumnMap.TryGetValue(column, out result))
            {
                result = new Column(this, column);
                this.ColumnMap[column] = result;
            }
            return result;
        }

        public void HideColumn(int column)
        {
            this.ColumnAt(column).IsHidden = true;
        }

        /// <summary>Height in points.</summary>
        public void SetRowHeight(int row, double height)
        {
            this.RowHeights[row] = height;
        }

        public void Merge(int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            this.Merges.Add(new CellRangeAddress(firstRow, firstRow + totalRows - 1, firstColumn, firstColumn + totalColumns - 1));
        }

        public Range CreateRange(int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            return new Range(this, firstRow, firstColumn, totalRows, totalColumns);
        }

        /// <summary>Values of the block with each column typed after its values (object when they differ).</summary>
        public DataTable ExportDataTable(int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            DataTable table = new DataTable();
            for (int c = 0; c < totalColumns; c++)
            {
                List<Type> types = Enumerable.Range(firstRow, totalRows).Select(r => this.ValueAt(r, firstColumn + c))
                    .Where(v => v != null).Select(v => v.GetType()).Distinct().ToList();
                table.Columns.Add("Column" + (c + 1), types.Count == 1 ? types[0] : typeof(object));
            }
            for (int r = firstRow; r < firstRow + totalRows; r++)
            {
                table.Rows.Add(Enumerable.Range(firstColumn, totalColumns).Select(c => this.ValueAt(r, c) ?? DBNull.Value).ToArray());
            }
            return table;
        }

        /// <summary>The block as display text; with exportColumnName its first row names the columns.</summary>
        public DataTable ExportDataTableAsString(int firstRow, int firstColumn, int totalRows, int totalColumns, bool exportColumnName)
        {
            DataTable table = new DataTable();
            for (int c = 0; c < totalColumns; c++)
            {
                table.Columns.Add(exportColumnName ? this.StringAt(firstRow, firstColumn + c) : "Column" + (c + 1), typeof(string));
            }
            for (int r = exportColumnName ? firstRow + 1 : firstRow; r < firstRow + totalRows; r++)
            {
                table.Rows.Add(Enumerable.Range(firstColumn, totalColumns).Select(c => (object)this.StringAt(r, c)).ToArray());
            }
            return table;
        }

        /// <summary>Writes the table from firstCellName (as "A11") down; returns the number of rows written.</summary>
        public int ImportDataTable(DataTable dataTable, bool isFieldNameShown, string firstCellName)
        {
            CellReference start = new CellReference(firstCellName);
            int row = start.Row;
            if (isFieldNameShown)
            {
                for (int c = 0; c < dataTable.Columns.Count; c++)
                {
                    this[row, start.Col + c].PutValue(dataTable.Columns[c].ColumnName);
                }
                row++;
            }
            foreach (DataRow dataRow in dataTable.Rows)
            {
                for (int c = 0; c < dataTable.Columns.Count; c++)
                {
                    if (dataRow[c] != DBNull.Value)
                    {
                        this[row, start.Col + c].PutValue(dataRow[c]);
                    }
                }
                row++;
            }
            return row - start.Row;
        }

        /// <summary>First cell in the area (inclusive bounds, row by row) after previousCell whose text is inputString; partialMatch looks for it inside the text.</summary>
        public Cell FindString(string inputString, Cell previousCell, CellArea area, bool partialMatch)
        {
            IEnumerable<Cell> candidates = this.All.Where(c => c.Row >= area.StartRow && c.Row <= area.EndRow
                && c.Column >= area.StartColumn && c.Column <= area.EndColumn && c.Value != null);
            if (previousCell != null)
            {
                candidates = candidates.Where(c => c.Row > previousCell.Row || (c.Row == previousCell.Row && c.Column > previousCell.Column));
            }
            return candidates.FirstOrDefault(c => partialMatch ? c.StringValue.Contains(inputString) : c.StringValue == inputString);
        }

        private object ValueAt(int row, int column)
        {
            Cell cell = this.Find(row, column);
            return cell != null ? cell.Value : null;
        }

        private string StringAt(int row, int column)
        {
            Cell cell = this.Find(row, column);
            return cell != null ? cell.StringValue : string.Empty;
        }

        internal void CopyFrom(Cells source)
        {
            this.rows = new SortedList<int, SortedList<int, Cell>>();
            foreach (Cell cell in source.All)
            {
                Cell copy = this[cell.Row, cell.Column];
                copy.PutValue(cell.Value);
                copy.OwnStyle = cell.OwnStyle;
            }
            this.ColumnMap = new Dictionary<int, Column>();
            foreach (Column column in source.ColumnMap.Values)
            {
                Column copy = this.ColumnAt(column.Index);
                copy.OwnStyle = column.OwnStyle;
                copy.Width = column.Width;
                copy.IsHidden = column.IsHidden;
            }
            this.RowHeights = new Dictionary<int, double>(source.RowHeights);
            this.Merges = source.Merges.Select(m => m.Copy()).ToList();
            this.StandardWidthValue = source.StandardWidthValue;
        }
    }

    public class Cell
    {
        private readonly Cells owner;
        private object value;

        internal Cell(Cells owner, int row, int column)
        {
            this.owner = owner;
            this.Row = row;
            this.Column = column;
        }

        public int Row { get; private set; }
        public int Column { get; private set; }

        /// <summary>Null, string, double, bool or DateTime: numbers are kept as double, anything else as its text.</summary>
        public object Value
        {
            get { return this.value; }
        }

        /// <summary>Style set on the cell itself; null means the column's or the default one.</summary>
        internal Style OwnStyle { get; set; }

        /// <summary>The value as shown, formatted with the cell's number format.</summary>
        public string StringValue
        {
            get
            {
                if (this.value == null)
                {
                    return string.Empty;
                }
                if (this.value is string)
                {
                    return (string)this.value;
                }
                if (this.value is bool)
                {
                    return (bool)this.value ? "TRUE" : "FALSE";
                }
                Style style = this.GetStyle();
                string format = NumberFormat(style, this.value);
                double number = this.value is DateTime ? DateUtil.GetExcelDate((DateTime)this.value) : (double)this.value;
                return new DataFormatter(CultureInfo.CurrentCulture).FormatRawCellContents(number, style.Custom != null ? -1 : style.Number, format);
            }
        }

        /// <summary>Throws when the value is not a number nor text of one.</summary>
        public int IntValue
        {
            get { return Convert.ToInt32(this.value, CultureInfo.InvariantCulture); }
        }

        public void PutValue(object value)
        {
            if (value == null || value is string || value is bool || value is DateTime)
            {
                this.value = value;
            }
            else if (!(value is Enum) && value is IConvertible && ((IConvertible)value).GetTypeCode() >= TypeCode.SByte && ((IConvertible)value).GetTypeCode() <= TypeCode.Decimal)
            {
                this.value = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            else
            {
                this.value = value.ToString();
            }
        }

        public Style GetStyle()
        {
            Column column;
            Style style = this.OwnStyle
                ?? (this.owner.ColumnMap.TryGetValue(this.Column, out column) ? column.OwnStyle : null);
            return style != null ? style.Clone() : new Style();
        }

        /// <summary>The cell keeps a copy; a null style leaves the cell as it is.</summary>
        public void SetStyle(Style style)
        {
            if (style != null)
            {
                this.OwnStyle = style.Clone();
            }
        }

        /// <summary>The format code used to show value: Custom, else the built-in one, with a date format for dates left General.</summary>
        internal static string NumberFormat(Style style, object value)
        {
            if (style.Custom != null)
            {
                return style.Custom;
            }
            if (style.Number == 0 && value is DateTime)
            {
                return BuiltinFormats.GetBuiltinFormat(((DateTime)value).TimeOfDay == TimeSpan.Zero ? (short)14 : (short)22);
            }
            return BuiltinFormats.GetBuiltinFormat((short)style.Number) ?? "General";
        }
    }

    public class Row : IEnumerable<Cell>
    {
        private readonly Cells owner;
        private readonly int index;

        internal Row(Cells owner, int index)
        {
            this.owner = owner;
            this.index = index;
        }

        public Cell GetCellOrNull(int column)
        {
            return this.owner.Find(this.index, column);
        }

        /// <summary>The existing cells of the row, left to right.</summary>
        public IEnumerator<Cell> GetEnumerator()
        {
            return this.owner.CellsOfRow(this.index).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    public class RowCollection
    {
        private readonly Cells owner;

        internal RowCollection(Cells owner)
        {
            this.owner = owner;
        }

        public Row this[int row]
        {
            get { return new Row(this.owner, row); }
        }

        /// <summary>Number of rows that hold cells.</summary>
        public int Count
        {
            get { return this.owner.All.Select(c => c.Row).Distinct().Count(); }
        }
    }

    public class Column
    {
        private readonly Cells owner;

        internal Column(Cells owner, int index)
        {
            this.owner = owner;
            this.Index = index;
        }

        internal int Index { get; private set; }
        internal Style OwnStyle { get; set; }
        /// <summary>Width in characters; null is the standard width.</summary>
        internal double? Width { get; set; }
        internal bool IsHidden { get; set; }

        /// <summary>A copy of the column's style, which cells made in the column start with.</summary>
        public Style Style
        {
            get { return this.OwnStyle != null ? this.OwnStyle.Clone() : new Style(); }
        }

        /// <summary>Sets the flagged attributes on the column and on the cells it already has.</summary>
        public void ApplyStyle(Style style, StyleFlag flag)
        {
            this.OwnStyle = Style.Apply(this.Style, style, flag);
            foreach (Cell cell in this.owner.All.Where(c => c.Column == this.Index && c.OwnStyle != null))
            {
                cell.OwnStyle = Style.Apply(cell.GetStyle(), style, flag);
            }
        }
    }

    public class ColumnCollection
    {
        private readonly Cells owner;

        internal ColumnCollection(Cells owner)
        {
            this.owner = owner;
        }

        public Column this[int column]
        {
            get { return this.owner.ColumnAt(column); }
        }

        /// <summary>Number of columns that hold cells.</summary>
        public int Count
        {
            get { return this.owner.All.Select(c => c.Column).Distinct().Count(); }
        }
    }

    public class Range
    {
        private readonly Cells owner;
        private readonly int firstRow;
        private readonly int firstColumn;
        private readonly int totalRows;
        private readonly int totalColumns;

        internal Range(Cells owner, int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            this.owner = owner;
            this.firstRow = firstRow;
            this.firstColumn = firstColumn;
            this.totalRows = totalRows;
            this.totalColumns = totalColumns;
        }

        /// <summary>Sets the flagged attributes on every cell of the range.</summary>
        public void ApplyStyle(Style style, StyleFlag flag)
        {
            for (int r = this.firstRow; r < this.firstRow + this.totalRows; r++)
            {
                for (int c = this.firstColumn; c < this.firstColumn + this.totalColumns; c++)
                {
                    Cell cell = this.owner[r, c];
                    cell.OwnStyle = Style.Apply(cell.GetStyle(), style, flag);
                }
            }
        }
    }
}
