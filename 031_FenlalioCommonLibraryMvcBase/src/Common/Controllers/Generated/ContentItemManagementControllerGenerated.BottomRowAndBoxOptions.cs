/*
 * Builds, on demand, part of the view-element tree for a content item management page: a
 * paging-style link inside the result grid, a separator row in the middle form, and a bottom row
 * whose boxes row holds an options box with create and delete links. Each Initialize method does
 * its work only while its field is still null. It sets Controller to this and ParentElement to an
 * element field that should already be assigned, and container methods then call their children's
 * initializers and add the results to a collection. The element fields are shared protected state,
 * so parents must be created before their children. The paging link's click trigger posts an AJAX
 * call to ChangePagingStyle that carries the model's current search and paging state.
 */
#pragma warning disable 618
#pragma warning disable 108

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated{
    
    public abstract partial class ContentItemManagementControllerGenerated
       : global::Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<global::Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementModel> {
        
        /// <summary>
        /// Returned by AreaName and also copied into the paging link's click trigger, so the
        /// routing area is defined in one place.
        /// </summary>
        private const string AREA_NAME = "Common";
        
        /// <summary>
        /// Root table of the page; InitializeMainTableRowBottomElement reads it as the bottom row's
        /// ParentElement, so it should be assigned before that method runs.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
                    _tblMainTable;

        /// <summary>
        /// Inner form table of the middle row; it becomes the ParentElement of the second separator
        /// row.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
                    _tblMainTableTrRowMiddleTdCell1TblForm;

        /// <summary>
        /// Advanced search box; the paging trigger holds only a lambda that reads this field, so
        /// the box can be created after the link.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox
                    _txtAllWords2SearchAdvanced;

        /// <summary>
        /// Name filter box; like the description and code boxes below, the paging trigger sends its
        /// value under the argument of the same name.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox
                    _txtName;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox
                    _txtDescription;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox
                    _txtCode;

        /// <summary>
        /// Result grid that becomes the paging link's ParentElement; it is read when the link is
        /// built.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid
                    _grdCustomQueryResultGrid;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
                    _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                    _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
                    _tblMainTableTrRowBottom;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                    _tblMainTableTrRowBottomTdCell1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable
                    _tblMainTableTrRowBottomTdCell1TblForm;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;

        /// <summary>
        /// Options box widget holding the create and delete links; its parent is the options cell
        /// of the boxes row.
        /// </summary>
        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink
                    _lnkCreateBoxLink;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink
                    _lnkDeleteBoxLink;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2;

        protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
        
        /// <summary>
        /// Overrides the base area with AREA_NAME.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Literal controller name; the paging trigger repeats the same literal, so renaming the
        /// controller means changing both places.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return "ContentItemManagement";
            }
        }
        
        #region _grdCustomQueryResultGridLnkLinkChangePagingStyle Generation

        /// <summary>
        /// Creates the grid's paging-style link together with its POST click trigger and the
        /// service action configuration.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement() {
            // The null guard means later calls keep the first link, so the Model values captured
            // in its arguments are those present at the first call.
            if ((this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)) {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textString;
                
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // caption.
                textString = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("CommonLibrary.Common.ContentItemManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle") {
                            Controller = this,
                            Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
                            IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate() {
                                    return true;
                                }),
                            ParentElement = this._grdCustomQueryResultGrid,
                            HelpText = textString,
                            Title = textString,
                            Text = textString,
                            OpenInNewWindow = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(delegate() {
                                    return false;
                                })};
                // Runs only when Text is a StringFormatValueWrapper; each formatted value becomes
                // an entry with an empty Name and its Value, or an empty string when HasValue is
                // false.
                if ((this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentences;

                    sentences = new System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formattedString;
                    
                    formattedString = (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formattedString.Values) {
                        sentences.Add(new {
                                    Name = string.Empty,
                                    Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    // The entries are serialized into the data-sentencevalues HTML attribute
                    // through JsonHelper.
                    this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
                }
                // The click posts to ChangePagingStyle over AJAX, and BlockForm is set for the
                // duration of the call.
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger _ctClickActionTrigger = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME,
                        ControllerName = "ContentItemManagement",
                        ActionName = "ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = global::System.Web.Mvc.HttpVerbs.Post};
                // Three kinds of argument values appear here: StringValueWrapper values fixed from
                // Model through ToString when the link is built, form-element values read from
                // text boxes, and a literal client-side expression.
                _ctClickActionTrigger.Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // The current perspective is sent back so the action can
                                        // rebuild the same view.
                                        Name = "perspective",
                                        Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "initAction",
                                        Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())},
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // The value comes from the advanced search box rather than
                                        // a model field, so unsaved text typed by the user is sent
                                        // with the click.
                                        Name = "allWords2Search",
                                        Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => this._txtAllWords2SearchAdvanced}},
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // Page number, start index and end index are stored as
                                        // strings at build time; they change only if the link is
                                        // built again.
                                        Name = "pageNumber",
                                        Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString())},
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "startIndex",
                                        Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString())},
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "endIndex",
                                        Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString())},
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // The current paging style is sent so the action knows
                                        // which style to switch from.
                                        Name = "currentPagingStyle",
                                        Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // The jQuery expression tests at click time whether the
                                        // element with id trAdvancedSearchParams is visible. It is
                                        // flagged AvoidCommas and AvoidEncode, so it is passed as
                                        // script text rather than as an encoded string.
                                        Name = "displayAdvancedParams",
                                        Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                                AvoidCommas = true},
                                        AvoidEncode = true},
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // Reads OrderParam through SearchCriteria.Value while the
                                        // link is built, so the search criteria must already be
                                        // populated on the model.
                                        Name = "orderParam",
                                        Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // Tells the action whether a search has already run, as
                                        // the string form of Model.SearchExecuted.
                                        Name = "searchExecuted",
                                        Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString())},
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        // Name, description and code are taken from their text
                                        // boxes when the trigger fires, each through a lambda over
                                        // its field.
                                        Name = "name",
                                        Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => this._txtName}},
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "description",
                                        Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => this._txtDescription}},
                                new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                        Name = "code",
                                        Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() {
                                                Element = () => this._txtCode}}});
                // The trigger is attached only after its arguments are complete, so the click
                // always sends the full list.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(_ctClickActionTrigger);
                // Passes the action key ContentItemManagement.ChangePagingStyle and the link to
                // the base class's service action configuration.
                base.GetServiceActionConfiguration(new string[] {
                            "ContentItemManagement.ChangePagingStyle"}, this._grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }
        
        #endregion
        
        #region _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 Generation

        /// <summary>
        /// Builds the second separator row of the middle form table; it holds a single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                // The Cells collection is created before the child initializer runs so that the
                // Add below has a target.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell's ParentElement reads the row field, which was assigned just above;
                // swapping these steps would give the cell a null parent.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        
        /// <summary>
        /// Leaf cell styled through the FormSeparator CSS class; it has no children.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element() {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                            CssClass = "FormSeparator",
                            ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2};
            }
        }
        
        #endregion
        
        #region _tblMainTableTrRowBottom Generation

        /// <summary>
        /// Entry point of the bottom-row chain: row, then cell, then inner LinksContainer table,
        /// then boxes row, then its cells.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement() {
            if ((this._tblMainTableTrRowBottom == null)) {
                this._tblMainTableTrRowBottom = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                            Controller = this,
                            Id = "tblMainTable_trRowBottom",
                            ParentElement = this._tblMainTable};
                // The collection is created before the child initializer so that the Add has a
                // target.
                this._tblMainTableTrRowBottom.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The child cell reads this row as its parent, so the row must be assigned first,
                // as it is above.
                this.InitializeMainTableRowBottomCell1Element();
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the single cell of the bottom row and fills it with the inner form table.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element() {
            if ((this._tblMainTableTrRowBottomTdCell1 == null)) {
                this._tblMainTableTrRowBottomTdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                            Controller = this,
                            Id = "tblMainTable_trRowBottom_tdCell1",
                            ParentElement = this._tblMainTableTrRowBottom};
                // ChildElements is a general element collection, unlike the row's Cells, because
                // the cell holds a table rather than cells.
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Creates the inner table with CSS class LinksContainer, whose one child is the boxes row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement() {
            if ((this._tblMainTableTrRowBottomTdCell1TblForm == null)) {
                this._tblMainTableTrRowBottomTdCell1TblForm = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() {
                            Controller = this,
                            Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                            CssClass = "LinksContainer",
                            ParentElement = this._tblMainTableTrRowBottomTdCell1};
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The boxes row is built before it is added, so the field is not null at the Add.
                this.InitializeMainTableRowBottomCell1FormBoxesElement();
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
        
        /// <summary>
        /// Builds the boxes row; each cell is initialized and then added.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement() {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)) {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                            Controller = this,
                            Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                            ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm};
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are added in this order: options, first separator, folders, second
                // separator, tools; their order in Cells follows the order of these Add calls.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }
        
        /// <summary>
        /// Options cell with a fixed width of 32%, whose one child is the options box widget.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement() {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)) {
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                            Controller = this,
                            Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                            Width = new System.Web.UI.WebControls.Unit("32%"),
                            ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
        
        /// <summary>
        /// Creates the options box widget and fills it with the create and delete links.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement() {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)) {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textString;
                
                // An empty caption serves as the initial HelpText and Title; the Title is replaced
                // with Options further down.
                textString = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("CommonLibrary.Common.ContentItemManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions") {
                            Controller = this,
                            Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                            ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                            HelpText = textString,
                            Title = textString};
                // Both links are initialized before the Fields.Add calls so that the fields hold
                // instances; if a link already exists, its null guard keeps the existing one.
                this.InitializeCreateBoxLinkElement();
                this.InitializeDeleteBoxLinkElement();
                // Setting Title here replaces the empty wrapper from the initializer, while
                // HelpText stays empty.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Options");
                // The links enter Fields in this order: create first, then delete.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCreateBoxLink);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeleteBoxLink);
            }
        }
        #endregion
    }
}
