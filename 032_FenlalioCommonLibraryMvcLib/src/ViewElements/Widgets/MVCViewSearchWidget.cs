/*
 * Renders a search panel as hand-written HTML inside a div. The panel is a fieldset with a hidden
 * legend and a visible heading, followed by two tables. The first table holds the simple search:
 * text box, button and a link to the advanced fields. The second table holds the advanced search:
 * a titled top section, a titled bottom section, the advanced search button, the collapse link and
 * an optional custom search link. ShowAdvancedSearch decides which of the two tables starts
 * visible, through inline display styles. The title, section titles, simple and advanced controls
 * and collapse link are dereferenced without checks, so they must be set before rendering; only
 * CustomSearchLink may be null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets {
    /// <summary>
    /// Displays a visual search widget.
    /// </summary>
    public class MVCViewSearchWidget : MVCViewWidget {
        #region Fields

        /// <summary>
        /// Holds the fields of the upper section.
        /// </summary>
        public List<MVCViewElement> TopSectionFields = new List<MVCViewElement>();

        /// <summary>
        /// Holds the fields of the bottom section.
        /// </summary>
        public List<MVCViewElement> BottomSectionFields = new List<MVCViewElement>();

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the widget's title.
        /// </summary>
        public IValueWrapper<string> Title { get; set; }

        /// <summary>
        /// Holds the simple search field.
        /// </summary>
        public MVCViewTextBox SimpleSearchField { get; set; }

        /// <summary>
        /// Simple Search Button.
        /// </summary>
        public MVCViewButton SimpleSearchButton { get; set; }

        /// <summary>
        /// Holds the toggle link to show advanced fields.
        /// </summary>
        public MVCViewLink AdvancedSearchToggleLink { get; set; }

        /// <summary>
        /// Optional. When set, it renders after the collapse link, separated by three non-breaking
        /// spaces.
        /// </summary>
        public MVCViewLink CustomSearchLink { get; set; }

        /// <summary>
        /// Holds the toggle link to collapse the advanced fields.
        /// </summary>
        public MVCViewLink CollapseFieldsLink { get; set; }

        /// <summary>
        /// Gets or sets the advanced search button.
        /// </summary>
        public MVCViewButton AdvancedSearchButton { get; set; }

        /// <summary>
        /// With the default false, the simple search table gets display:block and the advanced
        /// table gets display:none. True swaps the two.
        /// </summary>
        private bool _show = false;

        public bool ShowAdvancedSearch {
            get { return _show; }
            set { _show = value;  }
        }

        /// <summary>
        /// Gets or sets the first section's title.
        /// </summary>
        public IValueWrapper<string> TopSectionTitle { get; set; }

        /// <summary>
        /// Gets or sets the second section's title.
        /// </summary>
        public IValueWrapper<string> BottomSectionTitle { get; set; }

        /// <summary>
        /// When non-empty, it is written into a data-sentencecode attribute on the visible h3. The
        /// title text itself is still written from Title.
        /// </summary>
        public String TitleSentenceCode {
            get;
            set;
        }

        /// <summary>
        /// When non-empty, it adds a data-sentencecode attribute to the bottom section's title
        /// cell.
        /// </summary>
        public String BottomSectionTitleSentenceCode {
            get;
            set;
        }

        /// <summary>
        /// When non-empty, it adds a data-sentencecode attribute to the top section's title cell.
        /// </summary>
        public String TopSectionSentenceCode {
            get;
            set;
        }

        #endregion
        #region Overrides

        /// <summary>
        /// Tag name to render.
        /// </summary>
        protected override string TagName {
            get { return "div"; }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Parameterless constructor.
        /// </summary>
        public MVCViewSearchWidget(String sentenceCode = null)
            : base( sentenceCode ) { } 

        #endregion
        #region Overrides

        /// <summary>
        /// Writes all children into the specified writer.
        /// </summary>
        /// <param name="writer">The writer to use for the rendering.</param>
        protected override void WriteChildren(HtmlTextWriter writer) {
            // OPEN FIELDSET
            writer.Write( "<fieldset class=\"QuickSearchWidgetFieldset\">" );

            // TITLE
            writer.Write( "<legend style=\"display:none\">" );
            // The title value is written twice: once into the hidden legend and once into the
            // visible h3. It is written as given, with no encoding step here.
            writer.Write( Title.Value );
            if( string.IsNullOrEmpty( TitleSentenceCode ) )
                writer.Write( "</legend><h3>" );
            else
                writer.Write( "</legend><h3 data-sentencecode=\"" + TitleSentenceCode + "\">" );
            writer.Write( Title.Value );
            writer.Write( "</h3>" );

            // OPEN CONTENT
            writer.Write( "<div style=\"padding:5px\"><div class=\"QuickSearchWidget\">" );

            // SIMPLE SEARCH
            writer.Write( "<table id=\"trQuickSearchParams\" class=\"Form\" style=\"display:{0}\">", ShowAdvancedSearch  ? "none" : "block" );   // HIDE SIMPLE SEARCH
            // A single row: search box in the label cell, then the button and toggle link, then an
            // empty validation cell, matching the three-column layout used below.
            writer.Write( "<tr><td class=\"Label\">" );
            SimpleSearchField.Render( writer );
            writer.Write( "</td><td class=\"ButtonContainer\">" );
            SimpleSearchButton.Render( writer );
            writer.Write( "&nbsp;" );
            AdvancedSearchToggleLink.Render( writer );
            writer.Write( "</td><td class=\"Validation\">&nbsp;</td></tr></table>" );

            // BUILD GENERAL FIELDS SECTION
            writer.Write("<table id=\"trAdvancedSearchParams\" style=\"display:{0}\" class=\"Form\">", ShowAdvancedSearch ? "block" : "none"); // SHOW ADVANCED SEARCH

            // TITLE ROW
            writer.Write( "<tr class=\"QuickSearchSubtitle\">" );

            // The title cell spans all three columns so the subtitle sits across label, field and
            // validation.
            if( string.IsNullOrEmpty( TopSectionSentenceCode ) )
                writer.Write("<td colspan=\"3\">");
            else
                writer.Write("<td colspan=\"3\" data-sentencecode=\"" + TopSectionSentenceCode + "\">");
            
            writer.Write( TopSectionTitle.Value );

            writer.Write( "</td></tr>" );

            // SECTION ROWS
            foreach (var element in TopSectionFields) {
                // IsVisible wraps a nullable bool that is read directly. Elements evaluating to
                // false get no row at all.
                if (!element.IsVisible.Value.Value) continue;

                writer.Write("<tr><td class=\"Label\">");
                // A labeled element with a null label leaves the label cell empty. Elements
                // without a label interface get a non-breaking space instead.
                if (element is IMVCViewLabeledElement) {
                    var label = ((IMVCViewLabeledElement)element).AssociatedLabel;
                    if (label != null) {
                        label.Render(writer);
                    }
                }
                else {
                    writer.Write("&nbsp;");
                }
                writer.Write("</td><td class=\"Field\">");
                element.Render(writer);
                writer.Write("</td><td class=\"Validation\">&nbsp;</td></tr>");
            }

            // SEPARATER
            writer.Write( "<tr><td colspan=\"3\">&nbsp;</td></tr>" ); // DIVIDER

            // TITLE ROW
            writer.Write("<tr class=\"QuickSearchSubtitle\">");

            if (string.IsNullOrEmpty(BottomSectionTitleSentenceCode))
                writer.Write("<td colspan=\"3\">");
            else
                writer.Write("<td colspan=\"3\" data-sentencecode=\"" + BottomSectionTitleSentenceCode + "\">");

            writer.Write(BottomSectionTitle.Value);

            writer.Write("</td></tr>");

            // FIELDS OF BOTTOM SECTION
            var elementsToRenderBottom = BottomSectionFields.Select(p => new {
                Element = p,
                IsHiddenElement = p is MVCViewHidden
            }).ToList();

            // Hidden inputs render bare, without a row, so they add no visible table line. Every
            // other field is wrapped in a three-cell row.
            foreach (var elementToRender in elementsToRenderBottom) {
                if (elementToRender.IsHiddenElement) {
                    elementToRender.Element.Render(writer);
                } else {
                    // The row id is "tr" plus the field id, so a field "Status" gets row
                    // "trStatus". The field's Controller is copied so the row can render.
                    var row = new MVCViewTableRow {
                        Id         = "tr" + elementToRender.Element.Id,
                        Controller = elementToRender.Element.Controller,
                        Cells      = new MVCViewTableCellCollection()
                    };

                    var leftCell = new MVCViewTableCell {
                        CssClass = "Label",
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };

                    // The label goes into the left cell only when the element exposes a non-null
                    // AssociatedLabel; otherwise that cell stays empty.
                    if (elementToRender.Element is IMVCViewLabeledElement) {
                        var label = ((IMVCViewLabeledElement)elementToRender.Element).AssociatedLabel;
                        if (label != null) {
                            leftCell.ChildElements.Add(((IMVCViewLabeledElement)elementToRender.Element).AssociatedLabel);
                        }
                    }

                    var centerCell = new MVCViewTableCell {
                        CssClass      = "Field",
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };

                    centerCell.ChildElements.Add(elementToRender.Element);

                    // The validation cell is left empty, keeping the same three columns as the top
                    // section.
                    var rightCell = new MVCViewTableCell {
                        CssClass      = "Validation",
                        ChildElements = new MVCViewElementCollection<MVCViewElement>()
                    };

                    row.Cells.Add(leftCell);
                    row.Cells.Add(centerCell);
                    row.Cells.Add(rightCell);

                    row.Render( writer );
                }
            }

            // SEARCH BUTTONS
            writer.Write( "<tr><td class=\"Label\">&nbsp;</td><td class=\"ButtonContainerRight\">" );
            // The advanced button sits in the middle column under the fields, aligned by the
            // ButtonContainerRight class.
            AdvancedSearchButton.Render( writer );
            writer.Write( "</td><td class=\"ButtonContainer\">&nbsp;" );

            // ADVANCED SEARCH
            CollapseFieldsLink.Render( writer );

            if (CustomSearchLink != null) {
                writer.Write("&nbsp;&nbsp;&nbsp;");
                CustomSearchLink.Render(writer);
            }

            // CLOSE TABLE
            writer.Write("</td></tr>");
            // Closes the advanced table opened before the top section; the simple table was closed
            // earlier.
            writer.Write("</table>");

            // CLOSE DIVS
            writer.Write( "</div></div></fieldset>" );
        } 
        #endregion

        /// <summary>
        /// Returns the bottom section fields minus hidden inputs, preserving their order.
        /// </summary>
        private List<MVCViewElement> GetBottomSectionElementsToRender() {
            var list = new List<MVCViewElement>();

            list = BottomSectionFields.Where( p => !(p is MVCViewHidden) ).ToList();

            return list;
        }
    }
}
