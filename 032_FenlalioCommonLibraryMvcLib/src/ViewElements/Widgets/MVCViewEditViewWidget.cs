/*
 * Renders a table with two rows. The first is a hidden edit row holding text-box elements. The
 * second is a view row that shows the value of each chosen element as a span, plus an optional
 * default-text cell. Callers register elements through AddElement before rendering. AddElement
 * also hides the default text once a view-mode element has a value. WriteChildren builds both rows
 * and, unless ReadOnly is set, wires client scripts: a text-box change calls updateViewValue, and
 * a click on the view row calls ToogleWidget. It also writes the count of view elements that have
 * values as an attribute. Rendering with no elements throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewEditViewWidget : MVCViewWidget
    {
        #region Constants

        private BooleanValueWrapper _readOnly = BooleanValueWrapper.FALSE;

        /// <summary>
        /// CSS class for the cell that holds the default view-mode text.
        /// </summary>
        private StringValueWrapper DefaultViewModeTextCellCss = new StringValueWrapper("DefaultText");

        /// <summary>
        /// Attribute name on the view row that carries ViewModeElementsCount to the client.
        /// </summary>
        private const string VIEW_MODE_ELEMENTS_COUNT_ATTRIBUTE = "viewelems";

        #endregion

        #region Simple Properties

        public BooleanValueWrapper ReadOnly
        {
            get { return _readOnly; }
            // Null is turned into FALSE, so reads of ReadOnly.Value.Value never meet a null
            // wrapper.
            set
            {
                if (value == null)
                {
                    _readOnly = BooleanValueWrapper.FALSE;
                }
                else
                {
                    _readOnly = value;
                }
            }
        }

        private IList<MVCViewEditViewWidgetMetaData> _elements;

        [DefaultValue(null)]
        public IList<MVCViewEditViewWidgetMetaData> Elements
        {
            get { return _elements; }
            private set { _elements = value; }
        }

        protected override string TagName
        {
            get
            {
                return "table";
            }
        }

        protected override string DefaultCssClass
        {
            get { return "AutoHideWidgetView"; }
        }

        #endregion Simple Properties

        #region Complex Properties

        private IValueWrapper<string> _defaultViewModeText;

        [DefaultValue(null)]
        public IValueWrapper<string> DefaultViewModeText
        {
            get { return _defaultViewModeText; }
            set { _defaultViewModeText = value; }
        }

        /// <summary>
        /// Starts TRUE. Only AddElement changes it, setting it to FALSE, so once hidden it stays
        /// hidden for this instance.
        /// </summary>
        private BooleanValueWrapper _defaultViewModeTextVisible = BooleanValueWrapper.TRUE;

        [DefaultValue(null)]
        public BooleanValueWrapper DefaultViewModeTextVisible
        {
            get { return _defaultViewModeTextVisible; }
            private set
            {
                if (value == null)
                {
                    _defaultViewModeTextVisible = BooleanValueWrapper.TRUE;
                }
                else
                {
                    _defaultViewModeTextVisible = value;
                }
            }
        }

        /// <summary>
        /// Incremented in WriteChildren for each view-mode element whose value is present.
        /// </summary>
        private int _viewModeElementsCount;

        [DefaultValue("0")]
        public int ViewModeElementsCount
        {
            get { return _viewModeElementsCount; }
            private set { _viewModeElementsCount = value; }
        }

        #endregion Complex Properties

        public void AddElement(MVCViewTextBoxBase<IValueWrapper<String>> element, BooleanValueWrapper addToViewMode)
        {
            // Passes empty strings for both view-mode CSS classes.
            AddElement(element, addToViewMode, String.Empty, String.Empty);
        }

        public void AddElement(MVCViewTextBoxBase<IValueWrapper<String>> element, BooleanValueWrapper addToViewMode, string viewModeCellCssClass, string viewModeSpanCssClass)
        {
            // The list is created on the first AddElement call, so Elements stays null until
            // something is added.
            if (this.Elements == null)
            {
                this.Elements = new List<MVCViewEditViewWidgetMetaData>();
            }

            var elemMetaData = new MVCViewEditViewWidgetMetaData
            {
                AddToViewMode = addToViewMode,
                Element = element,
                ViewModeCellCssClass = new StringValueWrapper(viewModeCellCssClass),
                ViewModeSpanCssClass = new StringValueWrapper(viewModeSpanCssClass)
            };

            this.Elements.Add(elemMetaData);

            // For example, adding an element with addToViewMode TRUE whose value is present hides
            // the default text. An element with no value, or one not shown in view mode, leaves
            // the default text visible.
            if (DefaultViewModeTextVisible.Value.Value)
            {
                if (elemMetaData.AddToViewMode.Value.Value)
                {
                    if (element.Value.HasValue)
                    {
                        DefaultViewModeTextVisible = BooleanValueWrapper.FALSE;
                    }
                }
            }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // Base content is written before the two rows.
            base.WriteChildren(writer);

            MVCViewTableRow viewModeRow = CreateViewModeRow();
            MVCViewTableRow editModeRow = CreateEditModeRow();

            if (Elements != null && Elements.Count > 0)
            {
                foreach (var elemMetaData in Elements)
                {
                    // Every element goes into the edit row, whether or not it is also shown in
                    // view mode.
                    editModeRow.Cells.Add(CreateElementCell(elemMetaData.Element));

                    if (elemMetaData.AddToViewMode.Value.Value)
                    {
                        if (elemMetaData.Element.Value.HasValue)
                        {
                            ViewModeElementsCount++;
                        }
                        var viewSpan = CreateViewSpan(elemMetaData.Element, elemMetaData.ViewModeSpanCssClass);
                        // The view cell is written with display:none when the element has no
                        // value, so the client can reveal it later.
                        viewModeRow.Cells.Add(CreateElementCell(viewSpan, elemMetaData.ViewModeCellCssClass, elemMetaData.Element.Value.HasValue));

                        if (!ReadOnly.Value.Value)
                        {
                            // Only editable widgets keep the view span in step with the text box
                            // on the client.
                            AddChangeViewElementValueTrigger(elemMetaData.Element);
                        }
                    }
                }

                if (DefaultViewModeText != null && DefaultViewModeText.HasValue)
                {
                    var viewSpan = CreateDefaultViewModeTextSpan();
                    // The default-text cell is hidden once any view-mode element has a value, as
                    // decided in AddElement.
                    viewModeRow.Cells.Add(CreateElementCell(viewSpan, DefaultViewModeTextCellCss, DefaultViewModeTextVisible.Value.Value));
                }

                if (!ReadOnly.Value.Value)
                {
                    // The edit row is rendered only when not read-only, and before the view row. A
                    // read-only widget therefore outputs only the view row, with no click-to-edit
                    // trigger.
                    editModeRow.Render(writer);

                    AddChangeToEditModeTrigger(viewModeRow);
                }
                viewModeRow.Attributes.Add(VIEW_MODE_ELEMENTS_COUNT_ATTRIBUTE, ViewModeElementsCount.ToString());
                viewModeRow.Render(writer);
            }
            else
            {
                // An empty or null element list is treated as an error rather than rendering an
                // empty table.
                throw new Exception("MVCViewEditViewWidget : No defined Elements.");
            }
        }


        #region Helpers

        private MVCViewTableCell CreateElementCell(MVCViewElement elem)
        {
            return CreateElementCell(elem, null, true);
        }

        private MVCViewTableCell CreateElementCell(MVCViewElement elem, StringValueWrapper cssClass, bool isVisible)
        {
            // The cell id is the element id plus "_Cell". For example, a text box "name" gives
            // "name_Cell", and its view span "name_View" gives "name_View_Cell".
            MVCViewTableCell editCell = new MVCViewTableCell() { Id = string.Format("{0}_Cell", elem.Id), ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            editCell.Controller = Controller;

            editCell.ChildElements.Add(elem);

            if (cssClass != null && cssClass.HasValue)
            {
                editCell.CssClass = cssClass.Value;
            }
            // Hidden through an inline style attribute rather than a CSS class.
            if (!isVisible)
            {
                editCell.Attributes.Add("style", "display:none");
            }

            return editCell;

        }

        private MVCViewSpan CreateDefaultViewModeTextSpan()
        {
            MVCViewSpan span = new MVCViewSpan()
            {
                Id = string.Format("{0}_DefaultText", this.Id),
                Text = this.DefaultViewModeText
            };

            span.Controller = Controller;
            return span;
        }

        private MVCViewSpan CreateViewSpan(MVCViewTextBoxBase<IValueWrapper<string>> textBoxElement, StringValueWrapper cssClass)
        {
            MVCViewSpan viewSpan = new MVCViewSpan()
            {
                Id = string.Format("{0}_View", textBoxElement.Id),
                Text = textBoxElement.Value
            };
            viewSpan.Controller = Controller;

            if (cssClass != null && cssClass.HasValue)
            {
                viewSpan.CssClass = cssClass.Value;
            }

            return viewSpan;
        }

        private MVCViewTableRow CreateViewModeRow()
        {
            MVCViewTableRow viewRow = new MVCViewTableRow()
            {
                Id = string.Format("{0}_View", this.Id),
                CssClass = "ViewArea",
                Cells = new MVCViewTableCellCollection()
            };
            viewRow.Controller = Controller;

            return viewRow;
        }

        private MVCViewTableRow CreateEditModeRow()
        {
            MVCViewTableRow editRow = new MVCViewTableRow()
            {
                Id = string.Format("{0}_Edit", this.Id),
                CssClass = "EditArea",
                Cells = new MVCViewTableCellCollection()
            };
            editRow.Controller = Controller;

            // The edit row always starts hidden; the view row is what is shown first.
            editRow.Attributes.Add("style", "display:none");

            return editRow;
        }

        private void AddChangeViewElementValueTrigger(MVCViewTextBoxBase<IValueWrapper<string>> textBoxElement)
        {
            MVCViewElementJavascriptTrigger changeViewElementValue = new MVCViewElementJavascriptTrigger()
            {
                Javascript = string.Format("updateViewValue('{0}', '{1}')", textBoxElement.ClientId, this.ClientId)
            };

            textBoxElement.OnChange.Add(changeViewElementValue);
        }

        private void AddChangeToEditModeTrigger(MVCViewTableRow viewRow)
        {
            MVCViewElementJavascriptTrigger changeToEditMode = new MVCViewElementJavascriptTrigger()
            {
                Javascript = string.Format("ToogleWidget(event, '{0}')", this.ClientId)
            };

            // Clicking anywhere on the view row calls ToogleWidget with the widget's client id.
            viewRow.OnClick.Add(changeToEditMode);
        }

        /// <summary>
        /// Passes a null sentence code to the base widget.
        /// </summary>
        public MVCViewEditViewWidget()
            : base(null)
        {

        }

        #endregion Helpers
    }
}
