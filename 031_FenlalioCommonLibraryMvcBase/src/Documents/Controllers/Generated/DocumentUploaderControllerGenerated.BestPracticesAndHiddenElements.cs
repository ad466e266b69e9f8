/*
 * Lazily builds part of the Document Uploader form's view element tree: two perspective-dependent
 * table rows under the main table (one holding a "File Upload Best Practices" span, the other an
 * empty cell), and a hidden div filled with buttons and hidden fields, together with the first of
 * those buttons. Each Initialize method runs only while its backing field is null, so repeated
 * calls reuse the existing element. It creates the element, links it to this controller and to its
 * parent field, then initializes its children and adds them to its own collection. Parents are
 * read from fields, so a parent's field must already be assigned when a child is built, or the
 * child's ParentElement stays null.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
  /// <summary>
  /// Class representing base class for the controller that dispalys the Document Uploader form. This is a generated controller type.
  /// </summary>
  public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel>
  {
    #region Properties representing MVCViewElements

    #region Rows related

    /// <summary>
    /// Holds definition for table row inside element <see cref="frmMainForm"/>. This is a generated controller type.
    /// </summary>
    public virtual void InitializeMainFormMainTableFER2Element ()
    {
      // The null check makes the method idempotent: a second call neither rebuilds the row nor
      // adds its cell twice.
      if (_frmMainFormTblMainTableTrFER2 == null)
      {
        // IsVisible wraps a lambda, so Model.CurrentPerspective is read when the delegate runs,
        // not here. The row shows only for MultipleFileUploader, MultiInclude, SingleFileUploader
        // or SingleInclude. ParentElement takes whatever _frmMainFormTblMainTable holds now, so
        // the main table must be initialized before this method.
        _frmMainFormTblMainTableTrFER2 = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = "frmMainForm_tblMainTable_trFER2",
          IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiInclude || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleFileUploader || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleInclude),
          ParentElement = _frmMainFormTblMainTable,
        };
        // The collection must exist before the Add below, which would otherwise dereference null.
        _frmMainFormTblMainTableTrFER2.Cells = new MVCViewTableCellCollection();
        // The row field is already assigned above, so the cell built here gets this row as its
        // ParentElement rather than null.
        InitializeMainFormMainTableFER2FEC3Element();
        // If the cell was created by an earlier call, its initializer does nothing and that same
        // instance is added here.
        _frmMainFormTblMainTableTrFER2.Cells.Add(_frmMainFormTblMainTableTrFER2TdFEC3);
      }
    }
    #endregion

    #region Cells related

    /// <summary>
    /// Holds definition for table cell inside row <see cref="frmMainFormTblMainTableTrFER2"/>. This is a generated controller type.
    /// </summary>
    public virtual void InitializeMainFormMainTableFER2FEC3Element ()
    {
      if (_frmMainFormTblMainTableTrFER2TdFEC3 == null)
      {
        // The cell spans two columns and holds the best-practices span as its only child.
        _frmMainFormTblMainTableTrFER2TdFEC3 = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = "frmMainForm_tblMainTable_trFER2_tdFEC3",
          ParentElement = _frmMainFormTblMainTableTrFER2,
          ColumnSpan = new IntValueWrapper(2),
        };
        // The child collection is created before the span is initialized, so the span's
        // ParentElement (this cell's field) is already set when the span is built.
        _frmMainFormTblMainTableTrFER2TdFEC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeFileUploadBestPracticesGenElement();
        _frmMainFormTblMainTableTrFER2TdFEC3.ChildElements.Add(_spnFileUploadBestPracticesGen);
        _frmMainFormTblMainTableTrFER2TdFEC3.ColumnSpan = new IntValueWrapper(2);
      }
    }
    #endregion

    #region Widgets related

    /// <summary>
    /// Holds definition for HTML <c>span</c> inside element <see cref="frmMainFormTblMainTableTrFER2TdFEC3"/>. This is a generated controller type.
    /// </summary>
    public virtual void InitializeFileUploadBestPracticesGenElement ()
    {
      if (_spnFileUploadBestPracticesGen == null)
      {
        // One wrapper instance is shared by HelpText, Title and Text, so all three show the same
        // string.
        StringValueWrapper __spanTextID = new StringValueWrapper("File Upload Best Practices");
        _spnFileUploadBestPracticesGen = new MVCViewSpan("CommonLibrary.Documents.DocumentUploader.spnFileUploadBestPracticesGen")
        {
          Controller = this,
          Id = "spnFileUploadBestPracticesGen",
          CssClass = "Underline",
          ParentElement = _frmMainFormTblMainTableTrFER2TdFEC3,
          HelpText = __spanTextID,
          Title = __spanTextID,
          Text = __spanTextID,
        };
        // This branch runs only when Text is a StringFormatValueWrapper; for any other wrapper no
        // data-sentencevalues attribute is written.
        if (_spnFileUploadBestPracticesGen.Text is StringFormatValueWrapper)
        {
          var __spanTextSentencePlaceholders = new List<object>();
          var __tempFormattableText_spnFileUploadBestPracticesGen = _spnFileUploadBestPracticesGen.Text as StringFormatValueWrapper;
          // One placeholder object is built per format value, in order, and a value without
          // HasValue becomes an empty string. Example: values "a" and an empty value give
          // [{ViewPath:"", Value:"a"}, {ViewPath:"", Value:""}].
          foreach (var __sentencePartPlacehholderValue in __tempFormattableText_spnFileUploadBestPracticesGen.Values)
          {
            __spanTextSentencePlaceholders.Add(new
            {
              ViewPath = string.Empty,
              Value = __sentencePartPlacehholderValue.HasValue ? __sentencePartPlacehholderValue.Value : string.Empty,
            });
          }
          // The placeholder list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
          // as the span's data-sentencevalues HTML attribute.
          _spnFileUploadBestPracticesGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__spanTextSentencePlaceholders);
        }
      }
    }
    #endregion

    #region Rows related

    /// <summary>
    /// Holds definition for table row inside element <see cref="frmMainForm"/>. This is a generated controller type.
    /// </summary>
    public virtual void InitializeMainFormMainTableFER3Element ()
    {
      if (_frmMainFormTblMainTableTrFER3 == null)
      {
        // Same visibility rule as the FER2 row, so the heading row and this list row show or hide
        // together for the four perspectives.
        _frmMainFormTblMainTableTrFER3 = new MVCViewTableRow(null)
        {
          Controller = this,
          Id = "frmMainForm_tblMainTable_trFER3",
          IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultipleFileUploader || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.MultiInclude || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleFileUploader || Model.CurrentPerspective == DocumentUploaderPerspectiveEnum.SingleInclude),
          ParentElement = _frmMainFormTblMainTable,
        };
        // The row's only cell is tdBPracticesList, created through its own initializer so an
        // existing instance is reused.
        _frmMainFormTblMainTableTrFER3.Cells = new MVCViewTableCellCollection();
        InitializeBPracticesListElement();
        _frmMainFormTblMainTableTrFER3.Cells.Add(_tdBPracticesList);
      }
    }
    #endregion

    #region Cells related

    /// <summary>
    /// Holds definition for table cell inside row <see cref="frmMainFormTblMainTableTrFER3"/>. This is a generated controller type.
    /// </summary>
    public virtual void InitializeBPracticesListElement ()
    {
      if (_tdBPracticesList == null)
      {
        // No ChildElements collection is created, so this cell has no child elements in the code
        // here. It spans two columns.
        _tdBPracticesList = new MVCViewTableCell(null)
        {
          Controller = this,
          Id = "tdBPracticesList",
          ParentElement = _frmMainFormTblMainTableTrFER3,
          ColumnSpan = new IntValueWrapper(2),
        };
        _tdBPracticesList.ColumnSpan = new IntValueWrapper(2);
      }
    }
    #endregion

    #region Widgets related

    /// <summary>
    /// Holds definition for HTML <c>div</c> inside element . This is a generated controller type.
    /// </summary>
    public virtual void InitializeHiddenElementsElement ()
    {
      if (_divHiddenElements == null)
      {
        // The DisplayNone CSS class is on the div itself, so every child added below sits inside a
        // container with that class. Its parent is the _frmMainForm field, which must be set
        // before this runs.
        _divHiddenElements = new MVCViewDiv(null)
        {
          Controller = this,
          Id = "divHiddenElements",
          CssClass = "DisplayNone",
          ParentElement = _frmMainForm,
        };
        // Each Initialize call is followed by an Add of the field it fills, so children join the
        // collection in this exact order.
        _divHiddenElements.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        // The first eight children are buttons (fields with the _btn prefix), starting with the
        // one that posts InitializeSignMessage.
        InitializeInitSignMessageElement();
        _divHiddenElements.ChildElements.Add(_btnInitSignMessage);
        InitializeMessagesSignElement();
        _divHiddenElements.ChildElements.Add(_btnMessagesSign);
        InitializeConfirmElement();
        _divHiddenElements.ChildElements.Add(_btnConfirm);
        InitializePrepareTransferElement();
        _divHiddenElements.ChildElements.Add(_btnPrepareTransfer);
        InitializeSendChunkElement();
        _divHiddenElements.ChildElements.Add(_btnSendChunk);
        InitializeSendConfirmationElement();
        _divHiddenElements.ChildElements.Add(_btnSendConfirmation);
        InitializeAddFilesActionElement();
        _divHiddenElements.ChildElements.Add(_btnAddFilesAction);
        InitializeUpdateFilesActionElement();
        _divHiddenElements.ChildElements.Add(_btnUpdateFilesAction);
        // From here on the children come from _hdn-prefixed fields, created by their own
        // Initialize methods, until the two _btn working buttons at the end.
        InitializeAppletInitDataElement();
        _divHiddenElements.ChildElements.Add(_hdnAppletInitData);
        InitializeAppletBlackListElement();
        _divHiddenElements.ChildElements.Add(_hdnAppletBlackList);
        InitializeAppletAllowedListElement();
        _divHiddenElements.ChildElements.Add(_hdnAppletAllowedList);
        InitializeAppletTranslationsElement();
        _divHiddenElements.ChildElements.Add(_hdnAppletTranslations);
        InitializeSelectedFileIdElement();
        _divHiddenElements.ChildElements.Add(_hdnSelectedFileId);
        InitializeAllowMultipleFilesElement();
        _divHiddenElements.ChildElements.Add(_hdnAllowMultipleFiles);
        InitializeFileListElement();
        _divHiddenElements.ChildElements.Add(_hdnFileList);
        InitializeFileUploadingElement();
        _divHiddenElements.ChildElements.Add(_hdnFileUploading);
        InitializeFileIdElement();
        _divHiddenElements.ChildElements.Add(_hdnFileId);
        InitializeFileSizeElement();
        _divHiddenElements.ChildElements.Add(_hdnFileSize);
        InitializeChunkNumberElement();
        _divHiddenElements.ChildElements.Add(_hdnChunkNumber);
        InitializeBase64DataElement();
        _divHiddenElements.ChildElements.Add(_hdnBase64Data);
        InitializeFileHashElement();
        _divHiddenElements.ChildElements.Add(_hdnFileHash);
        InitializeSignatureDateElement();
        _divHiddenElements.ChildElements.Add(_hdnSignatureDate);
        InitializeSignatureInputElement();
        _divHiddenElements.ChildElements.Add(_hdnSignatureInput);
        InitializeSignatureOutputElement();
        _divHiddenElements.ChildElements.Add(_hdnSignatureOutput);
        InitializeFileNameToSignElement();
        _divHiddenElements.ChildElements.Add(_hdnFileNameToSign);
        InitializeUploadOnlyElement();
        _divHiddenElements.ChildElements.Add(_hdnUploadOnly);
        InitializeCalculateHashesElement();
        _divHiddenElements.ChildElements.Add(_hdnCalculateHashes);
        InitializeUploadButtonElement();
        _divHiddenElements.ChildElements.Add(_hdnUploadButton);
        InitializeGetPDFHashButtonElement();
        _divHiddenElements.ChildElements.Add(_hdnGetPDFHashButton);
        // These two buttons are added last, after all the hidden fields, so they end the div's
        // child list.
        InitializeUpdateWorkingTrueElement();
        _divHiddenElements.ChildElements.Add(_btnUpdateWorkingTrue);
        InitializeUpdateWorkingFalseElement();
        _divHiddenElements.ChildElements.Add(_btnUpdateWorkingFalse);
      }
    }
    #endregion

    #region Triggers related

    /// <summary>
    /// Holds definition for HTML <c>button</c> inside element . This is a generated controller type.
    /// </summary>
    public virtual void InitializeInitSignMessageElement ()
    {
      if (_btnInitSignMessage == null)
      {
        // The shared "OK" wrapper becomes the button's text, title and help text alike.
        StringValueWrapper __buttonTextID = new StringValueWrapper("OK");
        _btnInitSignMessage = new MVCViewButton("CommonLibrary.Documents.DocumentUploader.btnInitSignMessage")
        {
          Controller = this,
          Id = "btnInitSignMessage",
          ParentElement = _divHiddenElements,
          HelpText = __buttonTextID,
          Title = __buttonTextID,
          Text = __buttonTextID,
        };
        // Same placeholder handling as for the best-practices span: each format value becomes a
        // {ViewPath, Value} object, and the serialized list goes into data-sentencevalues.
        if (_btnInitSignMessage.Text is StringFormatValueWrapper)
        {
          var __buttonTextSentencePlaceholders = new List<object>();
          var __tempFormattableText_btnInitSignMessage = _btnInitSignMessage.Text as StringFormatValueWrapper;
          foreach (var __sentencePartPlacehholderValue in __tempFormattableText_btnInitSignMessage.Values)
          {
            __buttonTextSentencePlaceholders.Add(new
            {
              ViewPath = string.Empty,
              Value = __sentencePartPlacehholderValue.HasValue ? __sentencePartPlacehholderValue.Value : string.Empty,
            });
          }
          _btnInitSignMessage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__buttonTextSentencePlaceholders);
        }
        // A click posts back with Ajax to the InitializeSignMessage action of this controller's
        // own area and controller. The form is submitted (BypassFormSubmit false) and not blocked
        // (BlockForm false). Because the method runs only once per field, the trigger is added to
        // OnClick only once.
        _btnInitSignMessage.OnClick.Add(new MVCViewElementPostBackTrigger
        {
          AreaName = AreaName,
          ControllerName = ControllerName,
          BypassFormSubmit = false,
          ActionName = "InitializeSignMessage",
          UseAjax = true,
          BlockForm = false,
        });
        // The button is passed with the action key "DocumentUploader.InitializeSignMessage", which
        // matches the ActionName of the trigger above.
        GetServiceActionConfiguration(new[] { "DocumentUploader.InitializeSignMessage" }, _btnInitSignMessage);
      }
    }
    #endregion

    #endregion
  }
}
