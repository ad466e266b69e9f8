using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Timers;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView;
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
public abstract class BatchInputProcessParameterInputControllerGenerated : AlneDexMVCControllerBase<BatchInputProcessParameterInputModel>
{
	#region constants
	
	private const string AREA_NAME = "Batchinput";
	private const string CONTROLLER_NAME = "BatchInputProcessParameterInput";
	private const string VIEW_NAME = "BatchInputProcessParameterInput";
	
    #endregion
    #region Instance fields
	
	private Nullable<BatchInputProcessParameterInputPerspectiveEnum> _currentPerspective;
	
	
	/// <summary>
	/// The form element using the 'frmMainForm' as value.
	/// </summary>
	protected MVCViewForm _frmMainForm;
	
	
	
	/// <summary>
	/// The table element using the 'tblMainTable' as value.
	/// </summary>
	protected MVCViewTable _tblMainTable;
	
	
	
	/// <summary>
	/// The table-row element using the 'tblMainTable_trFormRow' as value.
	/// </summary>
	protected MVCViewTableRow _tblMainTableTrFormRow;
	
	
	
	/// <summary>
	/// The table-cell element using the 'tblMainTable_trFormRow_tdCell1' as value. The element is the parent of 'fdsFormFieldSetP2Gen'.
	/// </summary>
	protected MVCViewTableCell _tblMainTableTrFormRowTdCell1;
	
	
	
	/// <summary>
	/// The field-set element using the 'fdsFormFieldSetP2Gen' as value. The element is a child of 'tblMainTable_trFormRow_tdCell1'.
	/// </summary>
	protected MVCViewFieldSet _fdsFormFieldSetP2Gen;
	
	
	
	/// <summary>
	/// The table element using the 'fdsFormFieldSetP2Gen_tblFormTable' as value.
	/// </summary>
	protected MVCViewTable _fdsFormFieldSetP2GenTblFormTable;
	
	
	
	/// <summary>
	/// The table-row element using the 'fdsFormFieldSetP2Gen_tblFormTable_trFormRow1' as value.
	/// </summary>
	protected MVCViewTableRow _fdsFormFieldSetP2GenTblFormTableTrFormRow1;
	
	
	
	/// <summary>
	/// The table-cell element using the 'fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1' as value. The element is the parent of 'dnvParametersView'.
	/// </summary>
	protected MVCViewTableCell _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1;
	
	
	
	/// <summary>
	/// The div element using the 'dnvParametersView' as value. The element is a child of 'fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1'.
	/// </summary>
	protected MVCViewDiv _dnvParametersView;
	
	
	
	/// <summary>
	/// The table-row element using the 'tblMainTable_trButtonRow' as value.
	/// </summary>
	protected MVCViewTableRow _tblMainTableTrButtonRow;
	
	
	
	/// <summary>
	/// The table-cell element using the 'tblMainTable_trButtonRow_tdCell2' as value. The element is the parent of 'tblMainTable_trButtonRow_tdCell2_divDiv1'.
	/// </summary>
	protected MVCViewTableCell _tblMainTableTrButtonRowTdCell2;
	
	
	
	/// <summary>
	/// The div element using the 'tblMainTable_trButtonRow_tdCell2_divDiv1' as value. The element is a child of 'tblMainTable_trButtonRow_tdCell2' and the parent of 'btnRunButton'.
	/// </summary>
	protected MVCViewDiv _tblMainTableTrButtonRowTdCell2DivDiv1;
	
	
	
	/// <summary>
	/// The button element using the 'btnRunButton' as value. The element is a child of 'tblMainTable_trButtonRow_tdCell2_divDiv1'.
	/// </summary>
	protected MVCViewButton _btnRunButton;
	
	
	#endregion 
	
	#region Static fields
	
	#endregion
	
	private Nullable<long> _indexBatchInputId;
	#region Properties
	
	/// <summary>
	/// The common-library release name.
	/// </summary>
	public override string ReleaseName
	{
		get
		{
			return "CommonLibrary";
		}
	}
	
	
    
	/// <summary>
	/// Area name attribute of the MVC controller class.
	/// </summary>
	public override string AreaName
	{
		get
		{
			return AREA_NAME;
		}
	}
	
	/// <summary>
	/// Controller name attribute of the MVC controller class.
	/// </summary>
	public override string ControllerName
	{
		get
		{
			return CONTROLLER_NAME;
		}
	}
	
	/// <summary>
	/// The default view name.
	/// </summary>
	public override string ViewName
	{
		get
		{
			return VIEW_NAME;
		}
	}
	
	/// <summary>
	/// The screen code of the controller.
	/// </summary>
	public override string ScreenCode
	{
		get
		{
			return "CommonLibrary.Batchinput.BatchInputProcessParameterInput";
		}
	}
	
	#endregion
	
	#region   
	
	private List<String> availableScreenCodes;
	
	
	/// <summary>
	/// The list is created on first use and starts empty, and the same instance is returned on
	/// every call.
	/// </summary>
	public override List<string> BreadCrumbAvailabledScreenCodes() {
		if(availableScreenCodes == null)
		availableScreenCodes = new List<String>();
		
		
		return availableScreenCodes;
	}
	 
	
	#endregion
	
	#region Form Elements
	
	/// <summary>
	/// Initializes 'tblMainTable_trFormRow_tdCell1' element and all of it's children.
	/// </summary>
	public virtual void InitializeMainTableFormRowCell1Element()
	{
		// Each initializer builds its element only once; a second call while the field is set
		// changes nothing.
		if (_tblMainTableTrFormRowTdCell1 == null)
		{
			// the mvc view table-cell element using the provided 'tblMainTable_trFormRow_tdCell1' as value for the Id property and the 'this._tblMainTableTrFormRow' as the parent element.
			_tblMainTableTrFormRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trFormRow_tdCell1", ParentElement = _tblMainTableTrFormRow };
			
			_tblMainTableTrFormRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// elements creation...
			
			// creates the 'fdsFormFieldSetP2Gen' table, all 'tblMainTable_trFormRow_tdCell1' child elements and adds the 'fdsFormFieldSetP2Gen' to the 'tdCell1'.
			this.InitializeFormFieldSetP2GenElement();
			_tblMainTableTrFormRowTdCell1.ChildElements.Add(_fdsFormFieldSetP2Gen);
		}
	}
	
	/// <summary>
	/// Initializes 'tblMainTable_trFormRow' element and all of it's children.
	/// </summary>
	public virtual void InitializeMainTableFormRowElement()
	{
		if (_tblMainTableTrFormRow == null)
		{
			// the mvc view table-row element using the provided 'tblMainTable_trFormRow' as value for the Id property and the 'this._tblMainTable' as the parent element.
			_tblMainTableTrFormRow = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trFormRow", ParentElement = _tblMainTable};
			
			_tblMainTableTrFormRow.Cells = new MVCViewTableCellCollection();
			
			// elements creation...
			
			// creates the 'tblMainTable_trFormRow_tdCell1' table, all 'tblMainTable' child elements and adds the 'tblMainTable_trFormRow_tdCell1' to the '' collection.
			this.InitializeMainTableFormRowCell1Element();
			_tblMainTableTrFormRow.Cells.Add(_tblMainTableTrFormRowTdCell1);
		}
	}
	
	/// <summary>
	/// Initializes 'tblMainTable_trButtonRow_tdCell2' element and all of it's children.
	/// </summary>
	public virtual void InitializeMainTableButtonRowCell2Element()
	{
		if (_tblMainTableTrButtonRowTdCell2 == null)
		{
			// the mvc view table-cell element using the provided 'tblMainTable_trButtonRow_tdCell2' as value for the Id property and the 'this._tblMainTableTrButtonRow' as the parent element.
			_tblMainTableTrButtonRowTdCell2 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trButtonRow_tdCell2", ParentElement = _tblMainTableTrButtonRow };
			
			_tblMainTableTrButtonRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// elements creation...
			
			// creates the 'tblMainTable_trButtonRow_tdCell2_divDiv1' table, all 'tblMainTable_trButtonRow_tdCell2' child elements and adds the 'tblMainTable_trButtonRow_tdCell2_divDiv1' to the 'tdCell2'.
			this.InitializeMainTableButtonRowCell2Div1Element();
			_tblMainTableTrButtonRowTdCell2.ChildElements.Add(_tblMainTableTrButtonRowTdCell2DivDiv1);
		}
	}
	
	/// <summary>
	/// Initializes 'tblMainTable_trButtonRow' element and all of it's children.
	/// </summary>
	public virtual void InitializeMainTableButtonRowElement()
	{
		if (_tblMainTableTrButtonRow == null)
		{
			// the mvc view table-row element using the provided 'tblMainTable_trButtonRow' as value for the Id property and the 'this._tblMainTable' as the parent element.
			_tblMainTableTrButtonRow = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trButtonRow", ParentElement = _tblMainTable};
			
			_tblMainTableTrButtonRow.Cells = new MVCViewTableCellCollection();
			
			// elements creation...
			
			// creates the 'tblMainTable_trButtonRow_tdCell2' table, all 'tblMainTable' child elements and adds the 'tblMainTable_trButtonRow_tdCell2' to the '' collection.
			this.InitializeMainTableButtonRowCell2Element();
			_tblMainTableTrButtonRow.Cells.Add(_tblMainTableTrButtonRowTdCell2);
		}
	}
	
