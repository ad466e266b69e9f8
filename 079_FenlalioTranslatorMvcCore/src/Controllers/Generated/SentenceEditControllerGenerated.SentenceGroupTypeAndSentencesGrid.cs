/*
 * Builds the view elements for a sentence editing screen. It creates a text box bound to the
 * current group's type and a paged grid of that group's sentences, where each row holds a code
 * span, a type element and a view element. Each initializer does its work only while its backing
 * field is null, stores the element in that field and in ViewData, and sets a NodeId on the bound
 * model node. The grid builds its rows through a row creator that calls
 * InitializeSentenceCodeElement and the per-row type and view initializers for each item. The grid
 * reads _lnkLinkChangePagingStyle as it stands when the grid is built.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using Models = Fenlalio.Translator.Mvc.Core.Models;
    using Views = Fenlalio.Translator.Mvc.Core.Views;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using System.Web.UI.WebControls;
    
    public abstract partial class SentenceEditControllerGenerated : Fenlalio.Translator.Mvc.TranslatorControllerBase<Models.SentenceEditModel>
    {
        /// <summary>
        /// Runs once per controller instance, because a second call finds _txtSentenceGroupType set
        /// and does nothing. ValueNode is a lambda that reads Model.CurrentGroup on each call,
        /// while Value keeps the node read at this moment.
        /// </summary>
        public virtual void InitializeSentenceGroupTypeElement()
        {
            if (_txtSentenceGroupType == null)
            {
                // One empty wrapper object serves as both HelpText and Title, so a later change to
                // it shows in both.
                var txtSentenceGroupType__TooltipWrapper = new StringValueWrapper("");
                var @this = this;
                var element = new MVCViewTextBox("Translator.Core.SentenceEdit.txtSentenceGroupType")//1
                {
                    Controller = this,
                    Id = "txtSentenceGroupType",
                    Name = "txtSentenceGroupType",
                    ValueNode = () => Model.CurrentGroup.Value.GroupType,
                    HelpText = txtSentenceGroupType__TooltipWrapper,
                    Title = txtSentenceGroupType__TooltipWrapper,
                    Value = Model.CurrentGroup.Value.GroupType,
                };
                @this._txtSentenceGroupType = element;
                // The identifier links the model node back to the element's Name, and it carries
                // the label text that the MVCViewLabel below reads through the same wrapper
                // object.
                var id = new MVCViewElementNodeIdentifier(Model.CurrentGroup.Value.GroupType)
                {
                    Name = element.Name
                };
                Model.CurrentGroup.Value.GroupType.NodeId = id;
                id.Label = new StringValueWrapper("Group Type:");
                var elementLabel = new MVCViewLabel("Translator.Core.SentenceEdit.txtSentenceGroupType")//2
                {
                    Id = "SentenceGroupTypeLabel",
                    Controller = this,
                    Text = id.Label
                };
                element.AssociatedLabel = elementLabel;//3
                // The ViewData key is the element's Name, "txtSentenceGroupType".
                this.ViewData[_txtSentenceGroupType.Name] = _txtSentenceGroupType;//4
            }
        }
        /// <summary>
        /// Runs once, like the text box initializer, guarded by _grdSentences being null.
        /// </summary>
        public virtual void InitializeSentencesElement()
        {
            if (_grdSentences == null)
            {
                var grdSentences__TooltipWrapper = new StringValueWrapper("");
                var @this = this;
                var element = new MVCViewGrid("Translator.Core.SentenceEdit.grdSentences")//5
                {
                    Controller = this,
                    Id = "grdSentences",
                    ValueNode = () => Model.CurrentGroupSentenceList,
                    HelpText = grdSentences__TooltipWrapper,
                    Title = grdSentences__TooltipWrapper,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };
                @this._grdSentences = element;
                MVCViewNumberedPaginatorGrid _grdSentencesp1;
                // Paginators are added only when the sentence list node has a value. Without one,
                // the grid has no paginators, and its ActivePaginator and ChangePagingStyleButton
                // stay unset here.
                if (Model.CurrentGroupSentenceList.Value != null)
                {
                    // Both paginators get the same ChildNodesCount and HasMoreChildNodes, and both
                    // post back to the SentencesGoToPage action on SentenceEdit in AREA_NAME.
                    _grdSentences.Paginators.Add(_grdSentencesp1 = new MVCViewNumberedPaginatorGrid(Model.CurrentGroupSentenceList.Value.ChildNodesCount, Model.CurrentGroupSentenceList.Value.HasMoreChildNodes, _grdSentences) { PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AREA_NAME, ActionName = "SentencesGoToPage", ControllerName = "SentenceEdit" } });//6
                    MVCViewGradualBindPaginatorGrid _grdSentencesp2;
                    _grdSentences.Paginators.Add(_grdSentencesp2 = new MVCViewGradualBindPaginatorGrid(Model.CurrentGroupSentenceList.Value.ChildNodesCount, Model.CurrentGroupSentenceList.Value.HasMoreChildNodes, _grdSentences) { PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AREA_NAME, ActionName = "SentencesGoToPage", ControllerName = "SentenceEdit" } });//7
                    // The gradual bind paginator becomes active, and the numbered one stays in
                    // Paginators without being active.
                    _grdSentences.ActivePaginator = _grdSentencesp2;
                    // The field's current value is copied, so the grid receives that link only if
                    // it is already set before this method runs.
                    _grdSentences.ChangePagingStyleButton = this._lnkLinkChangePagingStyle;
                }
                // The header widths are 70%, 20% and 10%, adding to 100%. Each row column below
                // repeats its header's width and points to it by HeaderId.
                var grdSentences_columnHeaderCode = new MVCViewGridHeaderColumn("Translator.Core.SentenceEdit.grdSentences_tdSentenceCode")
                {
                    Id = "grdSentences_thSentenceCode",
                    Text = new StringValueWrapper("Sentence Code"),
                    DisplayOrderBy = false,
                    Width = new Unit("70%")
                };
                _grdSentences.HeaderColumns.Add(grdSentences_columnHeaderCode);//7
                var grdSentences_columnHeaderSetType = new MVCViewGridHeaderColumn("Translator.Core.SentenceEdit.grdSentences_tdSentenceType")
                {
                    Id = "grdSentences_thSentenceType",
                    Text = new StringValueWrapper("Sentence Type"),
                    DisplayOrderBy = false,
                    Width = new Unit("20%")
                };
                _grdSentences.HeaderColumns.Add(grdSentences_columnHeaderSetType);//7
                // The view column header has a null resource key and empty text.
                var grdSentences_columnHeaderView = new MVCViewGridHeaderColumn((String)null)
                {
                    Id = "grdSentences_thView",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new Unit("10%")
                };
                _grdSentences.HeaderColumns.Add(grdSentences_columnHeaderView);//7
                // Given a row index and an item, this builds one row with three columns in header
                // order and fills each column with the element from the matching Initialize
                // method.
                var rowCreator = new MVCViewGridRowCreator<Models.SentenceModelValueNode>((rowIdxSentences, item) =>
                {
                    // The row copies the grid's IsVisible at the moment the row is created, so a
                    // later change on the grid does not reach rows built before it.
                    var row = new MVCViewGridRow(_grdSentences, rowIdxSentences)
                    {
                        Controller = this,
                        IsVisible = _grdSentences.IsVisible
                    };
                    var grdSentences_columnCode = new MVCViewGridColumn(row)
                    {
                        Id = "grdSentencestd_thSentenceCode",
                        HeaderId = "grdSentences_thSentenceCode",
                        Width = new Unit("70%")
                    };
                    row.Columns.Add(grdSentences_columnCode);//8
                    var grdSentences__Codespn = InitializeSentenceCodeElement(grdSentences_columnCode, item, rowIdxSentences);
                    grdSentences_columnCode.Elements.Add(grdSentences__Codespn);//9
                    var grdSentences_columnSetType = new MVCViewGridColumn(row)
                    {
                        Id = "grdSentencestd_thSentenceType",
                        HeaderId = "grdSentences_thSentenceType",
                        Width = new Unit("20%")
                    };
                    row.Columns.Add(grdSentences_columnSetType);//8
                    var grdSentences__TypeTypelbl = InitializeSentenceTypeElement(grdSentences_columnSetType, item, rowIdxSentences);
                    grdSentences_columnSetType.Elements.Add(grdSentences__TypeTypelbl);//9
                    var grdSentences_columnView = new MVCViewGridColumn(row)
                    {
                        Id = "grdSentencestd_thView",
                        HeaderId = "grdSentences_thView",
                        Width = new Unit("10%")
                    };
                    row.Columns.Add(grdSentences_columnView);//8
                    var grdSentences__Viewbtn = InitializeViewElement(grdSentences_columnView, item, rowIdxSentences);
                    grdSentences_columnView.Elements.Add(grdSentences__Viewbtn);//9
                    return row;
                });
                // Rows come from the items of Model.CurrentGroupSentenceList, and each item is
                // passed through rowCreator with its index.
                _grdSentences.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<Models.SentenceModelValueNode, Models.SentenceModel>(Model.CurrentGroupSentenceList, rowCreator);//10
                var id = new MVCViewElementNodeIdentifier(Model.CurrentGroupSentenceList)
                {
                    Name = "grdSentences"
                };
                Model.CurrentGroupSentenceList.NodeId = id;
                // id.Label is not assigned in this method, so the label's Text is whatever the
                // identifier holds by default.
                var elementLabel = new MVCViewLabel("Translator.Core.SentenceEdit.grdSentences")//11
                {
                    Id = "SentencesLabel",
                    Controller = this,
                    Text = id.Label
                };
                element.AssociatedLabel = elementLabel;//12
                // This key is a literal that matches the grid's Id.
                this.ViewData["grdSentences"] = _grdSentences;//13
            }
        }
        /// <summary>
        /// Builds the code span for one grid row and returns it for the caller to add to the
        /// column.
        /// </summary>
        public virtual MVCViewSpan InitializeSentenceCodeElement(MVCViewElement sentenceCodeColumn, Models.SentenceModelValueNode item, int rowIdxSentences)
        {
            // The row index in the Id keeps each span distinct, so row 3 gets
            // "grdSentences_tdSentenceCode_spnSentenceCode_3".
            MVCViewSpan element = new MVCViewSpan
            {
                Controller = this,
                Id = $@"grdSentences_tdSentenceCode_spnSentenceCode_{rowIdxSentences}",
                ValueNode = () => item.Value.Code,
                ParentElement = sentenceCodeColumn,
                Text = item.HasValue && item.Value.Code.HasValue
                ? item.Value.Code
                : null
            };
            // Only a StringFormatValueWrapper text produces the data-sentencevalues attribute.
            // Plain text or null text leaves the attribute out.
            if (element.Text is StringFormatValueWrapper sentenceFormatValues)
            {
                List<object> sentenceValues = new List<object>();

                // Each format value becomes an object with an empty Name, and missing values
                // become empty strings. Values "a" and a missing one give
                // [{Name:"",Value:"a"},{Name:"",Value:""}].
                foreach (IValueWrapper<String> s in sentenceFormatValues.Values)
                {
                    sentenceValues.Add(new { Name = String.Empty, Value = s.HasValue ? s.Value : String.Empty });
                }

                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(
                                                                sentenceValues
                                                                );
            }
            // The NodeId is set only when the item has a value and its Code is non-null and
            // enabled. It is named with the span's Id, which ties each row's code node to its own
            // span.
            if (item.HasValue && item.Value.Code != null && item.Value.Code.IsEnabled)
            {
                var id = new MVCViewElementNodeIdentifier(item.Value.Code)
                {
                    Name = element.Id
                };
                item.Value.Code.NodeId = id;
            }
            return element;
        }
    }
}
