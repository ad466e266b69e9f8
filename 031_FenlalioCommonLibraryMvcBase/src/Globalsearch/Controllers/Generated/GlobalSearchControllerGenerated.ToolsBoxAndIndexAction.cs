/*
 * Builds the "Tools" box of the global search page and runs the controller's Index and
 * DeleteFolders actions. The element initializers form a lazy chain: a table cell creates a link
 * box widget, which creates a "No Tools available" label, and each level creates its element only
 * when its field is null. CleanElements nulls every cached element field, so the next
 * InitializeElements call rebuilds the whole tree. Index builds and stores a fresh model in a
 * fixed order before running the shared gate of credit check, before-action hook, action body and
 * after-action hook. GetHyperLink, GetPageId and GetPackageId derive identifiers from the current
 * model's init action and perspective.
 */
using System.Collections.Generic;
using System.Text;
using System.Web.Mvc;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using ActionResult = System.Web.Mvc.ActionResult;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers.Generated
{
    public abstract partial class GlobalSearchControllerGenerated : AlneDexMVCControllerBase<GlobalSearchModel>
    {
        /// <summary>Initialize function for the element Tools cell.
 	///  </summary>
		public virtual void InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowRow4Cell1ToolsElement()
        {
            //Instanciate only if it is null
            if (_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Tools == null)
            {
                // The cell hangs under the services row element, so that row field should already
                // be set when this runs; otherwise ParentElement is null.
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Tools = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow4_tdRow4Cell1_tblServicesTable_trServicesRow_tdRow4Cell1Tools",
                    ParentElement = _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRow
                };
                // The child collection must exist before the Add two lines below, because the cell
                // is created without children.
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Tools.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box widget is created before it is added; calling Add first would put a null
                // entry in the cell's children.
                InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowRow4Cell1ToolsToolsElement();
                // The cell's children list is built only on this first creation, so calling the
                // method again does not add the box a second time.
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Tools.ChildElements.Add(_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1ToolsBoxTools);
            }
        }

        /// <summary>Initialize function for the element ToolsElement.
 	///  </summary>
		public virtual void InitializeMainFormMainTableRow4Row4Cell1ServicesTableServicesRowRow4Cell1ToolsToolsElement()
        {
            //Instanciate only if it is null
            if (_frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1ToolsBoxTools == null)
            {
                // One wrapper instance is shared by HelpText and Title until Title is replaced
                // with its own "Tools" wrapper after the label exists.
                var stringEmpty = new StringValueWrapper("");
                // The first argument is a dotted resource key, while Id is the flat DOM id. The
                // two are kept separate and follow the same naming path.
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1ToolsBoxTools = new MVCViewLinkBoxWidget("CommonLibrary.Globalsearch.GlobalSearch.frmMainForm_tblMainTable_trRow4_tdRow4Cell1_tblServicesTable_trServicesRow_tdRow4Cell1Tools_boxTools")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow4_tdRow4Cell1_tblServicesTable_trServicesRow_tdRow4Cell1Tools_boxTools",
                    ParentElement = _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Tools,
                    HelpText = stringEmpty,
                    Title = stringEmpty
                };
                // The label must exist before it is added to Fields below. Its initializer also
                // creates it only once, so repeated calls reuse the same label.
                InitializeNoToolsAvailableGenElement();
                // Title is set after the label is initialized, replacing the shared wrapper used
                // in the initializer.
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1ToolsBoxTools.Title = new StringValueWrapper("Tools");
                // The label is the box's only field here, so the Tools box shows the "No Tools
                // available" text unless other code adds fields.
                _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1ToolsBoxTools.Fields.Add(_lblNoToolsAvailableGen);
            }
        }

        /// <summary>
        /// Initializes the NoToolsAvailableGenElement element
        /// </summary>
        public virtual void InitializeNoToolsAvailableGenElement()
        {
            // The null guard makes this safe to call from several initializers; the label and its
            // ViewData entry are created once per element lifetime.
            if (_lblNoToolsAvailableGen == null)
            {
                // One wrapper supplies the label's help text, title and visible text, so all three
                // show the same sentence.
                var txtNoTools = new StringValueWrapper("No Tools available");
                _lblNoToolsAvailableGen = new MVCViewLabel("CommonLibrary.Globalsearch.GlobalSearch.lblNoTools")
                {
                    Controller = this,
                    Id = "lblNoTools",
                    HelpText = txtNoTools,
                    Title = txtNoTools,
                    Text = txtNoTools,
                };
                // Only format-style text carries placeholder values. For plain text this block is
                // skipped and no data-sentencevalues attribute is written.
                if (_lblNoToolsAvailableGen.Text is StringFormatValueWrapper)
                {
                    // Each entry pairs an empty StaticValue with the placeholder's DynamicValue.
                    // Placeholders without a value get an empty string, so the list keeps one
                    // entry per placeholder in order.
                    var placeholderValues = new List<object>();
                    var sentenceText = _lblNoToolsAvailableGen.Text as StringFormatValueWrapper;
                    foreach (var placeholderValue in sentenceText.Values)
                    {
                        // Example: placeholders holding "3" and no value give two entries, with
                        // DynamicValue "3" and "".
                        placeholderValues.Add(new { StaticValue = string.Empty, DynamicValue = placeholderValue.HasValue ? placeholderValue.Value : string.Empty });
                    }
                    // The list is serialized into an HTML attribute so the rendered label carries
                    // its placeholder values as data.
                    _lblNoToolsAvailableGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(placeholderValues);
                }

                // The view reads the label from ViewData under its Id, so this key must match the
                // Id set above.
                ViewData["lblNoTools"] = _lblNoToolsAvailableGen;
            }
        }

        /// <summary>Initializes  the elements.
 	///  </summary>
		public override void InitializeElements()
        {
            // Base elements are initialized first so the main form tree can attach to them, and
            // OnAfterInitializeElements then sees the full tree.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// The base version returns null for every key and element. Derived controllers override it
        /// to supply perspective-specific placeholder values.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> rta = null;
            return rta;
        }

        /// <summary>
        /// Returns null for every key; an override can provide perspective-specific help text.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> rta = null;
            return rta;
        }

        /// <summary>
        /// Returns null for every key; an override can provide perspective-specific tooltips.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> rta = null;
            return rta;
        }

        /// <summary>Cleans the reference to the GUI elements.
 	///  </summary>
		protected virtual void CleanElements()
        {
            // Every Initialize method creates its element only when its field is null, so clearing
            // these references makes the next initialization build a new element tree instead of
            // reusing stale objects.
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRow1 = null;
            _frmMainFormTblMainTableTrRow1TdRow1Cell1 = null;
            _frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbar = null;
            _frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarBtnClosePopUp = null;
            _frmMainFormTblMainTableTrRow1TdRow1Cell1TbGlobalSearchToolbarLnkBack = null;
            _frmMainFormTblMainTableTrRow2 = null;
            _frmMainFormTblMainTableTrRow2TdRow2Cell1 = null;
            _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1 = null;
            _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row1 = null;
            _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row1TdTable1Row1Cell1 = null;
            _spnGlobalSearchGen = null;
            _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2 = null;
            _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2TdTable1Row2Cell1 = null;
            _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row2TdTable1Row2Cell1SrchGlobalSearch = null;
            _txtAllWords2SearchGen = null;
            _txtAllWords2SearchAdvancedGen = null;
            _btnGoGen = null;
            _btnGo1Gen = null;
            _lnkCollapseFieldsP3Gen = null;
            _lnkAdvancedSearchP3Gen = null;
            _btnAddNewGen = null;
            _btnRemoveGen = null;
            _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3 = null;
            _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row3TdTable1Row3Cell1 = null;
            _spnSEARCHRESULTSGen = null;
            _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4 = null;
            _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1 = null;
            _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2 = null;
            _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1 = null;
            _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1 = null;
            _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell1SpnSearchResultText = null;
            _frmMainFormTblMainTableTrRow2TdRow2Cell1TblTable1TrTable1Row4TdTable1Row4Cell1TblTable2TrTable2Row1TdTable2Row1Cell2 = null;
            _lnkResetSearchP3Gen = null;
            _lnkSaveSearchP3Gen = null;
            _frmMainFormTblMainTableTrRow3 = null;
            _frmMainFormTblMainTableTrRow3TdRow3Cell1 = null;
            _frmMainFormTblMainTableTrRow4 = null;
            _frmMainFormTblMainTableTrRow4TdRow4Cell1 = null;
            _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTable = null;
            _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRow = null;
            _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Options = null;
            _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1OptionsBoxOptions = null;
            _lblNoOptionsAvailableGen = null;
            _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Separator1 = null;
            _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Folders = null;
            _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1FoldersBoxFolders = null;
            _lnkAllFolderP3Gen = null;
            _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Separator2 = null;
            _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1Tools = null;
            _frmMainFormTblMainTableTrRow4TdRow4Cell1TblServicesTableTrServicesRowTdRow4Cell1ToolsBoxTools = null;
            // The label is cleared along with its containers; its next initialization also writes
            // a new ViewData entry.
            _lblNoToolsAvailableGen = null;

        }

        /// <summary>
        /// Sets the default values for the view model
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default applies only when the value is missing, so values bound from the
            // request or set by ProcessIndexBoundArguments are kept.
            if (!Model.DisplayAdvancedParameters.HasValue)
            {
                Model.DisplayAdvancedParameters.Value = false;
            }
            if (!Model.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = 0;
            }
            if (!Model.StartIndex.HasValue)
            {
                // Paging starts at index 1 while PageNumber starts at 0, so the two use different
                // bases.
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue)
            {
                // The window size comes from the DefaultGridDatasourceSize app setting. With "50",
                // a fresh model covers items 1 to 50. A missing setting makes int.Parse throw
                // ArgumentNullException, and a non-numeric one makes it throw FormatException.
                Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
            if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }

        }

        /// <summary>
        /// Replaces every collection on the model with a new empty node and the search criteria
        /// with a new object, so any earlier contents are discarded. Index runs this before binding
        /// arguments so SearchCriteria.Value has a criteria object to write into.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // InitializeChildNodes is called right after each node is created, before any code
            // adds items to it.
            Model.MatchingResults.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.GlobalSearchResultItemModelValueNode>();
            Model.MatchingResults.Value.InitializeChildNodes();
            Model.SearchCriteria.Value = new Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models.GlobalSearchParametersModel();
            Model.SystemObjects.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
            Model.SystemObjects.Value.InitializeChildNodes();
            Model.SystemObjectsSelectionToRemove.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            Model.SystemObjectsSelectionToRemove.Value.InitializeChildNodes();
            Model.SystemObjectsSelectionToAdd.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            Model.SystemObjectsSelectionToAdd.Value.InitializeChildNodes();
            Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>();
            Model.ExtraFolders.Value.InitializeChildNodes();
        }

        #region elements

        /// <summary>
        /// Fills the view model model with MainForm form data.
 	///  </summary>
	///  <param name="frmData">
		///  </param>
		public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }

        #endregion elements

        #region Reference data version control & auto-merge of referece data

        /// <summary>
        /// Auto-merges the reference data found in the view model instances if they were read from the specified reference data version. 
 	///  </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        #endregion Reference data version control & auto-merge of referece data

        #region Entity extensible attributes

        /// <summary>
        /// Populates the view model entity extensible attributes with the EE data from the HTML attributes in the form. 
 	///  </summary>
		private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion Entity extensible attributes

        #region controller actions handlers

        /// <summary>
        /// Builds the model for the Index init action with the controller's current perspective.
        /// </summary>
        protected override GlobalSearchModel CreateModel()
        {
            return new GlobalSearchModel(GlobalSearchInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>The controller's index action handler.
	///  </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index(string allWords2Search)
        {
            // Stored in a field because ProcessIndexBoundArguments reads it later, after the model
            // and its search criteria have been created.
            _indexAllWords2Search = allWords2Search;

            // When model storage is off, no new model is built here, and IndexInternal's InitModel
            // is left to provide one.
            if (this.ModelStorageEnabled)
            {
                //Prepares and stores the view model for the current controller
                BeforeModelInstanciation();
                // A perspective value, when present, is converted through int to the perspective
                // enum. When there is none, Default is used.
                this.Model = new GlobalSearchModel(GlobalSearchInitActionEnum.Index, _currentPerspective.HasValue ? (GlobalSearchPerspectiveEnum)((int)_currentPerspective.Value) : GlobalSearchPerspectiveEnum.Default);
                AfterModelInstanciation();
                // The order matters: attributes create SearchCriteria, argument binding then
                // writes the search words into it, and defaults fill only what is still unset.
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                // The context URL is updated last so it reflects the bound arguments and defaults.
                this.UpdateCurrentContextUrl();
            }

            // Stays an empty result for Ajax requests that fail the credit or before-action check,
            // so those callers get only the queued message.
            ActionResult rta = new EmptyResult();
            // Credits are checked before any hook runs; a caller without enough credits never
            // reaches IndexInternal.
            if (HasCreditsToPerformAction("GlobalSearch.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    rta = IndexInternal();
                    // The after-action hook runs whether or not the action succeeded. Credits are
                    // charged only when IsActionSuccesful reports success.
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        // The charge key joins ScreenCode with the action path; for example, a
                        // screen code "S1" gives "S1.GlobalSearch.Index".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".GlobalSearch.Index", "GlobalSearch", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        // Full page requests still get a rendered view that shows the failure
                        // message, so elements are initialized before the view is returned.
                        InitializeElements();
                        rta = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    rta = View(ViewName, Model);
                }
            }
            return rta;
        }

        protected virtual ActionResult IndexInternal()
        {
            // If InitModel starts a redirect, an empty result is returned so no view is rendered
            // over the redirect.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Derived controllers can set AvoidInitializingElements to return the view without
            // building the element tree or its view actions.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected virtual void ProcessIndexBoundArguments()
        {
            // Copies the Index argument into the criteria as given, including null, before
            // SetModelDefaultValues runs.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;

        }

        /// <summary>
        /// Script to register controller and action targeting the current response url
        /// </summary>
        /// <returns></returns>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyperLinkBuffer = new StringBuilder();
            // The path is relative, with no leading slash.
            hyperLinkBuffer.Append("Globalsearch/GlobalSearch/Index");

            // Perspective always opens the query string with '?', so later arguments must be
            // joined with '&'.
            hyperLinkBuffer.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            var isFirstArgument = false;


            // The search words are added only when both the criteria and its words have a value.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                hyperLinkBuffer.Append(isFirstArgument ? '?' : '&');
                // The words are escaped with EscapeDataString and a null value becomes empty. For
                // example, "red car" becomes AllWords2Search=red%20car.
                hyperLinkBuffer.AppendFormat("{0}={1}", "AllWords2Search", System.Uri.EscapeDataString(this.Model.SearchCriteria.Value.AllWords2Search.Value ?? string.Empty));
                isFirstArgument = false;
            }

            return hyperLinkBuffer.ToString();
        }

        /// <summary>
        /// Only a model created by the Index init action yields a link. A null model or any other
        /// init action gives null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string rta = null;
            if (this.Model != null)
            {
                if (this.Model.InitAction.Equals(GlobalSearchInitActionEnum.Index))
                {
                    rta = GetIndexHyperLink();
                }
            }
            return rta;
        }

        /// <summary>
        /// Gets the page id (key) for current execution state of the controller.
        /// </summary>
        /// <returns></returns>
        protected override string GetPageId()
        {
            // A model in a non-Default perspective gets null, while a null model falls back to the
            // Default page id.
            string rta = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective.Equals(GlobalSearchPerspectiveEnum.Default))
                {
                    rta = "77000163";
                }
            }
            else
            {
                rta = "77000163";
            }
            return rta;
        }

        /// <summary>
        /// Unlike GetPageId, this returns null when there is no model. The package id is the page
        /// id prefixed with "globalsearch.".
        /// </summary>
        protected override string GetPackageId()
        {
            string rta = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective.Equals(GlobalSearchPerspectiveEnum.Default))
                {
                    rta = "globalsearch.77000163";
                }
            }
            return rta;
        }
        /// <summary>Controller's action handler.
	///  </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult DeleteFolders()
        {
            // Runs the same credit and hook sequence as Index under the "DeleteFolders" name, but
            // builds no model first, so it works on whatever model the controller already has.
            ActionResult rta = new EmptyResult();
            if (HasCreditsToPerformAction("GlobalSearch.DeleteFolders"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteFolders"))
                {
                    rta = DeleteFoldersInternal();
                    ExecuteAfterActionMetaAction("DeleteFolders");
                    // Credits are charged only after a successful run, using the DeleteFolders
                    // key.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".GlobalSearch.DeleteFolders", "GlobalSearch", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolders");
                    if (!Request.IsAjaxRequest())
                    {
                        // Full page requests re-render the view with the failure message. Ajax
                        // requests keep the empty result.
                        InitializeElements();
                        rta = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    rta = View(ViewName, Model);
                }
            }
            return rta;
        }

        #endregion controller actions handlers
    }
}
