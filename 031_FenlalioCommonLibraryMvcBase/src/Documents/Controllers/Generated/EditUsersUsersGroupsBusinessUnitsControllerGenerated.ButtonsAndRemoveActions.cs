/*
 * Builds the lower part of an edit screen's view-element tree and handles the three remove actions
 * of that screen. Each Initialize method creates its element only while its field is null, then
 * creates the child collection, calls the child's initializer and adds the child. The result is
 * the chain bottom row, cell, button div, then the Cancel link and the Confirm button.
 * InitializeElements starts this build from the base class, and CleanElements nulls every cached
 * element field so that the next build recreates them. RemoveUser, RemoveUsersGroup and
 * RemoveBusinessUnit follow one flow: restore the model, apply the form data, store the posted
 * identifier, check credits, run the before meta-action, then the overridable Internal method,
 * then the after meta-action.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated 
{
    /// <summary>
    /// Users User.UsersGroup BusinessUnit Assignment &amp; Adjustments
    /// </summary>
    public abstract partial class EditUsersUsersGroupsBusinessUnitsControllerGenerated 
        : AlneDexMVCControllerBase<EditUsersUsersGroupsBusinessUnitsModel>
    {
        #region Backing Fields
        #endregion

        #region Initialize Methods

        //Override this method to create your own custom element
        public virtual void InitializeRenderElementRow1Cell1MainTableFiller3Cell1Element()
        {
            // The null check keeps any cell already assigned, for example by an override or an
            // earlier call, so repeated calls do not replace it.
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrFiller3TdCell1 == null)
            {
                // The parent is read from the Filler3 row field as it stands at the time of the
                // call. This method does not create that row, so the row must be initialized first
                // for the link to be set.
                _tblRenderElementTrRow1TdCell1TblMainTableTrFiller3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trFiller3_tdCell1",
                    CssClass = "HeightPixel50",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrFiller3
                };
            }
        }
        
        //Override this method to create your own custom element
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowElement()
        {
            // The null check means the row, its cells and the nested button line are built once
            // per element lifetime, until CleanElements clears the fields.
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow == null)
            {
                // The row's ParentElement is the main table field, so that table field should
                // already be assigned when this runs.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable
                };
                
                // The collection is created before the child initializer runs, and the row field
                // is already set above. The child reads that field as its ParentElement, so
                // swapping these steps would leave the cell with a null parent.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells = new MVCViewTableCellCollection();
                // If the cell field is already non-null, the initializer skips creation and the
                // existing cell is the one added next.
                InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1);
            }
        }
        
        //Override this method to create your own custom element
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1Element()
        {
            // The same lazy guard keeps the cell and its button div from being recreated on later
            // calls.
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 == null)
            {
                // The parent comes from the bottom-row field, which the row initializer assigns
                // before it calls this method.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow
                };
                
                // The ChildElements collection is created here, before the div initializer runs,
                // so that the Add below has a collection to add to.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The div initializer reads the cell field set above as its ParentElement, so this
                // call must come after the cell is assigned.
                InitializeRenderElementRow1Cell1MainTableBottomRowCell1ButtonsElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons);
            }
        }
        
        //Override this method to create your own custom element
        public virtual void InitializeRenderElementRow1Cell1MainTableBottomRowCell1ButtonsElement()
        {
            // The guard keeps an existing button div, and with it the Cancel and Confirm elements
            // already added to its children.
            if (_tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons == null)
            {
                // The FenlalioButtonLine class is set on the div that will hold both action
                // controls.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1
                };
                
                // The add order fixes the child order: the Cancel link is added first and the
                // Confirm button second.
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeCancelElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons.ChildElements.Add(_lnkCancel);
                InitializeConfirmElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons.ChildElements.Add(_btnConfirm);
            }
        }
        
        //Override this method to create your own custom element
        public virtual void InitializeCancelElement()
        {
            // When the link field is already set, the whole block is skipped, including adding the
            // OnClick trigger. This keeps a second call from attaching a duplicate trigger.
            if (_lnkCancel == null)
            {
                // One wrapper instance is assigned to HelpText, Title and Text alike, so the
                // tooltip, help and visible label all show the same string.
                StringValueWrapper lnkCancelText = new StringValueWrapper ("Cancel");
                
                // OpenInNewWindow is a delegate wrapper that returns false, so the link opens in
                // the current window.
                _lnkCancel = new MVCViewLink("CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits.lnkCancel")
                {
                    Controller = this,
                    Id = "lnkCancel",
                    CssClass = "btn-link Underline PaddingRight10",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons,
                    HelpText = lnkCancelText,
                    Title = lnkCancelText,
                    Text = lnkCancelText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                };
                
                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an entry with an empty key and the wrapper's value, or an empty string
                // when HasValue is false. For example, values "A" and an unset wrapper give
                // [{key:"",value:"A"},{key:"",value:""}].
                if (_lnkCancel.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper textFormat = _lnkCancel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in textFormat.Values)
                    {
                        values.Add(new { key = String.Empty, value = wrapper.HasValue ? wrapper.Value : String.Empty });
                    }
                    // The list is serialized through JsonHelper into the data-sentencevalues
                    // attribute of the rendered link.
                    _lnkCancel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The trigger is appended to the link's existing OnClick collection rather than
                // replacing it.
                MVCViewElementTriggerCollection lnkCancelOnClick =  _lnkCancel.OnClick;
                // Cancel calls the action through Ajax with an HTTP GET and blocks the form while
                // the call runs. It uses the AREA_NAME constant and a hard-coded controller name,
                // whereas Confirm below uses the AreaName and ControllerName properties.
                MVCViewElementCallActionTrigger lnkCancelOnClickTrigger1 = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EditUsersUsersGroupsBusinessUnits",
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                };
                lnkCancelOnClick.Add(lnkCancelOnClickTrigger1);
                // Passes the action key together with the link to GetServiceActionConfiguration,
                // after the trigger has been attached.
                GetServiceActionConfiguration(new [] {"EditUsersUsersGroupsBusinessUnits.Cancel"}, _lnkCancel);
            }
        }
        
        //Override this method to create your own custom element
        public virtual void InitializeConfirmElement()
        {
            // The guard stops the Confirm postback trigger from being added twice when this method
            // is called again.
            if (_btnConfirm == null)
            {
                // As with Cancel, one wrapper is shared by HelpText, Title and Text.
                StringValueWrapper btnConfirmText = new StringValueWrapper ("Confirm");
                
                _btnConfirm = new MVCViewButton("CommonLibrary.Documents.EditUsersUsersGroupsBusinessUnits.btnConfirm")
                {
                    Controller = this,
                    Id = "btnConfirm",
                    CssClass = "btn btn-secondary btn-sm btn-main",
                    ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons,
                    HelpText = btnConfirmText,
                    Title = btnConfirmText,
                    Text = btnConfirmText
                };
                
                // This is the same sentence-values serialization as for Cancel: each unset wrapper
                // becomes an empty string with an empty key.
                if (_btnConfirm.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper textFormat = _btnConfirm.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in textFormat.Values)
                    {
                        values.Add(new { key = String.Empty, value = wrapper.HasValue ? wrapper.Value : String.Empty });
                    }
                    _btnConfirm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
                // The Confirm trigger is a postback with BypassFormSubmit set to false, sent
                // through Ajax with the form blocked, to the Confirm action.
                _btnConfirm.OnClick.Add(new MVCViewElementPostBackTrigger() {AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Confirm", UseAjax = true, BlockForm = true });
                // Passes the Confirm action key together with the button to
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration(new [] {"EditUsersUsersGroupsBusinessUnits.Confirm"}, _btnConfirm);
            }
        }
        
        #endregion
        
        #region InitializeElementsMethods
        /// <summary>
        /// The order is the base initialization first, then the main-form element tree, then the
        /// OnAfterInitializeElements hook. An override of the hook therefore sees the fully built
        /// elements.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }
        #endregion
        
        #region InitializePerspectivePlaceholderValueMethods
        
        /// <summary>
        /// Returns null for every key and element. It still reads Model.CurrentPerspective, so a
        /// null Model throws a NullReferenceException here.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            
            EditUsersUsersGroupsBusinessUnitsPerspectiveEnum perspective = Model.CurrentPerspective;
            
            return result;
            
        }
    
        /// <summary>
        /// Returns null for every key. It reads the current perspective, so the same non-null Model
        /// requirement applies.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
    
            EditUsersUsersGroupsBusinessUnitsPerspectiveEnum perspective = Model.CurrentPerspective;
            
            return result;
    
        }
    
        /// <summary>
        /// Returns null for every key. It also dereferences Model to read the current perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            
            EditUsersUsersGroupsBusinessUnitsPerspectiveEnum perspective = Model.CurrentPerspective;
            
            return result;
        
        }
    
        #endregion
        
        #region CleanElementsMethod
        /// <summary>
        /// Setting every cached element field to null makes the next Initialize calls pass their
        /// null checks and rebuild the whole tree, including the rows, tables and add buttons of
        /// the users, groups and business units sections.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _tblRenderElement = null;
            _tblRenderElementTrRow1 = null;
            _tblRenderElementTrRow1TdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTable = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;
            _fdsEdit = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTable = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrUsersRowTdCell1TblUsersTableTrUsersRow2TdCell1 = null;
            _btnAddUsers = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrFiller1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrFiller1TdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTable = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTableTrUsersGroupsRow2 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrUsersGroupsRowTdCell1TblUsersGroupsTableTrUsersGroupsRow2TdCell1 = null;
            _btnAddUsersGroups = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrFiller2 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrFiller2TdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTable = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTableTrBusinessUnitsRow2 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBusinessUnitsRowTdCell1TblBusinessUnitsTableTrBusinessUnitsRow2TdCell1 = null;
            _btnAddBusinessUnits = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrFiller3 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrFiller3TdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRow = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = null;
            _tblRenderElementTrRow1TdCell1TblMainTableTrBottomRowTdCell1DivButtons = null;
            _lnkCancel = null;
            _btnConfirm = null;
        }
        #endregion
        
        #region SetModelDefaultValuesMethods
        /// <summary>
        /// This override sets no model defaults.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            
        }
        #endregion
        
        #region Initialize Model Attributes
        /// <summary>
        /// This override initializes no model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            
        }
        #endregion

        /// <summary>
        /// Action invoked by: Render, Tabs, Menus, after something went wrong
        /// </summary>
        public ActionResult RemoveUser(FormCollection frmData)
        {
            // When model storage is disabled and no model exists, a model is initialized before
            // the form data is applied to it.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            // The form values are applied to the model before the identifier is read and before
            // the credit and meta-action checks run.
            UpdateValueNodes(frmData);
            // Convert.ToInt64 turns "42" into 42. A missing identifier field gives null, which
            // converts to 0. Non-numeric text throws a FormatException, and a value beyond the
            // Int64 range throws an OverflowException.
            _removeUserIdentifier = Convert.ToInt64(Request.Form["identifier"]);
            
            MainFormUpdateReferenceDataVersionNorm();
            // An EmptyResult stays the return value when a check fails on an Ajax request, so such
            // a request gets no rendered view, only the queued message.
            ActionResult actionResult = new EmptyResult();
            // The credit check comes before the before meta-action. With insufficient credits,
            // neither meta-action nor RemoveUserInternal runs.
            if (HasCreditsToPerformAction("EditUsersUsersGroupsBusinessUnits.RemoveUser"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveUser"))
                {
                    // The after meta-action runs after RemoveUserInternal whatever result it
                    // returned. The credit is charged only when IsActionSuccesful reports success
                    // afterwards.
                    actionResult = RemoveUserInternal(frmData);
                    ExecuteAfterActionMetaAction("RemoveUser");
                    if (IsActionSuccesful())
                    {
                        // The credit key is ScreenCode followed by
                        // ".EditUsersUsersGroupsBusinessUnits.RemoveUser", for example
                        // "S1.EditUsersUsersGroupsBusinessUnits.RemoveUser".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditUsersUsersGroupsBusinessUnits.RemoveUser", "EditUsersUsersGroupsBusinessUnits", "CommonLibrary");
                    }
                }
                else
                {
                    // For a non-Ajax request, the elements are rebuilt and the full view is
                    // returned so that the failure message can be shown.
                    AddExecuteBeforeActionFailedMessage("RemoveUser");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits add a message. Only a non-Ajax request gets the re-rendered
                // view.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            
            return actionResult;
        }

        /// <summary>
        /// Implement code to remove user, found by identifier:removeUserIdentifier
        /// </summary>
        protected virtual ActionResult RemoveUserInternal(FormCollection frmData)
        {
            // The default implementation removes nothing. It rebuilds the elements and returns the
            // view, and overrides can read _removeUserIdentifier, which RemoveUser sets before
            // calling this method.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Action invoked by: Render, Tabs, Menus, after something went wrong
        /// </summary>
        public ActionResult RemoveUsersGroup(FormCollection frmData)
        {
            // This is the same restore, apply form, read identifier and check sequence as
            // RemoveUser, applied to users groups.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            UpdateValueNodes(frmData);
            // The identifier is stored in _removeUsersGroupIdentifier. A missing field yields 0.
            _removeUsersGroupIdentifier = Convert.ToInt64(Request.Form["identifier"]);
            
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            // The credit key and meta-action name here are both RemoveUsersGroup.
            if (HasCreditsToPerformAction("EditUsersUsersGroupsBusinessUnits.RemoveUsersGroup"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveUsersGroup"))
                {
                    // The after meta-action and, on success, the credit charge follow the internal
                    // call.
                    actionResult = RemoveUsersGroupInternal(frmData);
                    ExecuteAfterActionMetaAction("RemoveUsersGroup");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditUsersUsersGroupsBusinessUnits.RemoveUsersGroup", "EditUsersUsersGroupsBusinessUnits", "CommonLibrary");
                    }
                }
                else
                {
                    // When the before meta-action fails, a non-Ajax request gets the full view and
                    // an Ajax request gets an EmptyResult.
                    AddExecuteBeforeActionFailedMessage("RemoveUsersGroup");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits skip both meta-actions and the internal call.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            
            return actionResult;
        }

        /// <summary>
        /// Implement code to remove usersGroup, found by identifier:removeUsersGroupIdentifier
        /// </summary>
        protected virtual ActionResult RemoveUsersGroupInternal(FormCollection frmData)
        {
            // The default implementation only rebuilds the elements and returns the view. Removal
            // is left to overrides, which read _removeUsersGroupIdentifier.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Action invoked by: Render, Tabs, Menus, after something went wrong
        /// </summary>
        public ActionResult RemoveBusinessUnit(FormCollection frmData)
        {
            // This is the same action flow again, this time for business units.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            UpdateValueNodes(frmData);
            // The identifier is stored in _removeBusinessUnitIdentifier, and the conversion rules
            // are as for the user identifier.
            _removeBusinessUnitIdentifier = Convert.ToInt64(Request.Form["identifier"]);
            
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditUsersUsersGroupsBusinessUnits.RemoveBusinessUnit"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveBusinessUnit"))
                {
                    // RemoveBusinessUnitInternal runs only after both the credit check and the
                    // before meta-action have passed.
                    actionResult = RemoveBusinessUnitInternal(frmData);
                    ExecuteAfterActionMetaAction("RemoveBusinessUnit");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditUsersUsersGroupsBusinessUnits.RemoveBusinessUnit", "EditUsersUsersGroupsBusinessUnits", "CommonLibrary");
                    }
                }
                else
                {
                    // On a before meta-action failure, Ajax callers receive an EmptyResult.
                    AddExecuteBeforeActionFailedMessage("RemoveBusinessUnit");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits add a message, and the view is rendered only for non-Ajax
                // requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            
            return actionResult;
        }

        /// <summary>
        /// Implement code to remove businessUnit, found by identifier:removeBusinessUnitIdentifier
        /// </summary>
        protected virtual ActionResult RemoveBusinessUnitInternal(FormCollection frmData)
        {
            // The default implementation rebuilds the elements and returns the view without
            // removing anything.
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// The body is empty, so no main-form field is copied into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            #region MainForm
            #endregion
        }
        
        /// <summary>
        /// The body is empty, so the calls from the remove actions have no effect.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// The body is empty.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        protected override EditUsersUsersGroupsBusinessUnitsModel CreateModel()
        {
            // A new model starts with the Index init action and the perspective held in
            // _currentPerspective.
            return new EditUsersUsersGroupsBusinessUnitsModel(EditUsersUsersGroupsBusinessUnitsInitActionEnum.Index, _currentPerspective);
        }
    }
}
