/*
 * Lazily builds part of the signature detail page's view tree: two mutually exclusive revalidation
 * buttons in the panel header, and a content div holding a table of validation-step rows, each
 * with an icon cell and a label cell. Each Initialize method creates its element only while its
 * field is still null, so repeat calls return without rebuilding. A parent assigns its own field
 * before calling the child initializers, so each child's ParentElement picks up the finished
 * parent reference. A parent then adds each child's field to its collection right after that
 * child's initializer has filled it. Visibility and label values come from the Model; image
 * sources and label text are read once, when the element is first built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Signaturedetail.Controllers.Generated {
	public abstract partial class SignatureDetailControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCControllerBase<SignatureDetailModel>{

		#region ResumeRevalidateElement

		/// <summary>
		/// Builds the button shown when the model allows validation; one wrapper supplies the same
		/// caption for help text, title and visible text.
		/// </summary>
		public virtual void InitializeResumeRevalidateElement(){
			if(_btnResumeRevalidate == null){
				StringValueWrapper __sv__btnResumeRevalidateHelpText = new StringValueWrapper(("Validate Signature"));
				_btnResumeRevalidate = new MVCViewButton("CommonLibrary.Signaturedetail.SignatureDetail.btnResumeRevalidate"){
					Controller = this,
					Id = "btnResumeRevalidate",
					IsVisible = new DelegateValueWrapper<bool?>(delegate { return Model.CanValidate.Value.Value; }),
					ParentElement = _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC2,
					HelpText = __sv__btnResumeRevalidateHelpText,
					Title = __sv__btnResumeRevalidateHelpText,
					Text = __sv__btnResumeRevalidateHelpText
				};
				// Only a format wrapper carries values; each becomes an entry with an empty
				// resourceName, and a value without HasValue becomes an empty string. For two
				// values, "x" and an unset one, the attribute holds two entries with values "x"
				// and "".
				if (_btnResumeRevalidate.Text is StringFormatValueWrapper) {
					List<object> sentenceValues = new List<object>(); ;
					StringFormatValueWrapper strFormat = _btnResumeRevalidate.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> val in strFormat.Values)
						sentenceValues.Add(new {
							resourceName = "",
							value = val.HasValue ? val.Value : string.Empty
						});
					// The serialized list is stored in the data-sentencevalues HTML attribute of
					// the button.
					_btnResumeRevalidate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The JavaScript trigger that hides the validation summary is added before the
				// postback trigger, so it comes first in OnClick.
				_btnResumeRevalidate.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
					MethodName = "HideValidationSummary",
					InsertThisLiteralAsFirstArgument = false
				});
				// Posts to RevalidateSignature on this controller's own area and controller
				// through Ajax, with the form blocked and not bypassed.
				_btnResumeRevalidate.OnClick.Add(new MVCViewElementPostBackTrigger() {
					AreaName = AreaName, 
					ControllerName = ControllerName, 
					BypassFormSubmit = false, 
					ActionName = "RevalidateSignature", 
					UseAjax = true, 
					BlockForm = true
				});

				// Passes the key that names the same action as the postback, together with the
				// button it belongs to.
				GetServiceActionConfiguration(
					new []{"SignatureDetail.RevalidateSignature"}, _btnResumeRevalidate);

			}
		}
		#endregion

		#region OtherValidationResumeRevalidateElement

		/// <summary>
		/// Counterpart of the revalidate button: its visibility delegate negates the same
		/// CanValidate value, so for any given value exactly one of the two buttons is visible. It
		/// shares the same parent cell and caption.
		/// </summary>
		public virtual void InitializeOtherValidationResumeRevalidateElement(){
			if(_btnOtherValidationResumeRevalidate == null){
				StringValueWrapper __sv__btnOtherValidationResumeRevalidateHelpText = new StringValueWrapper(("Validate Signature"));
				_btnOtherValidationResumeRevalidate = new MVCViewButton("CommonLibrary.Signaturedetail.SignatureDetail.btnOtherValidationResumeRevalidate"){
					Controller = this,
					Id = "btnOtherValidationResumeRevalidate",
				CssClass = "AlignRight btn btn-sm btn-main",
					IsVisible = new DelegateValueWrapper<bool?>(delegate { return !Model.CanValidate.Value.Value; }),
					ParentElement = _divRVSPanelHeaderTblRVSPHTTrRVSPHTR1TdRVSPHTC2,
					HelpText = __sv__btnOtherValidationResumeRevalidateHelpText,
					Title = __sv__btnOtherValidationResumeRevalidateHelpText,
					Text = __sv__btnOtherValidationResumeRevalidateHelpText
				};
				if (_btnOtherValidationResumeRevalidate.Text is StringFormatValueWrapper) {
					List<object> sentenceValues = new List<object>(); ;
					StringFormatValueWrapper strFormat = _btnOtherValidationResumeRevalidate.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> val in strFormat.Values)
						sentenceValues.Add(new {
							resourceName = "",
							value = val.HasValue ? val.Value : string.Empty
						});
					_btnOtherValidationResumeRevalidate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Instead of posting back, this button opens the Index action of the
				// XadesUnableToValidateCertificate controller in the Common area inside the
				// UnableToValidate modal dialog.
				_btnOtherValidationResumeRevalidate.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger {
					ModalDialogId = "UnableToValidate",
					ScrollBar = false,
					EscClose = false,
					ModalClose = true,
					ShowTitle = true,
					IframeScrollBar = true,
					AreaName = "Common",
					ControllerName = "XadesUnableToValidateCertificate",
					ActionName = "Index",
				});

				// The key here matches the dialog's target action, not RevalidateSignature.
				GetServiceActionConfiguration(
					new []{"XadesUnableToValidateCertificate.Index"}, _btnOtherValidationResumeRevalidate);

			}
		}
		#endregion

		#region RVSPanelContentElement

		/// <summary>
		/// Builds the panel's content div, whose only child is the validation-step table.
		/// </summary>
		public virtual void InitializeRVSPanelContentElement(){
			if(_divRVSPanelContent == null){
				_divRVSPanelContent = new MVCViewDiv(null) {
					Controller = this,
					Id = "divRVSPanelContent",
					CssClass = "PanelContent",
					ParentElement = _divRVSPanel
				};
				_divRVSPanelContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The div field is already assigned at this point, so the table built next gets it
				// as its ParentElement.
				InitializeRVSTElement();
				_divRVSPanelContent.ChildElements.Add(_tblRVST);
			}
		}
		#endregion

		#region RVSTElement

		/// <summary>
		/// Builds the table of validation steps; rows are added in order, one per step.
		/// </summary>
		public virtual void InitializeRVSTElement(){
			if(_tblRVST == null){
				_tblRVST = new MVCViewTable(null) {
					Controller = this,
					Id = "tblRVST",
					CssClass = "Content",
					ParentElement = _divRVSPanelContent
				};
				// Each row initializer runs just before its row is added, so the collection never
				// receives a null field for a row built here.
				_tblRVST.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeValStep1Element();
				_tblRVST.ChildElements.Add(_trValStep1);
				InitializeValStep2Element();
				_tblRVST.ChildElements.Add(_trValStep2);
				InitializeValStep3Element();
				_tblRVST.ChildElements.Add(_trValStep3);
			}
		}
		#endregion

		#region ValStep1Element

		/// <summary>
		/// Row for the document-modified step: an icon cell followed by a text cell.
		/// </summary>
		public virtual void InitializeValStep1Element(){
			if(_trValStep1 == null){
				_trValStep1 = new MVCViewTableRow(null) {
					Controller = this,
					Id = "trValStep1",
					ParentElement = _tblRVST
				};
				// Rows keep their cells in a cell collection, not in ChildElements.
				_trValStep1.Cells = new MVCViewTableCellCollection();
				InitializeValStep1RVSC1Element();
				_trValStep1.Cells.Add(_trValStep1TdRVSC1);
				InitializeValStep1RVSC2Element();
				_trValStep1.Cells.Add(_trValStep1TdRVSC2);
			}
		}
		#endregion

		#region ValStep1RVSC1Element

		/// <summary>
		/// Icon cell of the first step; the cell id joins the row id and the cell name with an
		/// underscore.
		/// </summary>
		public virtual void InitializeValStep1RVSC1Element(){
			if(_trValStep1TdRVSC1 == null){
				_trValStep1TdRVSC1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trValStep1_tdRVSC1",
					CssClass = "InfoImage",
					ParentElement = _trValStep1
				};
				_trValStep1TdRVSC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeResumeDocumentModifiedIconElement();
				_trValStep1TdRVSC1.ChildElements.Add(_imgResumeDocumentModifiedIcon);
			}
		}
		#endregion

		#region ResumeDocumentModifiedIconElement

		/// <summary>
		/// Source is assigned once, when the image is built, unlike the visibility delegates above,
		/// which read the model on each evaluation.
		/// </summary>
		public virtual void InitializeResumeDocumentModifiedIconElement(){
			if(_imgResumeDocumentModifiedIcon == null){
				_imgResumeDocumentModifiedIcon = new MVCViewImage(null) {
					Controller = this,
					Id = "imgResumeDocumentModifiedIcon",
					ParentElement = _trValStep1TdRVSC1,
					Source = Model.ResumeDocumentModifiedIcon
				};
			}
		}
		#endregion

		#region ValStep1RVSC2Element

		/// <summary>
		/// Text cell of the first step, left aligned, holding the document-modified label.
		/// </summary>
		public virtual void InitializeValStep1RVSC2Element(){
			if(_trValStep1TdRVSC2 == null){
				_trValStep1TdRVSC2 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trValStep1_tdRVSC2",
					CssClass = "AlignLeft",
					ParentElement = _trValStep1
				};
				_trValStep1TdRVSC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeResumeDocumentModifiedElement();
				_trValStep1TdRVSC2.ChildElements.Add(_lblResumeDocumentModified);
			}
		}
		#endregion

		#region ResumeDocumentModifiedElement

		/// <summary>
		/// Builds the label bound to the model's ResumeDocumentModified node; ValueNode is a
		/// delegate, so it reads the model each time it is evaluated.
		/// </summary>
		public virtual void InitializeResumeDocumentModifiedElement(){
			if(_lblResumeDocumentModified == null){
				 _lblResumeDocumentModified = new MVCViewLabel(null){
					Controller = this,
					Id = "lblResumeDocumentModified",
					ValueNode = delegate { return Model.ResumeDocumentModified; },
					ParentElement = _trValStep1TdRVSC2
				};
				// Text is taken only when the node reports a value; otherwise the label starts
				// with null text.
				_lblResumeDocumentModified.Text = (Model.ResumeDocumentModified.HasValue ? Model.ResumeDocumentModified : null);
				if (_lblResumeDocumentModified.Text is StringFormatValueWrapper) {
					List<object> sentenceValues = new List<object>(); ;
					StringFormatValueWrapper strFormat = _lblResumeDocumentModified.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> val in strFormat.Values)
						sentenceValues.Add(new {
							resourceName = "",
							value = val.HasValue ? val.Value : string.Empty
						});
					_lblResumeDocumentModified.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Only an existing, enabled node gets a node identifier; its name is set to the
				// label id, which ties the model node to this element.
				if(Object.ReferenceEquals(Model.ResumeDocumentModified, null) == false && Model.ResumeDocumentModified.IsEnabled == true){
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.ResumeDocumentModified);
					nodeId.Name = "lblResumeDocumentModified";
					Model.ResumeDocumentModified.NodeId = nodeId;
				}
			}
		}
		#endregion

		#region ValStep2Element

		/// <summary>
		/// Row for the certificate-valid step, built the same way as the first row: an icon cell,
		/// then a text cell.
		/// </summary>
		public virtual void InitializeValStep2Element(){
			if(_trValStep2 == null){
				_trValStep2 = new MVCViewTableRow(null) {
					Controller = this,
					Id = "trValStep2",
					ParentElement = _tblRVST
				};
				_trValStep2.Cells = new MVCViewTableCellCollection();
				InitializeValStep2RVSC3Element();
				_trValStep2.Cells.Add(_trValStep2TdRVSC3);
				InitializeValStep2RVSC4Element();
				_trValStep2.Cells.Add(_trValStep2TdRVSC4);
			}
		}
		#endregion

		#region ValStep2RVSC3Element

		/// <summary>
		/// Icon cell of the second step, holding the certificate-valid image.
		/// </summary>
		public virtual void InitializeValStep2RVSC3Element(){
			if(_trValStep2TdRVSC3 == null){
				_trValStep2TdRVSC3 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trValStep2_tdRVSC3",
					CssClass = "InfoImage",
					ParentElement = _trValStep2
				};
				_trValStep2TdRVSC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeResumeCertificateValidIconElement();
				_trValStep2TdRVSC3.ChildElements.Add(_imgResumeCertificateValidIcon);
			}
		}
		#endregion

		#region ResumeCertificateValidIconElement

		/// <summary>
		/// Like the first step's icon, the source comes from the model when the image is first
		/// built.
		/// </summary>
		public virtual void InitializeResumeCertificateValidIconElement(){
			if(_imgResumeCertificateValidIcon == null){
				_imgResumeCertificateValidIcon = new MVCViewImage(null) {
					Controller = this,
					Id = "imgResumeCertificateValidIcon",
					ParentElement = _trValStep2TdRVSC3,
					Source = Model.ResumeCertificateValidIcon
				};
			}
		}
		#endregion

		#region ValStep2RVSC4Element

		/// <summary>
		/// Text cell of the second step, left aligned.
		/// </summary>
		public virtual void InitializeValStep2RVSC4Element(){
			if(_trValStep2TdRVSC4 == null){
				_trValStep2TdRVSC4 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trValStep2_tdRVSC4",
					CssClass = "AlignLeft",
					ParentElement = _trValStep2
				};
				_trValStep2TdRVSC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label initializer runs before the add, so the cell receives the built label.
				InitializeResumeCertificateValidElement();
				_trValStep2TdRVSC4.ChildElements.Add(_lblResumeCertificateValid);
			}
		}
		#endregion
	}
}
