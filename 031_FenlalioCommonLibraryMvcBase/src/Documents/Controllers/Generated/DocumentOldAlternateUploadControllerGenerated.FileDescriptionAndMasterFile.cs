/*
 * Builds part of the view-element tree for a document upload form: the description and
 * file-selection cells of one fieldset's table, and the opening rows of an "External Signature
 * Information" fieldset placed in a row of the main content table. Each Initialize method builds
 * its element only when its backing field is still null, so repeated calls do nothing. It sets
 * Controller to this and ParentElement to the field of the enclosing element, then runs the
 * initializers of its children and adds them in order. Because ParentElement is read from the
 * parent's field when the child is created, a parent must be assigned before its children's
 * initializers run, which is how every method here is ordered.
 */
#pragma warning disable 0109

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentOldAlternateUploadControllerGenerated : AlneDexMVCControllerBase<global::Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentOldAlternateUploadModel>
	{
		/// <summary>
		/// Creates the "Field" cell of the first row and fills it with the description text box;
		/// the cell field is assigned before InitializeFileDescriptionElement runs, so the text box
		/// picks up this cell as its ParentElement.
		/// </summary>
		public virtual void InitializeFIFSP2GenFITFIR1FIC2Element()
		{
			if (_fdsFIFSP2GenTblFITTrFIR1TdFIC2 == null)
			{
				_fdsFIFSP2GenTblFITTrFIR1TdFIC2 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsFIFSP2Gen_tblFIT_trFIR1_tdFIC2",
					CssClass = "Field",
					ParentElement = _fdsFIFSP2GenTblFITTrFIR1
				};
				// The child collection is created here, before any Add, so each cell starts with
				// an empty list that holds only the children added below.
				_fdsFIFSP2GenTblFITTrFIR1TdFIC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFileDescriptionElement();
				_fdsFIFSP2GenTblFITTrFIR1TdFIC2.ChildElements.Add(_txtFileDescription);
			}
		}

		public virtual void InitializeFileDescriptionElement()
		{
			if (_txtFileDescription == null)
			{
				// One empty wrapper is shared by HelpText and Title.
				StringValueWrapper l_DefaultValueWrapper = new StringValueWrapper("");
				// Value reads Model.Document.Value.Description immediately, so Document is
				// expected to hold a value when this runs, while ValueNode defers the same read to
				// a lambda that is evaluated later; MaxLength caps input at 300 characters.
				_txtFileDescription = new MVCViewTextBox("CommonLibrary.Documents.DocumentOldAlternateUpload.txtFileDescription")
				{
					Controller = this,
					Id = "txtFileDescription",
					Name = "ProviderName",
					ValueNode = () => this.Model.Document.Value.Description,
					CssClass = "FenlalioTextBox",
					ParentElement = _fdsFIFSP2GenTblFITTrFIR1TdFIC2,
					HelpText = l_DefaultValueWrapper,
					Title = l_DefaultValueWrapper,
					Value = this.Model.Document.Value.Description,
					MaxLength = 300,
				};
				// The label field is read as it stands, so if the label's initializer has not run
				// yet, AssociatedLabel is set to null.
				_txtFileDescription.AssociatedLabel = _lblFileDescriptionLabel;
				// A node identifier is attached only when Document has a value, Description is not
				// null and Description.IsEnabled is true; a missing or disabled description keeps
				// whatever NodeId it already had.
				if (this.Model.Document.HasValue && this.Model.Document.Value.Description != null && this.Model.Document.Value.Description.IsEnabled)
				{
					// The identifier carries the element name, the "File Description:" label and
					// the label's sentence code, linking the model node back to this text box.
					MVCViewElementNodeIdentifier l_DescriptionIdentifier = new MVCViewElementNodeIdentifier(this.Model.Document.Value.Description);
					l_DescriptionIdentifier.Name = "txtFileDescription";
					l_DescriptionIdentifier.Label = new StringValueWrapper("File Description:");
					l_DescriptionIdentifier.SentenceCode = new StringValueWrapper("CommonLibrary.Documents.DocumentOldAlternateUpload.lblFileDescriptionLabel");
					this.Model.Document.Value.Description.NodeId = l_DescriptionIdentifier;
				}
			}
		}

		/// <summary>
		/// Creates an empty "Validation" cell as the third cell of the first row; it has no
		/// children.
		/// </summary>
		public virtual void InitializeFIFSP2GenFITFIR1FIC3Element()
		{
			if (_fdsFIFSP2GenTblFITTrFIR1TdFIC3 == null)
			{
				_fdsFIFSP2GenTblFITTrFIR1TdFIC3 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsFIFSP2Gen_tblFIT_trFIR1_tdFIC3",
					CssClass = "Validation",
					ParentElement = _fdsFIFSP2GenTblFITTrFIR1
				};
			}
		}

		/// <summary>
		/// Builds the second row and adds its cells in the order label, field and validation, each
		/// initializer running just before its Add so the cell exists when it is added.
		/// </summary>
		public virtual void InitializeFIFSP2GenFITFIR2Element()
		{
			if (_fdsFIFSP2GenTblFITTrFIR2 == null)
			{
				_fdsFIFSP2GenTblFITTrFIR2 = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsFIFSP2Gen_tblFIT_trFIR2",
					ParentElement = _fdsFIFSP2GenTblFIT
				};
				_fdsFIFSP2GenTblFITTrFIR2.Cells = new MVCViewTableCellCollection();
				InitializeFIFSP2GenFITFIR2FIC4Element();
				_fdsFIFSP2GenTblFITTrFIR2.Cells.Add(_fdsFIFSP2GenTblFITTrFIR2TdFIC4);
				InitializeFIFSP2GenFITFIR2FIC5Element();
				_fdsFIFSP2GenTblFITTrFIR2.Cells.Add(_fdsFIFSP2GenTblFITTrFIR2TdFIC5);
				InitializeFIFSP2GenFITFIR2FIC6Element();
				_fdsFIFSP2GenTblFITTrFIR2.Cells.Add(_fdsFIFSP2GenTblFITTrFIR2TdFIC6);
			}
		}

		/// <summary>
		/// Creates the "Label" cell of the second row, holding the "Select File:" label.
		/// </summary>
		public virtual void InitializeFIFSP2GenFITFIR2FIC4Element()
		{
			if (_fdsFIFSP2GenTblFITTrFIR2TdFIC4 == null)
			{
				_fdsFIFSP2GenTblFITTrFIR2TdFIC4 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsFIFSP2Gen_tblFIT_trFIR2_tdFIC4",
					CssClass = "Label",
					ParentElement = _fdsFIFSP2GenTblFITTrFIR2
				};
				_fdsFIFSP2GenTblFITTrFIR2TdFIC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMasterFileTextElement();
				_fdsFIFSP2GenTblFITTrFIR2TdFIC4.ChildElements.Add(_lblMasterFileText);
			}
		}

		/// <summary>
		/// Builds the label for the file picker, with "Select File:" as its default text, help text
		/// and title.
		/// </summary>
		public virtual void InitializeMasterFileTextElement()
		{
			if (_lblMasterFileText == null)
			{
				StringValueWrapper l_DefaultValueWrapper = new StringValueWrapper("Select File:");
				_lblMasterFileText = new MVCViewLabel("CommonLibrary.Documents.DocumentOldAlternateUpload.lblMasterFileText")
				{
					Controller = this,
					Id = "lblMasterFileText",
					ParentElement = _fdsFIFSP2GenTblFITTrFIR2TdFIC4,
					HelpText = l_DefaultValueWrapper,
					Title = l_DefaultValueWrapper,
					Text = l_DefaultValueWrapper,
				};
				// Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
				// object with an empty label and the value's text, or an empty string when it has
				// no value. The list is serialized into the data-sentencevalues attribute, so two
				// values, one holding "x" and one empty, give
				// [{label:"",text:"x"},{label:"",text:""}].
				if (_lblMasterFileText.Text is StringFormatValueWrapper)
				{
					List<object> l_SentenceValues = new List<object>();
					StringFormatValueWrapper l_StringFormatText = _lblMasterFileText.Text as StringFormatValueWrapper;
					foreach (var item in l_StringFormatText.Values)
					{
						l_SentenceValues.Add(new
						{
							label = string.Empty,
							text = item.HasValue ? item.Value : string.Empty
						});
					}
					_lblMasterFileText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(l_SentenceValues);
				}
			}
		}

		/// <summary>
		/// Creates the "Field" cell of the second row and places the file input in it.
		/// </summary>
		public virtual void InitializeFIFSP2GenFITFIR2FIC5Element()
		{
			if (_fdsFIFSP2GenTblFITTrFIR2TdFIC5 == null)
			{
				_fdsFIFSP2GenTblFITTrFIR2TdFIC5 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsFIFSP2Gen_tblFIT_trFIR2_tdFIC5",
					CssClass = "Field",
					ParentElement = _fdsFIFSP2GenTblFITTrFIR2
				};
				_fdsFIFSP2GenTblFITTrFIR2TdFIC5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMasterFileElement();
				_fdsFIFSP2GenTblFITTrFIR2TdFIC5.ChildElements.Add(_flMasterFile);
			}
		}

		/// <summary>
		/// Builds the file input with Id and Name both "flMasterFile"; no ValueNode or Value is
		/// set, so this element is not bound to a model node.
		/// </summary>
		public virtual void InitializeMasterFileElement()
		{
			if (_flMasterFile == null)
			{
				StringValueWrapper l_DefaultValueWrapper = new StringValueWrapper("");
				_flMasterFile = new MVCViewFile("CommonLibrary.Documents.DocumentOldAlternateUpload.flMasterFile")
				{
					Controller = this,
					Id = "flMasterFile",
					Name = "flMasterFile",
					ParentElement = _fdsFIFSP2GenTblFITTrFIR2TdFIC5,
					HelpText = l_DefaultValueWrapper,
					Title = l_DefaultValueWrapper,
				};
			}
		}

		/// <summary>
		/// Creates the empty "Validation" cell closing the second row.
		/// </summary>
		public virtual void InitializeFIFSP2GenFITFIR2FIC6Element()
		{
			if (_fdsFIFSP2GenTblFITTrFIR2TdFIC6 == null)
			{
				_fdsFIFSP2GenTblFITTrFIR2TdFIC6 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsFIFSP2Gen_tblFIT_trFIR2_tdFIC6",
					CssClass = "Validation",
					ParentElement = _fdsFIFSP2GenTblFITTrFIR2
				};
			}
		}

		/// <summary>
		/// Builds the second row of the main content table, whose single cell holds the external
		/// signature fieldset.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainRMainCContentTCTR2Element()
		{
			if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 == null)
			{
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 = new MVCViewTableRow
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2",
					ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentT
				};
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableMainRMainCContentTCTR2CTC2Element();
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2.Cells.Add(_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2);
			}
		}

		/// <summary>
		/// Creates that single cell and fills it with the fieldset once the cell field is assigned.
		/// </summary>
		public virtual void InitializeMainFormMainTableMainRMainCContentTCTR2CTC2Element()
		{
			if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 == null)
			{
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 = new MVCViewTableCell
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR2_tdCTC2",
					ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2
				};
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeESIFSP2GenElement();
				_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2.ChildElements.Add(_fdsESIFSP2Gen);
			}
		}

		/// <summary>
		/// Builds the fieldset whose legend, title and help text all default to "External Signature
		/// Information"; its SentenceCode is given as a plain string.
		/// </summary>
		public virtual void InitializeESIFSP2GenElement()
		{
			if (_fdsESIFSP2Gen == null)
			{
				StringValueWrapper l_DefaultValueWrapper = new StringValueWrapper("External Signature Information");
				_fdsESIFSP2Gen = new MVCViewFieldSet("CommonLibrary.Documents.DocumentOldAlternateUpload.fdsESIFSP2Gen")
				{
					Controller = this,
					Id = "fdsESIFSP2Gen",
					ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2,
					HelpText = l_DefaultValueWrapper,
					Title = l_DefaultValueWrapper,
					Legend = l_DefaultValueWrapper,
					SentenceCode = "CommonLibrary.Documents.DocumentOldAlternateUpload.fdsESIFSP2Gen.ScreenElementHelpText"
				};
				_fdsESIFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeESIFSP2GenESITElement();
				_fdsESIFSP2Gen.ChildElements.Add(_fdsESIFSP2GenTblESIT);
			}
		}

		/// <summary>
		/// Builds the "Form" table inside the fieldset. Its rows go through ChildElements rather
		/// than a Cells collection and are added in order: the first signature row, then the
		/// embedded-signature row, then the signature-file row.
		/// </summary>
		public virtual void InitializeESIFSP2GenESITElement()
		{
			if (_fdsESIFSP2GenTblESIT == null)
			{
				_fdsESIFSP2GenTblESIT = new MVCViewTable
				{
					Controller = this,
					Id = "fdsESIFSP2Gen_tblESIT",
					CssClass = "Form",
					ParentElement = _fdsESIFSP2Gen
				};
				_fdsESIFSP2GenTblESIT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeESIFSP2GenESITESIR1Element();
				_fdsESIFSP2GenTblESIT.ChildElements.Add(_fdsESIFSP2GenTblESITTrESIR1);
				InitializeSignatureEmbebbedRowElement();
				_fdsESIFSP2GenTblESIT.ChildElements.Add(_trSignatureEmbebbedRow);
				InitializeSignatureFileRowElement();
				_fdsESIFSP2GenTblESIT.ChildElements.Add(_trSignatureFileRow);
			}
		}

		/// <summary>
		/// Builds the first row of the signature table with three cells added in order label, field
		/// and validation.
		/// </summary>
		public virtual void InitializeESIFSP2GenESITESIR1Element()
		{
			if (_fdsESIFSP2GenTblESITTrESIR1 == null)
			{
				_fdsESIFSP2GenTblESITTrESIR1 = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsESIFSP2Gen_tblESIT_trESIR1",
					ParentElement = _fdsESIFSP2GenTblESIT
				};
				_fdsESIFSP2GenTblESITTrESIR1.Cells = new MVCViewTableCellCollection();
				InitializeESIFSP2GenESITESIR1ESIC1Element();
				_fdsESIFSP2GenTblESITTrESIR1.Cells.Add(_fdsESIFSP2GenTblESITTrESIR1TdESIC1);
				InitializeESIFSP2GenESITESIR1ESIC2Element();
				_fdsESIFSP2GenTblESITTrESIR1.Cells.Add(_fdsESIFSP2GenTblESITTrESIR1TdESIC2);
				InitializeESIFSP2GenESITESIR1ESIC3Element();
				_fdsESIFSP2GenTblESITTrESIR1.Cells.Add(_fdsESIFSP2GenTblESITTrESIR1TdESIC3);
			}
		}

		/// <summary>
		/// Creates the "Label" cell of that row and places the signature checkbox in it after the
		/// cell field is set, so the checkbox gets this cell as its parent.
		/// </summary>
		public virtual void InitializeESIFSP2GenESITESIR1ESIC1Element()
		{
			if (_fdsESIFSP2GenTblESITTrESIR1TdESIC1 == null)
			{
				_fdsESIFSP2GenTblESITTrESIR1TdESIC1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsESIFSP2Gen_tblESIT_trESIR1_tdESIC1",
					CssClass = "Label",
					ParentElement = _fdsESIFSP2GenTblESITTrESIR1
				};
				_fdsESIFSP2GenTblESITTrESIR1TdESIC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeHasSignatureElement();
				_fdsESIFSP2GenTblESITTrESIR1TdESIC1.ChildElements.Add(_chkHasSignature);
			}
		}
	}
}
