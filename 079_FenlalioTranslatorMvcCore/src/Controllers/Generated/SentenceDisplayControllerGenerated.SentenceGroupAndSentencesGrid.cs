/*
 * Builds, on first use, the view elements that show one sentence group: two text boxes for the
 * current group's code and type, and a paged grid listing the group's sentences. Each initializer
 * runs only while its backing field is null, so repeated calls reuse the element built the first
 * time. Every element reads its value through a lambda over the model and gets a node identifier
 * that ties the model node back to the element's name. Each element also carries a label and is
 * stored in ViewData under a key equal to its Id. Grid rows are produced one per sentence by a
 * row-creator callback that hands each cell to a per-item initializer.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common.Caching;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

using Fenlalio.Translator.Mvc.Core;
using Fenlalio.Translator.Mvc.Core.Controllers.Generated;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Services.Contracts.Common;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class SentenceDisplayControllerGenerated : TranslatorControllerBase<SentenceDisplayModel>
    {
        
        #region Initialization
        /// <summary>
        /// Initialize the Sentence Group Code Element.
        /// </summary>
        // INITIALIZE ELEMENT
        public virtual void InitializeSentenceGroupCodeElement() {
            // Lazy guard: once the field is set, later calls return without rebuilding the text
            // box, its label or the ViewData entry.
            if (this._txtSentenceGroupCode == null) {
                 // One empty wrapper is shared as both help text and title.
                 StringValueWrapper title = new StringValueWrapper("");
                 SentenceDisplayControllerGenerated me = this;
                 MVCViewTextBox ele = new MVCViewTextBox("Translator.Core.SentenceDisplay.txtSentenceGroupCode");
                 ele.Controller = this;
                 ele.Id = "txtSentenceGroupCode";
                 ele.Name = "txtSentenceGroupCode";
                 // The ValueNode lambda re-reads the model each time it runs, so it follows a
                 // CurrentGroup replaced after initialization. Value below captures only the node
                 // present right now.
                 ele.ValueNode = ( ()  => {
                   return base.Model.CurrentGroup.Value.Code;
                 } );
                 ele.HelpText = title;
                 ele.Title = title;
                 ele.Value = base.Model.CurrentGroup.Value.Code;
                 // The code box caps input at 400 characters; the type box sets no limit.
                 ele.MaxLength = 400;
                 me._txtSentenceGroupCode = ele;
                MVCViewElementNodeIdentifier ident = null;
                // The identifier wraps the same model node the box displays and is assigned back
                // onto that node, so the node can be matched to its element by the name
                // "txtSentenceGroupCode".
                ident = new MVCViewElementNodeIdentifier(base.Model.CurrentGroup.Value.Code);
                ident.Name = "txtSentenceGroupCode";
                base.Model.CurrentGroup.Value.Code.NodeId = ident;
                // The label wrapper is kept on the identifier and handed by reference to the label
                // element, so both hold the same text object.
                ident.Label = new StringValueWrapper("Group Code:");
                MVCViewLabel elel = new MVCViewLabel("Translator.Core.SentenceDisplay.txtSentenceGroupCode");
                elel.Id = "SentenceGroupCodeLabel";
                elel.Controller = this;
                elel.Text = ident.Label;
                MVCViewLabel lbl = elel;
                this._txtSentenceGroupCode.AssociatedLabel = lbl;
                // The ViewData key equals the element's Id and Name.
                this.ViewData["txtSentenceGroupCode"] = this._txtSentenceGroupCode;
            }
        }
        
        /// <summary>
        /// Initialize the Sentence Group Type Element.
        /// </summary>
        // INITIALIZE ELEMENT
        public virtual void InitializeSentenceGroupTypeElement() {
            // Same pattern as the group code box, bound to GroupType instead of Code and with no
            // MaxLength.
            if (this._txtSentenceGroupType == null) {
                 StringValueWrapper title = new StringValueWrapper("");
                 SentenceDisplayControllerGenerated me = this;
                 MVCViewTextBox ele = new MVCViewTextBox("Translator.Core.SentenceDisplay.txtSentenceGroupType");
                 ele.Controller = this;
                 ele.Id = "txtSentenceGroupType";
                 ele.Name = "txtSentenceGroupType";
                 ele.ValueNode = ( ()  => {
                   return base.Model.CurrentGroup.Value.GroupType;
                 } );
                 ele.HelpText = title;
                 ele.Title = title;
                 ele.Value = base.Model.CurrentGroup.Value.GroupType;
                 me._txtSentenceGroupType = ele;
                MVCViewElementNodeIdentifier ident = null;
                ident = new MVCViewElementNodeIdentifier(base.Model.CurrentGroup.Value.GroupType);
                ident.Name = "txtSentenceGroupType";
                base.Model.CurrentGroup.Value.GroupType.NodeId = ident;
                ident.Label = new StringValueWrapper("Group Type:");
                MVCViewLabel elel = new MVCViewLabel("Translator.Core.SentenceDisplay.txtSentenceGroupType");
                elel.Id = "SentenceGroupTypeLabel";
                elel.Controller = this;
                elel.Text = ident.Label;
                MVCViewLabel lbl = elel;
                this._txtSentenceGroupType.AssociatedLabel = lbl;
                this.ViewData["txtSentenceGroupType"] = this._txtSentenceGroupType;
            }
        }
        
        /// <summary>
        /// Initialize the Sentences Element.
        /// </summary>
        // INITIALIZE ELEMENT
        public virtual void InitializeSentencesElement() {
            // Headers, paginators and the row creator are all attached inside this guard, so they
            // are built once per controller instance.
            if (this._grdSentences == null) {
                 StringValueWrapper title = new StringValueWrapper("");
                 SentenceDisplayControllerGenerated me = this;
                 MVCViewGrid ele = new MVCViewGrid("Translator.Core.SentenceDisplay.grdSentences");
                 ele.Controller = this;
                 ele.Id = "grdSentences";
                 // The text boxes bind a node's Value, but the grid binds the list node itself and
                 // assigns no Value; its rows come from RowCreator.
                 ele.ValueNode = ( ()  => {
                   return base.Model.CurrentGroupSentenceList;
                 } );
                 ele.HelpText = title;
                 ele.Title = title;
                 ele.TableCssClass = "FenlalioGrid";
                 ele.IsSelectable = false;
                 me._grdSentences = ele;
                
                // Paginators are attached only when the list already holds a value. If the list's
                // Value is null, the grid gets no paginator, no active paginator and no
                // paging-style button.
                if (base.Model.CurrentGroupSentenceList.Value != null) {
                    // Both paginators are sized from the list's child count and its
                    // HasMoreChildNodes flag. Both post back to the SentencesGoToPage action of
                    // the SentenceDisplay controller in this area.
                    MVCViewNumberedPaginatorGrid vpg1 = new MVCViewNumberedPaginatorGrid(base.Model.CurrentGroupSentenceList.Value.ChildNodesCount, base.Model.CurrentGroupSentenceList.Value.HasMoreChildNodes, this._grdSentences);
                    vpg1.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    vpg1.PostBackTrigger.AreaName = AREA_NAME;
                    vpg1.PostBackTrigger.ActionName = "SentencesGoToPage";
                    vpg1.PostBackTrigger.ControllerName = "SentenceDisplay";
                    this._grdSentences.Paginators.Add(vpg1);
                
                    MVCViewGradualBindPaginatorGrid vpg2 = new MVCViewGradualBindPaginatorGrid(base.Model.CurrentGroupSentenceList.Value.ChildNodesCount, base.Model.CurrentGroupSentenceList.Value.HasMoreChildNodes, this._grdSentences);
                    vpg2.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    vpg2.PostBackTrigger.AreaName = AREA_NAME;
                    vpg2.PostBackTrigger.ActionName = "SentencesGoToPage";
                    vpg2.PostBackTrigger.ControllerName = "SentenceDisplay";
                    this._grdSentences.Paginators.Add(vpg2);
                
                    // The gradual-bind paginator starts as the active one; the numbered paginator
                    // stays in the Paginators list as the alternative.
                    this._grdSentences.ActivePaginator = vpg2;
                    // The grid keeps whatever _lnkLinkChangePagingStyle holds at this moment; a
                    // link assigned to that field later is not picked up here.
                    this._grdSentences.ChangePagingStyleButton = this._lnkLinkChangePagingStyle;
                }
                
                
                    // Header widths of 70%, 20% and 10% add up to 100%. Each header Id is repeated
                    // as the HeaderId of the matching cell in every row.
                    MVCViewGridHeaderColumn elh1 = new MVCViewGridHeaderColumn("Translator.Core.SentenceDisplay.grdSentences_tdSentenceCode");
                    elh1.Id = "grdSentences_thSentenceCode";
                    elh1.Text = new StringValueWrapper("Sentence Code");
                    // Sorting by this column is turned off, as it is for the other two.
                    elh1.DisplayOrderBy = false;
                    elh1.Width = new Unit("70%");
                    ele.HeaderColumns.Add(elh1);
                
                    MVCViewGridHeaderColumn elh2 = new MVCViewGridHeaderColumn("Translator.Core.SentenceDisplay.grdSentences_tdSentenceType");
                    elh2.Id = "grdSentences_thSentenceType";
                    elh2.Text = new StringValueWrapper("Sentence Type");
                    elh2.DisplayOrderBy = false;
                    elh2.Width = new Unit("20%");
                    ele.HeaderColumns.Add(elh2);
                
                    // The third header sits over the per-row view link and has no resource key and
                    // empty text.
                    MVCViewGridHeaderColumn elh3 = new MVCViewGridHeaderColumn((string)null);
                    elh3.Id = "grdSentences_thView";
                    elh3.Text = new StringValueWrapper("");
                    elh3.DisplayOrderBy = false;
                    elh3.Width = new Unit("10%");
                    ele.HeaderColumns.Add(elh3);

                // The callback receives a row index and one sentence node, and returns a complete
                // row with three cells.
                MVCViewGridRowCreator<SentenceModelValueNode> rowCreatorSentencesElement = new MVCViewGridRowCreator<SentenceModelValueNode>(
                       (int rowIdxSentences, SentenceModelValueNode item) => {

                MVCViewGridRow r1 = new MVCViewGridRow(this._grdSentences, rowIdxSentences, null);
                r1.Controller = this;
                // Visibility is copied from the grid when the row is created, so hiding the grid
                // afterwards does not change rows already built.
                r1.IsVisible = this._grdSentences.IsVisible;
                MVCViewGridColumn elc1 = new MVCViewGridColumn(r1, null);
                elc1.Id = "grdSentencestd_thSentenceCode";
                elc1.HeaderId = "grdSentences_thSentenceCode";
                elc1.Width = new Unit("70%");
                r1.Columns.Add(elc1);
                
                // Each cell's content comes from a per-item initializer that gets the column, the
                // sentence node and the row index. Each row therefore gets its own element instead
                // of sharing a field.
                MVCViewSpan celementSentences1 = this.InitializeSentenceCodeElement(elc1,  item, rowIdxSentences);
                elc1.Elements.Add(celementSentences1);
                
                MVCViewGridColumn elc2 = new MVCViewGridColumn(r1, null);
                elc2.Id = "grdSentencestd_thSentenceType";
                elc2.HeaderId = "grdSentences_thSentenceType";
                elc2.Width = new Unit("20%");
                r1.Columns.Add(elc2);
                
                MVCViewSpan celementSentences2 = this.InitializeSentenceTypeElement(elc2,  item, rowIdxSentences);
                elc2.Elements.Add(celementSentences2);
                
                MVCViewGridColumn elc3 = new MVCViewGridColumn(r1, null);
                elc3.Id = "grdSentencestd_thView";
                elc3.HeaderId = "grdSentences_thView";
                elc3.Width = new Unit("10%");
                r1.Columns.Add(elc3);
                
  // The third cell holds a link built for this row's sentence.
  MVCViewLink celementelc3 = this.InitializeViewElement(elc3,  item, rowIdxSentences);
  elc3.Elements.Add(celementelc3);
                
                       return r1;
                   }
                );

                // The collection creator walks CurrentGroupSentenceList and calls the callback for
                // each sentence node to build the grid's rows.
                ele.RowCreator = (new MVCViewGridCollectionValueNodeRowsCreator<SentenceModelValueNode, SentenceModel>(this.Model.CurrentGroupSentenceList,
                    (MVCViewGridRowCreator<SentenceModelValueNode>) rowCreatorSentencesElement));
                
                MVCViewElementNodeIdentifier ident = null;
                // As with the text boxes, the list node is tied back to the grid by the name
                // "grdSentences".
                ident = new MVCViewElementNodeIdentifier(base.Model.CurrentGroupSentenceList);
                ident.Name = "grdSentences";
                base.Model.CurrentGroupSentenceList.NodeId = ident;
                MVCViewLabel elel = new MVCViewLabel("Translator.Core.SentenceDisplay.grdSentences");
                elel.Id = "SentencesLabel";
                elel.Controller = this;
                // No label text is assigned to this identifier here, so the grid label shows
                // whatever the identifier's Label already holds.
                elel.Text = ident.Label;
                MVCViewLabel lbl = elel;
                this._grdSentences.AssociatedLabel = lbl;
                // Stored under "grdSentences", matching the grid's Id.
                this.ViewData["grdSentences"] = this._grdSentences;
            }
        }
        #endregion
    }
}
