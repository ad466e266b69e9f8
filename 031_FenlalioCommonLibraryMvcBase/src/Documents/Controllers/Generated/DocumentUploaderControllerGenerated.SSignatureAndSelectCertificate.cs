/*
 * Builds part of the document upload form as a tree of view elements owned by the controller:
 * cells and rows of the signature table, a description text box, file-size spans, and two table
 * rows that start hidden, one for choosing a certificate and one for a progress bar. Every
 * initializer creates its element only while the backing field is null, so calling it again
 * changes nothing and adds no duplicate children. A parent creates itself, then calls each child's
 * initializer and adds that child's field to its collection, so each child can read its
 * ParentElement from a field that is already set. The text box and the size span read their data
 * from Model.SingleDocument. Warning 1591 (missing XML comments on public members) is switched off
 * for the whole file and restored after it.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	using System.Collections.Generic;

    using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcLib;

	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using System;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	#region AbstractControllers

	public abstract partial class DocumentUploaderControllerGenerated : AlneDexMVCControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel>
	{	
		 /// <summary>
		 /// Builds the cell that holds the description text box. The child collection is created
		 /// before the child is added, and the child initializer runs after this cell's field is
		 /// assigned, so the text box gets this cell as its parent.
		 /// </summary>
		 public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR2SSC5Element()
		 {
			 if(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC5 == null)
			 {
				 this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				 {
					Controller = this
					,Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSSignature_trSSR2_tdSSC5"
					,ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2
				 };
                // Without a fresh collection here, the Add call two lines below would have nowhere
                // to put the text box.
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC5.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeFileSDescriptionElement();
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC5.ChildElements.Add(this._txtFileSDescription);
			}
			else
			{
			}
		}

		 /// <summary>
		 /// Creates the description text box bound to the model's document description.
		 /// ParentElement is read from the SSC5 cell field at this moment, so calling this before
		 /// the cell initializer leaves the parent null.
		 /// </summary>
		 public virtual void InitializeFileSDescriptionElement()
		 {
			// A single wrapper instance serves as both HelpText and Title. Its value is empty, so
			// neither shows any text.
			var valueWrapper = new StringValueWrapper("");
			if(this._txtFileSDescription == null)
			{
				// The string passed to the constructor has the same form as the sentence codes
				// used elsewhere in this file. ValueNode is a lambda and reads the description
				// each time it is invoked, while Value takes the description as it is now.
				// MaxLength caps input at 300 characters.
				_txtFileSDescription = new MVCViewTextBox("CommonLibrary.Documents.DocumentUploader.txtFileSDescription")
				{
					Controller = this
					,Id = "txtFileSDescription"
					,Name = "txtFileSDescription"
					,ValueNode = () => base.Model.SingleDocument.Value.Description
					,ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC5
					,HelpText = valueWrapper
					,Title = valueWrapper
					,Value = base.Model.SingleDocument.Value.Description
					,MaxLength = 300
				};
				 // The node id is attached only when a document is present, its Description is not
				 // null, and that node is enabled. A missing or disabled description therefore
				 // stays unlinked to the form field.
				 if(base.Model.SingleDocument.HasValue && object.ReferenceEquals(base.Model.SingleDocument.Value.Description, null) == false && base.Model.SingleDocument.Value.Description.IsEnabled)
				 {
					 // The node identifier's Name equals the text box's Name,
					 // "txtFileSDescription", so the model node and the posted field share one
					 // key.
					 base.Model.SingleDocument.Value.Description.NodeId = new MVCViewElementNodeIdentifier(base.Model.SingleDocument.Value.Description)
					 {
					 	 Name = "txtFileSDescription"
					 };
				 }
			}
		}

		 /// <summary>
		 /// Creates the sixth cell of row SSR2. It gets no child collection and no children, so it
		 /// renders empty.
		 /// </summary>
		 public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR2SSC6Element()
		 {
			 if(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC6 == null)
			 {
				 this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2TdSSC6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				 {
					Controller = this
					,Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSSignature_trSSR2_tdSSC6"
					,ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR2
				 };
			}
			else
			{
			}
		}

		 /// <summary>
		 /// Builds row SSR3 under the signature table. Its three cells are created and added in
		 /// order SSC7, SSC8, SSC9, and that sequence is the order in which they sit in the row.
		 /// </summary>
		 public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR3Element()
		 {
			 if(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3 == null)
			 {
				 this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				 {
					Controller = this
					,Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSSignature_trSSR3"
					,ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignature
				 };
				// The cell collection must exist before the Add calls that follow.
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR3SSC7Element();
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3.Cells.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC7);
				InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR3SSC8Element();
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3.Cells.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC8);
				InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR3SSC9Element();
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3.Cells.Add(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC9);
			}
			else
			{
			}
		}

		 /// <summary>
		 /// Creates the cell holding the "Size:" label. Its Id is the row's Id plus "_tdSSC7", the
		 /// same pattern used by every nested element in this file.
		 /// </summary>
		 public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR3SSC7Element()
		 {
			 if(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC7 == null)
			 {
				 this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				 {
					Controller = this
					,Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSSignature_trSSR3_tdSSC7"
					,ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3
				 };
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC7.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeSize1GenElement();
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC7.ChildElements.Add(this._spnSize1Gen);
			}
			else
			{
			}
		}

		 /// <summary>
		 /// Creates the static "Size:" label span. The same wrapper is used for HelpText, Title and
		 /// Text, so all three show "Size:".
		 /// </summary>
		 public virtual void InitializeSize1GenElement()
		 {
			var valueWrapper = new StringValueWrapper("Size:");
			if(this._spnSize1Gen == null)
			{
				_spnSize1Gen = new MVCViewSpan("CommonLibrary.Documents.DocumentUploader.spnSize1Gen")
				{
					Controller = this
					,Id = "spnSize1Gen"
					,ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC7
					,HelpText = valueWrapper
					,Title = valueWrapper
					,Text = valueWrapper
				};
				// This branch runs only when the span's text is a StringFormatValueWrapper. Each
				// of its values becomes an entry with an empty code, and a value with no HasValue
				// becomes an empty string. For example, the values "12" and an unset value give
				// [{code:"",value:"12"},{code:"",value:""}].
				if(this._spnSize1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<dynamic> sentenceValues0 = new List<dynamic>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfvw = this._spnSize1Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sfvw.Values)
					{
						sentenceValues0.Add(new {code = string.Empty, value = value.HasValue ? value.Value : string.Empty});
					}
					// The list is serialized for use inside an HTML attribute and stored as
					// data-sentencevalues on the span.
					this._spnSize1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(sentenceValues0);
				}
			}
		}

		 /// <summary>
		 /// Creates the cell for the file-size value span and adds that span as its only child.
		 /// </summary>
		 public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR3SSC8Element()
		 {
			 if(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC8 == null)
			 {
				 this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC8 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				 {
					Controller = this
					,Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSSignature_trSSR3_tdSSC8"
					,ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3
				 };
                this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC8.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeFileSSizeValueElement();
				this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC8.ChildElements.Add(this._spnFileSSizeValue);
			}
			else
			{
			}
		}

		 /// <summary>
		 /// Creates the span that shows the document size. It is given no sentence code (null), and
		 /// its text comes from a delegate rather than a fixed string.
		 /// </summary>
		 public virtual void InitializeFileSSizeValueElement()
		 {
			if(this._spnFileSSizeValue == null)
			{
				_spnFileSSizeValue = new MVCViewSpan(null)
				{
					Controller = this
					,Id = "spnFileSSizeValue"
					,ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC8
				};
				// The lambda reads Model.SingleDocument.Value.Size only when it is invoked, not
				// when the span is built, and passes that size to GetFileSize4 to format it.
				this._spnFileSSizeValue.Text = new DelegateValueWrapper<string>(() => { return GetFileSize4(base.Model.SingleDocument.Value.Size); });
				// Same sentence-value step as for the "Size:" label: it runs only if the text is a
				// StringFormatValueWrapper and writes data-sentencevalues.
				if(this._spnFileSSizeValue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<dynamic> sentenceValues0 = new List<dynamic>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfvw = this._spnFileSSizeValue.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sfvw.Values)
					{
						sentenceValues0.Add(new {code = string.Empty, value = value.HasValue ? value.Value : string.Empty});
					}
					this._spnFileSSizeValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(sentenceValues0);
				}
			}
		}

		/// <summary>
		/// Turns a size value into display text for the size span. It is virtual, so an override in
		/// a derived class decides what the span shows.
		/// </summary>
		protected virtual string GetFileSize4(object parameter0)
		{
			// In this class the result is null, so the size span's delegate yields null unless
			// this method is overridden.
			return null;
		}

		 /// <summary>
		 /// Creates the last cell of row SSR3 with CSS class "Label". It has no children.
		 /// </summary>
		 public virtual void InitializeMainFormMainTableMainR1MainC1MainTMainR2MainC2UploadSSignatureSSR3SSC9Element()
		 {
			 if(this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC9 == null)
			 {
				 this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3TdSSC9 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				 {
					Controller = this
					,Id = "frmMainForm_tblMainTable_trMainR1_tdMainC1_tblMainT_trMainR2_tdMainC2_fdsUpload_tblSSignature_trSSR3_tdSSC9"
					,CssClass = "Label"
					,ParentElement = this._frmMainFormTblMainTableTrMainR1TdMainC1TblMainTTrMainR2TdMainC2FdsUploadTblSSignatureTrSSR3
				 };
			}
			else
			{
			}
		}

		 /// <summary>
		 /// Creates the certificate-selection row directly under the main form table. The
		 /// "DisplayNone" class means it starts hidden. It holds one cell.
		 /// </summary>
		 public virtual void InitializeSelectCertificateRowElement()
		 {
			 if(this._trSelectCertificateRow == null)
			 {
				 this._trSelectCertificateRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				 {
					Controller = this
					,Id = "trSelectCertificateRow"
					,CssClass = "DisplayNone"
					,ParentElement = this._frmMainFormTblMainTable
				 };
				// The cell collection is created first so the single cell can be added after its
				// initializer runs.
				this._trSelectCertificateRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeSelectCertificateRowSCC1Element();
				this._trSelectCertificateRow.Cells.Add(this._trSelectCertificateRowTdSCC1);
			}
			else
			{
			}
		}

		 /// <summary>
		 /// Creates the row's only cell, spanning two columns, and places the certificate field set
		 /// in it.
		 /// </summary>
		 public virtual void InitializeSelectCertificateRowSCC1Element()
		 {
			 if(this._trSelectCertificateRowTdSCC1 == null)
			 {
				 this._trSelectCertificateRowTdSCC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				 {
					Controller = this
					,Id = "trSelectCertificateRow_tdSCC1"
					,ParentElement = this._trSelectCertificateRow
					,ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2)
				 };
                this._trSelectCertificateRowTdSCC1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeSCFSP2GenElement();
				this._trSelectCertificateRowTdSCC1.ChildElements.Add(this._fdsSCFSP2Gen);
				// ColumnSpan is assigned again with a new wrapper after the child is added. The
				// value is 2 both times.
				this._trSelectCertificateRowTdSCC1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
			}
			else
			{
			}
		}

		 /// <summary>
		 /// Creates the field set whose legend reads "Select a Digital Certificate" and which
		 /// contains the signature element. SentenceCode is the field set's code with
		 /// ".ScreenElementHelpText" appended.
		 /// </summary>
		 public virtual void InitializeSCFSP2GenElement()
		 {
			var valueWrapper = new StringValueWrapper("Select a Digital Certificate");
			if(this._fdsSCFSP2Gen == null)
			{
				_fdsSCFSP2Gen = new MVCViewFieldSet("CommonLibrary.Documents.DocumentUploader.fdsSCFSP2Gen")
				{
					Controller = this
					,Id = "fdsSCFSP2Gen"
					,ParentElement = this._trSelectCertificateRowTdSCC1
					,HelpText = valueWrapper
					,Title = valueWrapper
					,Legend = valueWrapper
					,SentenceCode = "CommonLibrary.Documents.DocumentUploader.fdsSCFSP2Gen.ScreenElementHelpText"
				};
                this._fdsSCFSP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The signature element is created after the field set's field is assigned, so it
				// can use the field set as its parent.
				InitializeSCFSP2GenSelectCertificateElement();
				this._fdsSCFSP2Gen.ChildElements.Add(this._fdsSCFSP2GenSigSelectCertificate);
			}
			else
			{
			}
		}

		 /// <summary>
		 /// Creates the signature element for signing a file inline rather than in a pop-up: Mode
		 /// is File and Action is Sign.
		 /// </summary>
		 public virtual void InitializeSCFSP2GenSelectCertificateElement()
		 {
			 if(this._fdsSCFSP2GenSigSelectCertificate == null)
			 {
				 this._fdsSCFSP2GenSigSelectCertificate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSignature(null)
				 {
					Controller = this
					,Id = "fdsSCFSP2Gen_sigSelectCertificate"
					,ParentElement = this._fdsSCFSP2Gen
					,IsPopUp = false
					,Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.SignatureModeEnum.File
					,Action = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.SignatureActionEnum.Sign
				 };
				// Translated texts for the signature element come from SelectCertificateHelper and
				// are assigned once, when the element is created.
				_fdsSCFSP2GenSigSelectCertificate.TranslatorValues = Fenlalio.CommonLibrary.MvcBase.Helpers.SelectCertificateHelper.TranslateMCVSignatureViewElementInternalValues();
				// The input, output and file-name targets are given as plain id strings, so they
				// must stay in step with the ids of the elements they name.
				_fdsSCFSP2GenSigSelectCertificate.InputElementId = "hdnSignatureInput";
				_fdsSCFSP2GenSigSelectCertificate.OutputElementId = "hdnSignatureOutput";
				_fdsSCFSP2GenSigSelectCertificate.FileNameToSignElementId = "hdnFileNameToSign";
				// The callback is stored as a name string, "SignCompleted", not as a delegate.
				_fdsSCFSP2GenSigSelectCertificate.CallBackFunction = "SignCompleted";
				// Certificate pre-validation posts back over Ajax to the PreValidateCertificate
				// action of the DocumentUploader controller in this area.
				_fdsSCFSP2GenSigSelectCertificate.PreValidateCertificateActionTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "DocumentUploader",
					ActionName = "PreValidateCertificate",
					UseAjax = true
				};
				// The full validation step uses the same area, controller and Ajax setting but
				// targets the ValidateCertificate action.
				_fdsSCFSP2GenSigSelectCertificate.ValidateCertificateActionTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "DocumentUploader",
					ActionName = "ValidateCertificate",
					UseAjax = true
				};
			}
			else
			{
			}
		}

		 /// <summary>
		 /// Creates the progress bar row under the main form table. The "DisplayNone" class means
		 /// it starts hidden, like the certificate row.
		 /// </summary>
		 public virtual void InitializeProgressBarRowElement()
		 {
			 if(this._trProgressBarRow == null)
			 {
				 this._trProgressBarRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				 {
					Controller = this
					,Id = "trProgressBarRow"
					,CssClass = "DisplayNone"
					,ParentElement = this._frmMainFormTblMainTable
				 };
				// The cell collection must exist before the PBC1 cell is added.
				this._trProgressBarRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The cell initializer runs before the Add, so the field added next is the one it
				// assigned.
				InitializeProgressBarRowPBC1Element();
				this._trProgressBarRow.Cells.Add(this._trProgressBarRowTdPBC1);
			}
			else
			{
			}
		}
	}

	#endregion
}

#pragma warning restore 1591
