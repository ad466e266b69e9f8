/*
 * Builds the toolbar controls of the document display page's main form and wires each one to its
 * click behavior. There is a download button that posts to the Download action, an edit button
 * that redirects to the DocumentEdit controller with the model's context, a close button that
 * calls a client script, and a back link that returns to the previous context URL. Each
 * initializer creates its element once, stores it in a class field and attaches it to the toolbar
 * placeholder field, so that placeholder must already be built. Visibility rules are delegates
 * over the model, while redirect arguments are read from the model when the element is built.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using System; 
    using System.Collections.Generic; 
    using System.Web; 
    using System.Web.Mvc; 

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Helpers;

    ///<summary>
    /// Generated base controller methods and effective elements load for controller [DocumentDisplay]
    ///</summary>
    public abstract partial class DocumentDisplayControllerGenerated : AlneDexMVCControllerBase<DocumentDisplayModel>
    {
        /// <summary>
        ///  Initialize DownloadDocument MVCElement
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderDownloadDocumentElement()
        {
			// The null check makes the method idempotent: a second call keeps the existing button
			// and does not add its click trigger a second time.
			if (_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument == null)
            {
                // One wrapper instance serves as both the help text and the caption, so both
                // always show the same string.
                var _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocumentTextI18N = new StringValueWrapper("Download File");

				// ParentElement is read from the placeholder field at this moment. If the
				// placeholder has not been initialized yet, the button gets a null parent.
				_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument = new MVCViewButton("CommonLibrary.Documents.DocumentDisplay.tdMTC1_tbToolBar_btnDownloadDocument")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder_btnDownloadDocument",
                    ParentElement = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder,
					HelpText = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocumentTextI18N,
					Text = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocumentTextI18N
                };
                // Only a format-style caption needs its argument values sent to the page. A plain
                // string wrapper skips this block and the button gets no data-sentencevalues
                // attribute.
                if (_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument.Text is StringFormatValueWrapper)
                {
                    // One entry is collected per format value, in the wrapper's order, so the
                    // client receives the arguments by position.
                    var _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocumentSentenceValues = new List<dynamic>();

                    var _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocumentTextIW = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument.Text as StringFormatValueWrapper;
                    foreach (var value in _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocumentTextIW.Values)
                    {
                        // A missing value becomes an empty string rather than being dropped, which
                        // keeps the positions aligned. For values ("a", missing), the entries are
                        // {Type "", Value "a"} and {Type "", Value ""}.
                        _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocumentSentenceValues.Add(new
                        {
                            Type = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The collected list is serialized into an HTML attribute, so the client side
                    // can fill in the caption's placeholders.
                    _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument.Attributes["data-sentencevalues"] = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocumentSentenceValues.SerializeToHtmlAttribute();
                }

				// Clicking sends an AJAX POST to DocumentDisplay/Download in this area. BlockForm
				// is set on the trigger, so the form is blocked while the request runs.
				_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument.OnClick.Add(
				//Trigger call to action: Action: [Download] Controller: [DocumentDisplayController]
				new MVCViewElementCallActionTrigger()
                {
					AreaName = AREA_NAME, ControllerName = "DocumentDisplay", ActionName = "Download",
					UseAjax = true,
					BlockForm = true,
                    Method = HttpVerbs.Post
				});
				// The button is passed along with the action key "DocumentDisplay.Download", which
				// matches the action its trigger calls.
				GetServiceActionConfiguration(new[] { "DocumentDisplay.Download" }, _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument);
            }
        }

        /// <summary>
        ///  Initialize EditDocument MVCElement
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderEditDocumentElement()
        {
			// Same lazy pattern as the download button: the button and its redirect trigger are
			// built only on the first call.
			if (_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocument == null)
            {
                var _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocumentTextI18N = new StringValueWrapper("Edit");

				_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocument = new MVCViewButton("CommonLibrary.Documents.DocumentDisplay.btnEditDocument")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder_btnEditDocument",
					CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
                        // This is evaluated each time visibility is asked for, not once. The
                        // button shows in every perspective except Detail, so the Default
                        // perspective shows it.
                        return !Model.CurrentPerspective.Equals(DocumentDisplayPerspectiveEnum.Detail);
					}),
                    ParentElement = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder,
					HelpText = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocumentTextI18N,
					Text = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocumentTextI18N
                };
                // Same caption-argument export as the download button. A plain caption skips it.
                if (_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocument.Text is StringFormatValueWrapper)
                {
                    var _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocumentSentenceValues = new List<dynamic>();

                    var _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocumentTextIW = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocument.Text as StringFormatValueWrapper;
                    foreach (var value in _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocumentTextIW.Values)
                    {
                        // Missing values become empty strings so that the argument positions stay
                        // aligned.
                        _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocumentSentenceValues.Add(new
                        {
                            Type = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocument.Attributes["data-sentencevalues"] = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocumentSentenceValues.SerializeToHtmlAttribute();
                }

				// Clicking redirects to DocumentEdit/Index and carries along the page's context,
				// such as the community, popup, callback, process codes, market and previous URL.
				_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocument.OnClick.Add(
				//Trigger redirect to action: Action: [Index] Controller: [DocumentEditController]
				new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "DocumentEdit",
					ActionName = "Index",
					Arguments =
					{
						new MVCViewArgument()
						{
							// Every argument value here is read from the model when this method
							// runs, not at click time. DocumentToDisplay.Value therefore must be
							// set by then, or reading Id throws.
							Name = "id", 
							Value = Model.DocumentToDisplay.Value.Id
						},
						new MVCViewArgument()
						{
							Name = "inCommunity", 
							Value = Model.InCommunity
						},
						new MVCViewArgument()
						{
							Name = "asPopupView", 
							Value = Model.DisplayViewAsPopup
						},
						new MVCViewArgument()
						{
							Name = "callBackUrl", 
							Value = Model.CallBackUrl
						},
						new MVCViewArgument()
						{
							Name = "processCodeBuyer", 
							Value = Model.ProcessCodeBuyer
						},
						new MVCViewArgument()
						{
							Name = "processCodeSupplier", 
							Value = Model.ProcessCodeSupplier
						},
						new MVCViewArgument()
						{
							Name = "checkTimestampBalance", 
							Value = Model.CheckTimestampBalance
						},
						new MVCViewArgument()
						{
							Name = "parentUniqueIdentifier", 
							Value = Model.ParentUniqueIdentifier
						},
						new MVCViewArgument()
						{
							Name = "market", 
							Value = Model.Market
						},
						new MVCViewArgument()
						{
							Name = "prevCtxUrl", 
							Value = Model.PreviousContextUrl
						},
					}
				});
				// The action key names the edit controller's Index action, which is the redirect
				// target rather than this controller.
				GetServiceActionConfiguration(new[] { "DocumentEdit.Index" }, _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocument);
            }
        }

        /// <summary>
        ///  Initialize ClosePopUp MVCElement
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderClosePopUpElement()
        {
			// Built once. Unlike the other buttons, it has no server action and so no service
			// action configuration call.
			if (_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp == null)
            {
                var _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUpTextI18N = new StringValueWrapper("Close");

				_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("CommonLibrary.Documents.DocumentDisplay.tdMTC1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
                        // The popup flag is read first and must hold a value even when
                        // IsSupportController is true. Otherwise unwrapping the inner Value throws
                        // before the || can short-circuit.
                        return Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;
					}),
                    ParentElement = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder,
					HelpText = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUpTextI18N,
					Text = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUpTextI18N
                };
                // Same caption-argument export as the other buttons.
                if (_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUpSentenceValues = new List<dynamic>();

                    var _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUpTextIW = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var value in _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUpTextIW.Values)
                    {
                        // A missing value is kept as an empty string at its position.
                        _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUpSentenceValues.Add(new
                        {
                            Type = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The collected arguments are stored on the button as a serialized
                    // data-sentencevalues attribute.
                    _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUpSentenceValues.SerializeToHtmlAttribute();
                }

				// Closing happens entirely on the client by calling the CloseModalSupportView
				// script function, with no request to the server.
				_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(
				//Trigger JS method call: Call JS method: [CloseModalSupportView] 
				new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "CloseModalSupportView"
				});
            }
        }

        /// <summary>
        ///  Initialize Back MVCElement
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderBackElement()
        {
			// The link is built only once and reuses the same toolbar placeholder as its parent.
			if (_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack == null)
            {
				// The link is constructed with null where the buttons pass a resource key. Its
				// caption is composed from a list of wrappers instead.
				_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack = new MVCViewLink(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR4_tdMTC4_tbToolBarPlaceHolder_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolder,
                    Text = new StringBuilderValueWrapper()
					{
                        Values = new CustomList<IValueWrapper<string>>(
						new IValueWrapper<string>[] { new StringValueWrapper("Back") }
                        )
                    },
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
                        // This delegate always returns false, so the back link opens in the same
                        // window.
                        return false;
					})
                };
                // The caption here is a builder wrapper, so this block runs only if that type is
                // also a format wrapper.
                if (_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
                    var _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBackSentenceValues = new List<dynamic>();

                    var _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBackTextIW = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
                    foreach (var value in _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBackTextIW.Values)
                    {
                        // A missing value becomes an empty string, the same as for the buttons.
                        _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBackSentenceValues.Add(new
                        {
                            Type = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // Stores the collected arguments on the link in the data-sentencevalues
                    // attribute.
                    _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBackSentenceValues.SerializeToHtmlAttribute();
                }

				// The link returns to a referer URL. The URL is not fixed when the link is built;
				// it is supplied by the delegate below.
				_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack.OnClick.Add(
				//Trigger redirect to referer: 
				new MVCViewElementRedirectToRefererTrigger()
				{
					Controller = this,
					Referer = () =>
					{
						// The delegate reads PreviousContextUrl each time it is invoked, so later
						// model changes are picked up. The edit button's prevCtxUrl argument, by
						// contrast, is captured once.
						return Model.PreviousContextUrl;
					}
				});
            }
        }

        /// <summary>
        ///  Initialize main form element
        /// </summary>
        public override void InitializeElements()
        {
            // The base setup runs first and the main form second. The after-initialization hook
            // runs last, so it sees every element already built.
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Switches on the current perspective. Neither the Default nor the Detail case assigns a
        /// value, and any other perspective matches no case, so this body returns null in every
        /// case. Derived classes can override it to supply a value.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> mresult = null;
            switch (Model.CurrentPerspective)
            {
                
				case DocumentDisplayPerspectiveEnum.Default:
				{
					
					break;
				}
				case DocumentDisplayPerspectiveEnum.Detail:
				{
					
					break;
				}
				
            }
            return mresult;
        }
        /// <summary>
        /// Same shape as the value lookup: every perspective leaves the result null here, so an
        /// override is the only way to supply placeholder help text.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> mresult = null;
            switch (Model.CurrentPerspective)
            {
                
				case DocumentDisplayPerspectiveEnum.Default:
				{
					
					break;
				}
				case DocumentDisplayPerspectiveEnum.Detail:
				{
					
					break;
				}
				
            }
            return mresult;
        }
        /// <summary>
        /// Tooltip counterpart of the two methods above. It returns null for Default, Detail and
        /// any other perspective unless it is overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> mresult = null;
            switch (Model.CurrentPerspective)
            {
                
				case DocumentDisplayPerspectiveEnum.Default:
				{
					
					break;
				}
				case DocumentDisplayPerspectiveEnum.Detail:
				{
					
					break;
				}
				
            }
            return mresult;
        }
	}
}
