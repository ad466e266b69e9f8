/*
 * Runs the GET and POST actions of the content item edit screen, as a partial abstract controller
 * over ContentItemEditModel. Create and Update build a fresh model when model storage is enabled.
 * Save, SaveAndReturn, SaveAsNew and MultiLanguageChange instead bind the posted form into the
 * model and set its desired culture from the selected language. Each action then passes the same
 * gate: a credit check, a before-action meta hook, the overridable Internal method, the
 * after-action hook, and a credit charge only when the action reports success. A failed gate adds
 * a message and redisplays the view, or returns an empty result for AJAX requests.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated {
    public abstract partial class ContentItemEditControllerGenerated : AlneDexMVCControllerBase<ContentItemEditModel> {

        /// <summary>
        /// Sets each view element field listed here to null. Create and Update call this right
        /// after InitializeElements when the request is being redirected, so the element references
        /// built for that request are dropped instead of being kept. An element field that is not
        /// listed here keeps its reference after such a redirect.
        /// </summary>
        protected virtual void CleanElements() {
            _frmMainForm = null;
            _hdnCustomSkinCss = null;
            _frmMainFormTblContentTableContentItemDefinition = null;
            _frmMainFormTblContentTableContentItemDefinitionTrRow1 = null;
            _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1 = null;
            _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBar = null;
            _btnSave = null;
            _btnUpdateAndBack = null;
            _btnSaveAsNew = null;
            _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            _frmMainFormTblContentTableContentItemDefinitionTrRow1TdCell1TbToolBarLnkBack = null;
            _trHeaderRow = null;
            _trHeaderRowTdCell1 = null;
            _spnContentItemDefinitionGen = null;
            _trContentItemRow = null;
            _trContentItemRowTdCell1 = null;
            _fdsContentItemInformationP2Gen = null;
            _fdsContentItemInformationP2GenTblHeaderTable = null;
            _fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelector = null;
            _fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell1 = null;
            _fdsContentItemInformationP2GenTblHeaderTableTrRow1MultilanguageSelectorTdCell2 = null;
            _divMultiLanguageElementsContainer = null;
            _spnMultiLanguageChangeSpan = null;
            _selMultiLanguageSelect = null;
            _brkMultiLanguageSelectorBreakline = null;
            _trNameRow = null;
            _trNameRowTdCell1 = null;
            _lblContentItemNameGen = null;
            _trNameRowTdCell2 = null;
            _txtNameGen = null;
            _trNameRowTdCell3 = null;
            _trDescriptionRow = null;
            _trDescriptionRowTdCell1 = null;
            _lblDescriptionGen = null;
            _trDescriptionRowTdCell2 = null;
            _txaDescription1Gen = null;
            _trDescriptionRowTdCell3 = null;
            _trCodeRow = null;
            _trCodeRowTdCell1 = null;
            _lblContentItemCodeGen = null;
            _trCodeRowTdCell2 = null;
            _txtCode = null;
            _trCodeRowTdCell3 = null;
            _trCodeExplanationRow = null;
            _trCodeExplanationRowTdCodeExplanationCell1 = null;
            _trCodeExplanationRowTdCodeExplanationCell2 = null;
            _divInformationDiv = null;
            _divInformationDivTblTableInformation = null;
            _divInformationDivTblTableInformationTrInformationRow1 = null;
            _divInformationDivTblTableInformationTrInformationRow1TdInformationCell1 = null;
            _imgMessageImageP2Gen = null;
            _divInformationDivTblTableInformationTrInformationRow1TdInformationCell2 = null;
            _spnContentItemCodesGen = null;
            _divInformationDivTblTableInformationTrInformationRow2 = null;
            _divInformationDivTblTableInformationTrInformationRow2TdDummyCell1 = null;
            _divInformationDivTblTableInformationTrInformationRow2TdInformationCell1 = null;
            _lblLoginltcompanyportalgtGen = null;
            _divInformationDivTblTableInformationTrInformationRow3 = null;
            _divInformationDivTblTableInformationTrInformationRow3TdDummyCell2 = null;
            _divInformationDivTblTableInformationTrInformationRow3TdInformationCell1 = null;
            _lblWidgetltwidgetnamegtGen = null;
            _divInformationDivTblTableInformationTrInformationRow4 = null;
            _divInformationDivTblTableInformationTrInformationRow4TdDummyCell3 = null;
            _divInformationDivTblTableInformationTrInformationRow4TdInformationCell1 = null;
            _lblWidgetltwidgetnamegtltcompanygGen = null;
            _trCodeExplanationRowTdCell1 = null;
            _fdsContentItemDefinitionP2Gen = null;
            _tblContentItemHTMLCodeTable = null;
            _tblContentItemHTMLCodeTableTrRow1 = null;
            _tblContentItemHTMLCodeTableTrRow1TdCell1 = null;
            _rtxaHTMLCode = null;
            _frmMainFormTblContentTableContentItemDefinitionTrRow3 = null;
            _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1 = null;
            _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholder = null;
            _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSave = null;
            _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnUpdateAndBack = null;
            _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnSaveAsNew = null;
            _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = null;
            _frmMainFormTblContentTableContentItemDefinitionTrRow3TdCell1TbToolBarPlaceholderLnkBack = null;
        }

        /// <summary>
        /// This override is empty. Create and Update call it only after the bound-argument hook and
        /// the redirect check, so defaults placed here never run on a redirected request.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Sets the selected language to the current culture name on every call. The language list
        /// is filled only when MultiLanguages has no value yet, so calling this again does not add
        /// duplicate entries.
        /// </summary>
        protected override void InitializeModelAttributes(){
            Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;

            if (!Model.MultiLanguages.HasValue)
            {
                Model.MultiLanguages.Value = new NodeBase<StringValueNode>();

                foreach (var cLanguage in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
                {
                    // Adds one string node per allowed language code, in the order the helper
                    // yields them. For example, the codes "en" and "nl" give two child nodes, "en"
                    // then "nl".
                    Model.MultiLanguages.Value.AddChildNode(new StringValueNode(cLanguage));
                }
            }
        }

        public ActionResult Save(FormCollection frmData)
        {
            // With model storage disabled and no model present, a new model is initialized first,
            // so that UpdateValueNodes has a model to write the posted values into.
            if(!ModelStorageEnabled && Model == null)
            {
                // -------------------------------------------------------------
                // This controller requires an model but no model was found, so
                // a new model has been created and passed to the view.
                // -------------------------------------------------------------
                InitializeModel(); 
            }
            
            // Update the view elemnts with the form data
            UpdateValueNodes(frmData);
            // Runs after UpdateValueNodes, so it reads the selected language as it stands after
            // the form data has been applied.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            // The private method called here has an empty body, so this call currently changes
            // nothing.
            MainFormUpdateReferenceDataVersionNorm();

            // The && short-circuits, so Validate runs only when IsValid is already true. When
            // either check fails, no credit is checked or charged: the form is redisplayed, or an
            // AJAX request gets an EmptyResult.
            if(Model.IsValid && Model.Validate())
            {
                // Stays an EmptyResult when the credit check or the before-action hook fails on an
                // AJAX request, because those branches build a view only for non-AJAX requests.
                ActionResult iActionResult = new EmptyResult();
                // The permission key has no ScreenCode prefix, while the charge below prefixes
                // ScreenCode to the same text. For a ScreenCode of "X", the charge key is
                // "X.ContentItemEdit.Save".
                if (HasCreditsToPerformAction("ContentItemEdit.Save"))
                {
                    // The before-action hook decides whether SaveInternal runs at all, and the
                    // after-action hook runs only when it did.
                    if(ExecuteBeforeActionMetaAction("Save"))
                    {
                        iActionResult = SaveInternal(frmData);
                        ExecuteAfterActionMetaAction("Save");

                        // The credit is charged only after the after-action hook has run, and only
                        // when the action reports success, so a failed save is not charged.
                        if (IsActionSuccesful())
                        {
                            Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContentItemEdit.Save", "ContentItemEdit", "CommonLibrary");
                        }
                    }
                    else
                    {
                        // The failure message is recorded first. A non-AJAX request then rebuilds
                        // the elements and redisplays the form with the bound model, while an AJAX
                        // request keeps the EmptyResult.
                        AddExecuteBeforeActionFailedMessage("Save");

                        if (!Request.IsAjaxRequest())
                        {
                            // ---------------------------------------------------------
                            // The configured overridable method could not be run, so 
                            // normal flow is running
                            // ---------------------------------------------------------
                            InitializeElements();
                            iActionResult = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    // Same fallback as a failed before-action hook, with an insufficient-credits
                    // message instead. SaveInternal does not run on this path.
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        // --------------------------------------------------------
                        // Default application behaviour is being executed
                        // --------------------------------------------------------
                        InitializeElements();
                        iActionResult = View(ViewName, Model);
                    }
                }  

                return iActionResult;
            }
            else
            {
				// --------------------------------------------------------
				// if no action was taken, and it's an ajax request, a redirect
				// is performed to nothing (an EmptyResult)
				// --------------------------------------------------------
				if (Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}

                // --------------------------------------------------------
                // Default application behaviour is being executed
                // --------------------------------------------------------
                InitializeElements();
                // The elements are rebuilt from the model, which now holds the posted values,
                // before the same view is returned.
                return View(ViewName, Model);
            }
        }
    
        /// <summary>
        /// The default body stores nothing: it rebuilds the elements and returns the view. An
        /// override receives frmData after the same data has already been bound into Model and has
        /// passed validation.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        protected virtual void AddValidationNodesForSave()
        {
        }
        /// <summary>
        /// Uses the same pipeline as Save, including the validation gate, with "SaveAndReturn" as
        /// the action name for the credit key, the hooks and the charge. Only the Internal method
        /// it calls differs.
        /// </summary>
        public ActionResult SaveAndReturn(FormCollection frmData)
        {
            if(!ModelStorageEnabled && Model == null)
            {
                // -------------------------------------------------------------
                // This controller requires an model but no model was found, so
                // a new model has been created and passed to the view.
                // -------------------------------------------------------------
                InitializeModel(); 
            }
            
            // Update the view elemnts with the form data
            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            MainFormUpdateReferenceDataVersionNorm();

            if(Model.IsValid && Model.Validate())
            {
                ActionResult iActionResult = new EmptyResult();
                if (HasCreditsToPerformAction("ContentItemEdit.SaveAndReturn"))
                {
                    if(ExecuteBeforeActionMetaAction("SaveAndReturn"))
                    {
                        iActionResult = SaveAndReturnInternal(frmData);
                        ExecuteAfterActionMetaAction("SaveAndReturn");

                        if (IsActionSuccesful())
                        {
                            Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContentItemEdit.SaveAndReturn", "ContentItemEdit", "CommonLibrary");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("SaveAndReturn");

                        if (!Request.IsAjaxRequest())
                        {
                            // ---------------------------------------------------------
                            // The configured overridable method could not be run, so 
                            // normal flow is running
                            // ---------------------------------------------------------
                            InitializeElements();
                            iActionResult = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        // --------------------------------------------------------
                        // Default application behaviour is being executed
                        // --------------------------------------------------------
                        InitializeElements();
                        iActionResult = View(ViewName, Model);
                    }
                }  

                return iActionResult;
            }
            else
            {
				// --------------------------------------------------------
				// if no action was taken, and it's an ajax request, a redirect
				// is performed to nothing (an EmptyResult)
				// --------------------------------------------------------
				if (Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}

                // --------------------------------------------------------
                // Default application behaviour is being executed
                // --------------------------------------------------------
                InitializeElements();
                return View(ViewName, Model);
            }
        }
    
        /// <summary>
        /// The default body is the same as SaveInternal's: it returns the same view and does not
        /// navigate anywhere else.
        /// </summary>
        protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        protected virtual void AddValidationNodesForSaveAndReturn()
        {
        }
        /// <summary>
        /// Follows the Save pipeline but has no IsValid/Validate gate. After binding it goes
        /// straight to the credit check, so SaveAsNewInternal runs on a model that has not been
        /// validated in this method.
        /// </summary>
        public ActionResult SaveAsNew(FormCollection frmData)
        {
            if(!ModelStorageEnabled && Model == null)
            {
                // -------------------------------------------------------------
                // This controller requires an model but no model was found, so
                // a new model has been created and passed to the view.
                // -------------------------------------------------------------
                InitializeModel(); 
            }
            
            // Update the view elemnts with the form data
            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            MainFormUpdateReferenceDataVersionNorm();

            // Remains the result for AJAX requests whose credit check or before-action hook fails.
            ActionResult iActionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ContentItemEdit.SaveAsNew"))
            {
                if(ExecuteBeforeActionMetaAction("SaveAsNew"))
                {
                    iActionResult = SaveAsNewInternal(frmData);
                    ExecuteAfterActionMetaAction("SaveAsNew");

                    if (IsActionSuccesful())
                    {
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContentItemEdit.SaveAsNew", "ContentItemEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveAsNew");

                    if (!Request.IsAjaxRequest())
                    {
                        // ---------------------------------------------------------
                        // The configured overridable method could not be run, so 
                        // normal flow is running
                        // ---------------------------------------------------------
                        InitializeElements();
                        iActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // --------------------------------------------------------
                    // Default application behaviour is being executed
                    // --------------------------------------------------------
                    InitializeElements();
                    iActionResult = View(ViewName, Model);
                }
            }  

            return iActionResult;
        }
    
        /// <summary>
        /// The default body only rebuilds the elements and returns the view. An override receives
        /// the form data already bound into Model.
        /// </summary>
        protected virtual ActionResult SaveAsNewInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Binds the form and updates the desired culture in the same way as the save actions, with
        /// no validation gate. Its default Internal method renders only the HTML code element and
        /// does not return a view.
        /// </summary>
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            if(!ModelStorageEnabled && Model == null)
            {
                // -------------------------------------------------------------
                // This controller requires an model but no model was found, so
                // a new model has been created and passed to the view.
                // -------------------------------------------------------------
                InitializeModel(); 
            }
            
            // Update the view elemnts with the form data
            UpdateValueNodes(frmData);
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            MainFormUpdateReferenceDataVersionNorm();

            ActionResult iActionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ContentItemEdit.MultiLanguageChange"))
            {
                if(ExecuteBeforeActionMetaAction("MultiLanguageChange"))
                {
                    // On success the credit is charged even though the default Internal method
                    // returns only an EmptyResult.
                    iActionResult = MultiLanguageChangeInternal(frmData);
                    ExecuteAfterActionMetaAction("MultiLanguageChange");

                    if (IsActionSuccesful())
                    {
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContentItemEdit.MultiLanguageChange", "ContentItemEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("MultiLanguageChange");

                    if (!Request.IsAjaxRequest())
                    {
                        // ---------------------------------------------------------
                        // The configured overridable method could not be run, so 
                        // normal flow is running
                        // ---------------------------------------------------------
                        InitializeElements();
                        iActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // --------------------------------------------------------
                    // Default application behaviour is being executed
                    // --------------------------------------------------------
                    InitializeElements();
                    iActionResult = View(ViewName, Model);
                }
            }  

            return iActionResult;
        }
    
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            // -------------------------------------------------------
            // Updating desired culture, since it's a user set value 
            // and it has to be updated now to return the same value
            // -------------------------------------------------------        
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

            // Only the HTML code element is built, not the whole element tree, because that
            // element is the only one rendered below.
            InitializeHTMLCodeElement();

            // The writer is disposed as soon as the element has been written to it.
            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                _rtxaHTMLCode.Render(htmlWriter);
            }

            // The result itself carries no content, so anything this action sends beyond it comes
            // from the render into the writer above.
            return new EmptyResult();
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {

        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Builds the model from the controller's current init action and perspective fields.
        /// Create and Update instead pass explicit values when they build their model directly.
        /// </summary>
        protected override ContentItemEditModel CreateModel() 
        {
            return new ContentItemEditModel(_currentInitAction, _currentPerspective);
        }

		
        /// <summary>
        /// Accepts GET only. The id is stored in _createId before any other step. With model
        /// storage enabled, a new model is built for the Create init action, using the perspective
        /// from _currentPerspective or falling back to Create. With storage disabled, the whole
        /// block is skipped and the action goes straight to the credit gate.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create(long? id)
        {
			_createId = id;
            if(ModelStorageEnabled)
            {
				BeforeModelInstanciation();
				Model = new ContentItemEditModel(ContentItemEditInitActionEnum.Create, _currentPerspective.HasValue ? _currentPerspective.Value : ContentItemEditPerspectiveEnum.Create);
				AfterModelInstanciation();
                // Attributes are set before ProcessCreateBoundArguments, so the bound-argument
                // hook already sees the selected language and the language list.
                InitializeModelAttributes();
				ProcessCreateBoundArguments();
                
                // A redirect requested during model setup ends the action here, before the credit
                // check. Nothing is charged, and neither SetModelDefaultValues nor
                // UpdateCurrentContextUrl runs.
                if (IsRequestBeingRedirected) 
                {
					// we need to clear out all elements since they were previously initialized
					InitializeElements();
					CleanElements();

                    return new EmptyResult();
                }

                SetModelDefaultValues();
				// Runs only on the non-redirect path, after defaults are applied.
				UpdateCurrentContextUrl();
            }

            ActionResult iActionResult = new EmptyResult();
            // Uses the same credit and hook gate as the posted actions, with "Create" as the
            // action name.
            if (HasCreditsToPerformAction("ContentItemEdit.Create"))
            {
                if(ExecuteBeforeActionMetaAction("Create"))
                {
                    iActionResult = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");

                    if (IsActionSuccesful())
                    {
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContentItemEdit.Create", "ContentItemEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");

                    if (!Request.IsAjaxRequest())
                    {
                        // ---------------------------------------------------------
                        // The configured overridable method could not be run, so 
                        // normal flow is running
                        // ---------------------------------------------------------
                        InitializeElements();
                        iActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // --------------------------------------------------------
                    // Default application behaviour is being executed
                    // --------------------------------------------------------
                    InitializeElements();
                    iActionResult = View(ViewName, Model);
                }
            }  

            return iActionResult;
        }

        /// <summary>
        /// Checks for a redirect again after InitModel and returns an EmptyResult if one is under
        /// way. When AvoidInitializingElements is set, neither the elements nor the view actions
        /// are built, but the view is still returned with the model.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            InitModel();

            if(IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            if(!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }
        
        /// <summary>
        /// This hook is empty. Create calls it after InitializeModelAttributes and before the
        /// redirect check, so if IsRequestBeingRedirected is true after it runs, Create returns
        /// early.
        /// </summary>
        protected virtual void ProcessCreateBoundArguments()
        {
            
        }
		
		/// <summary>
		/// Builds a relative link with no leading slash, and the enum is formatted by name. For
		/// example, the Create perspective gives
		/// "Common/ContentItemEdit/Create?Perspective=Create". The stored _createId is not added to
		/// the link.
		/// </summary>
		protected virtual string GetCreateHyperLink()
		{
			StringBuilder bufUrl = new StringBuilder();
			bufUrl.Append("Common/ContentItemEdit/Create");
			bufUrl.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

			return bufUrl.ToString();
		}

        /// <summary>
        /// Mirrors Create, with the Update init action. It stores the id in _updateId and falls
        /// back to the Update perspective when _currentPerspective has no value.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(long? id)
        {
			_updateId = id;
            if(ModelStorageEnabled)
            {
				BeforeModelInstanciation();
				Model = new ContentItemEditModel(ContentItemEditInitActionEnum.Update, _currentPerspective.HasValue ? _currentPerspective.Value : ContentItemEditPerspectiveEnum.Update);
				AfterModelInstanciation();
                InitializeModelAttributes();
				// Runs with the attributes already set. If IsRequestBeingRedirected is true
				// afterwards, the action returns before the credit check.
				ProcessUpdateBoundArguments();
                
                if (IsRequestBeingRedirected) 
                {
					// we need to clear out all elements since they were previously initialized
					InitializeElements();
					CleanElements();

                    return new EmptyResult();
                }

                SetModelDefaultValues();
				UpdateCurrentContextUrl();
            }

            ActionResult iActionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ContentItemEdit.Update"))
            {
                if(ExecuteBeforeActionMetaAction("Update"))
                {
                    // Runs only when both the credit check and the before-action hook allow it,
                    // and the charge follows only on reported success.
                    iActionResult = UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");

                    if (IsActionSuccesful())
                    {
                        Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContentItemEdit.Update", "ContentItemEdit", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");

                    if (!Request.IsAjaxRequest())
                    {
                        // ---------------------------------------------------------
                        // The configured overridable method could not be run, so 
                        // normal flow is running
                        // ---------------------------------------------------------
                        InitializeElements();
                        iActionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // --------------------------------------------------------
                    // Default application behaviour is being executed
                    // --------------------------------------------------------
                    InitializeElements();
                    iActionResult = View(ViewName, Model);
                }
            }  

            return iActionResult;
        }

        /// <summary>
        /// Follows the same steps as CreateInternal: InitModel, a redirect check, optional element
        /// building, and then the view.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            InitModel();

            if(IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            if(!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }
        
        protected virtual void ProcessUpdateBoundArguments()
        {
            
        }
		
		/// <summary>
		/// The link does not include the id. For example, the Update perspective gives
		/// "Common/ContentItemEdit/Update?Perspective=Update".
		/// </summary>
		protected virtual string GetUpdateHyperLink()
		{
			StringBuilder bufUrl = new StringBuilder();
			bufUrl.Append("Common/ContentItemEdit/Update");
			bufUrl.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

			return bufUrl.ToString();
		}

		/// <summary>
		/// Chooses the link by the model's init action, not by its perspective. The result is null
		/// when there is no model or when the init action is neither Create nor Update.
		/// </summary>
		protected override string GetHyperLink() 
		{
			string strHyperLink = null;
			
			if ( Model != null )
			{
				if (Model.InitAction == ContentItemEditInitActionEnum.Create)
				{
					strHyperLink = GetCreateHyperLink();
				}
				else if (Model.InitAction == ContentItemEditInitActionEnum.Update)
				{
					strHyperLink = GetUpdateHyperLink();
				}
			}
			
			return strHyperLink;
		}

		/// <summary>
		/// Maps each handled perspective to its own page id. With no model it returns the same id
		/// as the Default perspective, and a perspective not listed here leaves the result null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;

			if(Model != null)
			{
				switch (Model.CurrentPerspective)
				{
					case ContentItemEditPerspectiveEnum.Default:
                       pageId = "77000862";
						break;
					case ContentItemEditPerspectiveEnum.Create:
                       pageId = "77000871";
						break;
					case ContentItemEditPerspectiveEnum.Update:
                       pageId = "77000880";
						break;
					case ContentItemEditPerspectiveEnum.Copy:
                       pageId = "77000899";
						break;
				}
			}
			else
			{
				pageId = "77000862";
			}

			return pageId;
		}

        /// <summary>
        /// Each package id is the matching page id from GetPageId with "common." in front. Unlike
        /// GetPageId, a missing model gives null here rather than the Default value.
        /// </summary>
        protected override string GetPackageId()
        {
			string packageId = null;

			if(Model != null)
			{
				switch (Model.CurrentPerspective)
				{
					case ContentItemEditPerspectiveEnum.Default:
                       packageId = "common.77000862";
						break;
					case ContentItemEditPerspectiveEnum.Create:
                       packageId = "common.77000871";
						break;
					case ContentItemEditPerspectiveEnum.Update:
                       packageId = "common.77000880";
						break;
					case ContentItemEditPerspectiveEnum.Copy:
                       packageId = "common.77000899";
						break;
				}
			}

			return packageId;
        }
    }
}
