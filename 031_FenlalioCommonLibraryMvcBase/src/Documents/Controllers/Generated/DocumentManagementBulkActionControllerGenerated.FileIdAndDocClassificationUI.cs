/*
 * Builds and caches the view elements of the document bulk-action search form: a free-word text
 * box, a file-id text box, and a document-classification lookup with its hidden, text and button
 * parts. Each Initialize method runs its body only while its field is null. It binds the element
 * to a node of the model's search criteria, attaches a label, and publishes the element in
 * ViewData under its id. The lookup also wires two AJAX GET triggers back to this controller, one
 * to fetch autocomplete rows and one on selection. It depends on the Initialize methods for its
 * sub-elements having set their fields before it reads them.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

using Fenlalio.CommonLibrary.Services.Contracts;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementBulkActionModel>
    {
        #region Declarations

        /// <summary>
        /// Shared by the AreaName override and the lookup's triggers, so routing of the AJAX calls
        /// follows the area this controller reports.
        /// </summary>
        private const string AREA_NAME = "Documents";
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;
        protected MVCViewTextBox _txtFileId;
        /// <summary>
        /// The lookup keeps the classification key in its hidden field and the human-readable
        /// description in its text field; the three fields after it hold those parts and the
        /// button.
        /// </summary>
        protected MVCViewLookup _lkpDocClassificationUI;
        protected MVCViewHidden _hdnDocClassificationUIHidden;
        protected MVCViewTextBox _txtDocClassificationUIText;
        protected MVCViewButton _btnDocClassificationUIButton;
        #endregion

        #region Properties

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// The lookup triggers repeat this literal as their ControllerName, so renaming it here
        /// alone would send their AJAX calls to a different controller.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return "DocumentManagementBulkAction";
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Safe to call repeatedly: once the field is set, later calls leave the existing element
        /// and its ViewData entry untouched.
        /// </summary>
        public virtual void InitializeAllWords2SearchAdvancedElement()
        {
            if (_txtAllWords2SearchAdvanced == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so changing its
                // content affects both.
                var txtAllWords2SearchAdvanced = new StringValueWrapper("");
                _txtAllWords2SearchAdvanced = new MVCViewTextBox("CommonLibrary.Documents.DocumentManagementBulkAction.txtAllWords2SearchAdvanced");
                _txtAllWords2SearchAdvanced.Controller = this;
                _txtAllWords2SearchAdvanced.Id = @"txtAllWords2SearchAdvanced";
                _txtAllWords2SearchAdvanced.Name = @"txtAllWords2SearchAdvanced";
                // ValueNode is a delegate, so it reads Model at the time it is invoked, while
                // Value below captures the node at initialization.
                _txtAllWords2SearchAdvanced.ValueNode = new Func<INode>(() => { return Model.SearchCriteria.Value.AllWords2Search; });
                _txtAllWords2SearchAdvanced.HelpText = txtAllWords2SearchAdvanced;
                _txtAllWords2SearchAdvanced.Title = txtAllWords2SearchAdvanced;
                _txtAllWords2SearchAdvanced.Value = Model.SearchCriteria.Value.AllWords2Search;
                _txtAllWords2SearchAdvanced.MaxLength = 80;
                MVCViewElementNodeIdentifier m_txtAllWords2SearchAdvancedNode = null;
                m_txtAllWords2SearchAdvancedNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
                m_txtAllWords2SearchAdvancedNode.Name = @"txtAllWords2SearchAdvanced";
                // Gives the model node a back reference to the identifier named after the element
                // id, linking this search-criteria node to the text box.
                Model.SearchCriteria.Value.AllWords2Search.NodeId = m_txtAllWords2SearchAdvancedNode;
                m_txtAllWords2SearchAdvancedNode.Label = new StringValueWrapper("...all these words");
                var __txtAllWords2SearchAdvancedLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentManagementBulkAction.txtAllWords2SearchAdvanced")
                {
                    Id = "AllWords2SearchAdvancedLabel",
                    Controller = this,
                    Text = m_txtAllWords2SearchAdvancedNode.Label
                };
                _txtAllWords2SearchAdvanced.AssociatedLabel = __txtAllWords2SearchAdvancedLabel;
                // The ViewData key equals the element Id and Name.
                ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
            }
        }

        /// <summary>
        /// Follows the same steps as the free-word text box, bound to SearchCriteria.Value.FileId
        /// with a 100-character limit instead of 80.
        /// </summary>
        public virtual void InitializeFileIdElement()
        {
            if (_txtFileId == null)
            {
                var txtFileId = new StringValueWrapper("");
                _txtFileId = new MVCViewTextBox("CommonLibrary.Documents.DocumentManagementBulkAction.txtFileId");
                _txtFileId.Controller = this;
                _txtFileId.Id = @"txtFileId";
                _txtFileId.Name = @"txtFileId";
                _txtFileId.ValueNode = new Func<INode>(() => { return Model.SearchCriteria.Value.FileId; });
                _txtFileId.HelpText = txtFileId;
                _txtFileId.Title = txtFileId;
                _txtFileId.Value = Model.SearchCriteria.Value.FileId;
                _txtFileId.MaxLength = 100;
                MVCViewElementNodeIdentifier m_txtFileIdNode = null;
                m_txtFileIdNode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.FileId);
                m_txtFileIdNode.Name = @"txtFileId";
                Model.SearchCriteria.Value.FileId.NodeId = m_txtFileIdNode;
                m_txtFileIdNode.Label = new StringValueWrapper("FileID");
                var __txtFileIdLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentManagementBulkAction.txtFileId")
                {
                    Id = "FileIdLabel",
                    Controller = this,
                    Text = m_txtFileIdNode.Label
                };
                _txtFileId.AssociatedLabel = __txtFileIdLabel;
                ViewData["txtFileId"] = _txtFileId;
            }
        }

        /// <summary>
        /// The lookup's Value is the description node Model.DocClassificationUIText, while its
        /// HiddenValue is the key stored in SearchCriteria.Value.DocClassificationUI.
        /// </summary>
        public virtual void InitializeDocClassificationUIElement()
        {
            if (_lkpDocClassificationUI == null)
            {
                var lkpDocClassificationUI = new StringValueWrapper("");
                _lkpDocClassificationUI = new MVCViewLookup(null);
                _lkpDocClassificationUI.Controller = this;
                _lkpDocClassificationUI.Id = @"lkpDocClassificationUI";
                _lkpDocClassificationUI.ValueNode = new Func<INode>(() => { return Model.DocClassificationUIText; });
                _lkpDocClassificationUI.HelpText = lkpDocClassificationUI;
                _lkpDocClassificationUI.Title = lkpDocClassificationUI;
                _lkpDocClassificationUI.Value = Model.DocClassificationUIText;
                _lkpDocClassificationUI.HiddenValue = Model.SearchCriteria.Value.DocClassificationUI;
                _lkpDocClassificationUI.RemoveInputText = true;
                // Each sub-element Initialize call must come before its field is assigned; the
                // following .Controller line dereferences the assigned field and throws
                // NullReferenceException if it is still null.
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
                // Sends a blocking AJAX GET to DocClassificationUIAutoCompleteAction carrying the
                // text field's current content.
                _lkpDocClassificationUI.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "DocumentManagementBulkAction",
                    ActionName = "DocClassificationUIAutoCompleteAction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument()
                        {
                            // The Element delegate resolves _txtDocClassificationUIText when the
                            // argument is evaluated rather than now, and AddEncodeUri is set so
                            // the typed text is URI-encoded in the query string.
                            Name = @"inputString",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = new Func<MVCViewElement>(() => { return _txtDocClassificationUIText; }),
                                AddEncodeUri = true
                            }
                        }
                    })
                };
                // On selection, calls RefreshDocClassifLookup with the chosen description and key,
                // both read from the text and hidden fields through delegates.
                _lkpDocClassificationUI.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "DocumentManagementBulkAction",
                    ActionName = "RefreshDocClassifLookup",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument()
                        {
                            // Arrives as docClassifDesc, the text of the description field; the
                            // next argument, docClassifUI, carries the hidden key.
                            Name = @"docClassifDesc",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = new Func<MVCViewElement>(() => { return _txtDocClassificationUIText; }),
                                AddEncodeUri = true
                            }
                        }, new MVCViewArgument()
                        {
                            Name = @"docClassifUI",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = new Func<MVCViewElement>(() => { return _hdnDocClassificationUIHidden; }),
                                AddEncodeUri = true
                            }
                        }
                    })
                });
                _lkpDocClassificationUI.DisplayButton = true;
                // Builds one row per datasource item from its row index. For example, an item with
                // Key "K" and Value "Desc" yields a row with a single column carrying
                // HiddenValue=K and TextValue=Desc, and these two data keys hold the key and text
                // of that row.
                MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode> m_DocClassificationUIAutoCompleteItemCreator;
                { m_DocClassificationUIAutoCompleteItemCreator = (rowIdxDocClassificationUIAutoComplete, item) =>
                    {
                        var ctr = new MVCViewAutoCompleteRow(_lkpDocClassificationUI.AutoComplete, rowIdxDocClassificationUIAutoComplete);
                        var ctx = new MVCViewAutoCompleteColumn(ctr);
                        ctx.DataKeyValues.Add("HiddenValue", item.Value.Key);
                        ctx.DataKeyValues.Add("TextValue", item.Value.Value);
                        ctr.Columns.Add(ctx);
                        // The span content for the column is supplied per row by
                        // InitializeDocClassifSpanElement, which receives the row, the item and
                        // its index.
                        var __docClassifSpan = this.InitializeDocClassifSpanElement(ctr, item, rowIdxDocClassificationUIAutoComplete);
                        ctx.Elements.Add(__docClassifSpan);
                        return ctr;
                    }
                ;};
                // Rows are drawn from Model.DocClassificationUIAutoCompleteDatasource through the
                // creator above.
                _lkpDocClassificationUI.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.DocClassificationUIAutoCompleteDatasource, m_DocClassificationUIAutoCompleteItemCreator);
                MVCViewElementNodeIdentifier m_DocClassificationUITextNode = null;
                m_DocClassificationUITextNode = new MVCViewElementNodeIdentifier(Model.DocClassificationUIText);
                // The identifier is named after the lookup's id, not after the text field, so the
                // description node maps to the lookup as a whole.
                m_DocClassificationUITextNode.Name = @"lkpDocClassificationUI";
                Model.DocClassificationUIText.NodeId = m_DocClassificationUITextNode;
                m_DocClassificationUITextNode.Label = new StringValueWrapper("Doc Classification");
                var _DocClassificationUILabel = new MVCViewLabel("CommonLibrary.Documents.DocumentManagementBulkAction.lkpDocClassificationUI")
                {
                    Id = "DocClassificationUILabel",
                    Controller = this,
                    Text = m_DocClassificationUITextNode.Label
                };
                _lkpDocClassificationUI.AssociatedLabel = _DocClassificationUILabel;
                // Only the lookup is stored here; its hidden, text and button parts reach the view
                // through its HiddenField, TextField and OpenViewButton properties.
                ViewData["lkpDocClassificationUI"] = _lkpDocClassificationUI;
            }
        }
        #endregion
    }

}
