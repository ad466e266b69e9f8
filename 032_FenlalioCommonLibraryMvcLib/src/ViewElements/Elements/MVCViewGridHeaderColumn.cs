/*
 * Renders grid header cells. MVCViewGridHeaderColumn writes a th with optional text, then an
 * order-by button, then a checkbox. Assigning a StringFormatValueWrapper as Text also stores a
 * JSON data-sentencevalues attribute with one entry per format value.
 * MVCViewMatrixGridHeaderColumn writes raw th markup from a cell template and wraps its content in
 * a span. When its grid is in configuration mode, it appends an edit button and a checkbox whose
 * ids are built from the grid id and the cell position, and whose click triggers come from this
 * column.
 */
using System; 
using System.Collections.Generic;
using System.Web.UI; 
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewGridHeaderColumn : MVCViewElement
    {
        #region Fields

        private IValueWrapper<string> _text = null;
        private bool? _displayOrderBy;
        private MVCViewCheckBox _checkBox; 

        #endregion Fields


        #region Constructor

        public MVCViewGridHeaderColumn(string sentenceCode = null)
            : base(sentenceCode)
        {
        }

        #endregion Constructor


        #region Properties

        public IValueWrapper<string> Text
        {
            get { return _text; }
            // Each format value becomes an entry with an empty value and the wrapper's current
            // Value as its format. The attribute is rebuilt on each such assignment, and this
            // setter does not clear it when a different wrapper type is assigned later.
            set
            {
                _text = value;

                if (Text is StringFormatValueWrapper)
                {
                    StringFormatValueWrapper valueWrapper = Text as StringFormatValueWrapper;

                    List<object> values = new List<object>();

                    foreach (IValueWrapper<string> item in valueWrapper.Values)
                    {
                        values.Add(new { value = "", format = item.Value });
                    }

                    (Attributes["data-sentencevalues"]) = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        protected override string TagName
        {
            get
            {
                return "th";
            }
        }

        public bool DisplayOrderBy
        {
            // Reads as false until it is set.
            get { return _displayOrderBy.GetValueOrDefault(); }
            set { _displayOrderBy = value; }
        }

        public MVCViewCheckBox CheckBox
        {
            get { return _checkBox; }
            set { _checkBox = value; }
        }

        public MVCViewButton OrderByButton { get; set; }

        #endregion Properties


        #region Methods

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);

            // Width is written through ToString as an HTML width attribute.
            WriteAttribute(HtmlTextWriterAttribute.Width, Width.ToString(), writer);

            if (DisplayOrderBy)
            {
                WriteAttribute(HtmlTextWriterAttribute.Class, "OrderByColumn", writer);
            }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            if (Text != null)
            {
                writer.Write(Text.Value);
            }

            // An assigned OrderByButton stays hidden unless DisplayOrderBy is on.
            if (DisplayOrderBy && OrderByButton != null)
            { 
                OrderByButton.Render(writer);
            }

            if (CheckBox != null)
            {
                CheckBox.Render(writer);
            }
        }

        /// <summary>
        /// Only Id, Text, DisplayOrderBy and Controller carry over; CheckBox, OrderByButton and
        /// Width do not. The clone shares the same Text wrapper, and because the Text setter runs
        /// again, the clone rebuilds its own data-sentencevalues attribute.
        /// </summary>
        public virtual MVCViewGridHeaderColumn Clone()
        {
            return new MVCViewGridHeaderColumn()
            {
                Id = this.Id,
                Text = this.Text,
                DisplayOrderBy = this.DisplayOrderBy,
                Controller = this.Controller
            }; 
        }

        #endregion Methods

    }

    #region MATRIX GRID STUFF

    [Serializable]
    public class MVCViewMatrixGridHeaderColumn : MVCViewGridHeaderColumn
    {
        #region Fields

        private Dictionary<string, string> _options;
        private MVCViewElementTriggerCollection _onCheckedChanged = new MVCViewElementTriggerCollection(); 

        #endregion Fields


        #region Constructor

        public MVCViewMatrixGridHeaderColumn()
            : base(null)
        {
        }

        #endregion Constructor


        #region Properties

        [Obsolete]
        public MVCViewMatrixGridColumnConfiguration ColumnConfig { get; set; }

        public MVCViewElementTriggerCollection OnCheckedChanged { get { return _onCheckedChanged; } }
         
        public bool IsChecked { get; set; }

        public MVCViewMatrixGridColumnCoordinates Coordinates { get; set; }

        public MVCViewMatrixGrid MatrixGrid { get; set; }

        /// <summary>
        /// Created empty on first read, so the getter never returns null unless null was assigned
        /// explicitly and then read back after reassignment.
        /// </summary>
        public Dictionary<string, string> Options
        {
            get
            {
                if (_options == null)
                {
                    _options = new Dictionary<string, string>();
                }
                return _options;
            }
            set
            {
                _options = value;
            }
        } 

        #endregion Properties

        #region Methods

        /// <summary>
        /// A hidden header writes nothing, including any tr open or close that its template
        /// position would have produced.
        /// </summary>
        public void Render(HtmlTextWriter writer, MVCViewMatrixGridRowItemTemplate config, string css, string width)
        {
            if (IsVisible.Value.Value)
            {
                WriteBegin(writer, config, css, width);
                if (HasChildren)
                {
                    this.WriteChildren(writer);
                }
                WriteEnd(writer, config);
            }
        }

        /// <summary>
        /// Same placement rule as the data-cell placeholder: only master cells are written, and the
        /// row gets the header class.
        /// </summary>
        public static void RenderEmpty(HtmlTextWriter writer, MVCViewMatrixGridRowItemTemplate config)
        {
            if (config.IsMasterItem)
            {
                if (config.IsBeginOfLine)
                {
                    writer.Write("<tr class=\"MatrixGridRowHeader\">");
                }
                writer.Write("<th>&nbsp;</th>");

                if (config.IsEndOfLine)
                {
                    writer.Write("</tr>");
                }
            }
        }

        /// <summary>
        /// The first write closes the span opened in WriteBegin, so the edit box sits outside the
        /// caption span but inside the th. For grid "g1" at X 2, Y 0, the ids become "edt_g1_2_0"
        /// and "chk_g1_2_0". The button takes this column's OnClick triggers, and the checkbox's
        /// click takes OnCheckedChanged.
        /// </summary>
        private void WriteEnd(HtmlTextWriter writer, MVCViewMatrixGridRowItemTemplate config)
        {
            writer.Write("</span>");

            if (MatrixGrid != null && MatrixGrid.InConfigurationMode)
            {
                writer.Write("<span class=\"MatrixGridInConfigEditBox\">"); 

                MVCViewButton button = new MVCViewButton() 
                { 
                    Id = string.Format("edt_{0}_{1}_{2}", MatrixGrid.Id, config.X, config.Y),
                    Controller = this.MatrixGrid.Controller
                };

                button.OnClick.AddRange(this.OnClick);   
                button.Render(writer);

                MVCViewCheckBox checkBox = new MVCViewCheckBox() 
                { 
                    Id = string.Format("chk_{0}_{1}_{2}", MatrixGrid.Id, config.X, config.Y),
                    Controller = this.MatrixGrid.Controller
                };

                checkBox.OnClick.AddRange(this.OnCheckedChanged);
                checkBox.IsChecked = IsChecked;
                checkBox.Render(writer);

                writer.Write("</span>");
            }

            writer.Write("</th>");
            if (config.IsEndOfLine)
            {
                writer.Write("</tr>");
            }
        }

        private void WriteBegin(HtmlTextWriter writer, MVCViewMatrixGridRowItemTemplate config, string css, string width)
        {
            if (config.IsBeginOfLine)
            {
                writer.Write("<tr class=\"MatrixGridRowHeader\">");
            }
            writer.Write(string.Format("<th{0}{1} class=\"{2}\" style=\"width:{3}\"><span>",
                config.ColSpan > 1 ? " colspan=\"" + config.ColSpan + "\"" : "",
                config.RowSpan > 1 ? " rowspan=\"" + config.RowSpan + "\"" : "",
                css,
                width
                ));
        }

        /// <summary>
        /// On top of the base copy, this also carries MatrixGrid, Coordinates and ColumnConfig.
        /// Options, IsChecked and the OnCheckedChanged triggers are not copied.
        /// </summary>
        public override MVCViewGridHeaderColumn Clone()
        {
            return new MVCViewMatrixGridHeaderColumn()
            {
                Id = this.Id,
                Text = this.Text,
                MatrixGrid = this.MatrixGrid,
                DisplayOrderBy = this.DisplayOrderBy,
                Coordinates = this.Coordinates,
                Controller = this.Controller,
                ColumnConfig = this.ColumnConfig
            };
        }

        #endregion Methods
    }

    #endregion MATRIX GRID STUFF
}
