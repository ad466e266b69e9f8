/*
 * Builds the document-classification lookup for the document management screen: a lookup element
 * that groups a hidden key field, a text box, a button that opens a selection dialog, and an
 * autocomplete list. InitializeDocClassificationUIElement is the entry point and calls the hidden,
 * text and button builders, then attaches what they produce to the lookup. Each builder fills its
 * backing field only while that field is null, so repeated calls reuse the same objects. Values
 * are read from Model.DocClassificationUIText (the display text) and from
 * Model.SearchCriteria.Value.DocClassificationUI (the key). The finished lookup is published
 * through ViewData under "lkpDocClassificationUI".
 */
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentManagementControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementModel>
    {
        #region UI Element Builder Methods

        /// <summary>
        /// Runs once per controller instance because of the null guard; a second call neither
        /// rebuilds the lookup nor rewrites the ViewData entry.
        /// </summary>
        public virtual void InitializeDocClassificationUIElement()
        {
            if (_lkpDocClassificationUI == null)
            {
                // The lookup is stored in its field before the child builders run, so the
                // ParentElement they assign points to this instance. A child built by an earlier
                // direct call keeps the null parent it received at that time, because its own
                // guard skips rebuilding it.
                _lkpDocClassificationUI = new MVCViewLookup()
                {
                    Controller = this,
                    Id = "lkpDocClassificationUI",
                    ValueNode = () => Model.DocClassificationUIText,
                    Value = Model.DocClassificationUIText,
                    HiddenValue = Model.SearchCriteria.Value.DocClassificationUI,
                    RemoveInputText = true
                };
                // Each child is built, attached to the lookup, and then given this controller
                // again through the lookup's property.
                InitializeDocClassificationUIHiddenElement();
                _lkpDocClassificationUI.HiddenField = _hdnDocClassificationUIHidden;
                _lkpDocClassificationUI.HiddenField.Controller = this;
                InitializeDocClassificationUITextElement();
                _lkpDocClassificationUI.TextField = _txtDocClassificationUIText;
                _lkpDocClassificationUI.TextField.Controller = this;
                InitializeDocClassificationUIButtonElement();
                _lkpDocClassificationUI.OpenViewButton = _btnDocClassificationUIButton;
                _lkpDocClassificationUI.OpenViewButton.Controller = this;
                _lkpDocClassificationUI.AutoComplete.Controller = this;
                // While the user types, the contents of the text box are URI-encoded and posted by
                // Ajax to DocClassificationUIAutoCompleteAction as "inputString", with the form
                // blocked. The Element lambda looks up the text box when the trigger fires, not
                // when it is built.
                _lkpDocClassificationUI.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "DocumentManagement",
                    ActionName = "DocClassificationUIAutoCompleteAction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument(){
                            Name = "inputString",
                            Value = new MVCViewFormElementArgumentValue(){Element = ()=>_txtDocClassificationUIText, AddEncodeUri = true}
                        }
                    })
                };
                // When an entry is selected, the description from the text box and the key from
                // the hidden field are posted together to RefreshDocClassifLookup.
                _lkpDocClassificationUI.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "DocumentManagement",
                    ActionName = "RefreshDocClassifLookup",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument(){
                            Name = "docClassifDesc",
                            Value = new MVCViewFormElementArgumentValue(){Element = ()=>_txtDocClassificationUIText, AddEncodeUri = true}
                        },
                        new MVCViewArgument(){
                            Name = "docClassifUI",
                            Value = new MVCViewFormElementArgumentValue(){Element = ()=>_hdnDocClassificationUIHidden, AddEncodeUri = true}
                        }
                    })
                });
                _lkpDocClassificationUI.DisplayButton = true;

                // Builds one row with a single column for each autocomplete item. For an item
                // whose pair is Key "K1", Value "Invoice", the cell carries HiddenValue = "K1" and
                // TextValue = "Invoice", and its visible content comes from
                // InitializeDocClassifSpanElement.
                var docClassificationUIAutoCompleteAutoCompleteRowCreator = new MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode>((rowIdx, item) =>
                {
                    var row = new MVCViewAutoCompleteRow(_lkpDocClassificationUI.AutoComplete, rowIdx);

                    var cell = new MVCViewAutoCompleteColumn(row);

                    cell.DataKeyValues.Add("HiddenValue", item.Value.Key);
                    cell.DataKeyValues.Add("TextValue", item.Value.Value);
                    row.Columns.Add(cell);
                    cell.Elements.Add(InitializeDocClassifSpanElement(row, item, rowIdx));

                    return row;
                });

                // Wraps the model's autocomplete datasource so that the row creator above runs for
                // each KeyValuePairModelValueNode it yields.
                _lkpDocClassificationUI.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.DocClassificationUIAutoCompleteDatasource, docClassificationUIAutoCompleteAutoCompleteRowCreator);

                MVCViewElementNodeIdentifier docClassificationUINodeId = null;

                // InitializeDocClassificationUITextElement has already run at this point and may
                // have given this same model node an identifier named
                // "txtDocClassificationUIText". This assignment replaces it, so the node ends up
                // with the identifier named "lkpDocClassificationUI".
                docClassificationUINodeId = new MVCViewElementNodeIdentifier(Model.DocClassificationUIText);
                docClassificationUINodeId.Name = "lkpDocClassificationUI";
                Model.DocClassificationUIText.NodeId = docClassificationUINodeId;

                // The node identifier and the label below share one StringValueWrapper, so the
                // label shows the text held by that shared object.
                docClassificationUINodeId.Label = new StringValueWrapper("Doc Classification");

                var createDocClassificationUILabel = new MVCViewLabel("CommonLibrary.Documents.DocumentManagementBulkAction.lkpDocClassificationUI")
                {
                    Id = "DocClassificationUILabel",
                    Controller = this,
                    Text = docClassificationUINodeId.Label
                };
                _lkpDocClassificationUI.AssociatedLabel = createDocClassificationUILabel;
                // Views look the element up by this exact key.
                ViewData["lkpDocClassificationUI"] = _lkpDocClassificationUI;
            }
        }

        /// <summary>
        /// Builds the hidden input that holds the selected classification key. Its ValueNode lambda
        /// reads the search criteria when it is evaluated, while Value holds the reference taken at
        /// build time.
        /// </summary>
        public virtual void InitializeDocClassificationUIHiddenElement()
        {
            if (_hdnDocClassificationUIHidden == null)
            {
                _hdnDocClassificationUIHidden = new MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnDocClassificationUIHidden",
                    Name = "hdnDocClassificationUIHidden",
                    ValueNode = () => Model.SearchCriteria.Value.DocClassificationUI,
                    ParentElement = _lkpDocClassificationUI,
                    Value = Model.SearchCriteria.Value.DocClassificationUI
                };

                // An identifier is attached only when the search criteria are present, the key
                // node exists and it is enabled. Otherwise the node keeps whatever NodeId it
                // already had.
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DocClassificationUI != null && Model.SearchCriteria.Value.DocClassificationUI.IsEnabled)
                {
                    MVCViewElementNodeIdentifier docClassificationUINodeId = null;

                    docClassificationUINodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.DocClassificationUI);
                    docClassificationUINodeId.Name = "txtDocClassificationUIText";
                    Model.SearchCriteria.Value.DocClassificationUI.NodeId = docClassificationUINodeId;
                }
            }
        }

        /// <summary>
        /// Builds the visible text box that shows the classification description and takes
        /// autocomplete input.
        /// </summary>
        public virtual void InitializeDocClassificationUITextElement()
        {
            if (_txtDocClassificationUIText == null)
            {
                // HelpText and Title refer to one wrapper object, so a change to either one shows
                // up in both.
                var SharedStringValueWrapperTxtDocClassificationUIText = new StringValueWrapper("");

                _txtDocClassificationUIText = new MVCViewTextBox("CommonLibrary.Documents.DocumentManagement.txtDocClassificationUIText")
                {
                    Controller = this,
                    Id = "txtDocClassificationUIText",
                    Name = "txtDocClassificationUIText",
                    ValueNode = () => Model.DocClassificationUIText,
                    ParentElement = _lkpDocClassificationUI,
                    HelpText = SharedStringValueWrapperTxtDocClassificationUIText,
                    Title = SharedStringValueWrapperTxtDocClassificationUIText,
                    Value = Model.DocClassificationUIText
                };

                // Skips creating the identifier when the display node is null or disabled. When it
                // is created, the lookup builder replaces it later, as described above.
                if (Model.DocClassificationUIText != null && Model.DocClassificationUIText.IsEnabled)
                {
                    MVCViewElementNodeIdentifier docClassificationUINodeId = null;

                    docClassificationUINodeId = new MVCViewElementNodeIdentifier(Model.DocClassificationUIText);
                    docClassificationUINodeId.Name = "txtDocClassificationUIText";
                    Model.DocClassificationUIText.NodeId = docClassificationUINodeId;
                }
            }
        }

        /// <summary>
        /// Builds the button that opens the classification picker in a modal dialog.
        /// </summary>
        public virtual void InitializeDocClassificationUIButtonElement()
        {
            if (_btnDocClassificationUIButton == null)
            {
                _btnDocClassificationUIButton = new MVCViewButton()
                {
                    Controller = this,
                    Id = "btnDocClassificationUIButton",
                    ParentElement = _lkpDocClassificationUI
                };
                // Text is not set in the initializer, so this branch runs only when the button
                // already holds a StringFormatValueWrapper.
                if (_btnDocClassificationUIButton.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var sentenceValues = _btnDocClassificationUIButton.Text as StringFormatValueWrapper;

                    foreach (var val in sentenceValues.Values)
                    {
                        // Each format value becomes an object with an empty Key. A missing value
                        // is written as an empty string, so values "A" and none give
                        // [{Key:"",Value:"A"},{Key:"",Value:""}].
                        values.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }

                    _btnDocClassificationUIButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Opens SelectDocClassification/Index in the dialog "DocClassifModal" at height
                // 450 and passes onlyActive=false. Closing with Esc or by clicking the overlay is
                // turned off. The callback URL is built from the model key and points to
                // RefreshDocClassifLookupModal.
                _btnDocClassificationUIButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "DocClassifModal",
                    DialogHeight = 450,
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = false,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "SelectDocClassification",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument(){Name="onlyActive", Value=new BooleanValueWrapper(false)}
                    }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "DocumentManagement", "RefreshDocClassifLookupModal")
                });

                // Passes the "Controller.Action" name of the dialog's target along with the button
                // to GetServiceActionConfiguration.
                GetServiceActionConfiguration(new string[]{
                    "SelectDocClassification.Index"
                }, _btnDocClassificationUIButton);
            }
        }
        #endregion
    }
}
