using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements {
    /// <summary>
    /// View element that renders an AutoComplete.
    /// </summary>
    public class MVCViewAutoComplete : MVCViewElement {
        /// <summary>
        /// A null renderer gives an empty list.
        /// </summary>
        private IMVCViewAutoCompleteRowsCreator _renderer;    

        /// <summary>
        /// Renderer of row elements. For each row this renderer get called.
        /// </summary>
        public IMVCViewAutoCompleteRowsCreator RowCreator {
            get {
                return _renderer;
            }
            set {
                _renderer = value;
            }
        }        

        /// <summary>
        /// Getter/Setter. When set to true the div will not be visible.
        /// </summary>
        public bool RenderInvisible { get; set; }
        
        protected override void WriteAttributes(HtmlTextWriter writer) {
            base.WriteAttributes(writer);
            if (RenderInvisible) {
                // Hiding is done with an inline style, which keeps the element in the markup.
                WriteAttribute(HtmlTextWriterAttribute.Style, "display:none", writer);
            }
        }

        protected override string TagName {
            get {
                return "div";
            }
        }

        protected override void WriteChildren(HtmlTextWriter writer) {
            base.WriteChildren(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioAutoComplete");
            // Client scripts find the list through the id suffix "_tbl".
            writer.AddAttribute(HtmlTextWriterAttribute.Id, string.Format("{0}_tbl", ClientId));

            writer.RenderBeginTag(HtmlTextWriterTag.Ul);

            if (RowCreator != null) {
                CustomList<MVCViewAutoCompleteRow> rows = RowCreator.CreateRows(this);

                // Counting starts at 1, so the first row is odd and gets LineLight; rows then
                // alternate LineDark, LineLight. This overwrites any CssClass the row creator set.
                int i = 1;
                if (rows.Count > 0) {
                    foreach (MVCViewAutoCompleteRow row in rows) {
                        //Alternate the CSS class between odd and even rows
                       
                        if (i % 2 > 0) {
                            row.CssClass = "LineLight";
                        } else {
                            row.CssClass = "LineDark";
                        }                       
                        
                        row.Render(writer);
                        i++;
                    }
                }
            }
            writer.RenderEndTag();            
        }

        public MVCViewAutoComplete(string sentenceCode = null) : base(sentenceCode) { }
    }

    /// <summary>
    /// Renders a column of an auto complete row.
    /// </summary>
    /// <remarks>
    /// Markup:
    /// <code>
    ///&lt;span&gt;123&lt;/span&gt;
    /// </code>
    /// </remarks>
    public class MVCViewAutoCompleteColumn : MVCViewElement {
        /// <summary>
        /// The row is stored but not read in the code shown; the parameterless constructor leaves
        /// it null.
        /// </summary>
        private MVCViewAutoCompleteRow _row;
        private Dictionary<string, Expressions.IValueWrapper> _dataKeyValues;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="row">Row the column will belong to.</param>
        /// <exception cref="System.ArgumentNullException">Thrown when row is null.</exception>
        public MVCViewAutoCompleteColumn(MVCViewAutoCompleteRow row, string sentenceCode = null) : base(sentenceCode) {
            if (row == null) {
                throw new ArgumentNullException("row");
            }
            _row = row;
        }

        /// <summary>
        /// Getter. The elements of the column.
        /// </summary>
        public MVCViewElementCollection Elements {
            get {
                return _elements;
            }
        }

        private MVCViewElementCollection _elements = new MVCViewElementCollection();
        
        public MVCViewAutoCompleteColumn(string sentenceCode = null) : base(sentenceCode) { }

        protected override string TagName {
            get {
                return MVCViewElement.SPAN_TAG;
            }
        }

        /// <summary>
        /// Key/Value pairs that will be rendered as the element Data-Key attribute. These values are used by client calls, for example: $.AutoComplete.GetSelfDataKeyValues
        /// </summary>
        public Dictionary<string, Expressions.IValueWrapper> DataKeyValues {
            // Created lazily, so the getter never returns null.
            get {
                if (_dataKeyValues == null) {
                    _dataKeyValues = new Dictionary<string, Expressions.IValueWrapper>();
                }
                return _dataKeyValues;
            }
        }

        protected override void WriteChildren(HtmlTextWriter writer) {
            base.WriteChildren(writer);
            foreach (MVCViewElement el in _elements) {
                el.Render(writer);
            }
        }
    }

    /// <summary>
    /// A row in the MvcViewAutoComplete.
    /// </summary>
    /// <remarks>
    /// Markup
    /// <code>
    /// &lt;li id="QuoteSearchTxt_auto_li0" datakeys="CASH_ID|=|999029|@|PROC_ID|=|"&gt;
    ///     &lt;span&gt;997469/1.0&lt;/span&gt;
    /// &lt;/li&gt;
    /// </code>
    /// </remarks>
    public class MVCViewAutoCompleteRow : MVCViewElement {

        private MVCViewAutoComplete _autoComplete;
        /// <summary>
        /// Gets the column in the row
        /// </summary>
        public CustomList<MVCViewAutoCompleteColumn> Columns {
            get {
                return _columns;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="autoComplete">The auto complete the row will belong to.</param>
        /// <param name="rowIdx">Row index</param>
        /// <exception cref="System.ArgumentNullException">Thrown when autoComplete is null.</exception>
        public MVCViewAutoCompleteRow(MVCViewAutoComplete autoComplete, int rowIdx, string sentenceCode = null) : base(sentenceCode) {
            if (autoComplete == null) {
                throw new ArgumentNullException("autoComplete");
            }
            _autoComplete = autoComplete;
            _rowIdx = rowIdx;

            // The id has the form "{autoCompleteId}_li{rowIdx}", for example
            // QuoteSearchTxt_auto_li0.
            this.Id = string.Format("{0}_li{1}", _autoComplete.ClientId, rowIdx);
        }

        private int _rowIdx;
        /// <summary>
        /// Getter. The row index
        /// </summary>
        public int RowIdx {
            get {
                return _rowIdx;
            }
        }

        /// <summary>
        /// Gets the auto complete that this row belongs to.
        /// </summary>
        public MVCViewAutoComplete AutoComplete {
            get {
                return _autoComplete;
            }
        }

        private CustomList<MVCViewAutoCompleteColumn> _columns = new CustomList<MVCViewAutoCompleteColumn>();
     
        protected override string TagName {
            get {
                return "li";
            }
        }

        protected override void WriteAttributes(HtmlTextWriter writer) {
            base.WriteAttributes(writer);

            //Render datakeys attribute
            System.Text.StringBuilder sb = new StringBuilder();

            // Pairs from all columns are joined with "|@|", and each key is linked to its value
            // with "|=|". Values are JScript-escaped so they cannot contain these separators, but
            // keys are written as they are. A missing value gives an empty string, as in
            // "PROC_ID|=|".
            int i = 0;
            foreach (MVCViewAutoCompleteColumn col in _columns) {
                if (col.DataKeyValues.Keys.Count > 0) {
                    foreach (string k in col.DataKeyValues.Keys) {
                        if (i > 0) {
                            sb.Append("|@|");
                        }
                        sb.AppendFormat("{0}|=|{1}", k, col.DataKeyValues[k].HasValue ? Microsoft.JScript.GlobalObject.escape(col.DataKeyValues[k].Value.ToString()) : "");
                        i++;
                    }
                }
            }
            
            // The attribute is left out when no column has keys.
            if (sb.Length > 0) {
                WriteAttribute("datakeys", sb.ToString(), writer);
            }
        }

        protected override void WriteChildren(HtmlTextWriter writer) {
            base.WriteChildren(writer);
            foreach (MVCViewAutoCompleteColumn col in _columns) {
                col.Render(writer);
            }
        }
    }  
}
