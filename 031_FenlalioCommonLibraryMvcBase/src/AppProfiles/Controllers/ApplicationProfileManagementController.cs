/*
 * Drives a screen that searches, lists, imports and exports application user profiles by
 * overriding hooks of a generated base controller. Search parameters take their admin mode and
 * company code from administrative-mode fields on the shared Model. Those fields are filled when
 * AdministrativeModeApplySelectionInternal copies a selector model's choices and renders the main
 * form again. When the controller is included in another screen, the create and delete elements
 * are built here with redirect triggers that carry the return context. The import action sends an
 * uploaded spreadsheet to the profile service and then opens an error dialog or shows a status
 * message before resetting the search.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Reflection;
using Fenlalio.CommonLibrary.Serialization;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

using Fenlalio.Translator.Services.Contracts.Core;

using System.Web;
using System.Web.UI;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers
{
	/// <summary>
	/// Most element initializers below build their element only while the backing field is null, so
	/// later calls in the same request reuse the first instance.
	/// </summary>
	public  class ApplicationProfileManagementController
		: ApplicationProfileManagementControllerGenerated
	{
		/// <summary>
		/// Runs after the base fills the common parameters and then sets InAdminMode and
		/// CompanyCode. A user of the system company with no selected company gets InAdminMode
		/// true. A selected company code such as "X" gives false, and so does any user of another
		/// company.
		/// </summary>
		protected override void FillQueryParameters(ApplicationUserProfileSearchQueryParametersDataContract queryPrms)
		{
			base.FillQueryParameters(queryPrms);

			if (CommonSettings.SystemCompanyCode == CurrentUserContext.CurrentCompanyCode)
			{
				// Both the empty string and null count as "no company selected", so either one
				// keeps the system user in admin mode.
				if (this.Model.AdministrativeModeSelectedCompanyCode.Value == "" || this.Model.AdministrativeModeSelectedCompanyCode.Value == null)
				{
					queryPrms.InAdminMode = true;
				}
				else
				{
					queryPrms.InAdminMode = false;
				}
			}
			else
			{
				queryPrms.InAdminMode = false;
			}

			// The selected company is used only when the ParametersFilled wrapper has a value, its
			// nullable bool has a value and is true, and the selected-code wrapper has a value.
			// Example: Filled holding null, or false, falls back to the current user's company
			// even if a code was selected.
			queryPrms.CompanyCode = this.Model.AdministrativeModeParametersFilled.HasValue && 
						this.Model.AdministrativeModeParametersFilled.Value.HasValue && 
						this.Model.AdministrativeModeParametersFilled.Value.Value &&
						this.Model.AdministrativeModeSelectedCompanyCode.HasValue ? this.Model.AdministrativeModeSelectedCompanyCode.Value : this.CurrentUserContext.CurrentCompanyCode;
		}

        /// <summary>
        /// Sets the defaults for the administrative-mode selector. The parameters start as not
        /// filled, so FillQueryParameters uses the user's own company until a selection is applied.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            base.SetModelDefaultValues();

            this.Model.AdministrativeModeParametersFilled.Value = false;
            this.Model.AdministrativeModeSelectUserAlso.Value = false;
            // The screen code and the action name together point the selector's submit back at
            // this controller's AdministrativeModeApplySelection action.
            this.Model.AdministrativeModeSubmitActionScreenCode.Value = "Common.AppProfiles.ApplicationProfileManagement";
            this.Model.AdministrativeModeSubmitActionName.Value = "AdministrativeModeApplySelection";
            this.Model.AdministrativeModelFilterCompaniesByMarketCode.Value = true;
        }

        /// <summary>
        /// Converts the service rows into a tree with no parent node. OriginalValue is set to the
        /// same tree, so the loaded rows become the baseline state.
        /// </summary>
        protected override void FillModel(InitApplicationProfileManagementModelResponseMessage resp)
        {
            base.FillModel(resp);

            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                Model.MatchingResult.Value = AppProfilesModelsAdapter.Transform(null, resp.MatchingResult);
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            else
            {
                // A null or empty result still gets an empty root node, so code that walks
                // MatchingResult.Value never meets null.
                Model.MatchingResult.Value = new NodeBase<ApplicationUserProfileSearchQueryResultSetModelValueNode>();
            }
        }

        /// <summary>
        /// Applies the choice made in the administrative-mode selector, which is looked up by the
        /// key stored on this model, and returns the refreshed form.
        /// </summary>
        protected  override ActionResult AdministrativeModeApplySelectionInternal()
        {
			var inAdminModeSelectorModel = GetModelInstance<InAdminModeSelectorModel>(Model.InAdminModeSelectorModelKey.Value);

			// Re-initialization has to come first. SetModelDefaultValues resets ParametersFilled
			// to false, so copying the selector values before it would lose them.
			InitializeModelAttributes();
			SetModelDefaultValues();

			// Copying after the reset means a filled selection with company "X" makes the next
			// FillQueryParameters call search company "X".
			Model.AdministrativeModeParametersFilled.Value = inAdminModeSelectorModel.ParametersFilled.Value;
			Model.AdministrativeModeSelectedCompanyCode.Value = inAdminModeSelectorModel.SelectedCompanyCode.Value;

            InitModelInternal();
			// The form is written straight to the response writer with the common ajax elements
			// turned off, so an EmptyResult is returned because the output is already written.
			this.RenderCommonAjaxElements = false;
            InitializeMainFormElement();
            _frmMainForm.Render(CreateHtmlTextWriter());
            return new EmptyResult();
        }

        /// <summary>
        /// When the screen is included in another controller, the create button is built here.
        /// Otherwise the base version is used.
        /// </summary>
        public override void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
        {
            
			if (IsIncludedController)
            {
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
				{
                    
					// The button redirects to the ApplicationUserProfileEdit Create action and
					// passes the selected company code, plus the current URL and page name as
					// prevCtxUrl and prevCtxLbl for returning to this page.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("CommonLibrary.AppProfiles.ApplicationProfileManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton") 
									{ 
										Controller = this, 
										Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton",
										CssClass = "btn btn-sm btn-secondary", 
										ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, 
									   	HelpText = new StringValueWrapper(""), 
										Title = new StringValueWrapper(""), 
					   					Text = new StringValueWrapper(@"Create")};
					
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger
								{ 
									Controller = this,
									AreaName = "AppProfiles",
									ControllerName = "ApplicationUserProfileEdit",
									ActionName = "Create",
									Arguments = new MVCViewArgumentCollection(new MVCViewArgument{ Name = "administrativeModeSelectedCompanyCode", Value = Model.AdministrativeModeSelectedCompanyCode },
														new MVCViewArgument{ Name = "prevCtxUrl", Value = Model.CurrentUrl },
														new MVCViewArgument{ Name = "prevCtxLbl", Value = Model.CurrentPageName })
								});

				}
                
            }
            else
            {
                base.InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
            }
        }
        
        /// <summary>
        /// The included-screen variant of the create link uses the same redirect and arguments as
        /// the top create button.
        /// </summary>
        public override void InitializeCreateBoxLinkElement()
        {
            
			if (IsIncludedController)
            {
				if(_lnkCreateBoxLink == null)
				{
                    
					_lnkCreateBoxLink = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagement.lnkCreateBoxLink") 
									{ 
										Controller = this, 
										Id = "lnkCreateBoxLink",
									   	HelpText = new StringValueWrapper(""), 
										Title = new StringValueWrapper(""), 
					   					Text = new StringValueWrapper(@"Create"),
   OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
								};
					
					_lnkCreateBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
								{ 
									Controller = this,
									AreaName = "AppProfiles",
									ControllerName = "ApplicationUserProfileEdit",
									ActionName = "Create",
									Arguments = new MVCViewArgumentCollection(new MVCViewArgument{ Name = "administrativeModeSelectedCompanyCode", Value = Model.AdministrativeModeSelectedCompanyCode },
									new MVCViewArgument{ Name = "prevCtxUrl", Value = Model.CurrentUrl },
									new MVCViewArgument{ Name = "prevCtxLbl", Value = Model.CurrentPageName })
								});

                    // Storing the link in ViewData under its id lets the view look it up by that
                    // key.
                    ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
                    
				}
                
            }
            else
            {
                base.InitializeCreateBoxLinkElement();
            }
        }

        

        /// <summary>
        /// When included, the delete link redirects to the bulk-action controller's
        /// DeleteApplicationUserProfile action with the return context, perspective and init
        /// action.
        /// </summary>
        public override void InitializeDeleteApplicationUserProfileBoxLinkElement()
        {
            
			if (IsIncludedController)
            {
				if(_lnkDeleteApplicationUserProfileBoxLink == null)
				{
                    
					_lnkDeleteApplicationUserProfileBoxLink = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeleteApplicationUserProfile") 
									{ 
										Controller = this, 
										Id = "lnkDeleteApplicationUserProfileBoxLink",
					   					Text = new StringValueWrapper(@"Delete"),
   OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
								};
					
					// Perspective and InitAction are turned into strings when the link is built,
					// so the link carries the values current at that moment rather than at click
					// time.
					_lnkDeleteApplicationUserProfileBoxLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
								{ 
									Controller = this,
									AreaName = "AppProfiles",
									ControllerName = "ApplicationProfileManagementBulkAction",
									ActionName = "DeleteApplicationUserProfile",
									Arguments = new MVCViewArgumentCollection(
														new MVCViewArgument{ Name = "prevCtxUrl", Value = Model.CurrentUrl },
										new MVCViewArgument{ Name = "prevCtxLbl", Value = Model.CurrentPageName },
										new MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
										new MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) })
								});

                    ViewData["lnkDeleteApplicationUserProfileBoxLink"] = _lnkDeleteApplicationUserProfileBoxLink;
                    
				}
                
            }
            else
            {
                base.InitializeDeleteApplicationUserProfileBoxLinkElement();
            }
        }

        /// <summary>
        /// After the base builds the import link, its first click trigger is treated as a popup
        /// trigger and retargeted at this controller's Import action.
        /// </summary>
        public override void InitializeOpt2ImportUsersBoxLinkElement()
        {
            base.InitializeOpt2ImportUsersBoxLinkElement();

            if(_lnkOpt2ImportUsersBoxLink != null && _lnkOpt2ImportUsersBoxLink.OnClick[0] != null) {
                var openimportdialogboxtrigger = ((MVCViewElementOpenPopupViewTrigger)_lnkOpt2ImportUsersBoxLink.OnClick[0]);
                openimportdialogboxtrigger.CallBackUrl = MVCHelper.CreateUrl(null, "AppProfiles", "ApplicationProfileManagement", "Import");
                // Putting the model key in the callback URL lets the Import request find this
                // model instance again.
                openimportdialogboxtrigger.IncludeModelKeyInCallBackUrl = true;
            }
        }

        /// <summary>
        /// Reads the uploaded document from the popup's model, checks the file type, and sends
        /// Excel files to the profile service for import.
        /// </summary>
        protected override ActionResult ImportInternal()
        {
            string extension = "";
            // The concrete type of the upload model decides where the document and its file name
            // come from. Any other type leaves extension as "", which falls through to the
            // unsupported-format message.
            MVCInstanceModelBase uploadModel = GetModelInstance<MVCInstanceModelBase>(ImportpopupModelKey);
            DocumentModel document = new DocumentModel();
            if(uploadModel is DocumentUploaderModel) {
                DocumentUploaderModel aux = (DocumentUploaderModel)uploadModel;
                document = aux.DocumentList.Value.GetChildNodeAt(0).Value;
                // Path.GetExtension keeps the dot, which is trimmed, and the case is lowered.
                // Example: "Users.XLSX" gives ".XLSX", then "xlsx".
                extension = Path.GetExtension(aux.SingleFilePath).TrimStart('.').ToLowerInvariant();
            }
            else if(uploadModel is DocumentAlternateUploadModel) {
                DocumentAlternateUploadModel aux = (DocumentAlternateUploadModel)uploadModel;
                document = aux.Documents.Value.GetChildNodeAt(0).Value;
                extension = Path.GetExtension(document.Name).TrimStart('.').ToLowerInvariant();
            }

            // Clearing first ensures that only messages from this import are shown.
            Messages.Clear();

            // Only the "xls" and "xlsx" extensions go to the service. Every other extension gets
            // the format message.
            if(extension.ToLower() == "xls" || extension.ToLower() == "xlsx")
            {
                Messages.Add(new MVCViewMessage()
                {
                    Text = CommonLibrarySentences.AppProfilesMessages.UserProfilesLoadImportExcel.Value,
                    MessageType = MessageType.Error,
                });
                bool availableToProcess = true;
                MessageType messageType = MessageType.Info;
                string message = null;

                // Polls the document's availability up to 10 times, one second apart, and stops at
                // the first positive answer. The request therefore waits about ten seconds at
                // most.
                for(int wait = 0; wait < 10; wait++)
                {
                    availableToProcess = DocHelper.DocumentAvailableWithMessage(document.Id.Value, null, out messageType, out message);
                    if(availableToProcess) break;
                    System.Threading.Thread.Sleep(1000);
                }

                ImportApplicationUserProfileResponseMessage importApplicationUserProfileResp;
                // The service client is disposed by the using block. The request identifies the
                // upload by file id, storage location and name, all taken from the document.
                using (AppProfilesServiceClient service = new AppProfilesServiceClient())
                {
                    ImportApplicationUserProfileRequestMessage importApplicationUserProfileReq = new ImportApplicationUserProfileRequestMessage(CurrentUserContext)
                    {
                        UploadedFileId = document.FileId.Value,
                        UploadedFileLocation = document.KeyLocation.Value,
                        UploadedFileName = document.Name.Value,
                    };
                    importApplicationUserProfileResp = service.ImportApplicationUserProfile(importApplicationUserProfileReq);
                }

                // A non-empty ImportErrors list takes priority over IdError, and the per-row
                // errors are shown in a dialog instead of as messages.
                if(importApplicationUserProfileResp.ImportErrors != null && importApplicationUserProfileResp.ImportErrors.Count > 0)
                {
                    Messages.Clear();
                    // A fresh root node replaces any errors left over from a previous import on
                    // the same model.
                    this.Model.ErrorsImportAttr.Value = new NodeBase<ErrorsImportModelValueNode>();
                    foreach(ErrorsImportDataContract item in importApplicationUserProfileResp.ImportErrors.Items)
                    {
                        var errorModel = new ErrorsImportModelValueNode();
                        errorModel.Value = new ErrorsImportModel();
                        errorModel.Value.IdError.Value = item.IdError;
                        errorModel.Value.ErrorValue.Value = item.ErrorValue;

                        // Rows whose ErrorValue is null or empty are dropped.
                        if(!string.IsNullOrEmpty(item.ErrorValue))
                        {
                            // Each entry is inserted at index 0, so the list ends up in reverse
                            // order. Example: errors A, B, C from the service become C, B, A.
                            this.Model.ErrorsImportAttr.Value.InsertChildNode(0, errorModel);
                        }
                    }

                    DisplayErrorsOnImport();
                }
                else
                {
                    Messages.Clear();
                    // IdError chooses the message. Null is success, and any value not listed shows
                    // no message.
                    switch(importApplicationUserProfileResp.IdError)
                    {
                        case IdErrorDataContract.FileEmpty:
                            Messages.Add(new MVCViewMessage()
                            {
                                Text = CommonLibrarySentences.AppProfilesMessages.UserProfilesImportExcelFileIsEmpty.Value,
                                MessageType = MessageType.Error,
                            });
                            break;

                        case IdErrorDataContract.GenericError:
                            Messages.Add(new MVCViewMessage()
                            {
                                Text = CommonLibrarySentences.AppProfilesMessages.UserProfilesImportError.Value,
                                MessageType = MessageType.Error,
                            });
                            break;

                        case IdErrorDataContract.TemplateMismatch:
                            Messages.Add(new MVCViewMessage()
                            {
                                Text = CommonLibrarySentences.AppProfilesMessages.UserProfilesImportExcelTemplateMismatch.Value,
                                MessageType = MessageType.Error,
                            });
                            break;

                        case null:
                            // The success text is formatted with the number of imported lines. The
                            // grid title is then rebuilt and the search reset so that the new
                            // profiles appear.
                            AddMessageToPanel(MessageType.Info, string.Format(CommonLibrarySentences.AppProfilesMessages.UserProfilesImportExcelSuccessfully.Value, importApplicationUserProfileResp.LinesSucesso));
                            InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                            ResetSearchAjaxInternal();
                            break;

                        default:
                            break;
                    }
                }
            }
            else
            {
                Messages.Add(new MVCViewMessage()
                {
                    Text = CommonLibrarySentences.AppProfilesMessages.FormatFileIsSupported.Value,
                    MessageType = MessageType.Error,
                });
            }

            // Runs on every path, including unsupported files and errors, so the grid is refreshed
            // whatever the outcome.
            ResetSearchAjaxInternal();

            return new EmptyResult();
        }
        /// <summary>
        /// Writes a script that opens a modal dialog for the import errors, with its content loaded
        /// from the Common area's ErrorsImportView Index action.
        /// </summary>
        public ActionResult DisplayErrorsOnImport()
        {
            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                MVCViewArgumentCollection arguments = new MVCViewArgumentCollection();

                // This model's key is passed as ParentModelKey, the model on which
                // ErrorsImportAttr was just filled.
                arguments.Add(new MVCViewArgument()
                {
                    Name = "ParentModelKey",
                    Value = Model.ModelKey,
                });

                // The dialog is 800 by 600 with a scrolling iframe and a translated title, and it
                // closes on Escape or through its modal close.
                var openpopupdialogboxtrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ControllerName = "ErrorsImportView",
                    AppendTo = "body",

                    AreaName = "Common",
                    ActionName = "Index",
                    DialogWidth = 800,
                    DialogHeight = 600,
                    ModalClose = true,
                    EscClose = true,
                    ModalDialogId = "DisplayErrorsOnImport",
                    IframeScrollBar = true,
                    Title = TranslatorManager.GetSentenceValue("CommonLibrary.Common.CommonMessages.ValidationErrorsReport", SentenceTypeDataContract.FlowMetaExternal),
                    ShowTitle = true,
                    WrapWithScriptTags = true,
                    Arguments = arguments,
                };
                // Rendering with WrapWithScriptTags places the output inside a script block on the
                // response. The method then returns an empty result because nothing else needs to
                // be sent.
                openpopupdialogboxtrigger.Render(null, htmlWriter);
            }

            return new EmptyResult();
        }

        #region ExportTemplates

        /// <summary>
        /// Asks the profile service to produce an Excel export. A null or empty ErrorList counts as
        /// success.
        /// </summary>
        public ActionResult ExportTemplates()
        {
            CustomListDataContract<string> testStr;
            using (AppProfilesServiceClient service = new AppProfilesServiceClient())
            {
                ExportExcelApplicationProfilesRequestMessage exportRequest = new ExportExcelApplicationProfilesRequestMessage(CurrentUserContext);
                ExportExcelApplicationProfilesResponseMessage exportResponse = service.ExportExcelApplicationProfiles(exportRequest);

                testStr = exportResponse.ErrorList;
                if (testStr == null || testStr.Count == 0)
                {
                    Messages.Add(new MVCViewMessage()
                    {
                        Text = "Item successfully exported!",
                        MessageType = MessageType.Info
                    });
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        // On success the browser is sent a redirect to the retrieval URL of the
                        // exported document. On failure only a warning is added and no file is
                        // offered.
                        WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(exportResponse.ExportedDocId, false, false), true);
                    }
                }
                else
                {
                    Messages.Add(new MVCViewMessage()
                    {
                        Text = "Errors during exporting",
                        MessageType = MessageType.Warning
                    });

                }
            }


            return new EmptyResult();
        }

        #endregion ExportTemplates

        /// <summary>
        /// Builds the link that reveals the advanced search fields, only on the first call.
        /// </summary>
        public override void InitializeAdvancedSearchElement()
        {
            

			if (_lnkAdvancedSearch == null)
			{
                

				// AddIfNew registers the screen code once, even if this initializer runs again.
				this.IncludedScreenCodes.AddIfNew("CommonLibrary.AppProfiles.ApplicationProfileManagement");
				

                _lnkAdvancedSearch = new MVCViewLink("CommonLibrary.AppProfiles.ApplicationProfileManagement.lnkAdvancedSearch") 
								{ 
									Controller = this, 
									Id = "lnkAdvancedSearch",
                                    CssClass = "AdvancedSearchText",
								   	HelpText = new StringValueWrapper(""), 
									Title = new StringValueWrapper(""), 
				   					Text = new StringValueWrapper(@"(Advanced search)"),
   OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
								};

                
				// The script call receives three literal ids: the search widget, the quick-search
				// row and the advanced-search row.
				_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
								{
									MethodName = "ChangeAdvancedSearchVisibility",
									Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("stpRoles_incApplicationProfileManagementIncludetblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget") },
																			  new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("trQuickSearchParams") },
																			  new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("trAdvancedSearchParams") }
									)
								});
                
                // Links the element to the "toggleadvancedsearch" service action configuration.
                GetServiceActionConfiguration(new string[] {@"toggleadvancedsearch"}, _lnkAdvancedSearch);
			}
            

        }

        /// <summary>
        /// Builds the link that goes back to simple search. Unlike the advanced-search link, it is
        /// also stored in ViewData.
        /// </summary>
        public override void InitializeCollapseFieldsElement()
        {
            

            if (_lnkCollapseFields == null)
            {
                _lnkCollapseFields = new MVCViewLink("Marketplace.Users.UserManagement.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    Text = new StringValueWrapper(@"(Back to simple search)"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // It sends the same script method and the same three ids as the advanced-search
                // link, so both links act on the same pair of rows through that one script.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "ChangeAdvancedSearchVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("stpRoles_incApplicationProfileManagementIncludetblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget") },
                                                              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("trQuickSearchParams") },
                                                              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("trAdvancedSearchParams") }
                    )
                });
                GetServiceActionConfiguration(new string[] { @"toggleadvancedsearch" }, _lnkCollapseFields);
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }


        }

        /// <summary>
        /// Replaces the default-profile cell text with the translated "Yes" sentence whenever the
        /// row's IsDefaultProfileText wrapper has a value. Otherwise the base text is kept.
        /// </summary>
        public override MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIsDefaultColMatchingResultIsDefaultProfileTextElement(MVCViewElement isDefaultColColumn, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationUserProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var result = base.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIsDefaultColMatchingResultIsDefaultProfileTextElement(isDefaultColColumn, item, rowIdxResultList);

            if(item.HasValue && item.Value.IsDefaultProfileText.HasValue)
            {
                result.Text = new StringValueWrapper(TranslatorManager.GetSentenceValue("Marketplace.Tendering.TenderingMessages.Yes", SentenceTypeDataContract.FlowMetaExternal));
            }
            return result;
        }

        /// <summary>
        /// Shows the main profile name translated. The sentence key is made by adding the name to a
        /// fixed prefix, so a name of "Admin" looks up the key ending in "AppProfile_Admin".
        /// </summary>
        public override MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListMainTemplateNameMatchingResultMainApplicationProfileNameElement(MVCViewElement mainTemplateNameColumn, Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.ApplicationUserProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var result = base.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListMainTemplateNameMatchingResultMainApplicationProfileNameElement(mainTemplateNameColumn, item, rowIdxResultList);

            // Rows without a main profile name keep the text the base method produced.
            if (item.HasValue && item.Value.MainApplicationProfileName.HasValue)
            {
                result.Text = new StringValueWrapper(TranslatorManager.GetSentenceValue("Marketplace.AppProfiles.AppProfilesMessages.AppProfile_" + item.Value.MainApplicationProfileName.Value, SentenceTypeDataContract.FlowMetaExternal));
            }
            return result;
        }

    }
} // end of namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers
