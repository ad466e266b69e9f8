/*
 * Builds, on demand, the view elements for the progress panel and the signature toolbar of the
 * document edit screen. The elements are a "Total:" label, a progress text span, two progress
 * divs, a Cancel button, a validation cell, and Remove Signature and Sign Document buttons that
 * post to server actions. Each Initialize method creates its element only while its backing field
 * is still null, so repeated calls never rebuild or duplicate it. A row or cell initializer builds
 * itself, gives itself a new child collection, calls the child's initializer and then adds the
 * child field. A child reads its ParentElement from the parent's field when it is created, so a
 * parent's field must be set before its children are built.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using System.Web.Routing;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentEditControllerGenerated : AlneDexMVCControllerBase<DocumentEditModel>
	{		
		/// <summary>
		/// Creates the "Total:" span under the first cell of the progress table, the cell held in
		/// _tblPBTTrPBTR1TdPBTC1. That field must already hold the cell, or ParentElement is stored
		/// as null.
		/// </summary>
		public virtual void InitializeTotalGenElement()
        {
            if (_spnTotalGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper genericSentenceWrapper__Txt__7 = new StringValueWrapper("Total:");

                _spnTotalGen = new MVCViewSpan("CommonLibrary.Documents.DocumentEdit.spnTotalGen")
                {
                    Controller = this,
                    Id = "spnTotalGen",
                    ParentElement = _tblPBTTrPBTR1TdPBTC1,
                    HelpText = genericSentenceWrapper__Txt__7,
                    Title = genericSentenceWrapper__Txt__7,
                    Text = genericSentenceWrapper__Txt__7
                };

                // This runs only when the text is a format wrapper. It copies each format value
                // into a list that is serialized into the data-sentencevalues attribute.
                if (_spnTotalGen.Text is StringFormatValueWrapper)
                {
                    List<object> lstValues___ = new List<object>();
                    StringFormatValueWrapper spnTotalGenformatWrapper = _spnTotalGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> currentValue__ in spnTotalGenformatWrapper.Values)
                    {
                       // The key is always empty, and a value with no content becomes an empty
                       // string. For example, format values "3" and an unset value give
                       // [{key:"",value:"3"},{key:"",value:""}].
                       lstValues___.Add(new { key = string.Empty, value = currentValue__.HasValue ? currentValue__.Value : string.Empty });
                    }

                    _spnTotalGen.Attributes["data-sentencevalues"] = lstValues___.SerializeToHtmlAttribute();
                }
            }
        }
		
		/// <summary>
		/// Builds the progress text span with a null constructor argument and no text, help text or
		/// title.
		/// </summary>
		public virtual void InitializeBigProgressTextElement()
        {
            if (_spnBigProgressText == null)
            {
                _spnBigProgressText = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnBigProgressText",
                    ParentElement = _tblPBTTrPBTR1TdPBTC1
                };

                // Text is never assigned here, and an "is" test on null is false, so this block
                // only runs if the span's constructor sets Text to a format wrapper.
                if (_spnBigProgressText.Text is StringFormatValueWrapper)
                {
                    List<object> lstValues___ = new List<object>();
                    StringFormatValueWrapper spnBigProgressTextformatWrapper = _spnBigProgressText.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> currentValue__ in spnBigProgressTextformatWrapper.Values)
                    {
                       lstValues___.Add(new { key = string.Empty, value = currentValue__.HasValue ? currentValue__.Value : string.Empty });
                    }

                    _spnBigProgressText.Attributes["data-sentencevalues"] = lstValues___.SerializeToHtmlAttribute();
                }
            }
        }
		
		/// <summary>
		/// Second row of the progress table. It holds one cell, which holds the big progress div.
		/// </summary>
		public virtual void InitializePBTPBTR2Element ()
        {
            if (_tblPBTTrPBTR2 == null)
            {
                _tblPBTTrPBTR2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblPBT_trPBTR2",
                    ParentElement = _tblPBT
                };

                // The collection is assigned before the cell is added, and the row is built only
                // once, so the cell is added exactly once.
                _tblPBTTrPBTR2.Cells = new MVCViewTableCellCollection();

                // The cell initializer runs after _tblPBTTrPBTR2 is set, so the cell's
                // ParentElement points at this row. If the cell was already created earlier, it is
                // reused here and still added.
                InitializePBTPBTR2PBTC2Element();
                _tblPBTTrPBTR2.Cells.Add(_tblPBTTrPBTR2TdPBTC2);
            }
        }
		
		public virtual void InitializePBTPBTR2PBTC2Element()
        {
            if (_tblPBTTrPBTR2TdPBTC2 == null)
            {
                _tblPBTTrPBTR2TdPBTC2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblPBT_trPBTR2_tdPBTC2",
                    ParentElement = _tblPBTTrPBTR2
                };

                // The child collection must exist before Add. It is created only on the cell's
                // first build.
                _tblPBTTrPBTR2TdPBTC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeBigProgressElement();
                _tblPBTTrPBTR2TdPBTC2.ChildElements.Add(_divBigProgress);
            }
        }
		
		/// <summary>
		/// An empty div with no text or attributes, identified only by its Id. Its ParentElement is
		/// whatever the second-row cell field holds at the moment this runs.
		/// </summary>
		public virtual void InitializeBigProgressElement()
        {
            if (_divBigProgress == null)
            {
                _divBigProgress = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divBigProgress",
                    ParentElement = _tblPBTTrPBTR2TdPBTC2
                };
            }
        }
		
		/// <summary>
		/// Third progress row. Unlike the other rows, its cell gets no child collection and holds
		/// no elements.
		/// </summary>
		public virtual void InitializePBTPBTR3Element ()
        {
            if (_tblPBTTrPBTR3 == null)
            {
                _tblPBTTrPBTR3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblPBT_trPBTR3",
                    ParentElement = _tblPBT
                };

                _tblPBTTrPBTR3.Cells = new MVCViewTableCellCollection();

                InitializePBC3Element();
                _tblPBTTrPBTR3.Cells.Add(_tdPBC3);
            }
        }
		
		/// <summary>
		/// Its Id "tdPBC3" does not follow the row-prefixed pattern the other cells use. Any code
		/// that looks the cell up by Id must use this exact string.
		/// </summary>
		public virtual void InitializePBC3Element()
        {
            if (_tdPBC3 == null)
            {
                _tdPBC3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdPBC3",
                    ParentElement = _tblPBTTrPBTR3
                };
            }
        }
		
		/// <summary>
		/// Fourth progress row. It holds one cell, and that cell holds the small progress div.
		/// </summary>
		public virtual void InitializePBTPBTR4Element ()
        {
            if (_tblPBTTrPBTR4 == null)
            {
                _tblPBTTrPBTR4 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblPBT_trPBTR4",
                    ParentElement = _tblPBT
                };

                _tblPBTTrPBTR4.Cells = new MVCViewTableCellCollection();

                InitializePBTPBTR4PBTC4Element();
                _tblPBTTrPBTR4.Cells.Add(_tblPBTTrPBTR4TdPBTC4);
            }
        }
		
		public virtual void InitializePBTPBTR4PBTC4Element()
        {
            if (_tblPBTTrPBTR4TdPBTC4 == null)
            {
                _tblPBTTrPBTR4TdPBTC4 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblPBT_trPBTR4_tdPBTC4",
                    ParentElement = _tblPBTTrPBTR4
                };

                _tblPBTTrPBTR4TdPBTC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeSmallProgressElement();
                _tblPBTTrPBTR4TdPBTC4.ChildElements.Add(_divSmallProgress);
            }
        }
		
		/// <summary>
		/// Built like the big progress div, but parented to the fourth-row cell.
		/// </summary>
		public virtual void InitializeSmallProgressElement()
        {
            if (_divSmallProgress == null)
            {
                _divSmallProgress = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divSmallProgress",
                    ParentElement = _tblPBTTrPBTR4TdPBTC4
                };
            }
        }
		
		/// <summary>
		/// Fifth progress row, which holds the cell containing the Cancel button.
		/// </summary>
		public virtual void InitializePBTPBTR5Element ()
        {
            if (_tblPBTTrPBTR5 == null)
            {
                _tblPBTTrPBTR5 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblPBT_trPBTR5",
                    ParentElement = _tblPBT
                };

                _tblPBTTrPBTR5.Cells = new MVCViewTableCellCollection();

                InitializePBTPBTR5PBTC5Element();
                _tblPBTTrPBTR5.Cells.Add(_tblPBTTrPBTR5TdPBTC5);
            }
        }
		
		public virtual void InitializePBTPBTR5PBTC5Element()
        {
            if (_tblPBTTrPBTR5TdPBTC5 == null)
            {
                _tblPBTTrPBTR5TdPBTC5 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblPBT_trPBTR5_tdPBTC5",
                    ParentElement = _tblPBTTrPBTR5
                };

                _tblPBTTrPBTR5TdPBTC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeProgressCancelElement();
                _tblPBTTrPBTR5TdPBTC5.ChildElements.Add(_btnProgressCancel);
            }
        }
		
		/// <summary>
		/// Builds the Cancel button in the fifth-row cell. A click runs client-side script instead
		/// of calling a server action.
		/// </summary>
		public virtual void InitializeProgressCancelElement()
        {
            if (_btnProgressCancel == null)
            {
                StringValueWrapper genericSentenceWrapper__Txt__7 = new StringValueWrapper("Cancel");

                _btnProgressCancel = new MVCViewButton("CommonLibrary.Documents.DocumentEdit.btnProgressCancel")
                {
                    Controller = this,
                    Id = "btnProgressCancel",
                    ParentElement = _tblPBTTrPBTR5TdPBTC5,
                    HelpText = genericSentenceWrapper__Txt__7,
                    Title = genericSentenceWrapper__Txt__7,
                    Text = genericSentenceWrapper__Txt__7
                };

                if (_btnProgressCancel.Text is StringFormatValueWrapper)
                {
                    List<object> lstValues___ = new List<object>();
                    StringFormatValueWrapper btnProgressCancelformatWrapper = _btnProgressCancel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> currentValue__ in btnProgressCancelformatWrapper.Values)
                    {
                       lstValues___.Add(new { key = string.Empty, value = currentValue__.HasValue ? currentValue__.Value : string.Empty });
                    }

                    _btnProgressCancel.Attributes["data-sentencevalues"] = lstValues___.SerializeToHtmlAttribute();
                }

                // The trigger calls the page's JavaScript method ProgressCancel, with
                // InsertThisLiteralAsFirstArgument set to false.
                _btnProgressCancel.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "ProgressCancel",
                    InsertThisLiteralAsFirstArgument = false
                });
            }
        }
		
		/// <summary>
		/// A standalone validation cell with the CssClass "Validation" and no children. Its parent
		/// row comes from _tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0, which must be set
		/// first.
		/// </summary>
		public virtual void InitializePBCProgressBarFieldSetProgressBarTableRow0Cell3Element()
        {
            if (_tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell3 == null)
            {
                _tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdPBC_fdsProgressBarFieldSet_tblProgressBarTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tdPBCFdsProgressBarFieldSetTblProgressBarTableTrRow0
                };
            }
        }
		
		/// <summary>
		/// Toolbar row of the signature table. It nests a cell, then a button-line div, then the
		/// two signature buttons.
		/// </summary>
		public virtual void InitializeDSTSBRElement ()
        {
            if (_tblDSTTrSBR == null)
            {
                _tblDSTTrSBR = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblDST_trSBR",
                    ParentElement = _tblDST
                };

                _tblDSTTrSBR.Cells = new MVCViewTableCellCollection();

                InitializeDSTSBRSBCElement();
                _tblDSTTrSBR.Cells.Add(_tblDSTTrSBRTdSBC);
            }
        }
		
		public virtual void InitializeDSTSBRSBCElement()
        {
            if (_tblDSTTrSBRTdSBC == null)
            {
                _tblDSTTrSBRTdSBC = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblDST_trSBR_tdSBC",
                    ParentElement = _tblDSTTrSBR
                };

                _tblDSTTrSBRTdSBC.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeDSTSBRSBCSBElement();
                _tblDSTTrSBRTdSBC.ChildElements.Add(_tblDSTTrSBRTdSBCDivSB);
            }
        }
		
		/// <summary>
		/// Builds the button div and then its two buttons. The buttons take this div as their
		/// parent, so the div field has to be assigned before their initializers run.
		/// </summary>
		public virtual void InitializeDSTSBRSBCSBElement()
        {
            if (_tblDSTTrSBRTdSBCDivSB == null)
            {
                // The FenlalioButtonLine class lays out the toolbar buttons in one line. The order
                // in which buttons are added below is the order in which they are rendered.
                _tblDSTTrSBRTdSBCDivSB = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "tblDST_trSBR_tdSBC_divSB",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _tblDSTTrSBRTdSBC
                };

                _tblDSTTrSBRTdSBCDivSB.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Remove Signature is added before Sign Document, so it renders first in the line.
                InitializeRemoveSignatureElement();
                _tblDSTTrSBRTdSBCDivSB.ChildElements.Add(_btnRemoveSignature);

                InitializeSignDocumentElement();
                _tblDSTTrSBRTdSBCDivSB.ChildElements.Add(_btnSignDocument);
            }
        }
		
		/// <summary>
		/// Builds the Remove Signature button, which asks for confirmation before deleting the
		/// signatures selected in the signatures grid.
		/// </summary>
		public virtual void InitializeRemoveSignatureElement()
        {
            if (_btnRemoveSignature == null)
            {
                StringValueWrapper genericSentenceWrapper__Txt__7 = new StringValueWrapper("Remove Signature");

                _btnRemoveSignature = new MVCViewButton("CommonLibrary.Documents.DocumentEdit.btnRemoveSignature")
                {
                    Controller = this,
                    Id = "btnRemoveSignature",
                    ParentElement = _tblDSTTrSBRTdSBCDivSB,
                    HelpText = genericSentenceWrapper__Txt__7,
                    Title = genericSentenceWrapper__Txt__7,
                    Text = genericSentenceWrapper__Txt__7
                };

                if (_btnRemoveSignature.Text is StringFormatValueWrapper)
                {
                    List<object> lstValues___ = new List<object>();
                    StringFormatValueWrapper btnRemoveSignatureformatWrapper = _btnRemoveSignature.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> currentValue__ in btnRemoveSignatureformatWrapper.Values)
                    {
                       lstValues___.Add(new { key = string.Empty, value = currentValue__.HasValue ? currentValue__.Value : string.Empty });
                    }

                    _btnRemoveSignature.Attributes["data-sentencevalues"] = lstValues___.SerializeToHtmlAttribute();
                }

                // An Ajax POST to the DocumentEdit DeleteSignatures action, using the fixed
                // AREA_NAME and the literal controller name, with the form blocked while the call
                // runs. Before the call, the confirmation text is looked up by its screen and
                // scope codes, with the English sentence as the default.
                _btnRemoveSignature.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "DocumentEdit",
                    ActionName = "DeleteSignatures",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new []
                    {
                        new MVCViewArgument
                        {
                            // Sends the selection of the grid whose client id comes from
                            // GetId("grdSignaturesGrid"). MultiSelection is on, so the selection
                            // can contain several signature rows.
                            Name = "grdSignaturesGridSelection",
                            Value = new MVCViewSelectionArgumentValue { GridId = GetId("grdSignaturesGrid"), MultiSelection = true }
                        }
                    }),
                    ConfirmationMessage = new TranslatorValueWrapper {ScreenCode = "CommonLibrary.Documents.DocumentEdit.confMsg_RemoveSignature", ScopeCode = SentenceTypeDataContract.METHOD_ACTION, DefaultValue = new StringValueWrapper("Are you sure you want to delete the selected signatures?")}
                });

                // The service action key "DocumentEdit.DeleteSignatures" is passed together with
                // the button. It matches the controller and action that the trigger targets.
                GetServiceActionConfiguration(new string[] { "DocumentEdit.DeleteSignatures" }, _btnRemoveSignature);
            }
        }
				
		/// <summary>
		/// Builds the Sign Document button. Its click posts the form to GetDocumentHash over Ajax.
		/// </summary>
		public virtual void InitializeSignDocumentElement()
        {
            if (_btnSignDocument == null)
            {
                StringValueWrapper genericSentenceWrapper__Txt__7 = new StringValueWrapper("Sign Document");

                _btnSignDocument = new MVCViewButton("CommonLibrary.Documents.DocumentEdit.btnSignDocument")
                {
                    Controller = this,
                    Id = "btnSignDocument",
                    ParentElement = _tblDSTTrSBRTdSBCDivSB,
                    HelpText = genericSentenceWrapper__Txt__7,
                    Title = genericSentenceWrapper__Txt__7,
                    Text = genericSentenceWrapper__Txt__7
                };

                if (_btnSignDocument.Text is StringFormatValueWrapper)
                {
                    List<object> lstValues___ = new List<object>();
                    StringFormatValueWrapper btnSignDocumentformatWrapper = _btnSignDocument.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> currentValue__ in btnSignDocumentformatWrapper.Values)
                    {
                       lstValues___.Add(new { key = string.Empty, value = currentValue__.HasValue ? currentValue__.Value : string.Empty });
                    }

                    _btnSignDocument.Attributes["data-sentencevalues"] = lstValues___.SerializeToHtmlAttribute();
                }

                // Unlike Remove Signature, this trigger uses the controller's own AreaName and
                // ControllerName properties. It sets BypassFormSubmit to false and blocks the form
                // while the request runs.
                _btnSignDocument.OnClick.Add(new MVCViewElementPostBackTrigger
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "GetDocumentHash",
                    UseAjax = true,
					BlockForm = true
                });

                // Passes the key "DocumentEdit.GetDocumentHash" and the button, mirroring the
                // pairing used for Remove Signature.
                GetServiceActionConfiguration(new string[] { "DocumentEdit.GetDocumentHash" }, _btnSignDocument);
            }
        }
		
		/// <summary>
		/// The signature table row after the toolbar row. It is built the same way, adding
		/// _tblDSTTrSGRTdSGC once InitializeDSTSGRSGCElement has set it.
		/// </summary>
		public virtual void InitializeDSTSGRElement ()
        {
            if (_tblDSTTrSGR == null)
            {
                _tblDSTTrSGR = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblDST_trSGR",
                    ParentElement = _tblDST
                };

                _tblDSTTrSGR.Cells = new MVCViewTableCellCollection();

                // The cell initializer must assign _tblDSTTrSGRTdSGC. If it does not, Add receives
                // null.
                InitializeDSTSGRSGCElement();
                _tblDSTTrSGR.Cells.Add(_tblDSTTrSGRTdSGC);
            }
        }
	}
}
