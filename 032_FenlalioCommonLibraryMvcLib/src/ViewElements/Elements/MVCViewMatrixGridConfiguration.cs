/*
 * Abstract base that holds the cell layout of a matrix grid. The constructor creates one cell
 * template per x,y position, keyed by x then y, and marks column 0 as a line begin and the last
 * column as a line end. AddColumn records a column, claims its rectangle in the layout under its
 * ColumnKey, and recomputes which cells open a row. The layout logic matches
 * MVCViewMatrixGridRowTemplate, and MVCViewMatrixGridRow reads this MatrixConfiguration to place
 * cells when rendering.
 */
using System;
using System.Collections.Generic; 

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    #region MATRIX GRID STUFF

    [Serializable]
    public abstract class MVCViewMatrixGridConfiguration : IMVCViewMatrixGridConfiguration
    {
		#region Properties

        public int NumberColumns { get; protected set; }

        public int NumberRows { get; protected set; }

        public bool HideHeader { get; set; }

        public bool ReadOnlyMode { get; set; }

        public List<IMVCViewMatrixGridColumn> Columns { get; protected set; }

        public Dictionary<int, Dictionary<int, MVCViewMatrixGridRowItemTemplate>> MatrixConfiguration { get; protected set; } 

        #endregion Properties

        #region Constructor

        /// <summary>
        /// FillConfiguration runs last because it reads NumberColumns and NumberRows, which fixes
        /// the grid size before any derived constructor body runs. With zero columns or rows the
        /// layout stays empty, and every later AddColumn throws "Coordinate out of range".
        /// </summary>
        public MVCViewMatrixGridConfiguration(int columns, int rows)
        {
            NumberColumns = columns;
            NumberRows = rows;
            Columns = new List<IMVCViewMatrixGridColumn>();
            MatrixConfiguration = new Dictionary<int, Dictionary<int, MVCViewMatrixGridRowItemTemplate>>();
            FillConfiguration(); 
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// The column is added to Columns before FillItem validates its coordinates, so it is
        /// already in the list when FillItem throws. FixBeginOfLines has to run after every add,
        /// because a new span can remove the begin flag from cells in column 0.
        /// </summary>
        public void AddColumn(IMVCViewMatrixGridColumn column)
        {
            Columns.Add(column);
            FillItem(column.ColumnCoordinates, column.ColumnKey, false);
            FixBeginOfLines();
        }

        public void FixBeginOfLines()
        { 
            // Column 0 is skipped since its master cells already begin their lines.
            for (int x = 1; x < NumberColumns; x++)
            {
                for (int y = 0; y < NumberRows; y++)
                {
                    if (!LineHasBegin(x, y) && MatrixConfiguration[x][y].IsMasterItem && !MatrixConfiguration[x][y].IsBeginOfLine)
                    {
                        MatrixConfiguration[x][y].IsBeginOfLine = true;
                    }
                }
            }
        }

        private bool LineHasBegin(int x, int y)
        {
            for (int i = x - 1; i >= 0; i--)
            {
                if (MatrixConfiguration[i][y].IsMasterItem && MatrixConfiguration[i][y].IsBeginOfLine)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same claiming rules as the template: ends are exclusive, and ColSpan and RowSpan count
        /// up from 0. With 4 columns, (2,1,4,3) gives ColSpan 2 and RowSpan 2, and OverLap(4,3) is
        /// true, so the start cell closes the row. With (0,0,1,1), OverLap(4,1) is false, so the
        /// end flag is left as initialised.
        /// </summary>
        private void FillItem(MVCViewMatrixGridColumnCoordinates coordinates, string identifier, bool hideCell)
        {
            if (!MatrixConfiguration.ContainsKey(coordinates.StartX) || !MatrixConfiguration.ContainsKey(coordinates.EndX - 1))
            {
                throw new Exception("Coordinate out of range");
            }

            if (!MatrixConfiguration[coordinates.StartX].ContainsKey(coordinates.StartY) || !MatrixConfiguration[coordinates.StartX].ContainsKey(coordinates.EndY - 1))
            {
                throw new Exception("Coordinate out of range");
            }

            if (MatrixConfiguration[coordinates.StartX][coordinates.StartY].AlreadyUsed)
            {
                throw new Exception(string.Format("Coordinate already used: X={0}, Y={1}", coordinates.StartX, coordinates.StartY));
            }

            for (int x = coordinates.StartX; x < coordinates.EndX; x++)
            {
                MatrixConfiguration[coordinates.StartX][coordinates.StartY].ColSpan++;
                for (int y = coordinates.StartY; y < coordinates.EndY; y++)
                {
                    if (x == coordinates.StartX)
                    {
                        MatrixConfiguration[coordinates.StartX][coordinates.StartY].RowSpan++;
                    }

                    // A clash found here throws after the cells visited before it have already
                    // been marked.
                    if (MatrixConfiguration[x][y].AlreadyUsed)
                    {
                        throw new Exception(string.Format("Coordinate already used: X={0}, Y={1}", x, y));
                    }
                    if (x > coordinates.StartX || y > coordinates.StartY)
                    {
                        MatrixConfiguration[x][y].AlreadyUsed = true;
                        MatrixConfiguration[x][y].IsMasterItem = false;
                        MatrixConfiguration[x][y].IsBeginOfLine = false;
                    }
                }
            }
            MatrixConfiguration[coordinates.StartX][coordinates.StartY].Identifier = identifier;
            MatrixConfiguration[coordinates.StartX][coordinates.StartY].IsMasterItem = true;
            MatrixConfiguration[coordinates.StartX][coordinates.StartY].AlreadyUsed = true;

            if (coordinates.OverLap(NumberColumns, coordinates.EndY))
            {
                MatrixConfiguration[coordinates.StartX][coordinates.StartY].IsEndOfLine = true;
            }

            MatrixConfiguration[coordinates.StartX][coordinates.StartY].HideCell = hideCell;
        }

        /// <summary>
        /// With 3 columns and 2 rows, this makes six cells: (0,0) and (0,1) begin lines, and (2,0)
        /// and (2,1) end them.
        /// </summary>
        private void FillConfiguration()
        {
            for (int x = 0; x < NumberColumns; x++)
            {
                MatrixConfiguration.Add(x, new Dictionary<int, MVCViewMatrixGridRowItemTemplate>());
                for (int y = 0; y < NumberRows; y++)
                {
                    MatrixConfiguration[x].Add(y, new MVCViewMatrixGridRowItemTemplate());
                    MatrixConfiguration[x][y].X = x;
                    MatrixConfiguration[x][y].Y = y;
                    if (x == 0)
                    {
                        MatrixConfiguration[x][y].IsBeginOfLine = true;
                    }
                    if (x == NumberColumns - 1)
                    {
                        MatrixConfiguration[x][y].IsEndOfLine = true;
                    }
                }
            }
        }

        #endregion Methods
    }

    #endregion MATRIX GRID STUFF
}
