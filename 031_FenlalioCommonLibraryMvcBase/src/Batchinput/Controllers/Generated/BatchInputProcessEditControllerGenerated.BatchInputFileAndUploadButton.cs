/*
 * Builds, on first use, the view elements for two rows of the batch input process information
 * table and for the main form's button row. The first row holds a label cell, a field cell with an
 * "Uploaded" span, and an empty validation cell. The second row holds an empty label cell, a field
 * cell with an upload button and a red asterisk span, and an empty validation cell. Each
 * Initialize method fills its field only while that field is null, sets Controller, Id and
 * ParentElement, and for containers creates the child collection and calls the child initializers
 * before adding their fields. A child reads its parent's field for ParentElement, so each parent
 * is assigned before its children are built.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using NG = System.Collections.Generic;
using l = System.Collections.Generic.KeyValuePair<System.String, System.String>;


namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
  public abstract partial class BatchInputProcessEditControllerGenerated : AlneDexMVCControllerBase<BatchInputProcessEditModel>
  {
    /// <summary>
    /// Builds the file status row. Because of the null check, later calls return without change and
    /// the cells are added once. ParentElement copies whatever the information table field holds
    /// right now and is not refreshed later.
    /// </summary>
    public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationRowBatchInputFileElement()
    {
      if(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFile == null)
      {
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFile = new MVCViewTableRow
        {
          Controller = this,
          Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trRowBatchInputFile",
          ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation
        };
        // The Cells collection has to exist before the three Add calls below, and it is created
        // only together with a new row.
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFile.Cells = new MVCViewTableCellCollection();
        // Each cell initializer runs before its Add because the Add reads the field that the
        // initializer sets. The call order of label, field and validation is the order of the
        // cells in the row.
        InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationRowBatchInputFileCellBatchInputFileLabelElement();
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFile.Cells
          .Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileLabel);
        InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationRowBatchInputFileCellBatchInputFileFieldElement();
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFile.Cells
          .Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileField);
        InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationRowBatchInputFileCellBatchInputFileValidationElement();
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFile.Cells
          .Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileValidation);
      }
    }

    /// <summary>
    /// Builds the label cell with CSS class "Label" and puts the revision-type label in it.
    /// </summary>
    public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationRowBatchInputFileCellBatchInputFileLabelElement()
    {
      if(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileLabel == null)
      {
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileLabel = new MVCViewTableCell
        {
          Controller = this,
          Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trRowBatchInputFile_tdCellBatchInputFileLabel",
          CssClass = "Label",
          ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFile
        };
        // The child collection is created after the cell field is assigned, so the label
        // initializer below sees a non-null parent cell.
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeSelectTheTypeOfRevisionGenElement();
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileLabel.ChildElements
          .Add(_lblSelectTheTypeOfRevisionGen);
      }
    }

    /// <summary>
    /// Creates the label whose text is the fixed English string passed to the wrapper below.
    /// </summary>
    public virtual void InitializeSelectTheTypeOfRevisionGenElement()
    {
      if(_lblSelectTheTypeOfRevisionGen == null)
      {
        // One wrapper instance backs HelpText, Title and Text, so all three always carry the same
        // string.
        var vStringValueWrapper = new StringValueWrapper("Select the type of revision");
        _lblSelectTheTypeOfRevisionGen = new MVCViewLabel("CommonLibrary.Batchinput.BatchInputProcessEdit.lblSelectTheTypeOfRevisionGen")
        {
          Controller = this,
          Id = "lblSelectTheTypeOfRevisionGen",
          ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileLabel,
          HelpText = vStringValueWrapper,
          Title = vStringValueWrapper,
          Text = vStringValueWrapper
        };
        // This branch runs only if Text, when read back here, is a StringFormatValueWrapper. Each
        // format value becomes a pair with an empty key and either the value or an empty string
        // when the wrapper has none. For values "A" and an unset one, that gives two pairs: ("",
        // "A") and ("", ""). The list is serialized into the data-sentencevalues attribute.
        if(_lblSelectTheTypeOfRevisionGen.Text is StringFormatValueWrapper)
        {
          NG.List<object> vList = new NG.List<object>();
          StringFormatValueWrapper vStringFormatValueWrapper = _lblSelectTheTypeOfRevisionGen.Text as StringFormatValueWrapper;
          foreach(IValueWrapper<string> vWrapperValue in vStringFormatValueWrapper.Values) vList.Add(new l(string.Empty, vWrapperValue.HasValue ? vWrapperValue.Value : string.Empty));
          _lblSelectTheTypeOfRevisionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vList);
        }
      }
    }

    /// <summary>
    /// Builds the field cell with CSS class "Field", holding the "Uploaded" span.
    /// </summary>
    public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationRowBatchInputFileCellBatchInputFileFieldElement()
    {
      if(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileField == null)
      {
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileField = new MVCViewTableCell
        {
          Controller = this,
          Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trRowBatchInputFile_tdCellBatchInputFileField",
          CssClass = "Field",
          ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFile
        };
        // The collection is created before InitializeUploadedGenElement runs, and the cell field
        // is already set by then, so the span gets a non-null parent.
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeUploadedGenElement();
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileField.ChildElements
          .Add(_spnUploadedGen);
      }
    }

    /// <summary>
    /// Creates the "Uploaded" span, which is shown only when the current model's batch input
    /// process has a file id.
    /// </summary>
    public virtual void InitializeUploadedGenElement()
    {
      if(_spnUploadedGen == null)
      {
        var vStringValueWrapper = new StringValueWrapper("Uploaded");
        
				// IsVisible is a delegate, so it is evaluated each time it is read rather than
				// once here. Visibility therefore follows later model changes. Reading it needs
				// Model.BatchInputProcess.Value to be non-null at that time.
				_spnUploadedGen = new MVCViewSpan("CommonLibrary.Batchinput.BatchInputProcessEdit.spnUploadedGen")
        {
          Controller = this,
          Id = "spnUploadedGen",
						IsVisible = new DelegateValueWrapper<bool?>(() => Model.BatchInputProcess.Value.BatchInputFileId.HasValue),
          ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileField,
          HelpText = vStringValueWrapper,
          Title = vStringValueWrapper,
          Text = vStringValueWrapper
        };
        // Same format-value handling as for the label: unset values become empty strings in the
        // data-sentencevalues pairs.
        if(_spnUploadedGen.Text is StringFormatValueWrapper)
        {
          NG.List<object> vList = new NG.List<object>();
          StringFormatValueWrapper vStringFormatValueWrapper = _spnUploadedGen.Text as StringFormatValueWrapper;
          foreach(IValueWrapper<string> vWrapperValue in vStringFormatValueWrapper.Values) vList.Add(new l(string.Empty, vWrapperValue.HasValue ? vWrapperValue.Value : string.Empty));
          _spnUploadedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vList);
        }
      }
    }

    /// <summary>
    /// Builds the validation cell with CSS class "Validation". Unlike the other two cells, it gets
    /// no ChildElements collection and no children here.
    /// </summary>
    public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationRowBatchInputFileCellBatchInputFileValidationElement()
    {
      if(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileValidation == null)
      {
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileTdCellBatchInputFileValidation = new MVCViewTableCell
        {
          Controller = this,
          Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trRowBatchInputFile_tdCellBatchInputFileValidation",
          CssClass = "Validation",
          ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFile
        };
      }
    }

    /// <summary>
    /// Builds the upload row, which sits under the same information table as the file status row.
    /// Its three cells are created and added in label, field, validation order, with the same
    /// init-before-Add rule.
    /// </summary>
    public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationRowBatchInputFileButtonElement()
    {
      if(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButton == null)
      {
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButton = new MVCViewTableRow
        {
          Controller = this,
          Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trRowBatchInputFileButton",
          ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformation
        };
        // A new cell collection is created only together with a new row, so repeated calls never
        // add duplicate cells.
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButton.Cells = new MVCViewTableCellCollection();
        InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationRowBatchInputFileButtonCellBatchInputFileButtonLabelElement();
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButton.Cells
          .Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonLabel);
        InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationRowBatchInputFileButtonCellBatchInputFileButtonFieldElement();
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButton.Cells
          .Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonField);
        InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationRowBatchInputFileButtonCellBatchInputFileButtonValidationElement();
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButton.Cells
          .Add(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonValidation);
      }
    }

    /// <summary>
    /// Builds the label cell for the upload row. It carries only the "Label" CSS class and gets no
    /// child elements.
    /// </summary>
    public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationRowBatchInputFileButtonCellBatchInputFileButtonLabelElement()
    {
      if(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonLabel == null)
      {
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonLabel = new MVCViewTableCell
        {
          Controller = this,
          Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trRowBatchInputFileButton_tdCellBatchInputFileButtonLabel",
          CssClass = "Label",
          ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButton
        };
      }
    }

    /// <summary>
    /// Builds the upload row's field cell, which holds the upload button followed by the asterisk
    /// span.
    /// </summary>
    public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationRowBatchInputFileButtonCellBatchInputFileButtonFieldElement()
    {
      if(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonField == null)
      {
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonField = new MVCViewTableCell
        {
          Controller = this,
          Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trRowBatchInputFileButton_tdCellBatchInputFileButtonField",
          CssClass = "Field",
          ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButton
        };
        // The button is added before the asterisk span, which sets their order within the cell.
        // Both read this cell field as their parent, so it has to be assigned before either
        // initializer runs.
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        InitializeUploadBatchInputXmlFileGenElement();
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonField.ChildElements
          .Add(_btnUploadBatchInputXmlFileGen);
        InitializerqrElement();
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonField.ChildElements
          .Add(_spnrqr);
      }
    }

    /// <summary>
    /// Creates the upload button and attaches a click trigger that opens the uploader popup.
    /// </summary>
    public virtual void InitializeUploadBatchInputXmlFileGenElement()
    {
      if(_btnUploadBatchInputXmlFileGen == null)
      {
        // One wrapper supplies the help text, title and caption, so all three match.
        var vStringValueWrapper = new StringValueWrapper("Upload Batch Input Xml File");
        _btnUploadBatchInputXmlFileGen = new MVCViewButton("CommonLibrary.Batchinput.BatchInputProcessEdit.btnUploadBatchInputXmlFileGen")
        {
          Controller = this,
          Id = "btnUploadBatchInputXmlFileGen",
          ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonField,
          HelpText = vStringValueWrapper,
          Title = vStringValueWrapper,
          Text = vStringValueWrapper
        };
        // Same format-value handling as the other elements, written into the button's
        // data-sentencevalues attribute.
        if(_btnUploadBatchInputXmlFileGen.Text is StringFormatValueWrapper)
        {
          NG.List<object> vList = new NG.List<object>();
          StringFormatValueWrapper vStringFormatValueWrapper = _btnUploadBatchInputXmlFileGen.Text as StringFormatValueWrapper;
          foreach(IValueWrapper<string> vWrapperValue in vStringFormatValueWrapper.Values) vList.Add(new l(string.Empty, vWrapperValue.HasValue ? vWrapperValue.Value : string.Empty));
          _btnUploadBatchInputXmlFileGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vList);
        }
        // Clicking opens a 750 by 550 popup with scroll bars and resizing. It targets area
        // "Documents", controller "DocumentAlternateUpload" and action "SingleFileUploader". The
        // callback URL is built once, here, from Model.ModelKey.Value, AREA_NAME,
        // "BatchInputProcessEdit" and "UploadedBatchInputFile". So Model must be available when
        // this runs, and a later key change is not reflected in the URL.
        _btnUploadBatchInputXmlFileGen.OnClick
          .Add(new MVCViewElementOpenPopupViewTrigger
        {
					AreaName = "Documents",
					ControllerName = "DocumentAlternateUpload",
					ActionName = "SingleFileUploader",
				PopupWidth = 750,
				PopupHeight = 550,
				ShowScrollBars = true,
				PopupResizable = true,
				CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BatchInputProcessEdit", "UploadedBatchInputFile")
        });
        // The string passed here is the popup trigger's ControllerName and ActionName joined by a
        // dot, paired with this button. If the trigger target changes, this string has to change
        // with it.
        GetServiceActionConfiguration(new[]{"DocumentAlternateUpload.SingleFileUploader"}, _btnUploadBatchInputXmlFileGen);
      }
    }

    /// <summary>
    /// Creates a span holding a single asterisk next to the upload button.
    /// </summary>
    public virtual void InitializerqrElement()
    {
      if(_spnrqr == null)
      {
        // The asterisk is also used as the span's help text and title, since one wrapper backs all
        // three.
        var vStringValueWrapper = new StringValueWrapper("*");
        _spnrqr = new MVCViewSpan("CommonLibrary.Batchinput.BatchInputProcessEdit.spnrqr")
        {
          Controller = this,
          Id = "spnrqr",
          ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonField,
          HelpText = vStringValueWrapper,
          Title = vStringValueWrapper,
          Text = vStringValueWrapper
        };
        // Same format-value handling, written into the span's data-sentencevalues attribute.
        if(_spnrqr.Text is StringFormatValueWrapper)
        {
          NG.List<object> vList = new NG.List<object>();
          StringFormatValueWrapper vStringFormatValueWrapper = _spnrqr.Text as StringFormatValueWrapper;
          foreach(IValueWrapper<string> vWrapperValue in vStringFormatValueWrapper.Values) vList.Add(new l(string.Empty, vWrapperValue.HasValue ? vWrapperValue.Value : string.Empty));
          _spnrqr.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vList);
        }
        // The inline red colour goes through AddAttributes, keyed by a string wrapper. This is
        // separate from the Attributes dictionary that holds data-sentencevalues.
        _spnrqr.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("color:red");
      }
    }

    /// <summary>
    /// Builds the upload row's validation cell with the "Validation" class and no children,
    /// matching the file status row's validation cell.
    /// </summary>
    public virtual void InitializeBatchInputProcessInformationArP2GenBatchInputProcessInformationRowBatchInputFileButtonCellBatchInputFileButtonValidationElement()
    {
      if(_fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonValidation == null)
      {
        _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButtonTdCellBatchInputFileButtonValidation = new MVCViewTableCell
        {
          Controller = this,
          Id = "fdsBatchInputProcessInformationArP2Gen_tblBatchInputProcessInformation_trRowBatchInputFileButton_tdCellBatchInputFileButtonValidation",
          CssClass = "Validation",
          ParentElement = _fdsBatchInputProcessInformationArP2GenTblBatchInputProcessInformationTrRowBatchInputFileButton
        };
      }
    }

    /// <summary>
    /// Builds the main form's button row with a single cell. Its parent is the main form table
    /// field as it stands at creation time, not the information table.
    /// </summary>
    public virtual void InitializeButtonRowElement()
    {
      if(_trButtonRow == null)
      {
        _trButtonRow = new MVCViewTableRow
        {
          Controller = this,
          Id = "trButtonRow",
          ParentElement = _frmMainFormTblMain
        };
        _trButtonRow.Cells = new MVCViewTableCellCollection();
        // The cell initializer runs before the Add because the Add reads _trButtonRowTdButtonCell,
        // which that call assigns.
        InitializeButtonRowButtonCellElement();
        _trButtonRow.Cells
          .Add(_trButtonRowTdButtonCell);
      }
    }
  }
}