	/// <summary>
	/// Initializes 'tblMainTable' element and all of it's children.
	/// </summary>
	public virtual void InitializeMainTableElement()
	{
		if (_tblMainTable == null)
		{
			// the mvc view table element using the provided 'tblMainTable' as value for the Id property and the 'this._frmMainForm' as the parent element.
			_tblMainTable = new MVCViewTable(null) { Controller = this, Id = "tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm};
			
			_tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// elements creation...
			
			// creates the 'tblMainTable_trFormRow' table, all 'tblMainTable' child elements and adds the 'tblMainTable_trFormRow' to the 'tblMainTable' collection.
			this.InitializeMainTableFormRowElement();
			_tblMainTable.ChildElements.Add(_tblMainTableTrFormRow);
			
			// creates the 'tblMainTable_trButtonRow' table, all 'tblMainTable' child elements and adds the 'tblMainTable_trButtonRow' to the 'tblMainTable' collection.
			this.InitializeMainTableButtonRowElement();
			_tblMainTable.ChildElements.Add(_tblMainTableTrButtonRow);
		}
	}
	
	/// <summary>
	/// Initializes 'frmMainForm' element and all of it's children.
	/// </summary>
	public virtual void InitializeMainFormElement()
	{
		// the mvc element using the provided 'frmMainForm' as value for the Id property.
		if (_frmMainForm == null)
		{
			_frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm"};
			
			_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// elements creation...
			
			// creates the 'tblMainTable', all 'frmMainForm' child elements and adds the 'tblMainTable' to the 'frmMainForm' collection.
			this.InitializeMainTableElement();
			_frmMainForm.ChildElements.Add(_tblMainTable);
			
			// initializes the associated view data property.
			base.ViewData["frmMainForm"] = _frmMainForm;
    
	    	// init formSubmitButton for enterKey pressed trigger
	    	_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnRunButton")));
		}
	}
	
	#endregion
	#region Values management

    #region Perspective management

	protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
	{
	   IValueWrapper<string> sentenceValue = null;
	   
	   // The perspective is read but not used; with no perspective-specific text these methods
	   // return null.
	   BatchInputProcessParameterInputPerspectiveEnum perspective = base.Model.CurrentPerspective;
	   	return sentenceValue;
	
	}
	
	protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
	{
	   IValueWrapper<string> sentenceValue = null;
	   BatchInputProcessParameterInputPerspectiveEnum perspective = base.Model.CurrentPerspective;
	   	return sentenceValue;
	}
	
	protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
	{
	   IValueWrapper<string> sentenceValue = null;
	   BatchInputProcessParameterInputPerspectiveEnum perspective = base.Model.CurrentPerspective;
	   	return sentenceValue;
	}
   
    #endregion
    
    #endregion 
	/// <summary>
	/// Clearing every field lets the next InitializeElements call rebuild the tree, because each
	/// initializer returns early when its field is already set.
	/// </summary>
	protected virtual void CleanElements()
	{
	_frmMainForm = null;
	_tblMainTable = null;
	_tblMainTableTrFormRow = null;
	_tblMainTableTrFormRowTdCell1 = null;
	_fdsFormFieldSetP2Gen = null;
	_fdsFormFieldSetP2GenTblFormTable = null;
	_fdsFormFieldSetP2GenTblFormTableTrFormRow1 = null;
	_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1 = null;
	_dnvParametersView = null;
	_tblMainTableTrButtonRow = null;
	_tblMainTableTrButtonRowTdCell2 = null;
	_tblMainTableTrButtonRowTdCell2DivDiv1 = null;
	_btnRunButton = null;
	}
	/// <summary>
	/// Initializes 'dnvParametersView' element and all of it's children.
	/// </summary>
	public virtual void InitializeParametersViewElement()
	{
		
		if (_dnvParametersView == null)
		{
			// the mvc view div element using the provided 'dnvParametersView' as value for the Id property and the 'this._fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1' as the parent element.
			_dnvParametersView = new MVCViewDiv(null) { Controller = this, Id = "dnvParametersView", ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1};
			
			_dnvParametersView.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
			// elements creation...
			// creates one dynamic element for each of the model 'Parameters' and adds them to the 'dnvParametersView' collection.
			{
				MVCViewViewElementDynamicValueNodeCreator<BatchInputProcessParameterModelValueNode, BatchInputProcessParameterModel> _dynamicCreator;
				// define dynamic child element creator
				MVCViewElementDynamicCreator<BatchInputProcessParameterModelValueNode> _customCreatorParameters = null;
				
				
				_customCreatorParameters =
				
				
				// repeating element code 
				 (elementParametersSourceInstance, index) => 
				 {
				       // cria o objeto para o elemento dinamico
				       var viewElement = ViewElementBaseFactory.CreateElementBasedOnType(elementParametersSourceInstance.Value.Type);
				       
				       // The index from the dynamic creator keeps Ids unique within the div, e.g.
				       // the third parameter becomes "ParametersView2"; the same Id is used as the
				       // node identifier name, which ties posted values back to their parameter
				       // node.
				       viewElement.Id = "ParametersView" + index;
				       viewElement.Value = elementParametersSourceInstance.Value.Value;
				       viewElement.Label = elementParametersSourceInstance.Value.Name;
				
				        //Register node
                        MVCViewElementNodeIdentifier viewElementNodeIdentifierauxneu = new MVCViewElementNodeIdentifier(elementParametersSourceInstance.Value);
                        viewElementNodeIdentifierauxneu.Name = viewElement.Id;
                        viewElementNodeIdentifierauxneu.Label = new StringValueWrapper((string)elementParametersSourceInstance.Value.Name);
                        
                        // The node identifier is stored on the parameter value itself so that
                        // posted form data can later be matched back to this node.
                        elementParametersSourceInstance.Value.NodeId = viewElementNodeIdentifierauxneu;
				            
				        IMVCViewElementCreator<MVCViewOption> subCollectionCreator = null;
				        
				        // verifica de a model tem valores associados a ele (selecao)
				        if (elementParametersSourceInstance.Value.PermittedValues != null && elementParametersSourceInstance.Value.PermittedValues.ChildNodesCount > 0)
				        {
				           var innerCollectionAux = elementParametersSourceInstance.Value.PermittedValues;
				    	   // cria o inner element factory
				        	//In case of a list - iterate the ValueNodes for list items
							//Create One View Child Element for each list item
				           subCollectionCreator = new MVCViewOptionValueNodeCollectionCreator<ParameterModelValueNode,ParameterModel>(innerCollectionAux, new MVCViewOptionValueNodeCreator<ParameterModelValueNode,ParameterModel>(            
								itemChild => new MVCViewOption(null)            
				                {                    
									Text = itemChild.Value.Name,
									Value = itemChild.Value.Value,
									Selected = elementParametersSourceInstance.Value.IsMultiSelection.Value == true   ? 
										(elementParametersSourceInstance.Value.Value.HasValue && 
										    elementParametersSourceInstance.Value.Value.Value
											.Split(',')  
											.Contains(itemChild.Value.Value.Value)) :
										(elementParametersSourceInstance.Value.Value.HasValue && 
											elementParametersSourceInstance.Value.Value.Value
											.Equals(itemChild.Value.Value.Value))
									}));
				        }
				        
				        
				        
				            var viewElementCreated = viewElement.GetElement(this,
				             /*Event raiser*/ "MainFormMetaUserEventRaiser",
				             /*ContextKey*/ _dnvParametersView.ContextKey,
				             /*Node value*/ () => elementParametersSourceInstance.Value.Value,
				             /*Id*/ "_dnvParametersView",
				             
				             /*IsMultiSelection*/elementParametersSourceInstance.Value.IsMultiSelection,
				             null,
				             null,
				             /*Child elements*/subCollectionCreator,
				                    
				             /*FormReference*/ null,
				             /*TypeRef*/ null,
				             /*EntityRef*/ null,
				             /*Expression*/ null,
				             /*AttributesAllowedValuesMetaEntityUri*/ null,
				             /*AttributesAllowedValuesColumn*/ null,
				             /*GuiOrchestrationControllerEventName*/ "MainFormRefreshDynamicViewParametersView");
				          
				        // inserts the element resulted from the  current 
				        return viewElementCreated;
				 };
				
				// create dynamic element creator
				MVCViewElementDynamicCreator<BatchInputProcessParameterModelValueNode> parametersCustomCreator = _customCreatorParameters;
				
				
				 // One child element is created per entry in Model.Parameters, so the model must
				 // already be filled by the init service call before the elements are initialized.
				 _dynamicCreator = new MVCViewViewElementDynamicValueNodeCreator<BatchInputProcessParameterModelValueNode, BatchInputProcessParameterModel>(this.Model.Parameters,
				 parametersCustomCreator
				 
				                  );
				  _dnvParametersView.ChildElements.AddRange(_dynamicCreator.CreateElements());
				}
		}
	}

	/// <summary>
	/// Initializes 'fdsFormFieldSetP2Gen' element and all of it's children.
	/// </summary>
	public virtual void InitializeFormFieldSetP2GenElement()
	{
		if (_fdsFormFieldSetP2Gen == null)
		{
			// the mvc field-set element using the provided 'fdsFormFieldSetP2Gen' as value for the Id property and the 'this._tblMainTableTrFormRowTdCell1' as the parent element.
			var _labelFdsFormFieldSetP2Gen = new StringValueWrapper("Batch Input Parameters");
			_fdsFormFieldSetP2Gen = new MVCViewFieldSet("CommonLibrary.Batchinput.BatchInputProcessParameterInput.fdsFormFieldSetP2Gen") 
			{
				Controller = this, Id = "fdsFormFieldSetP2Gen", ParentElement = _tblMainTableTrFormRowTdCell1,
				HelpText = _labelFdsFormFieldSetP2Gen,Title = _labelFdsFormFieldSetP2Gen,Legend = _labelFdsFormFieldSetP2Gen,SentenceCode = "CommonLibrary.Batchinput.BatchInputProcessParameterInput.fdsFormFieldSetP2Gen.ScreenElementHelpText",
			};
			
			
			_fdsFormFieldSetP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// elements creation...
			
			// creates the 'fdsFormFieldSetP2Gen_tblFormTable' table, all 'fdsFormFieldSetP2Gen' child elements and adds the 'fdsFormFieldSetP2Gen_tblFormTable' to the 'fdsFormFieldSetP2Gen' collection.
			this.InitializeFormFieldSetP2GenFormTableElement();
			_fdsFormFieldSetP2Gen.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTable);
		}
	}
	
