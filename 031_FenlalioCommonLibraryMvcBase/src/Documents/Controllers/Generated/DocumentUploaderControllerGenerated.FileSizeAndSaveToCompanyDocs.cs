/*
 * Builds, on demand, one part of the document upload form's view tree. It holds a "Size:" caption,
 * a span whose text comes from the uploaded document's size, and a row with a check box and its
 * label bound to the save-to-company-docs model node. It also holds a two-row table shown only in
 * the multi-signature perspectives. Each Initialize method creates its element once and stores it
 * in a controller field. It points the element's ParentElement at the parent's field, then fills
 * its children by calling each child's Initialize method before adding the child's field. Text and
 * visibility are value wrappers, and the delegate wrappers read the model only when they are
 * evaluated, not when the tree is built.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using System.Web;
using Fenlalio.CommonLibrary.Common;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated {
	public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<DocumentUploaderModel>
	{
		/// <summary>
		/// Builds the cell that holds the "Size:" caption as a child of the SUR3 row. The row field
		/// is read at creation time, so the row must already exist, or this cell gets a null
		/// ParentElement.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR3SUC7Element() {
			// Each Initialize method builds its element only once; later calls keep the existing
			// instance and its children, so the build order from the parent decides which fields
			// are set.
			if(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC7 == null) {
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC7 = new MVCViewTableCell(null) {
																																					Controller = this,
																																					Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trSUR3_tdSUC7",
																																					CssClass = "Label",
																																					ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3
																																				};
				// The child collection must exist before the span is added, or the Add call below
				// has nothing to add to.
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC7.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span is built before it is added, since Add takes the field as it is at that
				// moment; adding first would insert null.
				this.InitializeSizeGenElement();
				// If the span already existed, InitializeSizeGenElement leaves it unchanged. The
				// same span instance is then added here, with the ParentElement it was given when
				// it was first built.
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC7.ChildElements.Add(this._spnSizeGen);
			}
		}
		
		/// <summary>
		/// Creates the caption span. One wrapper instance serves as help text, title and text, so
		/// all three always show the same string.
		/// </summary>
		public virtual void InitializeSizeGenElement() {
			if(this._spnSizeGen == null) {
				StringValueWrapper textContent = new StringValueWrapper("Size:");
				this._spnSizeGen = new MVCViewSpan("CommonLibrary.Documents.DocumentUploader.spnSizeGen") {
																				Controller = this,
																				Id = "spnSizeGen",
																				ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC7,
																				HelpText = textContent,
																				Title = textContent,
																				Text = textContent};
				// The text is always a plain StringValueWrapper, so this branch never runs here;
				// it stays for uniformity with elements whose text carries format arguments.
				if(this._spnSizeGen.Text is StringFormatValueWrapper){
					// Holds one anonymous object per format argument, in the order the wrapper's
					// Values yields them.
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormattedValues = this._spnSizeGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> sentenceValue in stringFormattedValues.Values) {
						// EnumValue is always empty; an argument with no value becomes an empty
						// description rather than null, so the serialized array keeps one entry
						// per argument in order.
						sentenceValues.Add(new {EnumValue = string.Empty, EnumDescription = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
					}
					// The arguments go to the client as JSON in an HTML attribute, so the browser
					// can rebuild the formatted sentence.
					this._spnSizeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		/// <summary>
		/// Builds the cell that shows the file size value. It sits in the same SUR3 row as the
		/// caption cell but sets no CssClass.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR3SUC8Element() {
			if(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC8 == null) {
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC8 = new MVCViewTableCell(null) {
																																					Controller = this,
																																					Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trSUR3_tdSUC8",
																																					ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3
																																				};
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC8.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The value span must exist before the Add below, which reads the field as it is
				// at that moment.
				this.InitializeFileSizeValueElement();
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC8.ChildElements.Add(this._spnFileSizeValue);
			}
		}
		
		/// <summary>
		/// Both locals are declared at method scope but are used only inside the
		/// StringFormatValueWrapper branch.
		/// </summary>
		public virtual void InitializeFileSizeValueElement() {
			List<object> sentenceValues;
			StringFormatValueWrapper stringFormattedValues;
			if(this._spnFileSizeValue == null) {
				// The text delegate runs each time the text is read. It passes the document's
				// Size, as an object, to GetFileSize2 and shows whatever string comes back. It
				// reads Model.SingleDocument.Value with no null check, so SingleDocument must hold
				// a value whenever the span's text is evaluated.
				this._spnFileSizeValue = new MVCViewSpan(null) {
																		Controller = this,
																		Id = "spnFileSizeValue",
																		ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC8,
																		Text = new DelegateValueWrapper<string>(() => {return this.GetFileSize2(this.Model.SingleDocument.Value.Size);})};
				// The text here is a DelegateValueWrapper, so this branch does not run for this
				// span.
				if(this._spnFileSizeValue.Text is StringFormatValueWrapper){
					sentenceValues = new List<object>();
					stringFormattedValues = this._spnFileSizeValue.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> sentenceValue in stringFormattedValues.Values) {
						sentenceValues.Add(new {EnumValue = string.Empty, EnumDescription = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
					}
					this._spnFileSizeValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		
		/// <summary>
		/// The base version returns null, which leaves the size span empty; a derived controller
		/// supplies the formatting.
		/// </summary>
		protected virtual string GetFileSize2(object parameter0) {
			return null;
		}
		/// <summary>
		/// Builds the third cell of the SUR3 row, with the "Label" class. It gets no ChildElements
		/// collection and so holds no content.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUR3SUC9Element() {
			if(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC9 == null) {
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3TdSUC9 = new MVCViewTableCell(null) {
																																					Controller = this,
																																					Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trSUR3_tdSUC9",
																																					CssClass = "Label",
																																					ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUR3
																																				};
			}
		}
		/// <summary>
		/// Builds the row that holds the save-to-company-docs check box. Its visibility delegate
		/// reads SaveToCompanyDocs.Value.Value with no null check each time visibility is
		/// evaluated. SaveToCompanyDocs must therefore hold a value then, and when it is false the
		/// whole row, with its check box and label, is hidden.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUC4Element() {
			if(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4 == null) {
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4 = new MVCViewTableRow(null) {
																																		Controller = this,
																																		Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trSUC4",
																																		IsVisible = new DelegateValueWrapper<bool?>(() => {return this.Model.SaveToCompanyDocs.Value.Value;}),
																																		ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSU
																																	};
				// Cells are added in order 10, 11, 12, which is their left-to-right order in the
				// row: check box, label, validation.
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4.Cells = new MVCViewTableCellCollection();
				// Each cell is built right before it is added, so the Add reads a filled field
				// rather than null.
				this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUC4SUC10Element();
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4.Cells.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC10);
				this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUC4SUC11Element();
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4.Cells.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC11);
				this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUC4SUC12Element();
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4.Cells.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC12);
			}
		}
		/// <summary>
		/// Builds the first cell of the check-box row. It is parented to the SUC4 row field, so
		/// that row must be created first.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUC4SUC10Element() {
			if(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC10 == null) {
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC10 = new MVCViewTableCell(null) {
																																					Controller = this,
																																					Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trSUC4_tdSUC10",
																																					CssClass = "Label",
																																					ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4
																																				};
				// The child collection must exist before the check box is added to it.
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC10.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeSaveToCompanyDocsElement();
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC10.ChildElements.Add(this._chkSaveToCompanyDocs);
			}
		}
		
		/// <summary>
		/// Creates the check box once. ValueNode is a lambda, so the model's
		/// SaveToCompanyDocsCheckBox node is looked up whenever the element reads it, not only at
		/// build time.
		/// </summary>
		public virtual void InitializeSaveToCompanyDocsElement() {
			if(this._chkSaveToCompanyDocs == null) {
				// Help text and title are empty here, so the check box shows no tooltip of its
				// own; the label in the next cell carries the visible text.
				StringValueWrapper textContent = new StringValueWrapper("");
				this._chkSaveToCompanyDocs = new MVCViewCheckBox("CommonLibrary.Documents.DocumentUploader.chkSaveToCompanyDocs") {
																				Controller = this,
																				Id = "chkSaveToCompanyDocs",
																				Name = "chkSaveToCompanyDocs",
																				ValueNode = () => this.Model.SaveToCompanyDocsCheckBox,
																				ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC10,
																				HelpText = textContent,
																				Title = textContent
																			};
				// The node identifier is assigned only to an existing, enabled node, so a missing
				// or disabled check box gets no name and its posted value is not linked to the
				// node.
				if(this.Model.SaveToCompanyDocsCheckBox != null && this.Model.SaveToCompanyDocsCheckBox.IsEnabled) {
					// The identifier wraps the very node the check box's ValueNode returns, so the
					// posted value and the node share one identity.
					MVCViewElementNodeIdentifier chkSaveToCompanyDocsIdentifier = new MVCViewElementNodeIdentifier(this.Model.SaveToCompanyDocsCheckBox);
					// This name must match the Name of the check box above, so the posted field
					// maps back to the same model node.
					chkSaveToCompanyDocsIdentifier.Name = "chkSaveToCompanyDocs";
					// Setting NodeId on the model node links it back to this element. It happens
					// only on the first build, because later calls skip the whole block.
					this.Model.SaveToCompanyDocsCheckBox.NodeId = chkSaveToCompanyDocsIdentifier;
				}
			}
		}
		/// <summary>
		/// Builds the middle cell of the check-box row, which holds the visible label text.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUC4SUC11Element() {
			if(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC11 == null) {
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC11 = new MVCViewTableCell(null) {
																																					Controller = this,
																																					Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trSUC4_tdSUC11",
																																					CssClass = "Field",
																																					ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4
																																				};
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC11.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeSaveToCompanyDocsLabelElement();
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC11.ChildElements.Add(this._lblSaveToCompanyDocsLabel);
			}
		}
		
		/// <summary>
		/// Creates the label once, with a single wrapper for text, help text and title.
		/// </summary>
		public virtual void InitializeSaveToCompanyDocsLabelElement() {
			if(this._lblSaveToCompanyDocsLabel == null) {
				StringValueWrapper textContent = new StringValueWrapper("Save also on Company Docs");
				this._lblSaveToCompanyDocsLabel = new MVCViewLabel("CommonLibrary.Documents.DocumentUploader.lblSaveToCompanyDocsLabel") {
																				Controller = this,
																				Id = "lblSaveToCompanyDocsLabel",
																				ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC11,
																				HelpText = textContent,
																				Title = textContent,
																				Text = textContent};
				// Only a StringFormatValueWrapper text gets the data-sentencevalues attribute. Any
				// other wrapper type leaves the label without it.
				if(this._lblSaveToCompanyDocsLabel.Text is StringFormatValueWrapper){
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper stringFormattedValues = this._lblSaveToCompanyDocsLabel.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> sentenceValue in stringFormattedValues.Values) {
						sentenceValues.Add(new {EnumValue = string.Empty, EnumDescription = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
					}
					this._lblSaveToCompanyDocsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		/// <summary>
		/// Builds the last cell of the check-box row, with the "Validation" class. It gets no child
		/// collection.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSUSUC4SUC12Element() {
			if(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC12 == null) {
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4TdSUC12 = new MVCViewTableCell(null) {
																																					Controller = this,
																																					Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSU_trSUC4_tdSUC12",
																																					CssClass = "Validation",
																																					ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSUTrSUC4
																																				};
			}
		}
		/// <summary>
		/// Builds the multi-signature table. Its visibility delegate compares CurrentPerspective by
		/// value with object.Equals each time it runs, so the table shows for MultiSignature or
		/// MultiSignatureInclude and is hidden for every other perspective.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiSignatureElement() {
			if(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignature == null) {
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignature = new MVCViewTable(null) {
																																		Controller = this,
																																		Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblMultiSignature",
																																		CssClass = "Form",
																																		IsVisible = new DelegateValueWrapper<bool?>(() => {return object.Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiSignature) || object.Equals(this.Model.CurrentPerspective, DocumentUploaderPerspectiveEnum.MultiSignatureInclude);}),
																																		ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUpload
																																	};
				// The table takes its two rows as child elements, added in order, so MSR1 renders
				// above MSR2.
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignature.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each row's Initialize call comes right before its Add, so the table never
				// receives a null row.
				this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiSignatureMSR1Element();
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignature.ChildElements.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR1);
				this.InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadMultiSignatureMSR2Element();
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignature.ChildElements.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblMultiSignatureTrMSR2);
			}
		}
	}
}
