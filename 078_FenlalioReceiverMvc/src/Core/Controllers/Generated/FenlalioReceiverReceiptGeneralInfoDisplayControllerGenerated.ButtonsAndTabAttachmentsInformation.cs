/*
 * Builds part of a view element tree for the receipt general-info display: the
 * technical-information text area, the fourth row of the general-info table with its Close button,
 * and the attachments tab with the start of its content table. Each method creates its element
 * only while the backing field is null, then sets the controller, Id and parent. Container methods
 * then call the child's initializer and add that child's field to their ChildElements or Cells
 * collection. Control runs top-down from tab or row to leaf, and a parent field must already hold
 * its element before a child is made, because ParentElement is read from it at construction.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Receiver.Mvc.Core.Controllers;
using Fenlalio.Receiver.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Mvc.Core.Controllers.Generated;
namespace Fenlalio.Receiver.Mvc.Core.Controllers.Generated
{
		public abstract partial class FenlalioReceiverReceiptGeneralInfoDisplayControllerGenerated : FenlalioReceiverControllerBase<FenlalioReceiverReceiptGeneralInfoDisplayModel>
		{
			
			/// <summary>
			/// Builds the read-only style text area bound to the model's time-stamp response field,
			/// placed in the technical-information cell; calling it again after the field is set
			/// does nothing.
			/// </summary>
			public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow3MainTableRow3Cell1FieldSetTimeStampInformationTableFieldSetTimeStampInformationTableMasterTableFieldSetTimeStampInformationTableMasterRow2TableFieldSetTimeStampInformationTableMasterRow2Cell1FieldSetTechnicalInformationTableTechnicalInformationTableTechnicalInformatioRow1TableTechnicalInformatioRow1Cell1TechnicalInformationElement()
			{
				// The null check makes the method idempotent, so an overriding class or a repeated
				// call keeps the existing element; to rebuild it, the field has to be reset to
				// null first.
				if(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformationTrTableTechnicalInformatioRow1TdTableTechnicalInformatioRow1Cell1TxaTechnicalInformation == null)
				{
					
					// ValueNode is a lambda, so it reads Model.TimeStampResponseField whenever it
					// is evaluated, while Value captures the field object present at this moment;
					// if the model later swaps the field, the two can differ. The Id is the parent
					// cell's Id with "_txaTechnicalInformation" appended.
					this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformationTrTableTechnicalInformatioRow1TdTableTechnicalInformatioRow1Cell1TxaTechnicalInformation = new MVCViewTextArea(null)
					{
						Controller = (MVCControllerBase)this ,
						Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow2_tdTableFieldSetTimeStampInformationTableMasterRow2Cell1_fdsFieldSetTechnicalInformation_tblTableTechnicalInformation_trTableTechnicalInformatioRow1_tdTableTechnicalInformatioRow1Cell1_txaTechnicalInformation",
						Name = "TechnicalInformation",
						ValueNode = () => this.Model.TimeStampResponseField,
						CssClass = "MVCViewTextBox",
						ParentElement =  _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow3TdMainTableRow3Cell1FdsFieldSetTimeStampInformationTblTableFieldSetTimeStampInformationTableMasterTrTableFieldSetTimeStampInformationTableMasterRow2TdTableFieldSetTimeStampInformationTableMasterRow2Cell1FdsFieldSetTechnicalInformationTblTableTechnicalInformationTrTableTechnicalInformatioRow1TdTableTechnicalInformatioRow1Cell1 ,
						
						 Value = this.Model.TimeStampResponseField
						,
					};
					// The node identifier is attached only when the model field exists and is
					// enabled; a null or disabled field leaves the element built but without a
					// NodeId link.
					if(!object.ReferenceEquals(this.Model.TimeStampResponseField, null) && this.Model.TimeStampResponseField.IsEnabled)
					{
						MVCViewElementNodeIdentifier _newNodeIdentifierTextArea_0 = new MVCViewElementNodeIdentifier(this.Model.TimeStampResponseField);
						// The identifier's Name is the same string as the text area's Id, which is
						// how the model node and the view element share one name.
						_newNodeIdentifierTextArea_0.Name = @"frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow3_tdMainTableRow3Cell1_fdsFieldSetTimeStampInformation_tblTableFieldSetTimeStampInformationTableMaster_trTableFieldSetTimeStampInformationTableMasterRow2_tdTableFieldSetTimeStampInformationTableMasterRow2Cell1_fdsFieldSetTechnicalInformation_tblTableTechnicalInformation_trTableTechnicalInformatioRow1_tdTableTechnicalInformatioRow1Cell1_txaTechnicalInformation";
						this.Model.TimeStampResponseField.NodeId = _newNodeIdentifierTextArea_0;
					}
					
					
				}
			}
			
			
			
			
			/// <summary>
			/// Creates the fourth row of the general-info main table and fills it with its single
			/// cell; the table field must already be set, since it becomes this row's
			/// ParentElement.
			/// </summary>
			public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow4Element()
			{
				if(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4 == null)
				{
					this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4 = new MVCViewTableRow(null)
					{
						Controller = (MVCControllerBase)this ,
						Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow4",
						ParentElement =  _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTable ,
						
					};
					// Rows keep their children in a Cells collection rather than ChildElements.
					// The collection is created before the cell initializer runs, and the Add
					// comes after it, because the cell field is still null until that initializer
					// has set it.
					this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4.Cells = new MVCViewTableCellCollection();
					InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow4MainTableRow4Cell1Element();
					this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4.Cells.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1);
					
				}
			}
			
			
			/// <summary>
			/// Creates the only cell of row four, whose sole child is the button div; it reads the
			/// row field as its parent, so the row initializer must run first.
			/// </summary>
			public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow4MainTableRow4Cell1Element()
			{
				if(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1 == null)
				{
					this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1 = new MVCViewTableCell(null)
					{
						Controller = (MVCControllerBase)this ,
						Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1",
						ParentElement =  _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4 ,
						
					};
					this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow4MainTableRow4Cell1DivButtonsElement();
					// Adds the div only after its initializer has run; reversing these two lines
					// would add the field while it is still null.
					this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1DivDivButtons);
					
				}
			}
			
			
			/// <summary>
			/// Builds the div that carries the FenlalioButtonLine class and holds the Close button.
			/// </summary>
			public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow4MainTableRow4Cell1DivButtonsElement()
			{
				if(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1DivDivButtons == null)
				{
					this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1DivDivButtons = new MVCViewDiv(null)
					{
						Controller = (MVCControllerBase)this ,
						Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_divDivButtons",
						CssClass = "FenlalioButtonLine",
						ParentElement =  _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1 ,
						
					};
					// The child collection must exist before the Add below, and the Close button
					// initializer must run before it so the field being added is no longer null.
					this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1DivDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow4MainTableRow4Cell1DivButtonsCloseElement();
					this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1DivDivButtons.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1DivDivButtonsBtnClose);
					
				}
			}
			
			
			/// <summary>
			/// Creates the Close button inside the button div, sets its caption, and wires its
			/// click to a client-side script call rather than a server post.
			/// </summary>
			public virtual void InitializeGeneralMainFormTabsManagerTabGeneralInfoMainTableMainTableRow4MainTableRow4Cell1DivButtonsCloseElement()
			{
				if(this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1DivDivButtonsBtnClose == null)
				{
					this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1DivDivButtonsBtnClose = new MVCViewButton(null)
					{
						Controller = (MVCControllerBase)this ,
						Id = "frmGeneralMainForm_tabmTabsManager_tabTabGeneralInfo_tblMainTable_trMainTableRow4_tdMainTableRow4Cell1_divDivButtons_btnClose",
						
						ParentElement =  _frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1DivDivButtons ,
						
					};
					// The caption is the literal text "Close" wrapped in a StringValueWrapper.
					this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1DivDivButtonsBtnClose.Text = new StringValueWrapper("Close");
					// This branch runs only when Text holds a StringFormatValueWrapper; it copies
					// the wrapper's values into a JSON HTML attribute for the client.
					if (this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1DivDivButtonsBtnClose.Text is StringFormatValueWrapper)
					{
						List<object> resourceTags = new List<object>();
						StringFormatValueWrapper wrapper = this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1DivDivButtonsBtnClose.Text as StringFormatValueWrapper;
						foreach (var item in wrapper.Values)
						{
							// Each value becomes an entry with an empty key; a value with no
							// HasValue becomes an empty string. Example: values "3" and an empty
							// one give [{key:"",value:"3"},{key:"",value:""}].
							resourceTags.Add(new { key = string.Empty, value = item.HasValue ? item.Value : string.Empty });
						}
						// The list is serialized through JsonHelper into the data-sentencevalues
						// attribute, overwriting any earlier value under that key.
						this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1DivDivButtonsBtnClose.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(resourceTags);
					}
					
					
					// Clicking the button calls the script method historyGoBack on the client; no
					// action of this controller is posted.
					this._frmGeneralMainFormTabmTabsManagerTabTabGeneralInfoTblMainTableTrMainTableRow4TdMainTableRow4Cell1DivDivButtonsBtnClose.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
MethodName = @"historyGoBack"});
				}
			}
			
			
			
			
			
			/// <summary>
			/// Creates the attachments tab under the tabs manager, registers its click post-back,
			/// builds its content table and label, and then applies service action configuration
			/// for the tab-switch action.
			/// </summary>
			public virtual void InitializeGeneralMainFormTabsManagerTabAttachmentsInformationElement()
			{
				if(this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformation == null)
				{
					// The tabs manager field is used both as ParentElement and as TabManager, so
					// it must be initialized before this method runs.
					this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformation = new MVCViewTab(null)
					{
						Controller = (MVCControllerBase)this ,
						Id = "frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation",
						ParentElement =  _frmGeneralMainFormTabmTabsManager ,
						
						TabManager = _frmGeneralMainFormTabmTabsManager
					};
					// A click on the tab posts through Ajax to the TabsManagerGoToTab action of
					// this controller and area, with the form submitted (BypassFormSubmit false)
					// and blocked while the request runs.
					this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformation.OnClick.Add(new MVCViewElementPostBackTrigger
					{
					 AreaName = this.AreaName,
						ControllerName= this.ControllerName,
						BypassFormSubmit=false,
						ActionName = @"TabsManagerGoToTab",UseAjax = true,
						BlockForm = true
					}
					);
					// The content table is the tab's only child element; its initializer must run
					// before the Add so the table field is set.
					this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableElement();
					this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformation.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTable);
					// The label's Id does not follow the underscore path scheme of the other Ids,
					// and its text keeps a trailing space after "Attachments Information".
					this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformation.AssociatedLabel = new MVCViewLabel(null)
					{
					Id = "TabAttachmentsInformationLabel",
						Controller = (MVCControllerBase)this,
						Text = new StringValueWrapper("Attachments Information "),
					};
					// The key passed here combines the display name with the action name, matching
					// the ActionName used in the click trigger above; it runs last, after the tab
					// and its children exist.
					this.GetServiceActionConfiguration(new List<string> {"FenlalioReceiverReceiptGeneralInfoDisplay.TabsManagerGoToTab"}, _frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformation);
				}
			}
			
			
			/// <summary>
			/// Creates the attachments content table with CSS class "Form"; the tab field must be
			/// set because it is read as this table's parent.
			/// </summary>
			public virtual void InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableElement()
			{
				if(this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTable == null)
				{
					this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTable = new MVCViewTable(null)
					{
						Controller = (MVCControllerBase)this ,
						Id = "frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable",
						CssClass = "Form",
						ParentElement =  _frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformation ,
						
					};
					// The table holds its single row in ChildElements, filled only after the row
					// initializer has set the row field.
					this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2Element();
					this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTable.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2);
					
				}
			}
			
			
			/// <summary>
			/// Creates the row with suffix Row2 as the only row of the content table, with the
			/// table field read as its parent.
			/// </summary>
			public virtual void InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2Element()
			{
				if(this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2 == null)
				{
					this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2 = new MVCViewTableRow(null)
					{
						Controller = (MVCControllerBase)this ,
						Id = "frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2",
						ParentElement =  _frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTable ,
						
					};
					// As with row four, this row uses a Cells collection, and the cell is added
					// only after its initializer has assigned it.
					this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2.Cells = new MVCViewTableCellCollection();
					InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1Element();
					this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2.Cells.Add(this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1);
					
				}
			}
			
			
			/// <summary>
			/// Creates the row's single cell with CSS class "Field"; its one child is the
			/// basic-data field set built by the initializer it calls.
			/// </summary>
			public virtual void InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1Element()
			{
				if(this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1 == null)
				{
					this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1 = new MVCViewTableCell(null)
					{
						Controller = (MVCControllerBase)this ,
						Id = "frmGeneralMainForm_tabmTabsManager_tabTabAttachmentsInformation_tblContentTable_trContentTableRow2_tdContentTableRow2Cell1",
						CssClass = "Field",
						ParentElement =  _frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2 ,
						
					};
					this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The field-set initializer must assign the field-set field before the next
					// line adds it; otherwise the value added would be null.
					InitializeGeneralMainFormTabsManagerTabAttachmentsInformationContentTableContentTableRow2ContentTableRow2Cell1BasicDataContainerElement();
					this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1.ChildElements.Add(this._frmGeneralMainFormTabmTabsManagerTabTabAttachmentsInformationTblContentTableTrContentTableRow2TdContentTableRow2Cell1FdsBasicDataContainer);
					
				}
			}
			
			
		}
}
