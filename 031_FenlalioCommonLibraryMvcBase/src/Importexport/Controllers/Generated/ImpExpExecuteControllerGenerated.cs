/*
 * Builds an import/export screen and handles its Import, Export and Execute actions. A tree of
 * view elements (form, tables, rows, labels, selects, an embedded uploader, buttons) is created
 * lazily: each initializer fills its own field only while that field is null, then adds the result
 * to its parent. Row and button visibility is decided by lambdas that read
 * Model.CurrentPerspective together with FileId, ExportedFileUri or WorksheetList2import. Import
 * and Export store their arguments in fields, may create a fresh model, and then pass credit
 * checks and before/after meta actions before running ImportInternal or ExportInternal.
 * InitModelInternal sends the stored arguments to the import/export service through
 * FillInitModelRequestMessage and copies the reply into the model with FillModel.
 * InitializeElements must run only after the model is populated, because several initializers read
 * model values once, at build time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using System.Web.Mvc;
using FormMethod = System.Web.Mvc.FormMethod;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
	/// <remarks>
	/// This file contains the code that is automatically generated and has its inital
	/// base from metadata. Please avoid doing changes directly to this file as they will be
	/// overriden by the metadata tool.
	///
	/// If you want to do changes to this file, do them in the main controller file ImpExpExecuteController
	/// which is inherited from this file.
	/// </remarks>
	public abstract class ImpExpExecuteControllerGenerated : AlneDexMVCControllerBase<ImpExpExecuteModel>
	{

    #region Constants
    /// <summary>
    /// Area and controller names used for routing. The trigger on the upload-other-file link uses
    /// these constants directly, while the Execute and Close button triggers read the AreaName and
    /// ControllerName properties. A subclass that overrides those properties therefore changes the
    /// routes of the buttons but not the route of the link.
    /// </summary>
    private const string AREA_NAME = "Importexport";
    private const string CONTROLLER_NAME = "ImpExpExecute";
    private const string VIEW_NAME = "ImpExpExecute";
    
    #endregion
    
    #region Fields
    /// <summary>
    /// Optional perspective and init action handed to the model constructor in CreateModel. Import
    /// and Export also read _currentPerspective: when it has no value, Import falls back to the
    /// Import perspective and Export falls back to the Export perspective.
    /// </summary>
    private ImpExpExecutePerspectiveEnum? _currentPerspective; 
    private ImpExpExecuteInitActionEnum? _currentInitAction; 
    /// <summary>
    /// Arguments of the Import action. They are kept on the controller instance and are copied into
    /// the service request by FillInitModelRequestMessage only when Model.InitAction is Import.
    /// They must therefore be set in the same request, before InitModelInternal runs, or the
    /// request carries nulls.
    /// </summary>
    private string _importcallbackUrl;
    private string _importObjectName;
    private string _importKeyOwner;
    /// <summary>
    /// Arguments of the Export action, including the object id that Import does not take.
    /// FillInitModelRequestMessage reads them only when Model.InitAction is Export.
    /// </summary>
    private string _exportcallbackUrl;
    private string _exportObjectName;
    private string _exportObjectId;
    private string _exportKeyOwner;
    /// <summary>
    /// Created on first use by BreadCrumbAvailabledScreenCodes and then returned on every later
    /// call.
    /// </summary>
    private List<string> availableScreenCodes;
    #endregion
    
    
    #region Declarations
    
    /// <summary>Declaration of element frmMainForm.</summary>
    protected MVCViewForm _frmMainForm;
    
    /// <summary>Declaration of element tblMainContainer.</summary>
    protected MVCViewTable _tblMainContainer;
    
    /// <summary>Declaration of element tblMainContainer_trRow2.</summary>
    protected MVCViewTableRow _tblMainContainerTrRow2;
    
    /// <summary>Declaration of element tblMainContainer_trRow2_tdCell1.</summary>
    protected MVCViewTableCell _tblMainContainerTrRow2TdCell1;
    
    /// <summary>Declaration of element tblMainContainer_trRow2_tdCell1_fdsFormFieldSet.</summary>
    protected MVCViewFieldSet _tblMainContainerTrRow2TdCell1FdsFormFieldSet;
    
    /// <summary>Declaration of element tblFormTable.</summary>
    protected MVCViewTable _tblFormTable;
    
    /// <summary>Declaration of element tblFormTable_trRow1.</summary>
    protected MVCViewTableRow _tblFormTableTrRow1;
    
    /// <summary>Declaration of element tblFormTable_trRow1_tdCell1.</summary>
    protected MVCViewTableCell _tblFormTableTrRow1TdCell1;
    
    /// <summary>Declaration of element lblUploadedFileGen.</summary>
    protected MVCViewLabel _lblUploadedFileGen;
    
    /// <summary>Declaration of element tblFormTable_trRow1_tdCell2.</summary>
    protected MVCViewTableCell _tblFormTableTrRow1TdCell2;
    
    /// <summary>Declaration of element tblFormTable_trRow1_tdCell2_lblUploadedFileNameLabel.</summary>
    protected MVCViewLabel _tblFormTableTrRow1TdCell2LblUploadedFileNameLabel;
    
    /// <summary>Declaration of element tblFormTable_trRow1_tdCell3.</summary>
    protected MVCViewTableCell _tblFormTableTrRow1TdCell3;
    
    /// <summary>Declaration of element tblFormTable_trRow2.</summary>
    protected MVCViewTableRow _tblFormTableTrRow2;
    
    /// <summary>Declaration of element tblFormTable_trRow2_tdCell2.</summary>
    protected MVCViewTableCell _tblFormTableTrRow2TdCell2;
    
    /// <summary>Declaration of element lblWrongFileWantToUploadOtherFileGen.</summary>
    protected MVCViewLabel _lblWrongFileWantToUploadOtherFileGen;
    
    /// <summary>Declaration of element lnkUploadOtherFileLabelLinkP3Gen.</summary>
    protected MVCViewLink _lnkUploadOtherFileLabelLinkP3Gen;
    
    /// <summary>Declaration of element tblFormTable_trSpacer1.</summary>
    protected MVCViewTableRow _tblFormTableTrSpacer1;
    
    /// <summary>Declaration of element tblFormTable_trSpacer1_tdCell2.</summary>
    protected MVCViewTableCell _tblFormTableTrSpacer1TdCell2;
    
    /// <summary>Declaration of element tblFormTable_trRow3.</summary>
    protected MVCViewTableRow _tblFormTableTrRow3;
    
    /// <summary>Declaration of element tblFormTable_trRow3_tdCell1.</summary>
    protected MVCViewTableCell _tblFormTableTrRow3TdCell1;
    
    /// <summary>Declaration of element lblAvailableConfigurationsGen.</summary>
    protected MVCViewLabel _lblAvailableConfigurationsGen;
    
    /// <summary>Declaration of element tblFormTable_trRow3_tdCell2.</summary>
    protected MVCViewTableCell _tblFormTableTrRow3TdCell2;
    
    /// <summary>Declaration of element selConfigurationSelectP2Gen.</summary>
    protected MVCViewSelect _selConfigurationSelectP2Gen;
    
    /// <summary>Declaration of element tblFormTable_trRow3_tdCell3.</summary>
    protected MVCViewTableCell _tblFormTableTrRow3TdCell3;
    
    /// <summary>Declaration of element tblFormTable_trRow4.</summary>
    protected MVCViewTableRow _tblFormTableTrRow4;
    
    /// <summary>Declaration of element tblFormTable_trRow4_tdCell1.</summary>
    protected MVCViewTableCell _tblFormTableTrRow4TdCell1;
    
    /// <summary>Declaration of element lblWorksheetNameGen.</summary>
    protected MVCViewLabel _lblWorksheetNameGen;
    
    /// <summary>Declaration of element tblFormTable_trRow4_tdCell2.</summary>
    protected MVCViewTableCell _tblFormTableTrRow4TdCell2;
    
    /// <summary>Declaration of element txtWorkSheetName.</summary>
    protected MVCViewTextBox _txtWorkSheetName;
    
    /// <summary>Declaration of element tblFormTable_trRow4_tdCell3.</summary>
    protected MVCViewTableCell _tblFormTableTrRow4TdCell3;
    
    /// <summary>Declaration of element tblFormTable_trRow5.</summary>
    protected MVCViewTableRow _tblFormTableTrRow5;
    
    /// <summary>Declaration of element tblFormTable_trRow5_tdCell1.</summary>
    protected MVCViewTableCell _tblFormTableTrRow5TdCell1;
    
    /// <summary>Declaration of element lblWorksheetToImportGen.</summary>
    protected MVCViewLabel _lblWorksheetToImportGen;
    
    /// <summary>Declaration of element tblFormTable_trRow5_tdCell2.</summary>
    protected MVCViewTableCell _tblFormTableTrRow5TdCell2;
    
    /// <summary>Declaration of element selWorkSheetList.</summary>
    protected MVCViewSelect _selWorkSheetList;
    
    /// <summary>Declaration of element tblFormTable_trRow5_tdCell3.</summary>
    protected MVCViewTableCell _tblFormTableTrRow5TdCell3;
    
    /// <summary>Declaration of element tblFormTable_trRow7.</summary>
    protected MVCViewTableRow _tblFormTableTrRow7;
    
    /// <summary>Declaration of element tblFormTable_trRow7_tdCell2.</summary>
    protected MVCViewTableCell _tblFormTableTrRow7TdCell2;
    
    /// <summary>Declaration of element incUploader.</summary>
    protected MVCViewInclude<DocumentUploaderController, DocumentUploaderModel, ImpExpExecuteModel> _incUploader;
    
    /// <summary>Declaration of element tblFormTable_trRow10.</summary>
    protected MVCViewTableRow _tblFormTableTrRow10;
    
    /// <summary>Declaration of element tblFormTable_trRow10_tdCell1.</summary>
    protected MVCViewTableCell _tblFormTableTrRow10TdCell1;
    
    /// <summary>Declaration of element lblDownloadExportedFileGen.</summary>
    protected MVCViewLabel _lblDownloadExportedFileGen;
    
    /// <summary>Declaration of element tblFormTable_trRow10_tdCell2.</summary>
    protected MVCViewTableCell _tblFormTableTrRow10TdCell2;
    
    /// <summary>Declaration of element lnkExportedFile.</summary>
    protected MVCViewLink _lnkExportedFile;
    
    /// <summary>Declaration of element tblFormTable_trRow10_tdCell3.</summary>
    protected MVCViewTableCell _tblFormTableTrRow10TdCell3;
    
    /// <summary>Declaration of element tblMainContainer_trRow3.</summary>
    protected MVCViewTableRow _tblMainContainerTrRow3;
    
    /// <summary>Declaration of element tblMainContainer_trRow3_tdCell1.</summary>
    protected MVCViewTableCell _tblMainContainerTrRow3TdCell1;
    
    /// <summary>Declaration of element tblMainContainer_trRow3_tdCell1_divDivButtons.</summary>
    protected MVCViewDiv _tblMainContainerTrRow3TdCell1DivDivButtons;
    
    /// <summary>Declaration of element btnExecuteButton.</summary>
    protected MVCViewButton _btnExecuteButton;
    
    /// <summary>Declaration of element btnCloseGen.</summary>
    protected MVCViewButton _btnCloseGen;
    #endregion
    /// <summary>
    /// Fixed release name. The credit calls in the actions pass the same literal as their last
    /// argument.
    /// </summary>
    public override string ReleaseName
    {
    	get { return "CommonLibrary"; }
    }

    public override string AreaName
    {
    	get { return AREA_NAME; }
    }

    public override string ControllerName
    {
    	get { return CONTROLLER_NAME; }
    }

    public override string ViewName
    {
    	get { return VIEW_NAME; }
    }


    /// <summary>
    /// Prefix for every sentence code on this screen and for the credit keys. For example,
    /// ScreenCode + ".ImpExpExecute.Execute" gives
    /// "CommonLibrary.Importexport.ImpExpExecute.ImpExpExecute.Execute".
    /// </summary>
    public override string ScreenCode
    {
    	get { return "CommonLibrary.Importexport.ImpExpExecute"; }
    }

    /// <summary>
    /// Returns the same list instance on every call, and that list is empty unless a caller adds to
    /// it. Anything a caller adds is seen by every later call on this controller.
    /// </summary>
    public override List<string> BreadCrumbAvailabledScreenCodes()
    {
    	if(availableScreenCodes == null) {
    		availableScreenCodes = new List<string>();
    			
    		}
    		return availableScreenCodes;
    }

    
    #region Initializations
    protected override bool DisableAccessValidation()
    {
		return true;
    }
    
    
     
    	 
    	
    	
    				/// <summary>
    				/// Root of the element tree. It creates the form, builds the whole tree below
    				/// it through InitializeMainContainerElement, and publishes the form in
    				/// ViewData["frmMainForm"] for the view to render. Because everything is
    				/// guarded by the null check, a second call on the same instance neither
    				/// rebuilds the tree nor writes ViewData again. CleanElements must run first to
    				/// force a rebuild.
    				/// </summary>
    				public virtual void InitializeMainFormElement()
    				{
    					if(_frmMainForm == null)
    					{
    						_frmMainForm = new MVCViewForm() 
    						{ 
    							Controller = this, 
    							Id = "frmMainForm"
    						};
    						
    						// The form field is assigned before its children are initialized
    						// because each child copies _frmMainForm into its ParentElement. If
    						// the order were reversed, the child would get a null parent. Every
    						// initializer below relies on this same order.
    						_frmMainForm.ChildElements = new MVCViewElementCollection();
    						InitializeMainContainerElement();
    							_frmMainForm.ChildElements.Add(_tblMainContainer);
    					
    						this.ViewData["frmMainForm"] = _frmMainForm;
    					}
    				}
    				
    				/// <summary>
    				/// Outer table with two rows: row 2 holds the fieldset with the form table, and
    				/// row 3 holds the button line. Rows are added in that order, which is the
    				/// order in which they render.
    				/// </summary>
    				public virtual void InitializeMainContainerElement()
    				{
    					if(_tblMainContainer == null)
    					{
    						_tblMainContainer = new MVCViewTable() 
    						{ 
    							Controller = this, 
    							Id = "tblMainContainer"
    							,
    							CssClass="FormContainer",   
    								ParentElement = _frmMainForm
    						};
    						
    						_tblMainContainer.ChildElements = new MVCViewElementCollection();
    						InitializeMainContainerRow2Element();
    							_tblMainContainer.ChildElements.Add(_tblMainContainerTrRow2);
    						InitializeMainContainerRow3Element();
    							_tblMainContainer.ChildElements.Add(_tblMainContainerTrRow3);
    						
    					}
    				}
    				
    				/// <summary>
    				/// Row that carries the single cell holding the form fieldset. It has no
    				/// visibility rule, so it is always part of the tree.
    				/// </summary>
    				public virtual void InitializeMainContainerRow2Element()
    				{
    					if(_tblMainContainerTrRow2 == null)
    					{
    						_tblMainContainerTrRow2 = new MVCViewTableRow() 
    						{ 
    							Controller = this, 
    							Id = "tblMainContainer_trRow2"
    							,
    							ParentElement = _tblMainContainer}; 
    						
    						_tblMainContainerTrRow2.Cells = new MVCViewTableCellCollection();
    						InitializeMainContainerRow2Cell1Element();
    							_tblMainContainerTrRow2.Cells.Add(_tblMainContainerTrRow2TdCell1);
    					}	
    				}
    				
    				public virtual void InitializeMainContainerRow2Cell1Element()
    				{
    					if(_tblMainContainerTrRow2TdCell1 == null)
    					{
    						_tblMainContainerTrRow2TdCell1 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblMainContainer_trRow2_tdCell1"
    							,
    							ParentElement = _tblMainContainerTrRow2}; 
    						
    						_tblMainContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection();
    						InitializeMainContainerRow2Cell1FormFieldSetElement();
    							_tblMainContainerTrRow2TdCell1.ChildElements.Add(_tblMainContainerTrRow2TdCell1FdsFormFieldSet);
    					}	
    				}
    				
    				/// <summary>
    				/// Fieldset whose help text, title and legend come from the perspective
    				/// placeholders for the key "FieldSetTitle". In the Import perspective the
    				/// legend is "Import", and in Export it is "Export". In the Default perspective
    				/// all three are null, because the placeholder methods have no branch for it.
    				/// </summary>
    				public virtual void InitializeMainContainerRow2Cell1FormFieldSetElement()
    				{
    					if(_tblMainContainerTrRow2TdCell1FdsFormFieldSet == null)
    					{
    						_tblMainContainerTrRow2TdCell1FdsFormFieldSet = new MVCViewFieldSet() 
    						{ 
    							Controller = this, 
    							Id = "tblMainContainer_trRow2_tdCell1_fdsFormFieldSet"
    							,
    							ParentElement = _tblMainContainerTrRow2TdCell1,  
    								HelpText = InitializePerspectivePlaceholderHelpText("FieldSetTitle"),
    								Title = InitializePerspectivePlaceholderToolTip("FieldSetTitle")}; 
    						
    							// Passing the fieldset itself makes
    							// InitializePerspectivePlaceholderValue attach the
    							// perspective-specific sentence code to it as well as return the
    							// text.
    							_tblMainContainerTrRow2TdCell1FdsFormFieldSet.Legend = InitializePerspectivePlaceholderValue("FieldSetTitle",_tblMainContainerTrRow2TdCell1FdsFormFieldSet); 
    						
    						
    						_tblMainContainerTrRow2TdCell1FdsFormFieldSet.ChildElements = new MVCViewElementCollection();
    						InitializeFormTableElement();
    							_tblMainContainerTrRow2TdCell1FdsFormFieldSet.ChildElements.Add(_tblFormTable);
    					}	
    				}
    				 
    	 				/// <summary>
    	 				/// Form table whose rows are added in the fixed order 1, 2, Spacer1, 3, 4,
    	 				/// 5, 7, 10. All rows are always built, and each row's IsVisible lambda
    	 				/// decides whether it shows. Reordering these calls reorders the rendered
    	 				/// rows.
    	 				/// </summary>
    	 				public virtual void InitializeFormTableElement()
    				{
    					if(_tblFormTable == null)
    					{
    						_tblFormTable = new MVCViewTable() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable"
    							,
    							CssClass="Form",   
    								ParentElement = _tblMainContainerTrRow2TdCell1FdsFormFieldSet
    						};
    						
    						_tblFormTable.ChildElements = new MVCViewElementCollection();
    						InitializeFormTableRow1Element();
    							_tblFormTable.ChildElements.Add(_tblFormTableTrRow1);
    						InitializeFormTableRow2Element();
    							_tblFormTable.ChildElements.Add(_tblFormTableTrRow2);
    						InitializeFormTableSpacer1Element();
    							_tblFormTable.ChildElements.Add(_tblFormTableTrSpacer1);
    						InitializeFormTableRow3Element();
    							_tblFormTable.ChildElements.Add(_tblFormTableTrRow3);
    						InitializeFormTableRow4Element();
    							_tblFormTable.ChildElements.Add(_tblFormTableTrRow4);
    						InitializeFormTableRow5Element();
    							_tblFormTable.ChildElements.Add(_tblFormTableTrRow5);
    						InitializeFormTableRow7Element();
    							_tblFormTable.ChildElements.Add(_tblFormTableTrRow7);
    						InitializeFormTableRow10Element();
    							_tblFormTable.ChildElements.Add(_tblFormTableTrRow10);
    						
    					}
    				}
    				 
    	 				/// <summary>
    	 				/// Row showing the uploaded file's name. It is visible only in the Import
    	 				/// perspective once Model.FileId has a value. The lambda reads Model each
    	 				/// time it is invoked, so the row follows the model at that moment rather
    	 				/// than at build time.
    	 				/// </summary>
    	 				public virtual void InitializeFormTableRow1Element()
    				{
    					if(_tblFormTableTrRow1 == null)
    					{
    						_tblFormTableTrRow1 = new MVCViewTableRow() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow1"
    							,
    							ParentElement = _tblFormTable
    							,
    								IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.CurrentPerspective.Equals(ImpExpExecutePerspectiveEnum.Import) && Model.FileId.HasValue;}) 
    							}; 
    						
    						// Three cells in the usual label, field and validation layout,
    						// matching the CssClass values Label, Field and Validation.
    						_tblFormTableTrRow1.Cells = new MVCViewTableCellCollection();
    						InitializeFormTableRow1Cell1Element();
    							_tblFormTableTrRow1.Cells.Add(_tblFormTableTrRow1TdCell1);
    						InitializeFormTableRow1Cell2Element();
    							_tblFormTableTrRow1.Cells.Add(_tblFormTableTrRow1TdCell2);
    						InitializeFormTableRow1Cell3Element();
    							_tblFormTableTrRow1.Cells.Add(_tblFormTableTrRow1TdCell3);
    					}	
    				}
    				
    				public virtual void InitializeFormTableRow1Cell1Element()
    				{
    					if(_tblFormTableTrRow1TdCell1 == null)
    					{
    						_tblFormTableTrRow1TdCell1 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow1_tdCell1"
    							,  
    								CssClass="Label",
    								ParentElement = _tblFormTableTrRow1}; 
    						
    						_tblFormTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection();
    						InitializeUploadedFileGenElement();
    							_tblFormTableTrRow1TdCell1.ChildElements.Add(_lblUploadedFileGen);
    					}	
    				}
    				
    				/// <summary>
    				/// Label with the fixed text "Uploaded File: ". Its sentence code is passed to
    				/// the constructor, and help text, title and text share one wrapper instance.
    				/// </summary>
    				public virtual void InitializeUploadedFileGenElement()
    				{
    					if(_lblUploadedFileGen == null)
    					{
    							var _lblUploadedFileGenValue = new StringValueWrapper("Uploaded File: ");
    							
    							_lblUploadedFileGen = new MVCViewLabel("CommonLibrary.Importexport.ImpExpExecute.lblUploadedFileGen")
    							{ 
    							Controller = this, 
    							Id = "lblUploadedFileGen",
    							ParentElement = _tblFormTableTrRow1TdCell1,
    							HelpText=_lblUploadedFileGenValue,
    							Title=_lblUploadedFileGenValue,
    							Text=_lblUploadedFileGenValue
    							}; 
    							 	
    							// Runs only when the text is a StringFormatValueWrapper. Each
    							// inner value is serialized into the data-sentencevalues attribute
    							// as an object with an empty expression and the value, and a value
    							// that is not set becomes an empty string. For example, inner
    							// values "a" and an unset value produce two entries whose values
    							// are "a" and "". The same serialization step follows every
    							// fixed-text label, link and button below.
    							if(_lblUploadedFileGen.Text is StringFormatValueWrapper)
    							{
    								 var values = new List<Object>();
    									
    								 var wrapperGen = _lblUploadedFileGen.Text as StringFormatValueWrapper;
    							        foreach (IValueWrapper<string> item in wrapperGen.Values)
    							        { 
    							            values.Add(new
    							            {
    							                expression = string.Empty,
    							                value = item.HasValue ? item.Value : string.Empty
    							            });
    							        } 
    							        _lblUploadedFileGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); 
    							} 
    							
    						
    					}
    				}
    				 
    	 				public virtual void InitializeFormTableRow1Cell2Element()
    				{
    					if(_tblFormTableTrRow1TdCell2 == null)
    					{
    						_tblFormTableTrRow1TdCell2 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow1_tdCell2"
    							,  
    								CssClass="Field",
    								ParentElement = _tblFormTableTrRow1}; 
    						
    						_tblFormTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection();
    						InitializeFormTableRow1Cell2UploadedFileNameLabelElement();
    							_tblFormTableTrRow1TdCell2.ChildElements.Add(_tblFormTableTrRow1TdCell2LblUploadedFileNameLabel);
    					}	
    				}
    				
    				/// <summary>
    				/// Label bound to the model's file name. Its text is the Model.FileName node
    				/// when that node has a value, and null otherwise.
    				/// </summary>
    				public virtual void InitializeFormTableRow1Cell2UploadedFileNameLabelElement()
    				{
    					if(_tblFormTableTrRow1TdCell2LblUploadedFileNameLabel == null)
    					{
    						_tblFormTableTrRow1TdCell2LblUploadedFileNameLabel = new MVCViewLabel() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow1_tdCell2_lblUploadedFileNameLabel"
    							,
    							ParentElement = _tblFormTableTrRow1TdCell2}; 
    						
    							// The choice between the node and null is made once, when the
    							// label is built. If the tree was built before FileName received a
    							// value, the label keeps null until CleanElements is called and
    							// the tree is rebuilt.
    							_tblFormTableTrRow1TdCell2LblUploadedFileNameLabel.Text = Model.FileName.HasValue ? Model.FileName : null; 
    						
    							if(_tblFormTableTrRow1TdCell2LblUploadedFileNameLabel.Text is StringFormatValueWrapper)
    							{
    								 var values = new List<Object>();
    									
    								 var wrapperGen = _tblFormTableTrRow1TdCell2LblUploadedFileNameLabel.Text as StringFormatValueWrapper;
    							        foreach (IValueWrapper<string> item in wrapperGen.Values)
    							        { 
    							            values.Add(new
    							            {
    							                expression = string.Empty,
    							                value = item.HasValue ? item.Value : string.Empty
    							            });
    							        } 
    							        _tblFormTableTrRow1TdCell2LblUploadedFileNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); 
    							} 
    							
    						
    					}
    				}
    				 
    	 				/// <summary>
    	 				/// Empty validation cell that keeps the three-column layout of the row.
    	 				/// </summary>
    	 				public virtual void InitializeFormTableRow1Cell3Element()
    				{
    					if(_tblFormTableTrRow1TdCell3 == null)
    					{
    						_tblFormTableTrRow1TdCell3 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow1_tdCell3"
    							,  
    								CssClass="Validation",
    								ParentElement = _tblFormTableTrRow1}; 
    						
    					}	
    				}
    				
    				/// <summary>
    				/// Row offering a different upload. It uses exactly the same visibility rule as
    				/// row 1: Import perspective with a FileId.
    				/// </summary>
    				public virtual void InitializeFormTableRow2Element()
    				{
    					if(_tblFormTableTrRow2 == null)
    					{
    						_tblFormTableTrRow2 = new MVCViewTableRow() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow2"
    							,
    							ParentElement = _tblFormTable
    							,
    								IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.CurrentPerspective.Equals(ImpExpExecutePerspectiveEnum.Import) && Model.FileId.HasValue;}) 
    							}; 
    						
    						_tblFormTableTrRow2.Cells = new MVCViewTableCellCollection();
    						InitializeFormTableRow2Cell2Element();
    							_tblFormTableTrRow2.Cells.Add(_tblFormTableTrRow2TdCell2);
    					}	
    				}
    				
    				/// <summary>
    				/// Centered cell spanning all three columns. It holds the question label
    				/// followed by the link, in that order.
    				/// </summary>
    				public virtual void InitializeFormTableRow2Cell2Element()
    				{
    					if(_tblFormTableTrRow2TdCell2 == null)
    					{
    						_tblFormTableTrRow2TdCell2 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow2_tdCell2"
    							,  
    								CssClass="TextAlignCenter",
    								ParentElement = _tblFormTableTrRow2
    							,  
    								ColumnSpan=new IntValueWrapper(3)}; 
    						
    						_tblFormTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection();
    						InitializeWrongFileWantToUploadOtherFileGenElement();
    							_tblFormTableTrRow2TdCell2.ChildElements.Add(_lblWrongFileWantToUploadOtherFileGen);
    						InitializeUploadOtherFileLabelLinkP3GenElement();
    							_tblFormTableTrRow2TdCell2.ChildElements.Add(_lnkUploadOtherFileLabelLinkP3Gen);
    						
    						  _tblFormTableTrRow2TdCell2.ColumnSpan=new IntValueWrapper(3);
    					}	
    				}
    				
    				public virtual void InitializeWrongFileWantToUploadOtherFileGenElement()
    				{
    					if(_lblWrongFileWantToUploadOtherFileGen == null)
    					{
    							var _lblWrongFileWantToUploadOtherFileGenValue = new StringValueWrapper("Wrong File? Want to upload other file? ");
    							
    							_lblWrongFileWantToUploadOtherFileGen = new MVCViewLabel("CommonLibrary.Importexport.ImpExpExecute.lblWrongFileWantToUploadOtherFileGen")
    							{ 
    							Controller = this, 
    							Id = "lblWrongFileWantToUploadOtherFileGen",
    							ParentElement = _tblFormTableTrRow2TdCell2,
    							HelpText=_lblWrongFileWantToUploadOtherFileGenValue,
    							Title=_lblWrongFileWantToUploadOtherFileGenValue,
    							Text=_lblWrongFileWantToUploadOtherFileGenValue
    							}; 
    							 	
    							if(_lblWrongFileWantToUploadOtherFileGen.Text is StringFormatValueWrapper)
    							{
    								 var values = new List<Object>();
    									
    								 var wrapperGen = _lblWrongFileWantToUploadOtherFileGen.Text as StringFormatValueWrapper;
    							        foreach (IValueWrapper<string> item in wrapperGen.Values)
    							        { 
    							            values.Add(new
    							            {
    							                expression = string.Empty,
    							                value = item.HasValue ? item.Value : string.Empty
    							            });
    							        } 
    							        _lblWrongFileWantToUploadOtherFileGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); 
    							} 
    							
    						
    					}
    				}
    				
    				/// <summary>
    				/// Link with the fixed text "Click here!" that never opens a new window,
    				/// because its OpenInNewWindow lambda always returns false.
    				/// </summary>
    				public virtual void InitializeUploadOtherFileLabelLinkP3GenElement()
    				{
    					if(_lnkUploadOtherFileLabelLinkP3Gen == null)
    					{
    						var _lnkUploadOtherFileLabelLinkP3GenValue = new StringValueWrapper("Click here!");
    						_lnkUploadOtherFileLabelLinkP3Gen = new MVCViewLink("CommonLibrary.Importexport.ImpExpExecute.lnkUploadOtherFileLabelLinkP3Gen")
    						{ 
    							Controller = this, 
    							Id = "lnkUploadOtherFileLabelLinkP3Gen"
    							,
    							ParentElement = _tblFormTableTrRow2TdCell2
    							,
    								HelpText=_lnkUploadOtherFileLabelLinkP3GenValue,
    								Title=_lnkUploadOtherFileLabelLinkP3GenValue,
    								Text=_lnkUploadOtherFileLabelLinkP3GenValue, 
    								OpenInNewWindow=new DelegateValueWrapper<bool>(() => { return false; })
    															}; 
    						   
    							if(_lnkUploadOtherFileLabelLinkP3Gen.Text is StringFormatValueWrapper)
    							{
    								 var values = new List<Object>();
    									
    								 var wrapperGen = _lnkUploadOtherFileLabelLinkP3Gen.Text as StringFormatValueWrapper;
    							        foreach (IValueWrapper<string> item in wrapperGen.Values)
    							        { 
    							            values.Add(new
    							            {
    							                expression = string.Empty,
    							                value = item.HasValue ? item.Value : string.Empty
    							            });
    							        } 
    							        _lnkUploadOtherFileLabelLinkP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); 
    							} 
    							
    							
    							// A click posts to the ChangeUploadedFile action of this
    							// controller through Ajax and blocks the form while the call runs.
    							_lnkUploadOtherFileLabelLinkP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
    							{
    							 	AreaName = AREA_NAME,
    							 	ControllerName = CONTROLLER_NAME,
                                    ActionName = "ChangeUploadedFile",
    							 	
    							 	UseAjax=true,
    							 	 
    	 							BlockForm = true,  
    	 							Method=System.Web.Mvc.HttpVerbs.Post
    								});
    								// Passes this link together with the key
    								// "ImpExpExecute.ChangeUploadedFile". The key follows the same
    								// "ImpExpExecute.<Action>" pattern as the Execute and Close
    								// buttons.
    								GetServiceActionConfiguration(new [] {"ImpExpExecute.ChangeUploadedFile" }, _lnkUploadOtherFileLabelLinkP3Gen);
    					}
    				}
    				 
    	 				/// <summary>
    	 				/// Spacer row with one empty cell spanning three columns. It uses the same
    	 				/// visibility rule as rows 1 and 2, so it appears only together with them.
    	 				/// </summary>
    	 				public virtual void InitializeFormTableSpacer1Element()
    				{
    					if(_tblFormTableTrSpacer1 == null)
    					{
    						_tblFormTableTrSpacer1 = new MVCViewTableRow() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trSpacer1"
    							,
    							ParentElement = _tblFormTable
    							,
    								IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.CurrentPerspective.Equals(ImpExpExecutePerspectiveEnum.Import) && Model.FileId.HasValue;}) 
    							}; 
    						
    						_tblFormTableTrSpacer1.Cells = new MVCViewTableCellCollection();
    						InitializeFormTableSpacer1Cell2Element();
    							_tblFormTableTrSpacer1.Cells.Add(_tblFormTableTrSpacer1TdCell2);
    					}	
    				}
    				
    				public virtual void InitializeFormTableSpacer1Cell2Element()
    				{
    					if(_tblFormTableTrSpacer1TdCell2 == null)
    					{
    						_tblFormTableTrSpacer1TdCell2 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trSpacer1_tdCell2"
    							,  
    								CssClass="Field",
    								ParentElement = _tblFormTableTrSpacer1
    							,  
    								ColumnSpan=new IntValueWrapper(3)}; 
    						
    						  _tblFormTableTrSpacer1TdCell2.ColumnSpan=new IntValueWrapper(3);
    					}	
    				}
    				 
    	 				/// <summary>
    	 				/// Configuration row. Because &amp;&amp; binds tighter than ||, the rule
    	 				/// reads (Import and FileId) or Export. For example, Export without a file
    	 				/// shows the row, Import without a file hides it, and Import after an
    	 				/// upload shows it.
    	 				/// </summary>
    	 				public virtual void InitializeFormTableRow3Element()
    				{
    					if(_tblFormTableTrRow3 == null)
    					{
    						_tblFormTableTrRow3 = new MVCViewTableRow() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow3"
    							,
    							ParentElement = _tblFormTable
    							,
    								IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.CurrentPerspective.Equals(ImpExpExecutePerspectiveEnum.Import) && Model.FileId.HasValue || Model.CurrentPerspective.Equals(ImpExpExecutePerspectiveEnum.Export);}) 
    							}; 
    						
    						_tblFormTableTrRow3.Cells = new MVCViewTableCellCollection();
    						InitializeFormTableRow3Cell1Element();
    							_tblFormTableTrRow3.Cells.Add(_tblFormTableTrRow3TdCell1);
    						InitializeFormTableRow3Cell2Element();
    							_tblFormTableTrRow3.Cells.Add(_tblFormTableTrRow3TdCell2);
    						InitializeFormTableRow3Cell3Element();
    							_tblFormTableTrRow3.Cells.Add(_tblFormTableTrRow3TdCell3);
    					}	
    				}
    				
    				public virtual void InitializeFormTableRow3Cell1Element()
    				{
    					if(_tblFormTableTrRow3TdCell1 == null)
    					{
    						_tblFormTableTrRow3TdCell1 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow3_tdCell1"
    							,  
    								CssClass="Label",
    								ParentElement = _tblFormTableTrRow3}; 
    						
    						_tblFormTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection();
    						InitializeAvailableConfigurationsGenElement();
    							_tblFormTableTrRow3TdCell1.ChildElements.Add(_lblAvailableConfigurationsGen);
    					}	
    				}
    				
    				/// <summary>
    				/// Label with the fixed text "Available Configurations: " and its own sentence
    				/// code.
    				/// </summary>
    				public virtual void InitializeAvailableConfigurationsGenElement()
    				{
    					if(_lblAvailableConfigurationsGen == null)
    					{
    							var _lblAvailableConfigurationsGenValue = new StringValueWrapper("Available Configurations: ");
    							
    							_lblAvailableConfigurationsGen = new MVCViewLabel("CommonLibrary.Importexport.ImpExpExecute.lblAvailableConfigurationsGen")
    							{ 
    							Controller = this, 
    							Id = "lblAvailableConfigurationsGen",
    							ParentElement = _tblFormTableTrRow3TdCell1,
    							HelpText=_lblAvailableConfigurationsGenValue,
    							Title=_lblAvailableConfigurationsGenValue,
    							Text=_lblAvailableConfigurationsGenValue
    							}; 
    							 	
    							if(_lblAvailableConfigurationsGen.Text is StringFormatValueWrapper)
    							{
    								 var values = new List<Object>();
    									
    								 var wrapperGen = _lblAvailableConfigurationsGen.Text as StringFormatValueWrapper;
    							        foreach (IValueWrapper<string> item in wrapperGen.Values)
    							        { 
    							            values.Add(new
    							            {
    							                expression = string.Empty,
    							                value = item.HasValue ? item.Value : string.Empty
    							            });
    							        } 
    							        _lblAvailableConfigurationsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); 
    							} 
    							
    						
    					}
    				}
    				 
    	 				public virtual void InitializeFormTableRow3Cell2Element()
    				{
    					if(_tblFormTableTrRow3TdCell2 == null)
    					{
    						_tblFormTableTrRow3TdCell2 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow3_tdCell2"
    							,  
    								CssClass="Field",
    								ParentElement = _tblFormTableTrRow3}; 
    						
    						_tblFormTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection();
    						InitializeConfigurationSelectP2GenElement();
    							_tblFormTableTrRow3TdCell2.ChildElements.Add(_selConfigurationSelectP2Gen);
    					}	
    				}
    				
    				/// <summary>
    				/// Drop-down bound to Model.SelectedConfigurationId. Its options are built from
    				/// Model.ConfigurationList: each option's text is the configuration's
    				/// Description, its value is the Id, and it is marked selected when its Id
    				/// equals the selected id.
    				/// </summary>
    				public virtual void InitializeConfigurationSelectP2GenElement()
    				{
    					if(_selConfigurationSelectP2Gen == null)
    					{
    						var _selConfigurationSelectP2GenValue = new StringValueWrapper("");
    						_selConfigurationSelectP2Gen = new MVCViewSelect("CommonLibrary.Importexport.ImpExpExecute.selConfigurationSelectP2Gen")
    						{ 
    							Controller = this, 
    							Id = "selConfigurationSelectP2Gen"
    							,
    							Name="selConfigurationSelectP2Gen",
    							ValueNode = ()=> Model.SelectedConfigurationId,
    							ParentElement = _tblFormTableTrRow3TdCell2
    							,
    							HelpText=_selConfigurationSelectP2GenValue,
    							   Title=_selConfigurationSelectP2GenValue
    							}; 
    							_selConfigurationSelectP2Gen.LoadMSDropdownScript=false;
    							_selConfigurationSelectP2Gen.DropDownOrientation=Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.DOWN;
    							
    							// ConfigurationList always has a value node here, because
    							// InitializeModelAttributes gives it an empty NodeBase and
    							// FillModel replaces it only when the service returns at least one
    							// configuration. With no configurations, the select renders
    							// without options.
    							var _selConfigurationSelectP2GenCollection = Model.ConfigurationList;
    				_selConfigurationSelectP2Gen.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<ImpExpConfigModelValueNode, ImpExpConfigModel>(_selConfigurationSelectP2GenCollection, 
                        new MVCViewOptionValueNodeCreator<ImpExpConfigModelValueNode, ImpExpConfigModel>(itemConfiguration => 
                        new MVCViewOption()
                        {
                        	Text = itemConfiguration.Value.Description,
                        	Value = itemConfiguration.Value.Id,
                        Selected = Model.SelectedConfigurationId.HasValue && Model.SelectedConfigurationId.Value.Equals(itemConfiguration.Value.Id.Value),
                        }));
    							
    						
    						
    							// Runs only when the bound node exists and is enabled. It stores
    							// on the model node a NodeId named after the select's Name,
    							// "selConfigurationSelectP2Gen", which ties the node to this
    							// element.
    							if(!ReferenceEquals(Model.SelectedConfigurationId, null) && Model.SelectedConfigurationId.IsEnabled) 
    								{
    									var selConfigurationSelectP2GenNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SelectedConfigurationId);
    									selConfigurationSelectP2GenNodeIdentifier.Name = _selConfigurationSelectP2Gen.Name ;
    									Model.SelectedConfigurationId.NodeId = selConfigurationSelectP2GenNodeIdentifier;
    								}
    					}
    				}
    				 
    	 				public virtual void InitializeFormTableRow3Cell3Element()
    				{
    					if(_tblFormTableTrRow3TdCell3 == null)
    					{
    						_tblFormTableTrRow3TdCell3 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow3_tdCell3"
    							,  
    								CssClass="Validation",
    								ParentElement = _tblFormTableTrRow3}; 
    						
    					}	
    				}
    				 
    	 				/// <summary>
    	 				/// Worksheet-name row, visible only in the Export perspective. In Import
    	 				/// the worksheet is chosen from the list in row 5 instead, so rows 4 and 5
    	 				/// never show together.
    	 				/// </summary>
    	 				public virtual void InitializeFormTableRow4Element()
    				{
    					if(_tblFormTableTrRow4 == null)
    					{
    						_tblFormTableTrRow4 = new MVCViewTableRow() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow4"
    							,
    							ParentElement = _tblFormTable
    							,
    								IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.CurrentPerspective.Equals(ImpExpExecutePerspectiveEnum.Export);}) 
    							}; 
    						
    						_tblFormTableTrRow4.Cells = new MVCViewTableCellCollection();
    						InitializeFormTableRow4Cell1Element();
    							_tblFormTableTrRow4.Cells.Add(_tblFormTableTrRow4TdCell1);
    						InitializeFormTableRow4Cell2Element();
    							_tblFormTableTrRow4.Cells.Add(_tblFormTableTrRow4TdCell2);
    						InitializeFormTableRow4Cell3Element();
    							_tblFormTableTrRow4.Cells.Add(_tblFormTableTrRow4TdCell3);
    					}	
    				}
    				
    				public virtual void InitializeFormTableRow4Cell1Element()
    				{
    					if(_tblFormTableTrRow4TdCell1 == null)
    					{
    						_tblFormTableTrRow4TdCell1 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow4_tdCell1"
    							,  
    								CssClass="Label",
    								ParentElement = _tblFormTableTrRow4}; 
    						
    						_tblFormTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection();
    						InitializeWorksheetNameGenElement();
    							_tblFormTableTrRow4TdCell1.ChildElements.Add(_lblWorksheetNameGen);
    					}	
    				}
    				
    				/// <summary>
    				/// Label with the fixed text "Worksheet Name: " and its own sentence code.
    				/// </summary>
    				public virtual void InitializeWorksheetNameGenElement()
    				{
    					if(_lblWorksheetNameGen == null)
    					{
    							var _lblWorksheetNameGenValue = new StringValueWrapper("Worksheet Name: ");
    							
    							_lblWorksheetNameGen = new MVCViewLabel("CommonLibrary.Importexport.ImpExpExecute.lblWorksheetNameGen")
    							{ 
    							Controller = this, 
    							Id = "lblWorksheetNameGen",
    							ParentElement = _tblFormTableTrRow4TdCell1,
    							HelpText=_lblWorksheetNameGenValue,
    							Title=_lblWorksheetNameGenValue,
    							Text=_lblWorksheetNameGenValue
    							}; 
    							 	
    							if(_lblWorksheetNameGen.Text is StringFormatValueWrapper)
    							{
    								 var values = new List<Object>();
    									
    								 var wrapperGen = _lblWorksheetNameGen.Text as StringFormatValueWrapper;
    							        foreach (IValueWrapper<string> item in wrapperGen.Values)
    							        { 
    							            values.Add(new
    							            {
    							                expression = string.Empty,
    							                value = item.HasValue ? item.Value : string.Empty
    							            });
    							        } 
    							        _lblWorksheetNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); 
    							} 
    							
    						
    					}
    				}
    				 
    	 				public virtual void InitializeFormTableRow4Cell2Element()
    				{
    					if(_tblFormTableTrRow4TdCell2 == null)
    					{
    						_tblFormTableTrRow4TdCell2 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow4_tdCell2"
    							,  
    								CssClass="Field",
    								ParentElement = _tblFormTableTrRow4}; 
    						
    						_tblFormTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection();
    						InitializeWorkSheetNameElement();
    							_tblFormTableTrRow4TdCell2.ChildElements.Add(_txtWorkSheetName);
    					}	
    				}
    				
    				/// <summary>
    				/// Text box bound to Model.WorksheetName. Its posted field name is
    				/// "WorkSheetName", while the NodeId it writes uses "txtWorkSheetName".
    				/// </summary>
    				public virtual void InitializeWorkSheetNameElement()
    				{
    					if(_txtWorkSheetName == null)
    					{
    						var _txtWorkSheetNameValue = new StringValueWrapper("");
    						_txtWorkSheetName = new MVCViewTextBox("CommonLibrary.Importexport.ImpExpExecute.txtWorkSheetName")
    						{ 
    							Controller = this, 
    							Id = "txtWorkSheetName"
    							,
    							Name="WorkSheetName",
    							ValueNode = ()=> Model.WorksheetName,
    							ParentElement = _tblFormTableTrRow4TdCell2
    							,
    							HelpText=_txtWorkSheetNameValue,
    							   Title=_txtWorkSheetNameValue
    							}; 
    							// The value is taken from the model when the box is built, and
    							// input is limited to 31 characters.
    							_txtWorkSheetName.Value=Model.WorksheetName;
    							_txtWorkSheetName.MaxLength=31;
    							
    						
    						
    							// Both this text box and the worksheet select bind
    							// Model.WorksheetName and both write its NodeId. Because row 4 is
    							// built before row 5, the select's identifier "selWorkSheetList"
    							// is the one the node ends up with after a full build.
    							if(!ReferenceEquals(Model.WorksheetName, null) && Model.WorksheetName.IsEnabled) 
    								{
    									var txtWorkSheetNameNodeIdentifier = new MVCViewElementNodeIdentifier(Model.WorksheetName);
    									txtWorkSheetNameNodeIdentifier.Name = "txtWorkSheetName";
    									Model.WorksheetName.NodeId = txtWorkSheetNameNodeIdentifier;
    								}
    					}
    				}
    				 
    	 				public virtual void InitializeFormTableRow4Cell3Element()
    				{
    					if(_tblFormTableTrRow4TdCell3 == null)
    					{
    						_tblFormTableTrRow4TdCell3 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow4_tdCell3"
    							,  
    								CssClass="Validation",
    								ParentElement = _tblFormTableTrRow4}; 
    						
    					}	
    				}
    				 
    	 				/// <summary>
    	 				/// Worksheet selection row, visible in the Import perspective when
    	 				/// WorksheetList2import has a value. FillModel assigns that list only when
    	 				/// the service returns at least one worksheet name.
    	 				/// </summary>
    	 				public virtual void InitializeFormTableRow5Element()
    				{
    					if(_tblFormTableTrRow5 == null)
    					{
    						_tblFormTableTrRow5 = new MVCViewTableRow() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow5"
    							,
    							ParentElement = _tblFormTable
    							,
    								IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.CurrentPerspective.Equals(ImpExpExecutePerspectiveEnum.Import) && Model.WorksheetList2import.HasValue;}) 
    							}; 
    						
    						_tblFormTableTrRow5.Cells = new MVCViewTableCellCollection();
    						InitializeFormTableRow5Cell1Element();
    							_tblFormTableTrRow5.Cells.Add(_tblFormTableTrRow5TdCell1);
    						InitializeFormTableRow5Cell2Element();
    							_tblFormTableTrRow5.Cells.Add(_tblFormTableTrRow5TdCell2);
    						InitializeFormTableRow5Cell3Element();
    							_tblFormTableTrRow5.Cells.Add(_tblFormTableTrRow5TdCell3);
    					}	
    				}
    				
    				public virtual void InitializeFormTableRow5Cell1Element()
    				{
    					if(_tblFormTableTrRow5TdCell1 == null)
    					{
    						_tblFormTableTrRow5TdCell1 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow5_tdCell1"
    							,  
    								CssClass="Label",
    								ParentElement = _tblFormTableTrRow5}; 
    						
    						_tblFormTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection();
    						InitializeWorksheetToImportGenElement();
    							_tblFormTableTrRow5TdCell1.ChildElements.Add(_lblWorksheetToImportGen);
    					}	
    				}
    				
    				/// <summary>
    				/// Label with the fixed text "Worksheet to import: " and its own sentence code.
    				/// </summary>
    				public virtual void InitializeWorksheetToImportGenElement()
    				{
    					if(_lblWorksheetToImportGen == null)
    					{
    							var _lblWorksheetToImportGenValue = new StringValueWrapper("Worksheet to import: ");
    							
    							_lblWorksheetToImportGen = new MVCViewLabel("CommonLibrary.Importexport.ImpExpExecute.lblWorksheetToImportGen")
    							{ 
    							Controller = this, 
    							Id = "lblWorksheetToImportGen",
    							ParentElement = _tblFormTableTrRow5TdCell1,
    							HelpText=_lblWorksheetToImportGenValue,
    							Title=_lblWorksheetToImportGenValue,
    							Text=_lblWorksheetToImportGenValue
    							}; 
    							 	
    							if(_lblWorksheetToImportGen.Text is StringFormatValueWrapper)
    							{
    								 var values = new List<Object>();
    									
    								 var wrapperGen = _lblWorksheetToImportGen.Text as StringFormatValueWrapper;
    							        foreach (IValueWrapper<string> item in wrapperGen.Values)
    							        { 
    							            values.Add(new
    							            {
    							                expression = string.Empty,
    							                value = item.HasValue ? item.Value : string.Empty
    							            });
    							        } 
    							        _lblWorksheetToImportGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); 
    							} 
    							
    						
    					}
    				}
    				 
    	 				public virtual void InitializeFormTableRow5Cell2Element()
    				{
    					if(_tblFormTableTrRow5TdCell2 == null)
    					{
    						_tblFormTableTrRow5TdCell2 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow5_tdCell2"
    							,  
    								CssClass="Field",
    								ParentElement = _tblFormTableTrRow5}; 
    						
    						_tblFormTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection();
    						InitializeWorkSheetListElement();
    							_tblFormTableTrRow5TdCell2.ChildElements.Add(_selWorkSheetList);
    					}	
    				}
    				
    				/// <summary>
    				/// Drop-down of worksheet names bound to the same Model.WorksheetName node as
    				/// the export text box. Each name is both the option text and the option value,
    				/// and an option is selected when it equals the current WorksheetName. For
    				/// example, with names "Sheet1" and "Sheet2" and WorksheetName "Sheet2", only
    				/// the second option is selected.
    				/// </summary>
    				public virtual void InitializeWorkSheetListElement()
    				{
    					if(_selWorkSheetList == null)
    					{
    						var _selWorkSheetListValue = new StringValueWrapper("");
    						_selWorkSheetList = new MVCViewSelect("CommonLibrary.Importexport.ImpExpExecute.selWorkSheetList")
    						{ 
    							Controller = this, 
    							Id = "selWorkSheetList"
    							,
    							Name="WorkSheetList",
    							ValueNode = ()=> Model.WorksheetName,
    							ParentElement = _tblFormTableTrRow5TdCell2
    							,
    							HelpText=_selWorkSheetListValue,
    							   Title=_selWorkSheetListValue
    							}; 
    							_selWorkSheetList.LoadMSDropdownScript=false;
    							_selWorkSheetList.DropDownOrientation=Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.DOWN;
    							
    							var _selWorkSheetListCollection = Model.WorksheetList2import;
    				_selWorkSheetList.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, String>(_selWorkSheetListCollection, 
                        itemWorkSheetList => 
                        new MVCViewOption()
                        {
                        	Text = itemWorkSheetList,
                        	Value = itemWorkSheetList,
                        Selected = Model.WorksheetName.HasValue && Model.WorksheetName.Value.Equals(itemWorkSheetList.Value),
                        });
    							
    						
    						
    							// Overwrites the NodeId that the text box in row 4 set on the same
    							// node, this time with the name "selWorkSheetList".
    							if(!ReferenceEquals(Model.WorksheetName, null) && Model.WorksheetName.IsEnabled) 
    								{
    									var selWorkSheetListNodeIdentifier = new MVCViewElementNodeIdentifier(Model.WorksheetName);
    									selWorkSheetListNodeIdentifier.Name = "selWorkSheetList";
    									Model.WorksheetName.NodeId = selWorkSheetListNodeIdentifier;
    								}
    					}
    				}
    				 
    	 				public virtual void InitializeFormTableRow5Cell3Element()
    				{
    					if(_tblFormTableTrRow5TdCell3 == null)
    					{
    						_tblFormTableTrRow5TdCell3 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow5_tdCell3"
    							,  
    								CssClass="Validation",
    								ParentElement = _tblFormTableTrRow5}; 
    						
    					}	
    				}
    				 
    	 				/// <summary>
    	 				/// Uploader row, shown only in the Import perspective while Model.FileId
    	 				/// has no value. Once a file id is known it hides, and rows 1, 2, spacer
    	 				/// and 3 appear instead, since they need Import with a FileId.
    	 				/// </summary>
    	 				public virtual void InitializeFormTableRow7Element()
    				{
    					if(_tblFormTableTrRow7 == null)
    					{
    						_tblFormTableTrRow7 = new MVCViewTableRow() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow7"
    							,
    							ParentElement = _tblFormTable
    							,
    								IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.CurrentPerspective.Equals(ImpExpExecutePerspectiveEnum.Import) && !Model.FileId.HasValue;}) 
    							}; 
    						
    						_tblFormTableTrRow7.Cells = new MVCViewTableCellCollection();
    						InitializeFormTableRow7Cell2Element();
    							_tblFormTableTrRow7.Cells.Add(_tblFormTableTrRow7TdCell2);
    					}	
    				}
    				
    				/// <summary>
    				/// Single cell spanning all three columns that hosts the embedded uploader.
    				/// </summary>
    				public virtual void InitializeFormTableRow7Cell2Element()
    				{
    					if(_tblFormTableTrRow7TdCell2 == null)
    					{
    						_tblFormTableTrRow7TdCell2 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow7_tdCell2"
    							,  
    								CssClass="Field",
    								ParentElement = _tblFormTableTrRow7
    							,  
    								ColumnSpan=new IntValueWrapper(3)}; 
    						
    						_tblFormTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection();
    						InitializeUploaderElement();
    							_tblFormTableTrRow7TdCell2.ChildElements.Add(_incUploader);
    						
    						  _tblFormTableTrRow7TdCell2.ColumnSpan=new IntValueWrapper(3);
    					}	
    				}
    				
    				/// <summary>
    				/// Embeds the DocumentUploaderController with RenderElementId "MainForm". Its
    				/// model creator is given the current Model when the include is built, so a
    				/// model must already exist at that point.
    				/// </summary>
    				public virtual void InitializeUploaderElement()
    				{
    					if(_incUploader == null)
    					{
    						_incUploader = new MVCViewInclude<DocumentUploaderController, DocumentUploaderModel, ImpExpExecuteModel>("")
    						{ 
    							Controller = this, 
    							Id = "incUploader", 
    							Name = "incUploader",
    							ParentElement = _tblFormTableTrRow7TdCell2, 
    								RenderElementId = "MainForm"};
    						
    						_incUploader.ModelCreator = new ImpExpExecuteUploaderModelCreator(Model);
    						
    								
    					}
    				}
    				 
    	 				/// <summary>
    	 				/// Download row, visible only in the Export perspective once
    	 				/// Model.ExportedFileUri has a value, which FillModel copies from the
    	 				/// service reply.
    	 				/// </summary>
    	 				public virtual void InitializeFormTableRow10Element()
    				{
    					if(_tblFormTableTrRow10 == null)
    					{
    						_tblFormTableTrRow10 = new MVCViewTableRow() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow10"
    							,
    							ParentElement = _tblFormTable
    							,
    								IsVisible = new DelegateValueWrapper<bool?>(() => {return Model.CurrentPerspective.Equals(ImpExpExecutePerspectiveEnum.Export) && Model.ExportedFileUri.HasValue;}) 
    							}; 
    						
    						_tblFormTableTrRow10.Cells = new MVCViewTableCellCollection();
    						InitializeFormTableRow10Cell1Element();
    							_tblFormTableTrRow10.Cells.Add(_tblFormTableTrRow10TdCell1);
    						InitializeFormTableRow10Cell2Element();
    							_tblFormTableTrRow10.Cells.Add(_tblFormTableTrRow10TdCell2);
    						InitializeFormTableRow10Cell3Element();
    							_tblFormTableTrRow10.Cells.Add(_tblFormTableTrRow10TdCell3);
    					}	
    				}
    				
    				public virtual void InitializeFormTableRow10Cell1Element()
    				{
    					if(_tblFormTableTrRow10TdCell1 == null)
    					{
    						_tblFormTableTrRow10TdCell1 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow10_tdCell1"
    							,  
    								CssClass="Label",
    								ParentElement = _tblFormTableTrRow10}; 
    						
    						_tblFormTableTrRow10TdCell1.ChildElements = new MVCViewElementCollection();
    						InitializeDownloadExportedFileGenElement();
    							_tblFormTableTrRow10TdCell1.ChildElements.Add(_lblDownloadExportedFileGen);
    					}	
    				}
    				
    				/// <summary>
    				/// Label with the fixed text "Download exported file: " and its own sentence
    				/// code.
    				/// </summary>
    				public virtual void InitializeDownloadExportedFileGenElement()
    				{
    					if(_lblDownloadExportedFileGen == null)
    					{
    							var _lblDownloadExportedFileGenValue = new StringValueWrapper("Download exported file: ");
    							
    							_lblDownloadExportedFileGen = new MVCViewLabel("CommonLibrary.Importexport.ImpExpExecute.lblDownloadExportedFileGen")
    							{ 
    							Controller = this, 
    							Id = "lblDownloadExportedFileGen",
    							ParentElement = _tblFormTableTrRow10TdCell1,
    							HelpText=_lblDownloadExportedFileGenValue,
    							Title=_lblDownloadExportedFileGenValue,
    							Text=_lblDownloadExportedFileGenValue
    							}; 
    							 	
    							if(_lblDownloadExportedFileGen.Text is StringFormatValueWrapper)
    							{
    								 var values = new List<Object>();
    									
    								 var wrapperGen = _lblDownloadExportedFileGen.Text as StringFormatValueWrapper;
    							        foreach (IValueWrapper<string> item in wrapperGen.Values)
    							        { 
    							            values.Add(new
    							            {
    							                expression = string.Empty,
    							                value = item.HasValue ? item.Value : string.Empty
    							            });
    							        } 
    							        _lblDownloadExportedFileGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); 
    							} 
    							
    						
    					}
    				}
    				 
    	 				public virtual void InitializeFormTableRow10Cell2Element()
    				{
    					if(_tblFormTableTrRow10TdCell2 == null)
    					{
    						_tblFormTableTrRow10TdCell2 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow10_tdCell2"
    							,  
    								CssClass="Field",
    								ParentElement = _tblFormTableTrRow10}; 
    						
    						_tblFormTableTrRow10TdCell2.ChildElements = new MVCViewElementCollection();
    						InitializeExportedFileElement();
    							_tblFormTableTrRow10TdCell2.ChildElements.Add(_lnkExportedFile);
    					}	
    				}
    				
    				/// <summary>
    				/// Link with the fixed text and alt text "Exported file". It never opens a new
    				/// window.
    				/// </summary>
    				public virtual void InitializeExportedFileElement()
    				{
    					if(_lnkExportedFile == null)
    					{
    						var _lnkExportedFileValue = new StringValueWrapper("Exported file");
    						_lnkExportedFile = new MVCViewLink("CommonLibrary.Importexport.ImpExpExecute.lnkExportedFile")
    						{ 
    							Controller = this, 
    							Id = "lnkExportedFile",
    							Alt= new StringValueWrapper("Exported file"),
    							ParentElement = _tblFormTableTrRow10TdCell2
    							,
    								HelpText=_lnkExportedFileValue,
    								Title=_lnkExportedFileValue,
    								Text=_lnkExportedFileValue, 
    								OpenInNewWindow=new DelegateValueWrapper<bool>(() => { return false; })
    															}; 
    						   
    							if(_lnkExportedFile.Text is StringFormatValueWrapper)
    							{
    								 var values = new List<Object>();
    									
    								 var wrapperGen = _lnkExportedFile.Text as StringFormatValueWrapper;
    							        foreach (IValueWrapper<string> item in wrapperGen.Values)
    							        { 
    							            values.Add(new
    							            {
    							                expression = string.Empty,
    							                value = item.HasValue ? item.Value : string.Empty
    							            });
    							        } 
    							        _lnkExportedFile.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); 
    							} 
    							
    							// Href is the ExportedFileUri node as it stands at build time. The
    							// row's visibility, by contrast, is re-evaluated whenever its
    							// lambda runs.
    							_lnkExportedFile.Href=Model.ExportedFileUri;
    							
    							
    					}
    				}
    				 
    	 				public virtual void InitializeFormTableRow10Cell3Element()
    				{
    					if(_tblFormTableTrRow10TdCell3 == null)
    					{
    						_tblFormTableTrRow10TdCell3 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblFormTable_trRow10_tdCell3"
    							,  
    								CssClass="Validation",
    								ParentElement = _tblFormTableTrRow10}; 
    						
    					}	
    				}
    				 
    	 				/// <summary>
    	 				/// Second outer row holding the button line, with no visibility rule of its
    	 				/// own.
    	 				/// </summary>
    	 				public virtual void InitializeMainContainerRow3Element()
    				{
    					if(_tblMainContainerTrRow3 == null)
    					{
    						_tblMainContainerTrRow3 = new MVCViewTableRow() 
    						{ 
    							Controller = this, 
    							Id = "tblMainContainer_trRow3"
    							,
    							ParentElement = _tblMainContainer}; 
    						
    						_tblMainContainerTrRow3.Cells = new MVCViewTableCellCollection();
    						InitializeMainContainerRow3Cell1Element();
    							_tblMainContainerTrRow3.Cells.Add(_tblMainContainerTrRow3TdCell1);
    					}	
    				}
    				
    				public virtual void InitializeMainContainerRow3Cell1Element()
    				{
    					if(_tblMainContainerTrRow3TdCell1 == null)
    					{
    						_tblMainContainerTrRow3TdCell1 = new MVCViewTableCell() 
    						{ 
    							Controller = this, 
    							Id = "tblMainContainer_trRow3_tdCell1"
    							,
    							ParentElement = _tblMainContainerTrRow3}; 
    						
    						_tblMainContainerTrRow3TdCell1.ChildElements = new MVCViewElementCollection();
    						InitializeMainContainerRow3Cell1DivButtonsElement();
    							_tblMainContainerTrRow3TdCell1.ChildElements.Add(_tblMainContainerTrRow3TdCell1DivDivButtons);
    					}	
    				}
    				
    				/// <summary>
    				/// Button container with class FenlalioButtonLine. Execute is added before
    				/// Close, which fixes their order on the page.
    				/// </summary>
    				public virtual void InitializeMainContainerRow3Cell1DivButtonsElement()
    				{
    					if(_tblMainContainerTrRow3TdCell1DivDivButtons == null)
    					{
    						_tblMainContainerTrRow3TdCell1DivDivButtons = new MVCViewDiv() 
    						{ 
    							Controller = this, 
    							Id = "tblMainContainer_trRow3_tdCell1_divDivButtons"
    							,
    							CssClass="FenlalioButtonLine",   
    								ParentElement = _tblMainContainerTrRow3TdCell1
    						};
    						
    						_tblMainContainerTrRow3TdCell1DivDivButtons.ChildElements = new MVCViewElementCollection();
    						InitializeExecuteButtonElement();
    							_tblMainContainerTrRow3TdCell1DivDivButtons.ChildElements.Add(_btnExecuteButton);
    						InitializeCloseGenElement();
    							_tblMainContainerTrRow3TdCell1DivDivButtons.ChildElements.Add(_btnCloseGen);
    						
    					}
    				}
    				
    				/// <summary>
    				/// Execute button. Its rule is (Export and no ExportedFileUri) or (Import and
    				/// FileId). For example, an export shows the button until the exported file URI
    				/// arrives, after which the button hides and row 10 offers the link. An import
    				/// shows it only after a file is uploaded. In the Default perspective it stays
    				/// hidden.
    				/// </summary>
    				public virtual void InitializeExecuteButtonElement()
    				{
    					if(_btnExecuteButton == null)
    					{
    						_btnExecuteButton = new MVCViewButton() 
    						{ 
    							Controller = this, 
    							Id = "btnExecuteButton"
    							,
    								IsVisible = new DelegateValueWrapper<bool?>(() => {return ((Model.ExportedFileUri.HasValue == false && Model.CurrentPerspective.Equals(ImpExpExecutePerspectiveEnum.Export)) || (Model.CurrentPerspective.Equals(ImpExpExecutePerspectiveEnum.Import) && Model.FileId.HasValue));}) 
    							,
    								ParentElement = _tblMainContainerTrRow3TdCell1DivDivButtons,
    								HelpText = InitializePerspectivePlaceholderHelpText("Execute"),
    								Title = InitializePerspectivePlaceholderToolTip("Execute")
    													 
                             }; 
    						
    							// Text is "Import" or "Export" depending on the perspective, and
    							// null in the Default perspective. Passing the button also
    							// attaches the perspective-specific sentence code to it.
    							_btnExecuteButton.Text = InitializePerspectivePlaceholderValue("Execute",_btnExecuteButton); 
    						
    							InitializePerspectivePlaceholderValue("Execute",_btnExecuteButton); 
    						
    						// Posts the form to the Execute action through Ajax. With
    						// BypassFormSubmit false, the form data is included in the post, and
    						// Execute reads it through its FormCollection.
    						_btnExecuteButton.OnClick.Add(new MVCViewElementPostBackTrigger()
    							{
    							 	AreaName = AreaName,
    							 	ControllerName = ControllerName,
    							    BypassFormSubmit = false,
    								ActionName = "Execute",
    								UseAjax=	true,
    							 	BlockForm = true    							 	
    							 
    								});
    							
    								GetServiceActionConfiguration(new [] {"ImpExpExecute.Execute" }, _btnExecuteButton); 
    					}
    				}
    				
    				/// <summary>
    				/// Close button with the fixed text "Close" and its own sentence code,
    				/// independent of the perspective placeholders.
    				/// </summary>
    				public virtual void InitializeCloseGenElement()
    				{
    					if(_btnCloseGen == null)
    					{
    						var _btnCloseGenValue = new StringValueWrapper("Close");
    						_btnCloseGen = new MVCViewButton("CommonLibrary.Importexport.ImpExpExecute.btnCloseGen")
    						{ 
    							Controller = this, 
    							Id = "btnCloseGen"
    							,
    							ParentElement = _tblMainContainerTrRow3TdCell1DivDivButtons
    							,
    								HelpText = _btnCloseGenValue,
    								Title = _btnCloseGenValue,
    								Text = _btnCloseGenValue 
    						};
    						 
    							if(_btnCloseGen.Text is StringFormatValueWrapper)
    							{
    								 var values = new List<Object>();
    									
    								 var wrapperGen = _btnCloseGen.Text as StringFormatValueWrapper;
    							        foreach (IValueWrapper<string> item in wrapperGen.Values)
    							        { 
    							            values.Add(new
    							            {
    							                expression = string.Empty,
    							                value = item.HasValue ? item.Value : string.Empty
    							            });
    							        } 
    							        _btnCloseGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values); 
    							} 
    							
    							
    							// Posts to a Close action of this controller through Ajax, with
    							// form submission and form blocking, in the same way as Execute.
    							_btnCloseGen.OnClick.Add(new MVCViewElementPostBackTrigger()
    							{
    							 	AreaName = AreaName,
    							 	ControllerName = ControllerName,
    							    BypassFormSubmit = false,
    								ActionName = "Close",
    								UseAjax=	true,
    							 	BlockForm = true    							 	
    							 
    								});
    							
    								GetServiceActionConfiguration(new [] {"ImpExpExecute.Close" }, _btnCloseGen); 
    							
    							
    					}
    				}
    				
    	 				/// <summary>
    	 				/// Runs the base initialization first, then builds the whole tree from the
    	 				/// root form, then calls the OnAfterInitializeElements hook. Since
    	 				/// initializers skip non-null fields, calling this twice without
    	 				/// CleanElements reuses the elements already built.
    	 				/// </summary>
    	 				public override void InitializeElements()
    	{
    	base.InitializeElements();
    			
    					InitializeMainFormElement();
    					
    	
    	


    	OnAfterInitializeElements();
    	}
    	
    	/// <summary>
    	/// Returns the display text for a perspective and key, and sets the matching sentence code
    	/// on element when one is given. In Import, "Execute" and "FieldSetTitle" give "Import"; in
    	/// Export they give "Export"; in both, "Close" gives "Close". For example, Export with
    	/// "FieldSetTitle" sets "CommonLibrary.Importexport.ImpExpExecute.Export_FieldSetTitle". An
    	/// unknown key or the Default perspective returns null and sets no code.
    	/// </summary>
    	protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key,MVCViewElement element)
    	{
    		IValueWrapper<string> value=null;
    		switch (Model.CurrentPerspective)
    		{
    			case ImpExpExecutePerspectiveEnum.Import:
    			   	 if(key == "Close")
    					{
                            value = new StringValueWrapper("Close");
                            if (element != null)
                            {
                                element.SetSentenceCode("CommonLibrary.Importexport.ImpExpExecute.Import_Close");
                            }
    					}
    					else if(key == "Execute")
    					{
                            value = new StringValueWrapper("Import");
                            if (element != null)
                            {
                                element.SetSentenceCode("CommonLibrary.Importexport.ImpExpExecute.Import_Execute");
                            }
    					}
    					else if(key == "FieldSetTitle")
    					{
                            value = new StringValueWrapper("Import");
                            if (element != null)
                            {
                                element.SetSentenceCode("CommonLibrary.Importexport.ImpExpExecute.Import_FieldSetTitle");
                            }
    					}
    				break; 
    			case ImpExpExecutePerspectiveEnum.Export:
    			   	 if(key == "Close")
    					{
                            value = new StringValueWrapper("Close");
                            if (element != null)
                            {
                                element.SetSentenceCode("CommonLibrary.Importexport.ImpExpExecute.Export_Close");
                            }
    					}
    					else if(key == "Execute")
    					{
                            value = new StringValueWrapper("Export");
                            if (element != null)
                            {
                                element.SetSentenceCode("CommonLibrary.Importexport.ImpExpExecute.Export_Execute");
                            }
    					}
    					else if(key == "FieldSetTitle")
    					{
                            value = new StringValueWrapper("Export");
                            if (element != null)
                            {
                                element.SetSentenceCode("CommonLibrary.Importexport.ImpExpExecute.Export_FieldSetTitle");
                            }
    					}
    				break; 
    			default: break;
    		}
    		return value;
    	}


    	/// <summary>
    	/// Help-text counterpart of InitializePerspectivePlaceholderValue. Each known key in the
    	/// Import or Export perspective yields a StringValueWrapper of an empty string, which
    	/// differs from the null returned for unknown keys or the Default perspective.
    	/// </summary>
    	protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
    	{
    		IValueWrapper<string> value=null;
    		switch (Model.CurrentPerspective)
    		{
    			case ImpExpExecutePerspectiveEnum.Import:
    			   	 if(key == "Close")
    					{
    						value = new StringValueWrapper("");
    					}
    					else if(key == "Execute")
    					{
    						value = new StringValueWrapper("");
    					}
    					else if(key == "FieldSetTitle")
    					{
    						value = new StringValueWrapper("");
    					}
    				break; 
    			case ImpExpExecutePerspectiveEnum.Export:
    			   	 if(key == "Close")
    					{
    						value = new StringValueWrapper("");
    					}
    					else if(key == "Execute")
    					{
    						value = new StringValueWrapper("");
    					}
    					else if(key == "FieldSetTitle")
    					{
    						value = new StringValueWrapper("");
    					}
    				break; 
    			default: break;
    		}
    		return value;
    	}

    	/// <summary>
    	/// Tooltip counterpart with the same branches as the help-text version: an empty-string
    	/// wrapper for known keys in Import or Export, and null otherwise.
    	/// </summary>
    	protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
    	{
    		IValueWrapper<string> value=null;
    		switch (Model.CurrentPerspective)
    		{
    			case ImpExpExecutePerspectiveEnum.Import:
    			   	 if(key == "Close")
    					{
    						value = new StringValueWrapper("");
    					}
    					else if(key == "Execute")
    					{
    						value = new StringValueWrapper("");
    					}
    					else if(key == "FieldSetTitle")
    					{
    						value = new StringValueWrapper("");
    					}
    				break; 
    			case ImpExpExecutePerspectiveEnum.Export:
    			   	 if(key == "Close")
    					{
    						value = new StringValueWrapper("");
    					}
    					else if(key == "Execute")
    					{
    						value = new StringValueWrapper("");
    					}
    					else if(key == "FieldSetTitle")
    					{
    						value = new StringValueWrapper("");
    					}
    				break; 
    			default: break;
    		}
    		return value;
    	}

    	/// <summary>
    	/// Nulls the cached element fields so that the next InitializeElements builds new elements.
    	/// Without this, the initializers would keep returning the elements built from an earlier
    	/// model state, such as a stale file-name label or link href.
    	/// </summary>
    	protected virtual void CleanElements()
    	{			
			_frmMainForm = null;			
			_tblMainContainer = null;			
			_tblMainContainerTrRow2 = null;			
			_tblMainContainerTrRow2TdCell1 = null;			
			_tblMainContainerTrRow2TdCell1FdsFormFieldSet = null;			
			_tblFormTable = null;			
			_tblFormTableTrRow1 = null;			
			_tblFormTableTrRow1TdCell1 = null;			
			_lblUploadedFileGen = null;			
			_tblFormTableTrRow1TdCell2 = null;			
			_tblFormTableTrRow1TdCell2LblUploadedFileNameLabel = null;			
			_tblFormTableTrRow1TdCell3 = null;			
			_tblFormTableTrRow2 = null;			
			_tblFormTableTrRow2TdCell2 = null;			
			_lblWrongFileWantToUploadOtherFileGen = null;			
			_lnkUploadOtherFileLabelLinkP3Gen = null;			
			_tblFormTableTrSpacer1 = null;			
			_tblFormTableTrSpacer1TdCell2 = null;			
			_tblFormTableTrRow3 = null;			
			_tblFormTableTrRow3TdCell1 = null;			
			_lblAvailableConfigurationsGen = null;			
			_tblFormTableTrRow3TdCell2 = null;			
			_selConfigurationSelectP2Gen = null;			
			_tblFormTableTrRow3TdCell3 = null;			
			_tblFormTableTrRow4 = null;			
			_tblFormTableTrRow4TdCell1 = null;			
			_lblWorksheetNameGen = null;			
			_tblFormTableTrRow4TdCell2 = null;			
			_txtWorkSheetName = null;			
			_tblFormTableTrRow4TdCell3 = null;			
			_tblFormTableTrRow5 = null;			
			_tblFormTableTrRow5TdCell1 = null;			
			_lblWorksheetToImportGen = null;			
			_tblFormTableTrRow5TdCell2 = null;			
			_selWorkSheetList = null;			
			_tblFormTableTrRow5TdCell3 = null;			
			_tblFormTableTrRow7 = null;			
			_tblFormTableTrRow7TdCell2 = null;			
			_tblFormTableTrRow10 = null;			
			_tblFormTableTrRow10TdCell1 = null;			
			_lblDownloadExportedFileGen = null;			
			_tblFormTableTrRow10TdCell2 = null;			
			_lnkExportedFile = null;			
			_tblFormTableTrRow10TdCell3 = null;			
			_tblMainContainerTrRow3 = null;			
			_tblMainContainerTrRow3TdCell1 = null;			
			_tblMainContainerTrRow3TdCell1DivDivButtons = null;			
			_btnExecuteButton = null;			
			_btnCloseGen = null;
		}
		#endregion

		#region ModelAttributes

		/// <summary>
		/// No default values are applied on this screen. Import and Export still call this hook
		/// after the bound arguments are processed.
		/// </summary>
		protected override void SetModelDefaultValues()
    	{
    	}
    	/// <summary>
    	/// Gives ConfigurationList an empty node with initialized children, so the configuration
    	/// select always has a collection to iterate even when the service returns no
    	/// configurations.
    	/// </summary>
    	protected override void InitializeModelAttributes()
    	{
                            Model.ConfigurationList.Value = new NodeBase<ImpExpConfigModelValueNode>();
                            Model.ConfigurationList.Value.InitializeChildNodes();
    	}
    	#endregion

    	#region Actions

    	

    			/// <summary>
    			/// Handles the Execute post. When model storage is off and no model exists, a model
    			/// is created first. The posted form values are then applied to the value nodes,
    			/// and validation runs only if the model is still valid after that.
    			/// </summary>
    			public ActionResult Execute(FormCollection frmData) 
    			{
    				if(!ModelStorageEnabled && (Model == null ))
    				{
    					InitializeModel();
    				}
    				
    				UpdateValueNodes(frmData);
					
					
					MainFormUpdateReferenceDataVersionNorm();				
					
		
    				if(Model.IsValid )
    				{
    				   
                        // The context collects SelectedConfigurationId and WorksheetName, plus any
                        // nodes added by AddValidationNodesForExecute, and is disposed when the
                        // block ends.
                        using (NodeValidationContext globalValidationContext = new NodeValidationContext())
                        {
    			                    					    
    					                        globalValidationContext.AddNode(Model.SelectedConfigurationId);
					                        globalValidationContext.AddNode(Model.WorksheetName);
        
        
    						AddValidationNodesForExecute();
    						// The model's own validation runs first. The per-node pass runs only
    						// if it succeeds.
    						bool anyInvalid = !Model.Validate();
    						if (!anyInvalid)
    						{
           						foreach (INode node in globalValidationContext.Nodes)
           						{
               						// A node counts as invalid only when it fails and also has
               						// ValidationMessages, which are then added to the model. A
               						// failing node with null messages leaves anyInvalid unchanged.
               						bool isNodeValid = node.Validate();
               						if (!isNodeValid && node.ValidationMessages != null)
               						{
                   						anyInvalid = true;
    									Model.AddValidationMessages(node.ValidationMessages);
               						}
           						}
    						
    						Model.IsValid = !anyInvalid;
    					}
    				}
    				}
    				// Valid path. The action must have credits and pass the before meta action.
    				// Only then does ExecuteInternal run, followed by the after meta action and,
    				// when IsActionSuccesful, the credit booking. On a failed meta action or
    				// missing credits a message is added; a plain request re-renders the full
    				// view, while an Ajax request gets the initial EmptyResult.
    				if(Model.IsValid )
    				{
    					ActionResult ret = new EmptyResult();
    					if (HasCreditsToPerformAction("ImpExpExecute.Execute"))
    					{
    						if(ExecuteBeforeActionMetaAction("Execute"))
    						{
    							ret = ExecuteInternal(frmData);
    							ExecuteAfterActionMetaAction("Execute");
    							if (IsActionSuccesful())
    							{
    								CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ImpExpExecute.Execute", "ImpExpExecute", "CommonLibrary");
    							}
    						}
    						else
    						{
    							AddExecuteBeforeActionFailedMessage("Execute");
    							if (!Request.IsAjaxRequest())
    							{
    								InitializeElements();
    								ret = View(ViewName, Model);
    							}
    						}
    					}
    					else
    					{
    						AddCreditsInsufficientMessage();
    						if (!Request.IsAjaxRequest())
    						{
    							InitializeElements();
    							ret = View(ViewName, Model);
    						}
    					}
    					return ret;
    				}
    				else
    				{
    				    // Invalid model: Ajax callers get an empty result, and a plain request
    				    // re-renders the view so the validation messages are shown.
    				    if(Request.IsAjaxRequest())
    				    {
    					    return new EmptyResult();
    		            }
    				    else
    				    {
    		                InitializeElements();
                            return View(ViewName, Model);
                        }
    				}
    			}
    		
    			
    			/// <summary>
    			/// Virtual hook for the actual execution. The default only rebuilds the elements
    			/// and renders the view.
    			/// </summary>
    			protected virtual ActionResult ExecuteInternal(FormCollection frmData)
    			{
    				InitializeElements();
    				return View(ViewName, Model); 
    			}

    			
    			/// <summary>
    			/// Virtual hook for adding extra nodes to the validation context during Execute. It
    			/// does nothing by default.
    			/// </summary>
    			protected virtual void AddValidationNodesForExecute()
    			{

    			}

    			#region UtilityMethods
    	
    			public virtual void FillModelWithMainFormFormData(FormCollection frmData)
    			{
    				
    			}		 	 	
    	
					private void MainFormUpdateReferenceDataVersionNorm()
					{
					  }
						
					private void MainFormExtensibleAttributesUpdate()
					{
					}
			
			
            #endregion
		#endregion

	/// <summary>
	/// Builds the model from _currentInitAction and _currentPerspective, either of which may be
	/// null.
	/// </summary>
	protected override ImpExpExecuteModel  CreateModel()
	{
		var objReq = new ImpExpExecuteModel(_currentInitAction, _currentPerspective);
		
        return objReq;

	}
		     
    	 
    	
    	
    	/// <summary>
    	/// Entry point for an import. The arguments are stored for FillInitModelRequestMessage.
    	/// With model storage enabled, a new model is created with InitAction Import, and the hooks
    	/// run in a fixed order: attributes, bound arguments, defaults, then the context URL. For
    	/// example, with _currentPerspective unset the model gets the Import perspective.
    	/// </summary>
    	[HttpPost]
		public ActionResult Import(string callbackUrl, string objectName, string keyOwner)
        {
            _importcallbackUrl = callbackUrl;
_importObjectName = objectName;
_importKeyOwner = keyOwner;
            
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new ImpExpExecuteModel(ImpExpExecuteInitActionEnum.Import, _currentPerspective.HasValue? _currentPerspective.Value : ImpExpExecutePerspectiveEnum.Import);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessImportBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl(); 
			}
						  
					 
			// Ajax requests that fail the credit or meta-action check fall through to this empty
			// result, and only the added message reports the failure.
			ActionResult retAction = new EmptyResult();
			if (HasCreditsToPerformAction("ImpExpExecute.Import"))
			{
				if(ExecuteBeforeActionMetaAction("Import"))
				{
					retAction = ImportInternal();
					ExecuteAfterActionMetaAction("Import");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ImpExpExecute.Import", "ImpExpExecute", "CommonLibrary");
					}
				}
				else
				{
				   AddExecuteBeforeActionFailedMessage("Import");
				   if (!Request.IsAjaxRequest())
                   {
						InitializeElements();
						retAction = View(ViewName, Model);
				   }
				}
			}
			else
			{
			    AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retAction = View(ViewName, Model);
				}
			}
			return retAction;
			
												
        }
    	
    	/// <summary>
    	/// Loads the model through InitModel. It returns an empty result if a redirect is in
    	/// progress, and builds elements and view actions unless AvoidInitializingElements is set.
    	/// The view is returned in either case.
    	/// </summary>
    	protected virtual ActionResult ImportInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected) return new EmptyResult();
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            

			
			return View(ViewName, Model);
        }
    	protected virtual void ProcessImportBoundArguments()
    	{		
    		

			
    	}
    	
    	/// <summary>
    	/// Link back to this screen for an import. With the Import perspective it yields
    	/// "Importexport/ImpExpExecute/Import?Perspective=Import", using the enum's name as the
    	/// value.
    	/// </summary>
    	protected virtual string GetImportHyperLink()
    	{
    		StringBuilder hyperLink = new StringBuilder();
    		hyperLink.Append("Importexport/ImpExpExecute/Import"); 
			
			hyperLink.AppendFormat("?{0}={1}","Perspective",(Model.CurrentPerspective));
    		return hyperLink.ToString();
    	}
    	
	 
    	
    	
    	/// <summary>
    	/// Entry point for an export. It mirrors Import but also stores objectId, creates the model
    	/// with InitAction Export, and falls back to the Export perspective when
    	/// _currentPerspective is unset.
    	/// </summary>
    	[HttpPost]
		public ActionResult Export(string callbackUrl, string objectName, string objectId, string keyOwner)
        {
            _exportcallbackUrl = callbackUrl;
_exportObjectName = objectName;
_exportObjectId = objectId;
_exportKeyOwner = keyOwner;
            
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new ImpExpExecuteModel(ImpExpExecuteInitActionEnum.Export, _currentPerspective.HasValue? _currentPerspective.Value : ImpExpExecutePerspectiveEnum.Export);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessExportBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl(); 
			}
						  
					 
			ActionResult retAction = new EmptyResult();
			if (HasCreditsToPerformAction("ImpExpExecute.Export"))
			{
				if(ExecuteBeforeActionMetaAction("Export"))
				{
					retAction = ExportInternal();
					ExecuteAfterActionMetaAction("Export");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ImpExpExecute.Export", "ImpExpExecute", "CommonLibrary");
					}
				}
				else
				{
				   AddExecuteBeforeActionFailedMessage("Export");
				   if (!Request.IsAjaxRequest())
                   {
						InitializeElements();
						retAction = View(ViewName, Model);
				   }
				}
			}
			else
			{
			    AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retAction = View(ViewName, Model);
				}
			}
			return retAction;
			
												
        }
    	
    	/// <summary>
    	/// Same steps as ImportInternal: load the model, stop on redirect, optionally build
    	/// elements and view actions, then render.
    	/// </summary>
    	protected virtual ActionResult ExportInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected) return new EmptyResult();
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            

			
			return View(ViewName, Model);
        }
    	protected virtual void ProcessExportBoundArguments()
    	{		
    		

			
    	}
    	
    	/// <summary>
    	/// Export link. With the Export perspective it yields
    	/// "Importexport/ImpExpExecute/Export?Perspective=Export".
    	/// </summary>
    	protected virtual string GetExportHyperLink()
    	{
    		StringBuilder hyperLink = new StringBuilder();
    		hyperLink.Append("Importexport/ImpExpExecute/Export"); 
			
			hyperLink.AppendFormat("?{0}={1}","Perspective",(Model.CurrentPerspective));
    		return hyperLink.ToString();
    	}
    	
	 
    	/// <summary>
    	/// Chooses the import or export link from Model.InitAction. It returns null when there is
    	/// no model or the init action is neither Import nor Export.
    	/// </summary>
    	protected override string GetHyperLink()
    	{
    		string result = null;
			if(Model != null)
			{	
				if(Model.InitAction == ImpExpExecuteInitActionEnum.Import){ result = GetImportHyperLink();} 
				else 
				if(Model.InitAction == ImpExpExecuteInitActionEnum.Export){ result = GetExportHyperLink();} 
			}
    		return result;
    	}
    	
    	/// <summary>
    	/// Maps each perspective to its page id. Without a model it returns the same id as the
    	/// Default perspective, and a perspective outside the three listed returns null.
    	/// </summary>
    	protected override string GetPageId()
    	{
    		string  result = null;
			if(Model != null)
			{
				if(Model.CurrentPerspective == ImpExpExecutePerspectiveEnum.Default){ result = "77000279"; } 
				else 
				if(Model.CurrentPerspective == ImpExpExecutePerspectiveEnum.Import){ result = "77000288"; } 
				else 
				if(Model.CurrentPerspective == ImpExpExecutePerspectiveEnum.Export){ result = "77000297"; } 
			}
			else{
				result = "77000279";
			}
    		return result;
    	}
		
 		/// <summary>
 		/// Returns the page id of the current perspective prefixed with "importexport.". Unlike
 		/// GetPageId, it returns null when there is no model.
 		/// </summary>
 		protected override string GetPackageId()
 		{
    		string  result = null;
			if(Model != null)
			{
                if (Model.CurrentPerspective == ImpExpExecutePerspectiveEnum.Default){result = "importexport.77000279";} else 
                if (Model.CurrentPerspective == ImpExpExecutePerspectiveEnum.Import){result = "importexport.77000288";} else 
                if (Model.CurrentPerspective == ImpExpExecutePerspectiveEnum.Export){result = "importexport.77000297";} 
			}
        	return result;
 		}
		
		
		/// <summary>
		/// Skipped entirely when AvoidCallingInitTransaction is set. Otherwise it builds a request
		/// with the current user context, lets FillInitModelRequestMessage add the stored action
		/// arguments, and calls the service. The client is disposed before the reply is copied into
		/// the model. The page name is then set from the screen's label sentence.
		/// </summary>
		protected override void InitModelInternal()
        {
			if(!AvoidCallingInitTransaction)
			{
				InitImpExpExecuteModelResponseMessage resp = null;
                using (var service = new ImportexportServiceClient())
                {
					var req = new InitImpExpExecuteModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(req);
                    resp = service.InitImpExpExecuteModel(req);
                }
				
                    FillModel(resp);
                
                
                    Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ImpExpExecute"));
                				
			}
        }
    	
    	
    	/// <summary>
    	/// Copies each reply field that is present into the model, setting OriginalValue to the
    	/// same value so the node starts out unchanged. Fields that are absent leave the model
    	/// untouched. Lists are replaced only when they have at least one item. For example, a
    	/// WorksheetList2import of "Sheet1" and "Sheet2" becomes a node with two StringValueNodes,
    	/// which makes row 5 visible in Import.
    	/// </summary>
    	protected virtual void FillModel(InitImpExpExecuteModelResponseMessage resp)
        {
		   		 
            if (resp.SignatureType != null)
		    {
					    Model.SignatureType.Value = resp.SignatureType;
					    Model.SignatureType.OriginalValue = Model.SignatureType.Value;
			}
		     		 
            if (resp.StorageType != null)
		    {
					    Model.StorageType.Value = resp.StorageType;
					    Model.StorageType.OriginalValue = Model.StorageType.Value;
			}
			
		     		 
            if (resp.SaveToCompanyDocs != null)
		    {
					    Model.SaveToCompanyDocs.Value = resp.SaveToCompanyDocs;
					    Model.SaveToCompanyDocs.OriginalValue = Model.SaveToCompanyDocs.Value;
			}
			
    		if(resp.CustomOwnerCodes != null && resp.CustomOwnerCodes.Count > 0)
    		{
                        Model.CustomOwnerCodes.Value = new NodeBase<StringValueNode>();
                        Model.CustomOwnerCodes.OriginalValue = Model.CustomOwnerCodes.Value;         
                     
    					foreach (String item in resp.CustomOwnerCodes.Items)
                        {
                            Model.CustomOwnerCodes.Value.AddChildNode(new StringValueNode(item));
                        }   
    		}
			
    		if(resp.CustomOwnerTypes != null && resp.CustomOwnerTypes.Count > 0)
    		{
                        Model.CustomOwnerTypes.Value = new NodeBase<StringValueNode>();
                        Model.CustomOwnerTypes.OriginalValue = Model.CustomOwnerTypes.Value;         
                     
    					foreach (String item in resp.CustomOwnerTypes.Items)
                        {
                            Model.CustomOwnerTypes.Value.AddChildNode(new StringValueNode(item));
                        }   
    		}
			
    		if(resp.ConfigurationList != null && resp.ConfigurationList.Count > 0)
    		{
    			// Configurations are converted by the adapter, which receives both the existing
    			// node and the reply list.
    			Model.ConfigurationList.Value = ImportexportModelsAdapter.Transform(Model.ConfigurationList.Value, resp.ConfigurationList);
					    Model.ConfigurationList.OriginalValue = Model.ConfigurationList.Value;     
    		}
			
		     		 
            if (resp.ObjectName != null)
		    {
					    Model.ObjectName.Value = resp.ObjectName;
					    Model.ObjectName.OriginalValue = Model.ObjectName.Value;
			}
		     		 
            if (resp.ObjectId != null)
		    {
					    Model.ObjectId.Value = resp.ObjectId;
					    Model.ObjectId.OriginalValue = Model.ObjectId.Value;
			}
			
		     		 
            // Nullable reply fields are tested with HasValue, and reference fields are tested
            // against null.
            if (resp.SelectedConfigurationId.HasValue)
		    {
					    Model.SelectedConfigurationId.Value = resp.SelectedConfigurationId;
					    Model.SelectedConfigurationId.OriginalValue = Model.SelectedConfigurationId.Value;
			}
		     		 
            if (resp.FileId != null)
		    {
					    Model.FileId.Value = resp.FileId;
					    Model.FileId.OriginalValue = Model.FileId.Value;
			}
			
		     		 
            if (resp.FileLocation != null)
		    {
					    Model.FileLocation.Value = resp.FileLocation;
					    Model.FileLocation.OriginalValue = Model.FileLocation.Value;
			}
			
		     		 
            if (resp.FileName != null)
		    {
					    Model.FileName.Value = resp.FileName;
					    Model.FileName.OriginalValue = Model.FileName.Value;
			}
			
		     		 
            if (resp.WorksheetName != null)
		    {
					    Model.WorksheetName.Value = resp.WorksheetName;
					    Model.WorksheetName.OriginalValue = Model.WorksheetName.Value;
			}
			
    		if(resp.WorksheetList2import != null && resp.WorksheetList2import.Count > 0)
    		{
                        Model.WorksheetList2import.Value = new NodeBase<StringValueNode>();
                        Model.WorksheetList2import.OriginalValue = Model.WorksheetList2import.Value;         
                     
    					foreach (String item in resp.WorksheetList2import.Items)
                        {
                            Model.WorksheetList2import.Value.AddChildNode(new StringValueNode(item));
                        }   
    		}
			
		     		 
            if (resp.InsertDuplicatesAsNew.HasValue)
		    {
					    Model.InsertDuplicatesAsNew.Value = resp.InsertDuplicatesAsNew;
					    Model.InsertDuplicatesAsNew.OriginalValue = Model.InsertDuplicatesAsNew.Value;
			}
			
		     		 
            if (resp.ExportedFileUri != null)
		    {
					    Model.ExportedFileUri.Value = resp.ExportedFileUri;
					    Model.ExportedFileUri.OriginalValue = Model.ExportedFileUri.Value;
			}
			
    		if(resp.ErrorList != null && resp.ErrorList.Count > 0)
    		{
                        Model.ErrorList.Value = new NodeBase<StringValueNode>();
                        Model.ErrorList.OriginalValue = Model.ErrorList.Value;         
                     
    					foreach (String item in resp.ErrorList.Items)
                        {
                            Model.ErrorList.Value.AddChildNode(new StringValueNode(item));
                        }   
    		}
			
		     		 
            if (resp.UploadedCallbackAreaName != null)
		    {
					    Model.UploadedCallbackAreaName.Value = resp.UploadedCallbackAreaName;
					    Model.UploadedCallbackAreaName.OriginalValue = Model.UploadedCallbackAreaName.Value;
			}
		     		 
            if (resp.UploadedCallbackControllerName != null)
		    {
					    Model.UploadedCallbackControllerName.Value = resp.UploadedCallbackControllerName;
					    Model.UploadedCallbackControllerName.OriginalValue = Model.UploadedCallbackControllerName.Value;
			}
		     		 
            if (resp.UploadedCallbackActionName != null)
		    {
					    Model.UploadedCallbackActionName.Value = resp.UploadedCallbackActionName;
					    Model.UploadedCallbackActionName.OriginalValue = Model.UploadedCallbackActionName.Value;
			}
		     		 
            if (resp.UploadedCallbackCallInParent.HasValue)
		    {
					    Model.UploadedCallbackCallInParent.Value = resp.UploadedCallbackCallInParent;
					    Model.UploadedCallbackCallInParent.OriginalValue = Model.UploadedCallbackCallInParent.Value;
			}
		     		 
            if (resp.UploadedCallbackParentModelKey != null)
		    {
					    Model.UploadedCallbackParentModelKey.Value = resp.UploadedCallbackParentModelKey;
					    Model.UploadedCallbackParentModelKey.OriginalValue = Model.UploadedCallbackParentModelKey.Value;
			}
	
			// Hook that runs after every field has been copied.
			OnAfterFillModel();
        }
        	
		/// <summary>
		/// Fills the request from the fields stored by the matching action and names that action in
		/// ControllerInitActionName. Export also sends ObjectId. Any other InitAction leaves the
		/// request with only the user context it was built with.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitImpExpExecuteModelRequestMessage req)
        {
			if(Model.InitAction == ImpExpExecuteInitActionEnum.Import)
			{
				
				req.callbackUrl = _importcallbackUrl;
				req.ObjectName = _importObjectName;
				req.KeyOwner = _importKeyOwner;
			req.ControllerInitActionName = ImpExpExecuteInitActionEnum.Import.ToString();
			}
			if(Model.InitAction == ImpExpExecuteInitActionEnum.Export)
			{
				
				req.callbackUrl = _exportcallbackUrl;
				req.ObjectName = _exportObjectName;
				req.ObjectId = _exportObjectId;
				req.KeyOwner = _exportKeyOwner;
			req.ControllerInitActionName = ImpExpExecuteInitActionEnum.Export.ToString();
			}
			

        }
		
    	#region IncludedControllers

    	/// <summary>
    	/// Returns the embedded uploader's controller. The include is created if needed, and when
    	/// its controller does not exist yet, the creator loads the uploader model into it first.
    	/// The include reads Model when it is created, so a model must exist before this is called.
    	/// </summary>
    	protected DocumentUploaderController GetUploaderController()
    	{
    		if (_incUploader == null)
    		{
    			InitializeUploaderElement();
    		}
    		if (_incUploader .IncludedController == null)
    		{
    			_incUploader.ModelCreator.LoadModel(_incUploader);
    		}
            return _incUploader.IncludedController;
        }
    	#endregion
  	}
}
