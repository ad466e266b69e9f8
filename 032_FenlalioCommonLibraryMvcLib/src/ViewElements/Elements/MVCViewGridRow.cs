/*
 * Builds grid rows and the matrix layout that decides where each cell of a row is written.
 * MVCViewGridRow writes a tr whose id is made from the grid id and the row index. It renders each
 * column after handing it the row's controller and view mode, then renders the grid's check
 * column. MVCViewMatrixGridRow skips its own tr and walks a cell template by y and then x. For
 * each master cell it renders the column whose HeaderId matches the cell's identifier, or an empty
 * placeholder. MVCViewMatrixGridRowTemplate builds such a template keyed by x then y: FillItem
 * claims a rectangle for one item, and FixBeginOfLines marks where each tr must open.
 */
using System; 
using System.Collections.Generic; 
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewGridRow : MVCViewElement, IMVCViewGridRow
    {
        #region Fields

        private MVCViewGrid _grid;
        private MVCViewGridColumnCollection _columns = new MVCViewGridColumnCollection();
        private int _rowIdx;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// A null grid throws ArgumentNullException. For grid id "orders" and rowIdx 3, the row id
        /// is "orders_tr3".
        /// </summary>
        public MVCViewGridRow(MVCViewGrid grid, int rowIdx, string sentenceCode = null)
            : base(sentenceCode)
        {
            if (grid == null)
            {
                throw new ArgumentNullException("grid");
            }

            _grid = grid;
            _rowIdx = rowIdx;
            Id = string.Format("{0}_tr{1}", _grid.Id, rowIdx);
        }

        #endregion Constructor


        #region Properties

        public MVCViewGridColumnCollection Columns
        {
            get{ return _columns; }
        }

        public int RowIdx
        {
            get { return _rowIdx; }
        }

        public MVCViewGrid Grid
        {
            get { return _grid; }
        }

        protected override string TagName
        {
            get
            {
                return "tr";
            }
        }

        #endregion Properties

        #region Methods
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            foreach (MVCViewGridColumn column in _columns)
            {
                // Controller and view mode are overwritten on every render, so values set on a
                // column beforehand do not survive.
                column.Controller = this.Controller;
                column.ViewMode = this.ViewMode;
                column.Render(writer);
            } 

            // The check column is written after all data columns, making it the last cell of the
            // row.
            if (_grid.CheckColumn != null)
            {
                _grid.CheckColumn.Render(writer);
            }
        }

        #endregion Methods
    }

    #region MATRIX GRID STUFF
    #region ROW

    [Serializable]
    public class MVCViewMatrixGridRow : MVCViewGridRow 
    {  
        #region Properties
        protected override string DefaultCssClass { get { return "MatrixGridRow"; } }

        public IMVCViewMatrixGridConfiguration Configuration { get; set; }

        #endregion Properties

        #region Constructor

        public MVCViewMatrixGridRow(MVCViewMatrixGrid grid, int rowIdx)
            : base(grid, rowIdx)
        {
        }

        #endregion Constructor

        #region Methods 

        /// <summary>
        /// This does not go through the base tag rendering, so no tr comes from TagName; all row
        /// markup comes from the cell templates.
        /// </summary>
        public void Render(HtmlTextWriter writer, bool odd)
        {
            if (IsVisible.Value.Value)
            {
                RenderInternal(writer, odd);
            }
        }

        protected void RenderInternal(HtmlTextWriter writer, bool odd)
        {
            MVCViewMatrixGrid grid = (MVCViewMatrixGrid)Grid;

            // y is the outer loop so cells come out line by line, while the template is indexed
            // [x][y]. Non-master cells, which are covered by a span, are skipped entirely.
            for (int y = 0; y < this.Configuration.NumberRows; y++)
            {
                for (int x = 0; x < this.Configuration.NumberColumns; x++)
                {
                    if (this.Configuration.MatrixConfiguration[x][y].IsMasterItem)
                    {
                        if (!string.IsNullOrEmpty(this.Configuration.MatrixConfiguration[x][y].Identifier))
                        {
                            // Each master cell's identifier must match some column's HeaderId, and
                            // that column must be a MVCViewMatrixGridColumn, because the result is
                            // cast and then used directly.
                            MVCViewMatrixGridColumn column = (MVCViewMatrixGridColumn)Columns.Find(c => c.HeaderId == this.Configuration.MatrixConfiguration[x][y].Identifier);
                            if (column.Controller == null)
                            {
                                column.Controller = this.Controller;
                            }
                            // The column's own Width becomes the cell width, and the row's
                            // CssClass is added to the tr class when this cell opens a line.
                            column.Render(
                                writer,
                                Configuration.MatrixConfiguration[x][y],
                                MVCViewMatrixGridColumn.MatrixGridColumnCss,
                                odd,
                                column.Width.ToString(),
                                CssClass 
                            );
                        }
                        else
                        {
                            MVCViewMatrixGridColumn.RenderEmpty(writer, Configuration.MatrixConfiguration[x][y]);
                        }
                    }
                } 
            }
        }

        #endregion Methods
    }

    #endregion ROW

    [Serializable]
    public class MVCViewMatrixGridRowItemTemplate
    {
        /// <summary>
        /// When null, the cell counts as master, so a fresh template is a master cell until
        /// FillItem marks it as covered. _rowSpan starts at 0 and is counted up by FillItem.
        /// </summary>
        private bool? _isMasterItem;
        private int _rowSpan;  

        #region Properties

        /// <summary>
        /// Set once a cell belongs to a filled rectangle; FillItem refuses to claim such a cell
        /// again.
        /// </summary>
        public bool AlreadyUsed { get; set; }

        public string Identifier { get; set; }

        public bool IsMasterItem
        {
            get { return _isMasterItem == null ? true : _isMasterItem.Value; }
            set { _isMasterItem = value; }
        }

        public bool IsBeginOfLine { get; set; }

        public bool IsEndOfLine { get; set; }

        public bool HideCell { get; set; }

        public int ColSpan { get; set; }

        public int RowSpan
        {
            get { return _rowSpan; }
            set { _rowSpan = value; }
        }

        public int X { get; set; }

        public int Y { get; set; }

        #endregion Properties
    }

    [Serializable]
    public class MVCViewMatrixGridRowTemplate
    {
        #region Properties

        public int Cols { get; set; }

        public int Rows { get; set; }

        public Dictionary<int, Dictionary<int, MVCViewMatrixGridRowItemTemplate>> Configuration { get; private set; } 

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Each delegate is called once, and .Value throws if it returns null. Every cell records
        /// its own X and Y. Cells in column 0 begin a line and cells in the last column end one;
        /// for example, Cols 3 and Rows 2 give six cells, with (0,y) as begin and (2,y) as end.
        /// </summary>
        public MVCViewMatrixGridRowTemplate(Func<int?> rows, Func<int?> cols)
        {
            Cols = cols().Value;
            Rows = rows().Value;

            Configuration = new Dictionary<int, Dictionary<int, MVCViewMatrixGridRowItemTemplate>>();

            for (int x = 0; x < Cols; x++)
            {
                Configuration.Add(x, new Dictionary<int, MVCViewMatrixGridRowItemTemplate>());
                for (int y = 0; y < Rows; y++)
                {
                    Configuration[x].Add(y, new MVCViewMatrixGridRowItemTemplate());
                    Configuration[x][y].X = x;
                    Configuration[x][y].Y = y;
                    if (x == 0)
                    {
                        Configuration[x][y].IsBeginOfLine = true;
                    }
                    if (x == Cols - 1)
                    {
                        Configuration[x][y].IsEndOfLine = true;
                    }
                } 
            }
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// EndX and EndY are exclusive, so the cells at EndX-1 and EndY-1 must exist; the y range
        /// is checked only in the StartX column.
        /// </summary>
        public void FillItem(MVCViewMatrixGridColumnCoordinates coordinates, string identifier, bool hideCell)
        {
            if (!Configuration.ContainsKey(coordinates.StartX) || !Configuration.ContainsKey(coordinates.EndX - 1))
            {
                throw new Exception("Coordinate out of range");
            }

            if (!Configuration[coordinates.StartX].ContainsKey(coordinates.StartY) || !Configuration[coordinates.StartX].ContainsKey(coordinates.EndY - 1))
            {
                throw new Exception("Coordinate out of range");
            }

            if (Configuration[coordinates.StartX][coordinates.StartY].AlreadyUsed)
            {
                throw new Exception(string.Format("Coordinate already used: X={0}, Y={1}", coordinates.StartX, coordinates.StartY));
            }

            // ColSpan grows once per x and RowSpan once per y on the first x, both starting from
            // 0. Example on a 3x2 template with (1,0,3,2): ColSpan becomes 2 and RowSpan 2, and
            // (2,0), (1,1) and (2,1) become used, non-master cells.
            for (int x = coordinates.StartX; x < coordinates.EndX; x++)
            {
                Configuration[coordinates.StartX][coordinates.StartY].ColSpan++;
                for (int y = coordinates.StartY; y < coordinates.EndY; y++)
                {
                    if (x == coordinates.StartX)
                    {
                        Configuration[coordinates.StartX][coordinates.StartY].RowSpan++;
                    }

                    // A clash found here throws after the cells visited before it have already
                    // been changed.
                    if (Configuration[x][y].AlreadyUsed)
                    {
                        throw new Exception(string.Format("Coordinate already used: X={0}, Y={1}", x, y));
                    }
                    // The start cell is skipped here; its own flags are set after the loop.
                    if (x > coordinates.StartX || y > coordinates.StartY)
                    {
                        Configuration[x][y].AlreadyUsed = true;
                        Configuration[x][y].IsMasterItem = false;
                        Configuration[x][y].IsBeginOfLine = false;
                    }
                }
            }
            Configuration[coordinates.StartX][coordinates.StartY].Identifier = identifier;
            Configuration[coordinates.StartX][coordinates.StartY].IsMasterItem = true;
            Configuration[coordinates.StartX][coordinates.StartY].AlreadyUsed = true;

            // In the 3x2 example, OverLap(3,2) checks 1<3, 3>=3, 0<2 and 2>=2, so the start cell
            // is marked to close the tr. Covered cells keep their earlier IsEndOfLine flag, but
            // they are never rendered.
            if (coordinates.OverLap(Cols, coordinates.EndY))
            {
                Configuration[coordinates.StartX][coordinates.StartY].IsEndOfLine = true;
            }

            Configuration[coordinates.StartX][coordinates.StartY].HideCell = hideCell;
        }

        /// <summary>
        /// A span that starts in column 0 and reaches down removes the begin flag from cells below
        /// it. The first master cell to the right on such a line must then open the tr. For
        /// example, with (0,0,1,2), cell (0,1) loses its begin flag, so (1,1) becomes the line's
        /// begin.
        /// </summary>
        public void FixBeginOfLines()
        { 
            for (int x = 1; x < Cols; x++)
            {
                for (int y = 0; y < Rows; y++)
                {
                    if (!LineHasBegin(x, y) && this.Configuration[x][y].IsMasterItem && !Configuration[x][y].IsBeginOfLine)
                    {
                        Configuration[x][y].IsBeginOfLine = true;
                    }
                }
            }
        }

        /// <summary>
        /// Scans leftward on line y for a master cell that already opens the row.
        /// </summary>
        private bool LineHasBegin(int x, int y)
        {
            for (int i = x - 1; i >= 0; i--)
            {
                if (Configuration[i][y].IsMasterItem && Configuration[i][y].IsBeginOfLine)
                {
                    return true;
                }
            }

            return false;
        } 
        #endregion Methods
    }
    #endregion MATRIX GRID STUFF
}
