/*
 * Renders grid table cells in two ways. MVCViewGridColumn writes a td holding its child elements,
 * and before each child is rendered it pushes the column's teaser and disable flags and its view
 * mode onto that child. MVCViewMatrixGridColumn writes its own raw tr/td markup from a cell
 * template instead: it opens a row when the template marks the start of a line and closes it at
 * the end, and it writes a non-breaking space when it has no elements.
 * MVCViewMatrixGridColumnCoordinates holds a non-negative rectangle, and OverLap tests a point
 * against it.
 */
using System; 
using System.Collections.Generic;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewGridColumn : MVCViewElement
    {
        #region Fields

        private MVCViewGridRow _row; 
        private MVCViewElementCollection _elements = new MVCViewElementCollection();

        #endregion Fields


        #region Constructor

        /// <summary>
        /// A null row throws ArgumentNullException; the sentence code goes to the base element.
        /// </summary>
        public MVCViewGridColumn(MVCViewGridRow row, string sentenceCode = null)
            : base(sentenceCode)
        {
            if (row == null)
            {
                throw new ArgumentNullException("row");
            }

            _row = row; 
        }

        #endregion Constructor


        #region Properties

        public MVCViewElementCollection Elements { get { return _elements; } }

        protected override string TagName
        {
            get
            {
                return "td";
            }
        }

        public string HeaderId { get; set; }

        #endregion Properties


        #region Methods

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            // The access check runs before the visibility test below.
            ValidateAccessByServiceconfiguration();

            if (IsVisible.Value.Value)
            {
                foreach (MVCViewElement element in _elements)
                { 
                    if (element != null)
                    {
                        // The flags only ever move to true: a child whose own flag is already set
                        // keeps it even when the column's flag is off. A null DisableByResource
                        // counts as false.
                        if (UseTeaser)
                        {
                            element.UseTeaser = true;
                        }

                        if (UseTeaserNotEnoughCredits)
                        {
                            element.UseTeaserNotEnoughCredits = true;
                        }

                        if (DisableByResource.GetValueOrDefault(false))
                        {
                            element.DisableByResource = true;
                        }  

                        // ViewMode is copied on every render, overwriting whatever the child had.
                        element.ViewMode = ViewMode;
                        element.Render(writer);
                    }
                }
            }
        } 

        #endregion Methods

    }

    #region MATRIX GRID STUFF

    #region MASTER GRID COLUMN

    [Serializable]
    public class MVCViewMatrixGridColumn : MVCViewGridColumn
    {
        #region Constants

        public const string MatrixGridColumnCss = "MatrixGridCell";
        public const string MatrixGridNumericColumnCss = "MatrixGridNumericCell";

        #endregion Constants

        #region Fields

        private Dictionary<string, List<Func<string>>> _cellOnChangeTriggers = new Dictionary<string, List<Func<string>>>();

        #endregion Fields

        #region Constructor

        public MVCViewMatrixGridColumn(MVCViewMatrixGridRow row) : base(row) { }        

        #endregion Constructor

        #region Properties

        public MVCViewMatrixGridColumnCoordinates Coordinates { get; set; }

        public Dictionary<string, List<Func<string>>> CellOnChangeTriggers { get { return _cellOnChangeTriggers; } }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Nothing is written when the column is hidden, including any tr open or close that the
        /// template assigns to this cell. The cell's class comes from this column's CssClass.
        /// </summary>
        public void Render(HtmlTextWriter writer, MVCViewMatrixGridRowItemTemplate config, string css, bool oddRow, string width, string rowCss)
        {
            if (IsVisible.Value.Value)
            {
                WriteBegin(writer, config, this.CssClass, oddRow, width, rowCss);
                if (HasChildren)
                {
                    WriteChildren(writer);
                }
                WriteEnd(writer, config);
            }
        }

        /// <summary>
        /// Unlike the plain column, this override does not push flags to children. It only fills in
        /// a missing Controller from the column, and it writes a non-breaking space when there are
        /// no elements so the cell is not empty.
        /// </summary>
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            if (Elements.Count > 0)
            {
                foreach (MVCViewElement element in Elements)
                {
                    if (element.Controller == null)
                    {
                        element.Controller = this.Controller;
                    }

                    element.Render(writer);
                }
            }
            else
            {
                writer.Write("&nbsp;");
            }
        } 

        /// <summary>
        /// Only master cells get a placeholder. Cells covered by another cell's span write nothing,
        /// because the spanning cell's colspan or rowspan already takes their place.
        /// </summary>
        public static void RenderEmpty(HtmlTextWriter writer, MVCViewMatrixGridRowItemTemplate config)
        {
            if (config.IsMasterItem)
            {
                if (config.IsBeginOfLine)
                {
                    writer.Write("<tr>");
                }

                writer.Write("<td>&nbsp;</td>");

                if (config.IsEndOfLine)
                {
                    writer.Write("</tr>");
                }
            }
        }

        private static void WriteEnd(HtmlTextWriter writer, MVCViewMatrixGridRowItemTemplate config)
        {
            writer.Write("</td>");
            if (config.IsEndOfLine)
            {
                writer.Write("</tr>");
            }
        }

        private void WriteBegin(HtmlTextWriter writer, MVCViewMatrixGridRowItemTemplate config, string css, bool oddRow, string width)
        {
            WriteBegin(writer, config, css, oddRow, width, string.Empty);
        }

        private void WriteBegin(HtmlTextWriter writer, MVCViewMatrixGridRowItemTemplate config, string css, bool oddRow, string width, string rowCss)
        {
            if (config.IsBeginOfLine)
            {
                // The row class combines parity, a top-line marker and the row css; for example,
                // oddRow true, Y 0 and rowCss "Sel" give class="MatrixGridRowOdd TopRowLine Sel".
                writer.Write(string.Format("<tr class=\"{0}{1} {2}\">", oddRow ? "MatrixGridRowOdd" : "MatrixGridRowEven", config.Y == 0 ? " TopRowLine" : "", rowCss));
            }
            // Spans are written only above 1, and css and width go in as given. For example,
            // ColSpan 2, RowSpan 1, css "MatrixGridCell" and width "100px" give <td colspan="2"
            // class="MatrixGridCell" style="width:100px">.
            writer.Write(string.Format("<td{0}{1} class=\"{2}{3}\" style=\"width:{4}\">",
                config.ColSpan > 1 ? " colspan=\"" + config.ColSpan + "\"" : "",
                config.RowSpan > 1 ? " rowspan=\"" + config.RowSpan + "\"" : "",
                css,
                "",
                width
                ));
        }
        #endregion Methods
    }

    [Serializable]
    public class MVCViewMatrixGridColumnConfiguration
    {
        #region Properties
        public string BindPropertyPath { get; set; }
        public bool ReadOnly { get; set; }
        public MVCViewMatrixGridColumnType? ColumnType { get; set; }
        #endregion Properties
    }

    #endregion MASTER GRID COLUMN

    #region MASTER GRID CONFIGURATION

    [Serializable]
    public class MVCViewMatrixGridColumnCoordinates
    {
        #region Properties

        public int StartX { get; set; }
        public int StartY { get; set; }
        public int EndX { get; set; }
        public int EndY { get; set; }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Any negative component throws. Whether start is less than or equal to end is not
        /// checked.
        /// </summary>
        public MVCViewMatrixGridColumnCoordinates(int startX, int startY, int endX, int endY)
        {
            if (startX < 0 || startY < 0 || endX < 0 || endY < 0)
            {
                throw new System.Exception("Coordinates cannot be negative!");
            }
            StartX = startX;
            StartY = startY;
            EndX = endX;
            EndY = endY;
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// True when x lies in (StartX, EndX] and y in (StartY, EndY]. With (0,0,3,2), OverLap(3,2)
        /// is true, while OverLap(0,1) is false because StartX &lt; 0 fails. The layout code calls
        /// it with x set to the column count to detect a block that reaches the last column.
        /// </summary>
        public bool OverLap(int x, int y)
        {
            return StartX < x && EndX >= x && StartY < y && EndY >= y;
        }

        #endregion Methods
    }

    #endregion MASTER GRID CONFIGURATION

    #endregion MATRIX GRID STUFF
}
