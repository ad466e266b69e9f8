/*
 * Lazily builds part of a display page's view-element tree: a text box bound to the receipt's
 * signed flag, and a table row holding an attachments label cell and a field cell. Each Initialize
 * method builds its element only while the backing field is null, stores it in that field, then
 * calls the Initialize methods of its children and adds the children's fields to its own
 * collection. Children read their parent from the parent's field, so a container's field must be
 * set before its children are built. The controller is shared state: every element gets it as
 * Controller, and text boxes read values from its Model.
 */
namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
		using Helpers = Fenlalio.CommonLibrary.MvcLib.Helpers;
		using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
		using Expressions = Fenlalio.CommonLibrary.MvcLib.Expressions;
		using Controllers = Fenlalio.CommonLibrary.MvcLib.Controllers;
		using Fenlalio.Translator.Services.Contracts;
		using AlneDex.Services.Community.Contracts;

    /// <summary>
    /// This is Controller is generated as an init for a new Display page of type Fenlalio.Receiver/FenlalioReceiver/Receipt/ReceiptGeneralInfo
    /// </summary>
		//PageBeginning
    public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<Fenlalio.Receiver.Mvc.Core.Models.FenlalioReceiverReceiptGeneralInfoDisplayModel>
    {

      #region ViewElements


						/// <summary>
						/// Builds the DocumentSigned text box inside cell 2 of row 9, binds it to
						/// the receipt's IsSigned node, and tags that node with the element's id
						/// when the node is enabled. The cell 2 field of row 9 should already be
						/// set, because it becomes this box's ParentElement.
						/// </summary>
						public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow9TableActionAndDocumentInformationRow9Cell2DocumentSignedTBElement()
						{
							// The null guard makes repeat calls do nothing, so the box and the
							// node tagging happen at most once per controller instance unless the
							// field is cleared.
							if(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell2TxtDocumentSignedTB == null)
							{
							
									Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox tmpMVCViewTextBox;
									tmpMVCViewTextBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox();
									tmpMVCViewTextBox.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
									// The Id is the underscore-joined path of prefixed element
									// names from the form down to this box. The backing field name
									// spells the same path in Pascal case.
									tmpMVCViewTextBox.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow9_tdTableActionAndDocumentInformationRow9Cell2_txtDocumentSignedTB";
									tmpMVCViewTextBox.Name = "DocumentSigned";
									// The delegate reads IsSigned each time it is invoked rather
									// than once now, so later changes to the model's receipt are
									// seen through ValueNode.
									tmpMVCViewTextBox.ValueNode = delegate(){ return base.Model.FenlalioReceiverReceipt.Value.IsSigned; };
									tmpMVCViewTextBox.CssClass = "MVCViewTextBox";
									tmpMVCViewTextBox.ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell2;
									// HasValue is checked before Value is read here. When the
									// receipt is empty, Value stays unset and only the ValueNode
									// delegate remains.
									if(base.Model.FenlalioReceiverReceipt.HasValue)
										tmpMVCViewTextBox.Value = base.Model.FenlalioReceiverReceipt.Value.IsSigned;
								// The box is published to its field only after all properties are
								// set. If the box had children, they would read it from this
								// field.
								this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow9TdTableActionAndDocumentInformationRow9Cell2TxtDocumentSignedTB = tmpMVCViewTextBox;
								
									// The node gets an identifier only when all three conditions
									// hold: a receipt is present, IsSigned is non-null
									// (ReferenceEquals avoids any overloaded == on the node type),
									// and IsEnabled is true. A disabled or missing node keeps
									// whatever NodeId it had.
									if(base.Model.FenlalioReceiverReceipt.HasValue && !object.ReferenceEquals(base.Model.FenlalioReceiverReceipt.Value.IsSigned, null) && base.Model.FenlalioReceiverReceipt.Value.IsSigned.IsEnabled)
									{
										// The identifier wraps the model node, and its Name is the
										// same string as the text box Id, which links the model
										// node to this on-page element.
										TreeModel.MVCViewElementNodeIdentifier tmpNodeIdentifier = new TreeModel.MVCViewElementNodeIdentifier(base.Model.FenlalioReceiverReceipt.Value.IsSigned);
										tmpNodeIdentifier.Name = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow9_tdTableActionAndDocumentInformationRow9Cell2_txtDocumentSignedTB";
										base.Model.FenlalioReceiverReceipt.Value.IsSigned.NodeId = tmpNodeIdentifier;
									}
							}

						}
						
						/// <summary>
						/// Builds row 10 of the action-and-document-information table with two
						/// cells in order: the label cell first, then the field cell.
						/// </summary>
						public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow10Element()
						{
							// All child construction sits inside this guard, so a second call adds
							// no duplicate cells to the row.
							if(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10 == null)
							{
							
									Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmpMVCViewTableRow;
									tmpMVCViewTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
									tmpMVCViewTableRow.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
									tmpMVCViewTableRow.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow10";
									// The parent is read from the table's field, so the table's
									// Initialize method must have run first. Otherwise
									// ParentElement is null.
									tmpMVCViewTableRow.ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformation;
								// The row must be stored before its cells are built, because each
								// cell's Initialize method reads this field to set its
								// ParentElement.
								this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10 = tmpMVCViewTableRow;
								
							// A fresh Cells collection is created each time the row is built, so
							// the row holds exactly the cells added below.
							_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
							// After this call the cell 1 field is set, whether by this call or an
							// earlier one, because the cell's own method returns early if the
							// field is already filled.
							this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow10TableActionAndDocumentInformationRow10Cell1Element();
							
									// Adding after the Initialize call keeps cell order in the
									// collection equal to call order: cell 1 then cell 2.
									this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10.Cells.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell1);
							
							// Cell 2 is built and added after cell 1, so it comes second in Cells.
							this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow10TableActionAndDocumentInformationRow10Cell2Element();
							
									this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10.Cells.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell2);
							
							}

						}
						
						/// <summary>
						/// Builds the left cell of row 10, styled with the "Label" class, and
						/// places the attachments label inside it.
						/// </summary>
						public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow10TableActionAndDocumentInformationRow10Cell1Element()
						{
							// The guard keeps a second call from replacing the cell or adding its
							// label again.
							if(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell1 == null)
							{
							
									Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmpMVCViewTableCell;
									tmpMVCViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
									tmpMVCViewTableCell.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
									tmpMVCViewTableCell.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow10_tdTableActionAndDocumentInformationRow10Cell1";
									tmpMVCViewTableCell.CssClass = "Label";
									// The parent comes from the row 10 field, which the row's
									// method sets before calling here. A direct call before the
									// row exists leaves ParentElement null.
									tmpMVCViewTableCell.ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10;
								this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell1 = tmpMVCViewTableCell;
								
							// The cell is stored before ChildElements is created and the label is
							// built, so the label's ParentElement lookup finds this cell.
							_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
							// Builds the label only if its field is still null, then adds
							// whichever label the field holds.
							this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow10TableActionAndDocumentInformationRow10Cell1NrAttachmentsLBElement();
							
									this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell1.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell1LblNrAttachmentsLB);
							
							}

						}
						
						/// <summary>
						/// Builds the static "Nr. of Attachments :" label for the left cell of row
						/// 10. It also prepares sentence values for the client when its text is a
						/// format wrapper.
						/// </summary>
						public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow10TableActionAndDocumentInformationRow10Cell1NrAttachmentsLBElement()
						{
							// The label has no children, so unlike the containers its field is
							// only assigned after the text and attributes are set.
							if(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell1LblNrAttachmentsLB == null)
							{
							
									Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel tmpMVCViewLabel;
									tmpMVCViewLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel();
									tmpMVCViewLabel.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
									tmpMVCViewLabel.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow10_tdTableActionAndDocumentInformationRow10Cell1_lblNrAttachmentsLB";
									tmpMVCViewLabel.ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell1;
								
									// The text is a fixed string wrapper, not bound to any model
									// node, so the label does not change with the receipt.
									tmpMVCViewLabel.Text = new Expressions.StringValueWrapper("Nr. of Attachments :");
									// The attribute block runs only when the text object is a
									// StringFormatValueWrapper. Otherwise no data-sentencevalues
									// attribute is written.
									if(tmpMVCViewLabel.Text is Expressions.StringFormatValueWrapper)
									{
									    // Each format value becomes an object with an empty Query
									    // and its Value, or an empty string when HasValue is
									    // false. For example, a value "3" followed by one with no
									    // value gives [{Query:"",Value:"3"},{Query:"",Value:""}].
									    var tmpVal = ((Expressions.StringFormatValueWrapper)tmpMVCViewLabel.Text).Values.Select(
									        tmpValueWrapper => new
									        {
									        Query = string.Empty,
									        Value = tmpValueWrapper.HasValue ? tmpValueWrapper.Value : string.Empty
									        }).Cast<object>().ToList();

									    // The projected list is serialized by JsonHelper into a
									    // form meant for an HTML attribute and stored under
									    // data-sentencevalues on the label.
									    tmpMVCViewLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmpVal);
									}
						
								// Assigned last, so the label's field stays null until the element
								// is fully set up. A repeat call before this point would build the
								// label again.
								this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell1LblNrAttachmentsLB = tmpMVCViewLabel;
								
							}

						}
						
						/// <summary>
						/// Builds the right cell of row 10, styled with the "Field" class, and
						/// places the attachments text box inside it.
						/// </summary>
						public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow10TableActionAndDocumentInformationRow10Cell2Element()
						{
							if(_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell2 == null)
							{
							
									Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmpMVCViewTableCell;
									tmpMVCViewTableCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
									tmpMVCViewTableCell.Controller = (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)this;
									tmpMVCViewTableCell.Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow1_tdMainTableRow1Cell1_fdsFieldSetActionAndDocumentInformation_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow10_tdTableActionAndDocumentInformationRow10Cell2";
									tmpMVCViewTableCell.CssClass = "Field";
									// Like cell 1, this cell takes the row 10 field as its parent,
									// so the row must already be stored.
									tmpMVCViewTableCell.ParentElement = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10;
								this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell2 = tmpMVCViewTableCell;
								
							// The cell field is set just above, before the new child collection is
							// created and the text box method runs, so the text box can read this
							// cell as its parent.
							_frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
							this.InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow1MainTableRow1Cell1FieldSetActionAndDocumentInformationTableActionAndDocumentInformationTableActionAndDocumentInformationRow10TableActionAndDocumentInformationRow10Cell2NrAttachmentsTBElement();
							
									// The text box is added by reading its field after the
									// Initialize call. If that method leaves the field null, a
									// null entry is added to ChildElements.
									this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell2.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow1TdMainTableRow1Cell1FdsFieldSetActionAndDocumentInformationTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow10TdTableActionAndDocumentInformationRow10Cell2TxtNrAttachmentsTB);
							
							}

						}
						
#endregion
    }
}
