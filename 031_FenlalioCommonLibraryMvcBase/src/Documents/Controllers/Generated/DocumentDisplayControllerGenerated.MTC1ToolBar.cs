/*
 * Builds the toolbar cell of the document display page. The cell holds a toolbar widget with a
 * back link on the left and delete, download, edit and close buttons on the right. Each
 * initializer is virtual and lazy: it builds its element only while the backing field is null, so
 * repeated calls keep the first instance, and an override that fills a field first replaces that
 * piece. InitializeMTC1Element drives the chain through InitializeMTC1ToolBarElement, which calls
 * each child initializer just before adding that child. Visibility rules are lambdas over Model,
 * while the edit button's redirect arguments are read from Model when the button is built.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.IO;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common.Extensions;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated {
  public abstract partial class DocumentDisplayControllerGenerated : AlneDexMVCControllerBase<DocumentDisplayModel> {
    #region Element Initializations
    // Referenced elements:
    //  CommonLibrary.Documents.DocumentDisplay.tdMTC1_tbToolBar_btnDownloadDocument [tdMTC1_tbToolBar] [BUTTON]
    //  CommonLibrary.Documents.DocumentDisplay.btnDeleteDocument [btnDeleteDocument] [BUTTON]
    //  CommonLibrary.Documents.DocumentDisplay.btnEditDocument [btnEditDocument] [BUTTON]
    //  CommonLibrary.Documents.DocumentDisplay.tdMTC1_tbToolBar_btnClosePopUp [tdMTC1_tbToolBar_btnClosePopUp] [BUTTON]
    //  CommonLibrary.Documents.DocumentDisplay.tdMTC1_tbToolBar_lnkBack [tdMTC1_tbToolBar_lnkBack] [LINK]

    /// <summary>
    /// Method for initializing the structure of MTC1 element.
    /// This method is called at Initialize controller method allowing the
    /// plugin developer to override it and alter the structure.
    /// </summary>
    public virtual void InitializeMTC1Element() {
      // The null check makes this idempotent; the cell's parent is whatever _trMTR1 holds at the
      // moment of this call.
      if(_tdMTC1 == null) {
        _tdMTC1 = new MVCViewTableCell(null) {
          Controller = this, 
          Id = @"tdMTC1", 
          ParentElement = _trMTR1
        };
        // _tdMTC1 is already assigned before the toolbar initializer runs, which matters because
        // the toolbar takes _tdMTC1 as its ParentElement; calling it before the assignment would
        // leave the toolbar without a parent.
        _tdMTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // If _tdMTC1TbToolBar was already built, this call does nothing and the existing toolbar
        // is added as is, keeping its earlier ParentElement.
        InitializeMTC1ToolBarElement();
        _tdMTC1.ChildElements.Add(_tdMTC1TbToolBar);
      }
    }

    /// <summary>
    /// Method for initializing the structure of MTC1ToolBar element.
    /// This method is called at Initialize controller method allowing the
    /// plugin developer to override it and alter the structure.
    /// </summary>
    public virtual void InitializeMTC1ToolBarElement() {
      if(_tdMTC1TbToolBar == null) {
        DocumentDisplayControllerGenerated that = this;
        // Selected is a delegate, so GetToolBarSelectedItem is asked each time the selection is
        // read, with EditDocument as the fallback default. TranslatedTextFunction ignores
        // folderName and wraps folderLabel unchanged, so labels are shown without translation.
        _tdMTC1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>(@"") {
          Controller = this, 
          Id = @"tdMTC1_tbToolBar", 
          ParentElement = _tdMTC1, 
          DefaultSelected = ToolBarEnum.EditDocument, 
          Selected = () => GetToolBarSelectedItem(), 
          ReleaseName = @"CommonLibrary", 
          TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); }
        };
        // The back link is the only left-side element.
        _tdMTC1TbToolBar.LeftElements = new MVCViewElementCollection();
        InitializeMTC1ToolBarBackElement();
        _tdMTC1TbToolBar.LeftElements.Add(_tdMTC1TbToolBarLnkBack);
        // Runs in the browser and hides the back link when the history holds a single entry,
        // meaning there is no previous page to return to; the selector must match the link's Id.
        _tdMTC1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null) {
          Content = "<script> if(history.length == 1) $('#tdMTC1_tbToolBar_lnkBack').hide(); </script>"
        });
        // Right-side elements appear in the order they are added here: delete, download, edit,
        // then close.
        _tdMTC1TbToolBar.RightElements = new MVCViewElementCollection();
        InitializeDeleteDocumentElement();
        _tdMTC1TbToolBar.RightElements.Add(_btnDeleteDocument);
        InitializeMTC1ToolBarDownloadDocumentElement();
        _tdMTC1TbToolBar.RightElements.Add(_tdMTC1TbToolBarBtnDownloadDocument);
        InitializeEditDocumentElement();
        _tdMTC1TbToolBar.RightElements.Add(_btnEditDocument);
        InitializeMTC1ToolBarClosePopUpElement();
        _tdMTC1TbToolBar.RightElements.Add(_tdMTC1TbToolBarBtnClosePopUp);
        // The hook is called last, once every left and right element is in place, so an override
        // sees the complete toolbar; it runs only on the call that creates the toolbar.
        OnPageToolBarInitialize(_tdMTC1TbToolBar);
      }
    }

    /// <summary>
    /// Method for initializing the structure of btnDeleteDocument element.
    /// This method is called at Initialize controller method allowing the
    /// plugin developer to override it and alter the structure.
    /// </summary>
    public virtual void InitializeDeleteDocumentElement() {
      if(_btnDeleteDocument == null) {
        // One wrapper instance serves as help text, title and caption.
        StringValueWrapper __StringValueWrapper0__ = new StringValueWrapper("Delete");
        DocumentDisplayControllerGenerated that = this;
        // Visible only outside popup mode; an unset DisplayViewAsPopup counts as false, so for
        // example a null value shows the button and true hides it.
        _btnDeleteDocument = new MVCViewButton(@"CommonLibrary.Documents.DocumentDisplay.btnDeleteDocument") {
          Controller = this, 
          Id = @"btnDeleteDocument", 
          CssClass = @"btn btn-secondary btn-sm", 
          IsVisible = new DelegateValueWrapper<bool?>(() => { return !(Model.DisplayViewAsPopup.Value ?? false); }), 
          ParentElement = _tdMTC1TbToolBar, 
          HelpText = __StringValueWrapper0__, 
          Title = __StringValueWrapper0__, 
          Text = __StringValueWrapper0__
        };
        // Only a format-string caption gets the data-sentencevalues attribute. Each format value
        // becomes an entry with an empty SentenceScreenCode, and values without HasValue become
        // empty strings; for example values "A" and an unset one give [{"",A},{"",""}].
        if(_btnDeleteDocument.Text is StringFormatValueWrapper) {
          List<dynamic> data = new List<dynamic>();
          StringFormatValueWrapper valueWrapper = _btnDeleteDocument.Text as StringFormatValueWrapper;
          foreach(IValueWrapper<string> sentenceValue in valueWrapper.Values) {
            data.Add(new {
              SentenceScreenCode = string.Empty, 
              Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
            });
          }
          _btnDeleteDocument.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
        }
        // Clicking sends an Ajax GET to DocumentDisplay/Delete with the form blocked, after the
        // user accepts a translated confirmation whose English default is given here.
        _btnDeleteDocument.OnClick.Add(new MVCViewElementCallActionTrigger { 
          AreaName = AREA_NAME, 
          ControllerName = @"DocumentDisplay", 
          ActionName = @"Delete", 
          UseAjax = true, 
          BlockForm = true, 
          Method = HttpVerbs.Get, 
          ConfirmationMessage = new TranslatorValueWrapper { ScreenCode = @"CommonLibrary.Documents.DocumentDisplay.confMsg_DeleteDocument", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.ConfirmationMessage, DefaultValue = new StringValueWrapper("Are you sure you want to delete this document?") }
        }
        );
        // Called after the trigger is attached, with the same controller.action key the trigger
        // targets.
        GetServiceActionConfiguration(new string[] { @"DocumentDisplay.Delete" }, _btnDeleteDocument);
      }
    }

    /// <summary>
    /// Method for initializing the structure of MTC1ToolBarDownloadDocument element.
    /// This method is called at Initialize controller method allowing the
    /// plugin developer to override it and alter the structure.
    /// </summary>
    public virtual void InitializeMTC1ToolBarDownloadDocumentElement() {
      // Unlike the other buttons, no CssClass or IsVisible is set here, so the button keeps
      // whatever defaults MVCViewButton gives it.
      if(_tdMTC1TbToolBarBtnDownloadDocument == null) {
        StringValueWrapper __StringValueWrapper0__ = new StringValueWrapper("Download File");
        _tdMTC1TbToolBarBtnDownloadDocument = new MVCViewButton(@"CommonLibrary.Documents.DocumentDisplay.tdMTC1_tbToolBar_btnDownloadDocument") {
          Controller = this, 
          Id = @"tdMTC1_tbToolBar_btnDownloadDocument", 
          ParentElement = _tdMTC1TbToolBar, 
          HelpText = __StringValueWrapper0__, 
          Title = __StringValueWrapper0__, 
          Text = __StringValueWrapper0__
        };
        // Same format-value serialization as the delete button, producing the data-sentencevalues
        // attribute.
        if(_tdMTC1TbToolBarBtnDownloadDocument.Text is StringFormatValueWrapper) {
          List<dynamic> data = new List<dynamic>();
          StringFormatValueWrapper valueWrapper = _tdMTC1TbToolBarBtnDownloadDocument.Text as StringFormatValueWrapper;
          foreach(IValueWrapper<string> sentenceValue in valueWrapper.Values) {
            data.Add(new {
              SentenceScreenCode = string.Empty, 
              Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
            });
          }
          _tdMTC1TbToolBarBtnDownloadDocument.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
        }
        // Ajax GET to DocumentDisplay/Download with the form blocked and no confirmation step.
        _tdMTC1TbToolBarBtnDownloadDocument.OnClick.Add(new MVCViewElementCallActionTrigger { 
          AreaName = AREA_NAME, 
          ControllerName = @"DocumentDisplay", 
          ActionName = @"Download", 
          UseAjax = true, 
          BlockForm = true, 
          Method = HttpVerbs.Get
        }
        );
        GetServiceActionConfiguration(new string[] { @"DocumentDisplay.Download" }, _tdMTC1TbToolBarBtnDownloadDocument);
      }
    }

    /// <summary>
    /// Method for initializing the structure of btnEditDocument element.
    /// This method is called at Initialize controller method allowing the
    /// plugin developer to override it and alter the structure.
    /// </summary>
    public virtual void InitializeEditDocumentElement() {
      if(_btnEditDocument == null) {
        StringValueWrapper __StringValueWrapper0__ = new StringValueWrapper("Edit");
        DocumentDisplayControllerGenerated that = this;
        // object.Equals compares CurrentPerspective with Detail without throwing on null, so the
        // button hides only in the Detail perspective and shows for any other or unset value.
        _btnEditDocument = new MVCViewButton(@"CommonLibrary.Documents.DocumentDisplay.btnEditDocument") {
          Controller = this, 
          Id = @"btnEditDocument", 
          CssClass = @"btn btn-secondary btn-sm", 
          IsVisible = new DelegateValueWrapper<bool?>(() => { return !object.Equals(Model.CurrentPerspective, DocumentDisplayPerspectiveEnum.Detail); }), 
          ParentElement = _tdMTC1TbToolBar, 
          HelpText = __StringValueWrapper0__, 
          Title = __StringValueWrapper0__, 
          Text = __StringValueWrapper0__
        };
        // Same format-value serialization as the other buttons.
        if(_btnEditDocument.Text is StringFormatValueWrapper) {
          List<dynamic> data = new List<dynamic>();
          StringFormatValueWrapper valueWrapper = _btnEditDocument.Text as StringFormatValueWrapper;
          foreach(IValueWrapper<string> sentenceValue in valueWrapper.Values) {
            data.Add(new {
              SentenceScreenCode = string.Empty, 
              Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
            });
          }
          _btnEditDocument.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
        }
        // Redirects to DocumentEdit/Index carrying the current display context so the edit page
        // can return to it. DocumentToDisplay.Value.Id is read now, while the button is built, so
        // DocumentToDisplay must already hold a document at initialization and later changes to it
        // are not reflected.
        _btnEditDocument.OnClick.Add(new MVCViewElementRedirectToActionTrigger { 
          Controller = this, 
          AreaName = AREA_NAME, 
          ControllerName = @"DocumentEdit", 
          ActionName = @"Index", 
          Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument {Name = @"id", Value = Model.DocumentToDisplay.Value.Id}, 
          new MVCViewArgument {Name = @"inCommunity", Value = Model.InCommunity}, 
          new MVCViewArgument {Name = @"asPopupView", Value = Model.DisplayViewAsPopup}, 
          new MVCViewArgument {Name = @"callBackUrl", Value = Model.CallBackUrl}, 
          new MVCViewArgument {Name = @"processCodeBuyer", Value = Model.ProcessCodeBuyer}, 
          new MVCViewArgument {Name = @"processCodeSupplier", Value = Model.ProcessCodeSupplier}, 
          new MVCViewArgument {Name = @"checkTimestampBalance", Value = Model.CheckTimestampBalance}, 
          new MVCViewArgument {Name = @"parentUniqueIdentifier", Value = Model.ParentUniqueIdentifier}, 
          new MVCViewArgument {Name = @"market", Value = Model.Market}, 
          new MVCViewArgument {Name = @"prevCtxUrl", Value = Model.PreviousContextUrl}})
        }
        );
        // The key names the redirect target, DocumentEdit.Index, not an action of this controller.
        GetServiceActionConfiguration(new string[] { @"DocumentEdit.Index" }, _btnEditDocument);
      }
    }

    /// <summary>
    /// Method for initializing the structure of MTC1ToolBarClosePopUp element.
    /// This method is called at Initialize controller method allowing the
    /// plugin developer to override it and alter the structure.
    /// </summary>
    public virtual void InitializeMTC1ToolBarClosePopUpElement() {
      if(_tdMTC1TbToolBarBtnClosePopUp == null) {
        StringValueWrapper __StringValueWrapper0__ = new StringValueWrapper("Close");
        DocumentDisplayControllerGenerated that = this;
        // Roughly the inverse of the delete button: with popup true, delete hides and close shows;
        // with popup null and IsSupportController false, delete shows and close hides;
        // IsSupportController alone also shows close.
        _tdMTC1TbToolBarBtnClosePopUp = new MVCViewButton(@"CommonLibrary.Documents.DocumentDisplay.tdMTC1_tbToolBar_btnClosePopUp") {
          Controller = this, 
          Id = @"tdMTC1_tbToolBar_btnClosePopUp", 
          IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model.DisplayViewAsPopup.Value ?? false) || IsSupportController; }), 
          ParentElement = _tdMTC1TbToolBar, 
          HelpText = __StringValueWrapper0__, 
          Title = __StringValueWrapper0__, 
          Text = __StringValueWrapper0__
        };
        // Same format-value serialization as the other buttons.
        if(_tdMTC1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper) {
          List<dynamic> data = new List<dynamic>();
          StringFormatValueWrapper valueWrapper = _tdMTC1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
          foreach(IValueWrapper<string> sentenceValue in valueWrapper.Values) {
            data.Add(new {
              SentenceScreenCode = string.Empty, 
              Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
            });
          }
          _tdMTC1TbToolBarBtnClosePopUp.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
        }
        // Closing is handled in the browser by the CloseModalSupportView function, with no server
        // call, and unlike the other buttons no service action configuration is applied.
        _tdMTC1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = @"CloseModalSupportView" }
        );
      }
    }

    #endregion Element initializations
  }

}