	/// <summary>
	/// Initializes 'fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1' element and all of it's children.
	/// </summary>
	public virtual void InitializeFormFieldSetP2GenFormTableFormRow1Cell1Element()
	{
		if (_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1 == null)
		{
			// the mvc view table-cell element using the provided 'fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1' as value for the Id property and the 'this._fdsFormFieldSetP2GenTblFormTableTrFormRow1' as the parent element.
			_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1", CssClass = "Label", ParentElement = _fdsFormFieldSetP2GenTblFormTableTrFormRow1};
			
			_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// elements creation...
			
			// creates the 'dnvParametersView' div, all its child elements and adds the 'dnvParametersView' to the 'fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1' collection.
			this.InitializeParametersViewElement();
			_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1.ChildElements.Add(_dnvParametersView);
		}
	}
	
	/// <summary>
	/// Initializes 'fdsFormFieldSetP2Gen_tblFormTable_trFormRow1' element and all of it's children.
	/// </summary>
	public virtual void InitializeFormFieldSetP2GenFormTableFormRow1Element()
	{
		if (_fdsFormFieldSetP2GenTblFormTableTrFormRow1 == null)
		{
			// the mvc view table-row element using the provided 'fdsFormFieldSetP2Gen_tblFormTable_trFormRow1' as value for the Id property and the 'this._fdsFormFieldSetP2GenTblFormTable' as the parent element.
			_fdsFormFieldSetP2GenTblFormTableTrFormRow1 = new MVCViewTableRow(null) { Controller = this, Id = "fdsFormFieldSetP2Gen_tblFormTable_trFormRow1", ParentElement = _fdsFormFieldSetP2GenTblFormTable};
			
			_fdsFormFieldSetP2GenTblFormTableTrFormRow1.Cells = new MVCViewTableCellCollection();
			
			// elements creation...
			
			// creates the 'fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1' table, all 'fdsFormFieldSetP2Gen_tblFormTable' child elements and adds the 'fdsFormFieldSetP2Gen_tblFormTable_trFormRow1_tdCell1' to the '' collection.
			this.InitializeFormFieldSetP2GenFormTableFormRow1Cell1Element();
			_fdsFormFieldSetP2GenTblFormTableTrFormRow1.Cells.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRow1TdCell1);
		}
	}
	
	/// <summary>
	/// Initializes 'fdsFormFieldSetP2Gen_tblFormTable' element and all of it's children.
	/// </summary>
	public virtual void InitializeFormFieldSetP2GenFormTableElement()
	{
		if (_fdsFormFieldSetP2GenTblFormTable == null)
		{
			// the mvc view table element using the provided 'fdsFormFieldSetP2Gen_tblFormTable' as value for the Id property and the 'this._fdsFormFieldSetP2Gen' as the parent element.
			_fdsFormFieldSetP2GenTblFormTable = new MVCViewTable(null) { Controller = this, Id = "fdsFormFieldSetP2Gen_tblFormTable", CssClass = "Form", ParentElement = _fdsFormFieldSetP2Gen};
			
			_fdsFormFieldSetP2GenTblFormTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// elements creation...
			
			// creates the 'fdsFormFieldSetP2Gen_tblFormTable_trFormRow1' table, all 'fdsFormFieldSetP2Gen_tblFormTable' child elements and adds the 'fdsFormFieldSetP2Gen_tblFormTable_trFormRow1' to the 'fdsFormFieldSetP2Gen_tblFormTable' collection.
			this.InitializeFormFieldSetP2GenFormTableFormRow1Element();
			_fdsFormFieldSetP2GenTblFormTable.ChildElements.Add(_fdsFormFieldSetP2GenTblFormTableTrFormRow1);
		}
	}

	/// <summary>
	/// Initializes 'btnRunButton' element and all of it's children.
	/// </summary>
	public virtual void InitializeRunButtonElement()
	{
		if (_btnRunButton == null)
		{
			// the mvc button element using the provided 'btnRunButton' as value for the Id property and the '_tblMainTableTrButtonRowTdCell2DivDiv1' as the parent element.
			var _labelBtnRunButton = new StringValueWrapper("Run");
			_btnRunButton = new MVCViewButton("CommonLibrary.Batchinput.BatchInputProcessParameterInput.btnRunButton") 
			{ 
				Controller = this, Id = "btnRunButton", CssClass = "btn btn-sm btn-main", ParentElement = _tblMainTableTrButtonRowTdCell2DivDiv1,
				HelpText = _labelBtnRunButton,Title = _labelBtnRunButton,Text = _labelBtnRunButton,
			};
			
			
			
			// When the button text is a format wrapper, its values are written to an HTML
			// attribute so the client can fill in the sentence; an empty value becomes an empty
			// string.
			if (_btnRunButton.Text is StringFormatValueWrapper)
			{
				var pair = new List<object>();
				var valueWrapper = (_btnRunButton.Text as StringFormatValueWrapper);
			    
				foreach (var value in valueWrapper.Values)
				{
					pair.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});	
				}	        
				
				_btnRunButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(pair);
			}
			
			// The postback trigger and service action configuration are added only while the
			// screen configuration keeps the button; a removed button is still created but does
			// nothing when clicked.
			if (!ScreenElementHelper.ElementIsRemovable(this, "BatchInputProcessParameterInput.btnRunButton"))
			{
				// elements creation...
				
				// triggers creation...
				
				// PostBack trigger setup to controller action 'SaveParameters'.
				_btnRunButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() { 
				AreaName = this.AreaName, 
				ControllerName = this.ControllerName, 
				BypassFormSubmit = false, 
				ActionName = "SaveParameters", 
				UseAjax = true, 
				BlockForm = true});

				
				// one get mserviceactionconfiguration (added from actions tab) for each trigger
				GetServiceActionConfiguration(new string[] {"BatchInputProcessParameterInput.SaveParameters"}, _btnRunButton);
			}
		}
	}
	
	/// <summary>
	/// Initializes 'tblMainTable_trButtonRow_tdCell2_divDiv1' element and all of it's children.
	/// </summary>
	public virtual void InitializeMainTableButtonRowCell2Div1Element()
	{
		if (_tblMainTableTrButtonRowTdCell2DivDiv1 == null)
		{
			// the mvc view div element using the provided 'tblMainTable_trButtonRow_tdCell2_divDiv1' as value for the Id property and the 'this._tblMainTableTrButtonRowTdCell2' as the parent element.
			_tblMainTableTrButtonRowTdCell2DivDiv1 = new MVCViewDiv(null) { Controller = this, Id = "tblMainTable_trButtonRow_tdCell2_divDiv1", CssClass = "FenlalioButtonLine", ParentElement = _tblMainTableTrButtonRowTdCell2};
			
			_tblMainTableTrButtonRowTdCell2DivDiv1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
			// elements creation...
			
			// creates the 'btnRunButton' button, all 'tblMainTable_trButtonRow_tdCell2_divDiv1' child elements and adds the 'btnRunButton' to the 'tblMainTable_trButtonRow_tdCell2_divDiv1' collection.
			this.InitializeRunButtonElement();
			_tblMainTableTrButtonRowTdCell2DivDiv1.ChildElements.Add(_btnRunButton);
		}
	}
    
    #region Initialize Controller Elements
	
    /// <summary>
    /// The base elements are created first and the form tree after them; OnAfterInitializeElements
    /// runs last, so an override sees the complete tree.
    /// </summary>
    public override void InitializeElements()
	{
	base.InitializeElements();
	InitializeMainFormElement();
	this.OnAfterInitializeElements();
	}
	
   #endregion
   
   #region Model Defaults
   
	protected override void SetModelDefaultValues()
	{
	}
	
	protected override void InitializeModelAttributes()
	{
	}
	
   #endregion
   
   #region Save Action Implementation

    #region SaveParameters Action Implementation
	
	//
	// POST: Batchinput/BatchInputProcessParameterInput/SaveParameters Action
	#region SaveParameters Action Posting

    public ActionResult SaveParameters(FormCollection frmData)
    {
		
		// in tools, when entering the save, controller code, editor starts without element so fix it
		if (!ModelStorageEnabled && (Model) == null)
    	{
			InitializeModel( false, null, null, null);
    	}
    	
		// Posted values are applied to the value nodes before the credit check, so the model holds
		// the user's entries even when the action is refused and the view is shown again.
		this.UpdateValueNodes(frmData);
		
		MainFormUpdateReferenceDataVersionNorm();
		
		// initial action declaration
        ActionResult actionAux = new EmptyResult();
		
		// The credit code for this action is the same one used for its service action
		// configuration on the Run button.
		if (HasCreditsToPerformAction("BatchInputProcessParameterInput.SaveParameters")) 
		{
		
		if(this.ExecuteBeforeActionMetaAction("SaveParameters"))		
		{
			     
            	actionAux = SaveParametersInternal (frmData); 
				
		
			ExecuteAfterActionMetaAction("SaveParameters");
			if (IsActionSuccesful())
			{
				CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BatchInputProcessParameterInput.SaveParameters", "BatchInputProcessParameterInput", "CommonLibrary");
			}


		  }
		  else
		  {
			// adds a message explaining that the 'before action' meta-action failed
			AddExecuteBeforeActionFailedMessage("SaveParameters");
			if (!Request.IsAjaxRequest())
			{
				this.InitializeElements();
				actionAux = View(this.ViewName,Model);
			}
		  }
        }
        else
        {
		  // not credits to perform action
		  AddCreditsInsufficientMessage();
		  if (!Request.IsAjaxRequest())
		  {
			this.InitializeElements();
			actionAux = View(this.ViewName,Model);
		  }
        }     
	    return actionAux;
    }
	
	protected virtual ActionResult SaveParametersInternal (FormCollection frmData)
    {
        // SaveParametersInternal does not call a service here; it rebuilds the elements and
        // returns the view, and an override supplies the actual save.
        this.InitializeElements();
		return View(this.ViewName, Model);
	}				

	#endregion


    #endregion

    #region Main Form
    
	#region FillModel
	
	public virtual void FillModelWithMainFormFormData(FormCollection frmData)
	{
    }
	
	#endregion
	
	
	#region Reference Data 
	
	private void MainFormUpdateReferenceDataVersionNorm()
	{ 	
		
	}
	
	#endregion
	
	#region Extensible Attributes
	
	private void MainFormExtensibleAttributesUpdate()
	{ 			
	}
    
    #endregion
    
    #endregion       

    #endregion
    #region Model Management

    /// <summary>
    /// Creates a new model object.
    /// </summary>
    /// <returns>A new model.</returns>
    protected override BatchInputProcessParameterInputModel CreateModel ()
    {
        // The perspective passed here is null unless a perspective was set on the controller.
        return new BatchInputProcessParameterInputModel(
          BatchInputProcessParameterInputInitActionEnum.Index
          ,_currentPerspective);         
    }
    #endregion

    #region Init methods

    /// <summary>
    /// Index action
    /// </summary>
    /// <returns>An ActionResult instance.</returns>     
    [AcceptVerbs("GET")]
	public System.Web.Mvc.ActionResult Index(Nullable<long> batchInputId)
    {	
		// process arguments
		_indexBatchInputId=batchInputId;
    	// A new model is built only when model storage is enabled; otherwise the model restored
    	// for the request is used as is.
    	if(ModelStorageEnabled)
    	{
            this.BeforeModelInstanciation();
    		Model = new BatchInputProcessParameterInputModel(
    		BatchInputProcessParameterInputInitActionEnum.Index,
    		(BatchInputProcessParameterInputPerspectiveEnum)(_currentPerspective.HasValue?(int)_currentPerspective.Value: 0));
    		this.AfterModelInstanciation();        
            // initialize model attributes
            InitializeModelAttributes();
			// Bound arguments are handled after the model attributes are set and before defaults
			// are applied, so an override sees a fresh model without defaults.
			ProcessIndexBoundArguments();
            // set model default values
            SetModelDefaultValues();
    		this.UpdateCurrentContextUrl();
    	}
                
		// initial action declaration
        ActionResult actionAux = new EmptyResult();
		
		// The credit check runs before any meta-action or init call; without credits the screen is
		// rendered with a message and no service call is made.
		if (HasCreditsToPerformAction("BatchInputProcessParameterInput.Index")) 
		{
		
		if(this.ExecuteBeforeActionMetaAction("Index"))		
		{
			     
            	actionAux = IndexInternal (); 
				
		
			ExecuteAfterActionMetaAction("Index");
			// Credits are charged only after the action and its after-action meta-action report
			// success.
			if (IsActionSuccesful())
			{
				CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BatchInputProcessParameterInput.Index", "BatchInputProcessParameterInput", "CommonLibrary");
			}


		  }
		  else
		  {
			// adds a message explaining that the 'before action' meta-action failed
			AddExecuteBeforeActionFailedMessage("Index");
			// For AJAX requests a failure returns an EmptyResult, with only the added message, and
			// no view is rendered.
			if (!Request.IsAjaxRequest())
			{
				this.InitializeElements();
				actionAux = View(this.ViewName,Model);
			}
		  }
        }
        else
        {
		  // not credits to perform action
		  AddCreditsInsufficientMessage();
		  if (!Request.IsAjaxRequest())
		  {
			this.InitializeElements();
			actionAux = View(this.ViewName,Model);
		  }
        }     
	    return actionAux;
    }

    protected virtual ActionResult IndexInternal()
    {
        InitModel();                
        // INIT TRANSACTION pattern may redirect to another page
        if(IsRequestBeingRedirected)
        {
            return new EmptyResult();
        }
		
		
        if (!AvoidInitializingElements)
        {
            // initialize elements 
            this.InitializeElements();
            this.InitializeViewActions();
        }
        return View(this.ViewName, Model);		
    }
	/// <summary>
	/// This method should be overrided to fill in Index argument validations after model instance and before default values
	/// </summary>
	protected virtual void ProcessIndexBoundArguments()
	{
		
	}
    /// <summary>
	/// Gets the Index controller action hyperlink
	/// </summary>
	/// <returns></returns>
	protected virtual string GetIndexHyperLink()
    {
        var sbHyperLink = new StringBuilder();
            
        sbHyperLink.Append("Batchinput/BatchInputProcessParameterInput/Index");
        // The perspective is written as the enum's name in the query string.
        sbHyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
        
		return sbHyperLink.ToString(); 
    }
    
    /// <summary>
    /// Gets the controller hyperlink based on the init action and current model.
    /// This value is used in all history queried by Url functionality: shortlink, current screen, etc 
    /// Controller this if you need more complex routing based on user filled data on current controller screen
    /// If null or empty the controller will use url by default: ControllerName/ActionName & query string based on model properties
    /// </summary>
    /// <returns>The hyperlink.</returns>
    protected override string GetHyperLink ()
    {
        string hyperLink = null;
        
        if(this.Model != null)
        {
            // Only the Index init action gives a hyperlink; any other value leaves it null, which
            // by the summary above makes the default URL be used.
            switch (this.Model.InitAction)
            {
                // Index (without value) and Query (with query argument)               
                case BatchInputProcessParameterInputInitActionEnum.Index 		        : hyperLink = this.GetIndexHyperLink();             break;           
            }
        }         
        return hyperLink;       
    }
    
    /// <summary>
    /// Retrieves the marketplace pageId in which this controller is integrated.
    /// </summary>
    /// <returns>The pateId.</returns>
    protected override string GetPageId()
   	{
        string pageId = null;
        
      	if(this.Model != null)
        {         
			// The page id is set only for this perspective; with any other perspective it stays
			// null, while with no model the same page id is used.
			if((BatchInputProcessParameterInputPerspectiveEnum)this.Model.CurrentPerspective == BatchInputProcessParameterInputPerspectiveEnum.Default)
			{
				
				pageId = "77000747";
				
			}
        }
		else
		{
			
			{
				
				pageId = "77000747";
				
			}
		
		}
        
        return pageId;
    }
    
    protected override string GetPackageId()
    {
        string packageId = null;
      	if(this.Model != null)
        {         
			// Unlike the page id, the package id stays null when there is no model.
			if((BatchInputProcessParameterInputPerspectiveEnum)this.Model.CurrentPerspective == BatchInputProcessParameterInputPerspectiveEnum.Default)
			{
				packageId = "batchinput.77000747";
			}
        }
        
        return packageId;
    }

    /// <summary>
    /// Performs 'init transaction' calling an external service.
    /// </summary>
    protected override void InitModelInternal()
    {
        // When AvoidCallingInitTransaction is set no service call is made, and the model keeps
        // whatever the caller put in it.
        if(!this.AvoidCallingInitTransaction)
        {
            InitBatchInputProcessParameterInputModelResponseMessage resp = null;
            // The client is disposed as soon as the response arrives; FillModel runs afterwards on
            // the returned message only.
            using (BatchinputServiceClient client = new BatchinputServiceClient())
            {
                InitBatchInputProcessParameterInputModelRequestMessage req = new InitBatchInputProcessParameterInputModelRequestMessage(this.CurrentUserContext);
				
                // fill request argument
                FillInitModelRequestMessage(req);
                resp = client.InitBatchInputProcessParameterInputModel(req);
                
            }
            
            // transform response on model
            FillModel(resp);
            this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode,"BatchInputProcessParameterInput"));
        }
    }       
    
    protected virtual  void FillModel(InitBatchInputProcessParameterInputModelResponseMessage resp)
    {
		// received data
		// Parameters (TreeValue)
        if(resp.Parameters != null && resp.Parameters.Count > 0)
        {
			//Parameters
            this.Model.Parameters.Value = Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchinputModelsAdapter.Transform(this.Model.Parameters.Value, resp.Parameters );            
            // OriginalValue is set to the same freshly loaded value, so the loaded parameters are
            // the baseline for later change checks.
            this.Model.Parameters.OriginalValue = this.Model.Parameters.Value;
		}
		OnAfterFillModel();
    }
    
   
    protected virtual void FillInitModelRequestMessage(InitBatchInputProcessParameterInputModelRequestMessage req)
    {
        if (this.Model.InitAction == BatchInputProcessParameterInputInitActionEnum.Index) 
        {
            // Index stores the batchInputId argument here before the service call; calling this
            // when the Index action got no batchInputId throws InvalidOperationException from
            // Nullable.Value.
            req.BatchInputId = _indexBatchInputId.Value;
            req.ControllerInitActionName = BatchInputProcessParameterInputInitActionEnum.Index.ToString();
        }
    }        
    #endregion
    
	#region Constructors
	
	protected BatchInputProcessParameterInputControllerGenerated() : base() { }
	
	#endregion
}
}
