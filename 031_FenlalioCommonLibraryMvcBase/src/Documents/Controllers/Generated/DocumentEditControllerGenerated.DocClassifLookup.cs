/*
 * Builds the document-classification lookup on the document edit form, bound to the
 * DocClassificationDesc and DocClassificationUI nodes of Model.DocumentToEdit. The lookup has a
 * hidden field for the chosen entry's identifier, a text box for its description, and an open-view
 * button. InitializeDocClassifLookupElement creates the lookup first and then the children, so
 * each child can take the lookup as its parent. Every initializer builds its element only while
 * the backing field is null, so later calls reuse the first instance. Autocomplete rows come from
 * Model.FilteredDocClassificationEntries, and AJAX GET triggers call
 * DocClassificationAutoCompleteAction for typed text and RefreshDocClassifLookup when an entry is
 * selected.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using MVCControllerBase = Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase;
using Fenlalio.Translator.Services.Contracts;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<DocumentEditModel>
    {
        /// <summary>
        /// The initialization method for the _lkpDocClassifLookup MVCViewLookup Element 
        /// </summary>
        public virtual void InitializeDocClassifLookupElement()
        {
            // The null check makes repeated calls harmless, since the whole setup below runs once
            // per controller instance.
            if (_lkpDocClassifLookup == null)
            {
                this._lkpDocClassifLookup = new MVCViewLookup
                {
                    Controller = this,
                    Id = "lkpDocClassifLookup",
                    ValueNode = () => Model.DocumentToEdit.Value.DocClassificationDesc,
                    ParentElement = this._tdCTC1FdsDocumentInformationFieldSetTblDocumentInformationTableTrRow0TdCell2,
                    Value = Model.DocumentToEdit.Value.DocClassificationDesc,
                    HiddenValue = Model.DocumentToEdit.Value.DocClassificationUI,
                    RemoveInputText = true
                };
                this._lkpDocClassifLookup.AssociatedLabel = this._lblDocClassifLookupLabel;                
                // The child initializers run only after the lookup field is set, because they
                // assign this._lkpDocClassifLookup as their ParentElement; called earlier, they
                // would get a null parent.
                this.InitializeDocClassifLookupHiddenElement();
                this._lkpDocClassifLookup.HiddenField = this._hdnDocClassifLookupHidden;
                // The Controller is set again here because the child initializer skips all its
                // work when its field already exists, so it cannot be relied on to have set it.
                this._lkpDocClassifLookup.HiddenField.Controller = this;
                this.InitializeDocClassifLookupTextElement();
                this._lkpDocClassifLookup.TextField = this._txtDocClassifLookupText;
                this._lkpDocClassifLookup.TextField.Controller = this;
                this.InitializeDocClassifLookupButtonElement();
                this._lkpDocClassifLookup.OpenViewButton = this._btnDocClassifLookupButton;
                this._lkpDocClassifLookup.OpenViewButton.Controller = this;
                // The lookup's AutoComplete object is used here without a null check, so this line
                // depends on the lookup having one ready.
                this._lkpDocClassifLookup.AutoComplete.Controller = this;
                // The bind trigger sends the text box's current content, URI-encoded, as
                // inputString, and BlockForm is set while the request runs.
                this._lkpDocClassifLookup.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "DocumentEdit",
                    ActionName = "DocClassificationAutoCompleteAction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
												new MVCViewArgument(){
												// The Element is a lambda, so the text box is looked
												// up when the argument is evaluated, not when the
												// trigger is built.
												Name = @"inputString",
												Value = new MVCViewFormElementArgumentValue(){Element = () => this._txtDocClassifLookupText, AddEncodeUri = true}
											}
})
                };
              
                // On selection both values go to the server: the description from the text box as
                // docClassifDesc and the identifier from the hidden field as docClassifUI.
                this._lkpDocClassifLookup.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger()
					{
						AreaName = AREA_NAME,
						ControllerName = "DocumentEdit",
						ActionName = "RefreshDocClassifLookup",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
												new MVCViewArgument(){
												Name = @"docClassifDesc",
												Value = new MVCViewFormElementArgumentValue(){Element = () => this._txtDocClassifLookupText, AddEncodeUri = true}
											},
												new MVCViewArgument(){
												Name = @"docClassifUI",
												Value = new MVCViewFormElementArgumentValue(){Element = () => this._hdnDocClassifLookupHidden, AddEncodeUri = true}
											}
})
					});
                this._lkpDocClassifLookup.DisplayButton = true;
                // Each autocomplete item becomes one row with a single column whose data keys pair
                // HiddenValue with the item's UIdent and TextValue with its Desc, matching the
                // hidden/visible pair the lookup itself holds.
                MVCViewAutoCompleteRowCreator<DocClassificationEntryModelValueNode> docClassifLookupACRow = delegate(int rowIdxDocClassifLookupAC, DocClassificationEntryModelValueNode item){
												MVCViewAutoCompleteRow docClassifACR = new MVCViewAutoCompleteRow(_lkpDocClassifLookup.AutoComplete, rowIdxDocClassifLookupAC,null) {};
												MVCViewAutoCompleteColumn docClassifLookDCL = new MVCViewAutoCompleteColumn(docClassifACR, null)
																				{
																					DataKeyValues = {
																					{ @"HiddenValue", item.Value.UIdent }, 
																					{ @"TextValue", item.Value.Desc }, 
																					}
																				};
																				docClassifACR.Columns.Add(docClassifLookDCL);
												// The visible content of the column is a span that
												// InitializeDocClassifSpanElement builds from the
												// row, the item and the row index.
												MVCViewSpan docClassifSDCL0_0 = this.InitializeDocClassifSpanElement(docClassifACR, item, rowIdxDocClassifLookupAC);
												docClassifLookDCL.Elements.Add(docClassifSDCL0_0);
												return docClassifACR;};
                MVCViewAutoCompleteRowCreator<DocClassificationEntryModelValueNode> docClassifLookupACRowCreator;
                docClassifLookupACRowCreator = docClassifLookupACRow;
                // Rows are produced from the filtered entries collection through the creator
                // defined above.
                this._lkpDocClassifLookup.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<DocClassificationEntryModelValueNode,DocClassificationEntryModel>(this.Model.FilteredDocClassificationEntries, docClassifLookupACRowCreator);

				// A node identifier is attached only when the document exists, the description
				// node is non-null and the node is enabled. The text initializer also sets NodeId
				// on this node but runs earlier, so this one replaces it.
				if(this.Model.DocumentToEdit.HasValue && this.Model.DocumentToEdit.Value.DocClassificationDesc != null && this.Model.DocumentToEdit.Value.DocClassificationDesc.IsEnabled)
				{
				    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.DocumentToEdit.Value.DocClassificationDesc);
				    // The identifier is named after the text box rather than the lookup, so the
				    // node is tied to the visible input; the label and sentence code are added on
				    // top.
				    nodeIdentifier.Name = "txtDocClassifLookupText";
				    nodeIdentifier.Label = new StringValueWrapper("Doc Classification:");
				    nodeIdentifier.SentenceCode = new StringValueWrapper("CommonLibrary.Documents.DocumentEdit.lblDocClassifLookupLabel");
				    this.Model.DocumentToEdit.Value.DocClassificationDesc.NodeId = nodeIdentifier;
				}
            }
        }
        /// <summary>
        /// The initialization method for the _hdnDocClassifLookupHidden MVCViewHidden Element 
        /// </summary>
        public virtual void InitializeDocClassifLookupHiddenElement()
        {
            if (_hdnDocClassifLookupHidden == null)
            {
                this._hdnDocClassifLookupHidden = new MVCViewHidden
                {
                    Controller = this,
                    Id = "hdnDocClassifLookupHidden",
					Name = "hdnDocClassifLookupHidden",
                    ValueNode = () => Model.DocumentToEdit.Value.DocClassificationUI,
                    ParentElement = this._lkpDocClassifLookup,
                    Value = Model.DocumentToEdit.Value.DocClassificationUI
                };

				// The identifier node gets its own identifier under the same conditions as the
				// description node.
				if(this.Model.DocumentToEdit.HasValue && this.Model.DocumentToEdit.Value.DocClassificationUI != null && this.Model.DocumentToEdit.Value.DocClassificationUI.IsEnabled)
				{
				    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.DocumentToEdit.Value.DocClassificationUI);
				    nodeIdentifier.Label = new StringValueWrapper("Doc Classification:");
				    // The name used is that of the text box, not this hidden field, so both nodes
				    // point to the visible input.
				    nodeIdentifier.Name = "txtDocClassifLookupText";
				    this.Model.DocumentToEdit.Value.DocClassificationUI.NodeId = nodeIdentifier;
				}
            }
        }
        /// <summary>
        /// The initialization method for the _txtDocClassifLookupText MVCViewTextBox Element 
        /// </summary>
        public virtual void InitializeDocClassifLookupTextElement()
        {
            if (_txtDocClassifLookupText == null)
            {
                // One wrapper instance serves as both HelpText and Title, and it starts empty.
                StringValueWrapper title = new StringValueWrapper("");
                // The text box accepts at most 300 characters.
                this._txtDocClassifLookupText = new MVCViewTextBox("CommonLibrary.Documents.DocumentEdit.txtDocClassifLookupText")
                {
                    Controller = this,
                    Id = "txtDocClassifLookupText",
					Name = "txtDocClassifLookupText",
                    ValueNode = () => Model.DocumentToEdit.Value.DocClassificationDesc,
                    ParentElement = this._lkpDocClassifLookup,
					HelpText = title,
					Title = title,
                    Value = Model.DocumentToEdit.Value.DocClassificationDesc,
                    MaxLength = 300
                };

				// The identifier set here keeps only the name. When this runs inside
				// InitializeDocClassifLookupElement, the fuller identifier set there afterwards
				// overwrites it.
				if(this.Model.DocumentToEdit.HasValue && this.Model.DocumentToEdit.Value.DocClassificationDesc != null && this.Model.DocumentToEdit.Value.DocClassificationDesc.IsEnabled)
				{
				    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.DocumentToEdit.Value.DocClassificationDesc);
				    nodeIdentifier.Name = "txtDocClassifLookupText";
				    this.Model.DocumentToEdit.Value.DocClassificationDesc.NodeId = nodeIdentifier;
				}
            }
        }
    }
}
