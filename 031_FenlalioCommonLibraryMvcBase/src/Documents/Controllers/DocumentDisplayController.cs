/*
 * Backs a document details screen on top of a generated base controller. FillModel fills the
 * model: in community mode it reloads the document, tags and owners from a configured endpoint,
 * then resolves who uploaded it, replaces raw owner-type and storage codes with translated labels,
 * and resolves access owners into user, group and business-unit entries. Before relabelling, each
 * owner's raw type is saved in a per-instance map, which GetReference and GetURI read back to
 * build owner references and links. Delete, download and the edit buttons act on the loaded
 * document, so FillModel must have run before them.
 */
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System.Configuration;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcBase.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;


namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
		
	/// <summary>
	/// Class grouping all the methods for the view addressed by the DocumentDisplayController
	/// </summary>


	public class DocumentDisplayController : DocumentDisplayControllerGenerated
	{
        /// <summary>
        /// Shared by every instance, filled once when the type is first used and rebuilt on each
        /// IndexInternal call. FillModel looks up the "Encrypted" and "NotEncrypted" keys here, so
        /// whatever GetDocumentEditTranslatorValues returns must contain both, or the indexer
        /// throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, string> translatorValues = SelectCertificateHelper.GetDocumentEditTranslatorValues();

        /// <summary>
        /// Maps an owner id to its raw owner-type code, captured in FillModel before the code is
        /// overwritten with a translated label. GetReference and GetURI switch on raw codes such as
        /// "User" or "Request", so without this map they would see display text and fall through to
        /// their defaults.
        /// </summary>
        private Dictionary<long, string> documentsOwnerTypeOriginalValues = new Dictionary<long, string>();

        /// <summary>
        /// Rebuilds the shared translator dictionary before the base index flow runs, so the Status
        /// lookups in FillModel use a dictionary built for this request rather than only the one
        /// built when the type was first used.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            DocumentDisplayController.translatorValues = SelectCertificateHelper.GetDocumentEditTranslatorValues();
            return base.IndexInternal();
        }

        /// <summary>
        /// Disables every detail field, then decides edit and download visibility from the model
        /// flags. Each flag is checked for an explicit true or false, so an unset flag leaves
        /// whatever visibility the base class set.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            _txtFileID.IsEnabled = false;
            _txtKeyLocation.IsEnabled = false;
            _txtDC.IsEnabled = false;
            _txtDescription.IsEnabled = false;
            _txtName.IsEnabled = false;
            _txtType.IsEnabled = false;
            _txtSize.IsEnabled = false;
            _dtmbUploadDate.IsEnabled = false;
            _txtStatus.IsEnabled = false;
            _txtUploadedBy.IsEnabled = false;

            // An explicit false for ShowEdit hides both edit buttons, the one in the main form and
            // the one in the toolbar placeholder.
            if (Model.ShowEdit.Value.HasValue && Model.ShowEdit.Value.Value == false)
            {
                _btnEditDocument.IsVisible = new BooleanValueWrapper(false);
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocument.IsVisible = new BooleanValueWrapper(false);
            }
            // With ShowEdit true, the buttons show only when UploadedByBuyerSide is true and hide
            // when it is false; if UploadedByBuyerSide is unset, neither inner branch runs and the
            // base visibility stays.
            if (Model.ShowEdit.Value.HasValue && Model.ShowEdit.Value.Value == true)
            {
                if (Model.UploadedByBuyerSide.Value.HasValue && Model.UploadedByBuyerSide.Value.Value == true)
                {
                    _btnEditDocument.IsVisible = new BooleanValueWrapper(true);
                    _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocument.IsVisible = new BooleanValueWrapper(true);
                }
                if (Model.UploadedByBuyerSide.Value.HasValue && Model.UploadedByBuyerSide.Value.Value == false)
                {
                    _btnEditDocument.IsVisible = new BooleanValueWrapper(false);
                    _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocument.IsVisible = new BooleanValueWrapper(false);
                }
            }
            // Only an explicit false hides the two download buttons; true or unset keeps the base
            // setting.
            if (Model.ShowDownloadDocument.Value.HasValue && Model.ShowDownloadDocument.Value.Value == false)
            {
                _tdMTC1TbToolBarBtnDownloadDocument.IsVisible = new BooleanValueWrapper(false);
                _frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnDownloadDocument.IsVisible = new BooleanValueWrapper(false);
            }


        }

        /// <summary>
        /// Copies the index-route parameters into the init request the base class sends to load the
        /// model.
        /// </summary>
        protected override void FillInitModelRequestMessage(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentDisplayModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);

            // DocumentId, InCommunity and ShowEdit are copied only when supplied, so an absent
            // parameter leaves the request's own value in place.
            if (IndexId != null)
                req.DocumentId = IndexId.Value;

            if (IndexInCommunity != null)
                req.InCommunity = IndexInCommunity;

            if (IndexShowEdit != null)
                req.ShowEdit = IndexShowEdit;

            // The process codes are copied as they are, even when null.
            req.ProcessCodeBuyer = IndexProcessCodeBuyer;
            req.ProcessCodeSupplier = IndexProcessCodeSupplier;
            
        }

        /// <summary>
        /// Both edit buttons get the same click behaviour, here for the main one and in the
        /// toolbar-placeholder initializer for the other.
        /// </summary>
        public override void InitializeEditDocumentElement()
        {
            base.InitializeEditDocumentElement();
            BindEditButton(_btnEditDocument);
        }


        /// <summary>
        /// Replaces a button's click triggers with a single redirect to the DocumentEdit Index
        /// action, carrying the current document's id and the model's context values so the edit
        /// screen opens in the same community, popup and callback context.
        /// </summary>
        private void BindEditButton(MVCViewButton edit)
        {
            // Clearing first drops any trigger the generated base attached, so a click causes only
            // this one redirect.
            edit.OnClick.Clear();
            edit.OnClick.Add(new MVCViewElementRedirectToActionTrigger
            {
                Controller = this,
                AreaName = "Documents",
                ControllerName = "DocumentEdit",
                ActionName = "Index",
                Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument
                    {
                        Name = "id",
                        Value = Model.DocumentToDisplay.Value.Id
                    }, new MVCViewArgument
                    {
                        Name = "inCommunity",
                        Value = Model.InCommunity
                    }, new MVCViewArgument
                    {
                        Name = "asPopupView",
                        Value = Model.DisplayViewAsPopup
                    }, new MVCViewArgument
                    {
                        Name = "callBackUrl",
                        Value = Model.CallBackUrl
                    }, new MVCViewArgument
                    {
                        Name = "processCodeBuyer",
                        Value = Model.ProcessCodeBuyer
                    },
                    new MVCViewArgument
                    {
                        Name = "processCodeSupplier",
                        Value = Model.ProcessCodeSupplier
                    },
                    new MVCViewArgument
                    {
                        Name = "checkTimestampBalance",
                        Value = Model.CheckTimestampBalance
                    },
                    new MVCViewArgument
                    {
                        Name = "parentUniqueIdentifier",
                        Value = Model.ParentUniqueIdentifier
                    },
                    new MVCViewArgument
                    {
                        Name = "isModal",
                        Value = new BooleanValueWrapper(HttpContext.Request.Url.OriginalString.Contains("isModal=true"))
                    },
                    new MVCViewArgument
                    {
                        Name = "prevCtxUrl",
                        Value = Model.PreviousContextUrl
                    }
                    )
            });
        }


        /// <summary>
        /// Gives the toolbar-placeholder edit button the same redirect as the main edit button.
        /// </summary>
        public override void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderEditDocumentElement()
        {
            base.InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderEditDocumentElement();
            BindEditButton(_frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderBtnEditDocument);
        }


        /// <summary>
        /// Runs after the base has filled the model from the init response and reworks it for
        /// display. Order matters: owner types are captured raw before being relabelled, and access
        /// owners are resolved last, after relabelling, because their DocAccess codes are left
        /// untranslated.
        /// </summary>
        protected override void FillModel(InitDocumentDisplayModelResponseMessage resp)
        {
            base.FillModel(resp);


            // The two icon URLs are built from content paths and stored in model fields, not
            // computed from the document.
            Model.IsSigned.Value = GenerateContentUrl("Images\\basic16 (35).png");

            Model.HasEmbeded.Value = GenerateContentUrl("Images\\basic16 (52).png");

            // A fresh signature node is made on every fill, so signatures copied further down
            // never pile up on top of an earlier fill.
            Model.DocumentSignatures.Value = new NodeBase<SignatureModelValueNode>();

            // InCommunity must hold a value here; reading the inner Value of an unset nullable
            // throws InvalidOperationException.
            if (Model.InCommunity.Value.Value)
            {
                // Community documents are read from the endpoint set in the
                // CommunityDocumentsEndpointURL app setting; audit fields are requested so the
                // display has them.
                using (DocumentsServiceClient proxy = new DocumentsServiceClient(new System.ServiceModel.EndpointAddress(ConfigurationManager.AppSettings["CommunityDocumentsEndpointURL"])))
                {
                    DocumentGetByIdRequestMessage req = new DocumentGetByIdRequestMessage(CurrentUserContext);
                    req.Id = Model.DocId.Value.Value;
                    req.GetAuditFields = true;
                    DocumentGetByIdResponseMessage docResp = proxy.DocumentGetById(req);

                    // The community response replaces the document the base loaded, and the tags
                    // and usage list are rebuilt from that same response, so all three describe
                    // the same record.
                    Model.DocumentToDisplay.Value = new DocumentModel();

                    DocumentsModelsAdapter.Transform(Model.DocumentToDisplay.Value, docResp.QueryResult);

                    Model.DocumentTags.Value = new NodeBase<TagModelValueNode>();
                    Model.DocumentTags.Value = DocumentsModelsAdapter.Transform(Model.DocumentTags.Value, docResp.QueryResult.Tags);

                    Model.DocumentUsageList.Value = new NodeBase<OwnerModelValueNode>();
                    CommonModelsAdapter.Transform(Model.DocumentUsageList.Value, docResp.QueryResult.Owners);
                }

                // The system user code is the fallback uploader whenever the document has no tags
                // or no tag with the uploader prefix.
                String uploadedBy = CommonSettings.SystemUserCode;
                if (Model.DocumentTags != null && Model.DocumentTags.HasValue && Model.DocumentTags.Value.Count() > 0)
                {
                    // The uploader is found from the first tag whose name starts with
                    // "UploadedByUserCode:", with the prefix matched case-sensitively.
                    TagModelValueNode foundUploadedByTag = this.Model.DocumentTags.Value.FirstOrDefault(t => t.Value.Name.Value.StartsWith("UploadedByUserCode:"));
                    if (foundUploadedByTag != null)
                    {
                        // Split on ':' keeps the second segment, so "UploadedByUserCode:U7" gives
                        // "U7"; a code that itself contains ':' is cut at its first colon, so
                        // "UploadedByUserCode:A:B" gives "A".
                        string uploadedByUserCode = foundUploadedByTag.Value.Name.Value.Split(':')[1];
                        using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient proxy = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
                        {
                            AlneDex.Services.Community.Contracts.Users.GetUserByUserCodeRequestMessage req = new AlneDex.Services.Community.Contracts.Users.GetUserByUserCodeRequestMessage(this.CurrentUserContext);
                            req.UserCode = uploadedByUserCode;

                            var userResp = proxy.GetUserByUserCode(req);
                            // When the user is not found or has a blank display name,
                            // DocumentUploadedBy is not set here and keeps whatever value the base
                            // gave it.
                            if (userResp.QueryResult != null && !string.IsNullOrWhiteSpace(userResp.QueryResult.DisplayName))
                            {
                                Model.DocumentUploadedBy.Value = userResp.QueryResult.DisplayName;
                            }
                        }
                    }
                    else
                    {
                        Model.DocumentUploadedBy.Value = uploadedBy;
                    }
                }
                else
                {
                    Model.DocumentUploadedBy.Value = uploadedBy;
                }
            }
            else
            {
                // Outside the community the same rules apply, but the user code is resolved
                // through the marketplace references service instead of the community users
                // service.
                String uploadedBy = CommonSettings.SystemUserCode;
                if (Model.DocumentTags != null && Model.DocumentTags.HasValue && Model.DocumentTags.Value.Count() > 0)
                {
                    TagModelValueNode foundUploadedByTag = this.Model.DocumentTags.Value.FirstOrDefault(t => t.Value.Name.Value.StartsWith("UploadedByUserCode:"));
                    if (foundUploadedByTag != null)
                    {
                        string uploadedByUserCode = foundUploadedByTag.Value.Name.Value.Split(':')[1];
                        using (AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient proxy = new AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient())
                        {
                            AlneDex.Services.Marketplace.Contracts.References.GetUserRefByCodeRequestMessage req = new AlneDex.Services.Marketplace.Contracts.References.GetUserRefByCodeRequestMessage(this.CurrentUserContext);
                            req.UserCode = uploadedByUserCode;

                            var userResp = proxy.GetUserRefByCode(req);
                            if (userResp.QueryResult != null && !string.IsNullOrWhiteSpace(userResp.QueryResult.DisplayName))
                            {
                                Model.DocumentUploadedBy.Value = userResp.QueryResult.DisplayName;
                            }
                        }
                    }
                    else
                    {
                        Model.DocumentUploadedBy.Value = uploadedBy;
                    }
                }
                else
                {
                    Model.DocumentUploadedBy.Value = uploadedBy;
                }
            }

            // Relabels each owner's type for display after saving the raw type by id; owners
            // lacking a type are skipped entirely.
            if (Model.DocumentUsageList != null && Model.DocumentUsageList.HasValue)
            {
                foreach (OwnerModelValueNode owner in Model.DocumentUsageList.Value.ChildNodes)
                {
                    if (owner != null && owner.HasValue && owner.Value != null && owner.Value.OwnerType != null && owner.Value.OwnerType.HasValue)
                    {
                        if (owner.Value.Id != null && owner.Value.Id.HasValue && owner.Value.Id.Value.HasValue)
                        {
                            // Only the first raw type seen for an id is kept, so a repeated id
                            // neither throws from Add nor overwrites the saved code.
                            if (!documentsOwnerTypeOriginalValues.ContainsKey(owner.Value.Id.Value.Value))
                            {
                                documentsOwnerTypeOriginalValues.Add(owner.Value.Id.Value.Value, owner.Value.OwnerType.Value);
                            }
                        }                        

                        // Codes not matched below, including the DocAccessUser,
                        // DocAccessUsersGroup and DocAccessBusinessUnit types, keep their raw
                        // text, which InitUserUsersGroupBusinessUnitEntries later relies on to
                        // find and remove them.
                        if (owner.Value.OwnerType.Value == "User")
                        {
                            owner.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.User.Value;
                        }
                        else if (owner.Value.OwnerType.Value == "Company")
                        {
                            owner.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.Company.Value;
                        }
                        else if (owner.Value.OwnerType.Value == "Award")
                        {
                            owner.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeAward.Value;
                        }
                        else if (owner.Value.OwnerType.Value == "ProcedureRequest")
                        {
                            owner.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeProcedureRequest.Value;
                        }
                        else if (owner.Value.OwnerType.Value == "Request")
                        {
                            owner.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeRequest.Value;
                        }
                        else if (owner.Value.OwnerType.Value == "ContractNotice")
                        {
                            owner.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeContractNotice.Value;
                        }
                        else if (owner.Value.OwnerType.Value == "ProcedureReply")
                        {
                            owner.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeProcedureReply.Value;
                        }
                        else if (owner.Value.OwnerType.Value == "Reply")
                        {
                            owner.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeReply.Value;
                        }
                        else if (owner.Value.OwnerType.Value == "Message")
                        {
                            owner.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeMessage.Value;
                        }
                        else if (owner.Value.OwnerType.Value == "BuyerDossier")
                        {
                            owner.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeBuyerDossier.Value;
                        }
                        else if (owner.Value.OwnerType.Value == "PPI")
                        {
                            owner.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypePPI.Value;
                        }
                        else if (owner.Value.OwnerType.Value == "Workflow")
                        {
                            owner.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeWorkflow.Value;
                        }
                        else if (owner.Value.OwnerType.Value == "NegotiationRequest")
                        {
                            owner.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeNegotiationRequest.Value;
                        }
                        else if (owner.Value.OwnerType.Value == "FenlalioTrust")
                        {
                            owner.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeFenlalioTrust.Value;
                        }
                        else if (owner.Value.OwnerType.Value == "BuyerCatalog")
                        {
                            owner.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeBuyerCatalog.Value;
                        }
                        else if (owner.Value.OwnerType.Value == "StandAloneSalesContract")
                        {
                            owner.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeStandAloneSalesContract.Value;
                        }
                        else if (owner.Value.OwnerType.Value == "ProcurementContract")
                        {
                            owner.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeProcurementContract.Value;
                        }
                        else if (owner.Value.OwnerType.Value == "CompanyRegistration")
                        {
                            owner.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeCompanyRegistration.Value;
                        }
                        else if(owner.Value.OwnerType.Value == "SalesContract")
                        {
                            owner.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerSalesContract.Value;
                        }

                    }
                }
            }

            // Replaces the storage-location code with a translated label; an unrecognised code is
            // left as it is.
            if (Model.DocumentToDisplay != null && Model.DocumentToDisplay.HasValue && Model.DocumentToDisplay.Value.KeyLocation != null && Model.DocumentToDisplay.Value.KeyLocation.HasValue)
            {

                if (Model.DocumentToDisplay.Value.KeyLocation.Value == "Public")
                {
                    Model.DocumentToDisplay.Value.KeyLocation.Value = CommonLibrarySentences.CommonMessages.ArchivePublicStorage.Value;
                }
                else if (Model.DocumentToDisplay.Value.KeyLocation.Value == "Temp")
                {
                    Model.DocumentToDisplay.Value.KeyLocation.Value = CommonLibrarySentences.CommonMessages.ArchiveTempStorage.Value;
                }
                else if (Model.DocumentToDisplay.Value.KeyLocation.Value == "File")
                {
                    Model.DocumentToDisplay.Value.KeyLocation.Value = CommonLibrarySentences.CommonMessages.ArchiveNormalStorage.Value;
                }
                else if (Model.DocumentToDisplay.Value.KeyLocation.Value == "AssemblyStorage")
                {
                    Model.DocumentToDisplay.Value.KeyLocation.Value = CommonLibrarySentences.CommonMessages.ArchiveAssemblyStorage.Value;
                }
                else if (Model.DocumentToDisplay.Value.KeyLocation.Value == "Backup")
                {
                    Model.DocumentToDisplay.Value.KeyLocation.Value = CommonLibrarySentences.CommonMessages.ArchiveBackupStorage.Value;
                }
                else if (Model.DocumentToDisplay.Value.KeyLocation.Value == "SQL")
                {
                    Model.DocumentToDisplay.Value.KeyLocation.Value = CommonLibrarySentences.CommonMessages.ArchiveSqlStorage.Value;
                }
                else if (Model.DocumentToDisplay.Value.KeyLocation.Value == "SQLFileStream")
                {
                    Model.DocumentToDisplay.Value.KeyLocation.Value = CommonLibrarySentences.CommonMessages.ArchiveSqlFileStreamStorage.Value;
                }
                else if (Model.DocumentToDisplay.Value.KeyLocation.Value == "Any")
                {
                    Model.DocumentToDisplay.Value.KeyLocation.Value = CommonLibrarySentences.CommonMessages.ArchiveAnyStorage.Value;
                }
            }

            // IsEncrypted must hold a value; the status text then comes from the shared translator
            // dictionary, either its "Encrypted" or its "NotEncrypted" entry.
            if (Model.DocumentToDisplay.Value.IsEncrypted.Value.Value)
            {
                Model.Status.Value = translatorValues["Encrypted"];
            }
            else
            {
                Model.Status.Value = translatorValues["NotEncrypted"];
            }

            // Copies the document's signatures into the node that was reset above, keeping their
            // order.
            if (Model.DocumentToDisplay.Value.Signatures.Value != null)
            {
                foreach (SignatureModelValueNode sig in Model.DocumentToDisplay.Value.Signatures.Value.ChildNodes)
                {
                    Model.DocumentSignatures.Value.AddChildNode(sig);
                }
            }

            // Guarantees a non-null audit-fields object so the view can read its members even when
            // the service sent none.
            if(Model.DocumentToDisplay.Value.AuditFields.Value == null)
            {
                Model.DocumentToDisplay.Value.AuditFields.Value = new MVCEntityModelAuditFields();
            }

            // Both helpers run at the end because they read the final DocumentToDisplay, including
            // a community reload.
            UpdateDocClassifDescription();

            InitUserUsersGroupBusinessUnitEntries();
        }

        /// <summary>
        /// Deletes the displayed document through the community or the default documents service,
        /// chosen by InCommunity, then either closes the modal or writes a redirect straight to the
        /// response.
        /// </summary>
        protected override ActionResult DeleteInternal()
        {
            using (DocumentsServiceClient proxy = Model.InCommunity.Value.Value ? new DocumentsServiceClient(new System.ServiceModel.EndpointAddress(System.Configuration.ConfigurationManager.AppSettings["CommunityDocumentsEndpointURL"])) : new DocumentsServiceClient())
            {
                DeleteDocumentsRequestMessage req = new DeleteDocumentsRequestMessage(this.CurrentUserContext);
                req.Ids = new CustomListDataContract<long>();
                req.Ids.Items = new CustomList<long>();
                // The request holds exactly one id, that of the displayed document.
                req.Ids.Items.Add(Model.DocumentToDisplay.Value.Id.Value.Value);
                // The parent pair names the deleting context: the document's unique identifier as
                // key and the fixed text "Document Display" as value.
                req.Parent = new KeyValuePairDataContract()
                {
                    Key = Model.DocumentToDisplay.Value.UniqueIdentifier.Value,
                    Value = "Document Display"
                };
                var resp = proxy.DeleteDocuments(req);

                if (resp.Success)
                {
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Information, CommonLibrarySentences.DocumentsMessages.DocumentDeleteDocumentSuccess.Value);
                    using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
                    {
                        // A popup view closes itself, and calls the opener's callback only when a
                        // CallBackUrl is present; these two paths return the modal result in place
                        // of EmptyResult.
                        if (Model.DisplayViewAsPopup.Value.GetValueOrDefault())
                        {
                            if (Model.CallBackUrl != null && Model.CallBackUrl.HasValue)
                            {
                                return CloseModalAndCallOpenerCallBackAction();
                            }
                            else
                            {
                                return CloseModal();
                            }
                        }
                        else
                        {
                            // A full page goes back to the previous context URL when one is known,
                            // otherwise to the document management index; in both cases the
                            // redirect is written to the response and EmptyResult follows.
                            if (Model.PreviousContextUrl != null && Model.PreviousContextUrl.HasValue)
                            {
                                WriteRedirectToUrl(writer, Model.PreviousContextUrl.Value);
                            }
                            else
                            {
                                WriteRedirectToAction(writer, "Documents", "DocumentManagement", "Index");
                            }
                        }
                    }
                }
                else
                {
                    // On failure only an error message is queued, and the view stays where it is.
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, CommonLibrarySentences.DocumentsMessages.DocumentDeleteDocumentError.Value);
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult DownloadInternal()
        {
            MessageType msgType = MessageType.Information;
            string msgOut = null;
            // Treats an unset InCommunity, at either level, as false, so the availability check
            // and the download URL both fall back to the non-community store.
            bool communityLocalized = Model.InCommunity.HasValue ? (Model.InCommunity.Value.HasValue ? Model.InCommunity.Value.Value : false) : false;
            // DocHelper checks the document is available and returns the message type and text to
            // show when it is not.
            if (DocHelper.DocumentAvailableWithMessage(Model.DocumentToDisplay.Value.Id.Value, null, out msgType, out msgOut, communityLocalized))
            {
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // The browser is redirected to the archive retrieval URL for this document id
                    // instead of streaming the file through this action.
                    WriteRedirectToUrl(writer, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(Model.DocumentToDisplay.Value.Id.Value.Value, communityLocalized));
                }
            }
            else
            {
                // The message from the availability check is shown with the severity it chose.
                AddMessageToPanel(msgType, msgOut);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Turns an owner id into a display reference through DocHelper.GetOwner, using the owner's
        /// raw type and code. If no owner in the usage list has that id, the id text itself is
        /// returned; a parameter that is not a whole number makes Convert.ToInt64 throw
        /// FormatException.
        /// </summary>
        protected override string GetReference(object parameter0)
        {
            var id = parameter0.ToString();

            foreach (OwnerModelValueNode owner in Model.DocumentUsageList.Value)
            {
                if (owner.Value.Id.Value == Convert.ToInt64(parameter0.ToString()))
                {
                    // The saved raw type is preferred because OwnerType now holds the translated
                    // label; the current value is used only for ids never recorded.
                    var ownerType = documentsOwnerTypeOriginalValues.ContainsKey(owner.Value.Id.Value.Value) ? documentsOwnerTypeOriginalValues[owner.Value.Id.Value.Value] : owner.Value.OwnerType.Value;
                    var code = owner.Value.Code.Value;
                    id = DocHelper.GetOwner(ownerType, code);
                    break;
                }
            }

            return id;
        }

        /// <summary>
        /// Builds the link for one owner row. The result starts as a javascript snippet that shows
        /// the documents error dialog and cancels the click, and it is replaced only when a branch
        /// below manages to build a screen URL.
        /// </summary>
        protected override string GetURI(object parameter0)
        {
            string uri = string.Empty;
            StringBuilder sb = new StringBuilder();

            sb.Append("javascript:DisplayAlert('");
            sb.Append(CommonLibrarySentences.DocumentsMessages.ErrorDialogTitle.Value);
            sb.Append("', '");
            sb.Append(CommonLibrarySentences.DocumentsMessages.ErrorDialogMessage.Value);
            sb.Append("', true, null, null, null, null);return false;");

            uri = sb.ToString();
            // The builder is emptied after the fallback snippet is captured so the branches start
            // a fresh URL.
            sb.Clear();

            string ownerType = string.Empty;
            string code = string.Empty;
            string id = string.Empty;
            // Finds the owner by id and takes its raw type, its code and its DocumentOwnersId,
            // which is appended only by the request branch.
            foreach (OwnerModelValueNode owner in Model.DocumentUsageList.Value)
            {
                if (owner.Value.Id.Value == Convert.ToInt64(parameter0.ToString()))
                {
                    ownerType = documentsOwnerTypeOriginalValues.ContainsKey(owner.Value.Id.Value.Value) ? documentsOwnerTypeOriginalValues[owner.Value.Id.Value.Value] : owner.Value.OwnerType.Value;
                    code = owner.Value.Code.Value;
                    id = owner.Value.DocumentOwnersId.Value.ToString();
                    break;
                }
            }

            // Types without a case, such as Award, Message or Workflow, fall to default and keep
            // the error-dialog snippet.
            switch (ownerType)
            {
                // A user links to the user display screen by the code the references service
                // returns; an unknown user leaves the fallback.
                case "User":
                    using (AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient proxy = new AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient())
                    {
                        AlneDex.Services.Marketplace.Contracts.References.GetUserRefByCodeRequestMessage req = new AlneDex.Services.Marketplace.Contracts.References.GetUserRefByCodeRequestMessage(this.CurrentUserContext);
                        req.UserCode = code;

                        var resp = proxy.GetUserRefByCode(req);
                        if (resp.QueryResult != null && resp.QueryResult.Code.Length > 0)
                        {
                            sb.Append(this.GetScreenLink("Marketplace.Users.UserDisplay", "Index"));
                            sb.Append("?id=");
                            sb.Append(resp.QueryResult.Code);
                            sb.Append("&asPopupView=false");
                            uri = sb.ToString();
                        }
                    }
                    break;
                // A company link needs no lookup; the owner code is passed straight as
                // CompanyCode.
                case "Company":
                        sb.Append(this.GetScreenLink("Directory.CompanyProfiles.DynamicMyCompanyProfile", "ViewProfile"));
                        sb.Append("?CompanyCode=");
                        sb.Append(code);
                        sb.Append("&asPopupView=false");
                        uri = sb.ToString();
                    break;
                // Procedure requests open the procedure edit screen in Update mode when their
                // state is Rascunho, Criada or Versionada, and in View mode otherwise, a missing
                // request included.
                case "ProcedureRequest":
                case "Request":
                    using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient proxy = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                    {
                        AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestByUniqueIdentifierRequestMessage req = new AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestByUniqueIdentifierRequestMessage(this.CurrentUserContext);
                        req.UniqueIdentifier = code;

                        var resp = proxy.GetProcedureRequestByUniqueIdentifier(req);
                        if (resp.QueryResult != null && resp.QueryResult.BaseState != null && (resp.QueryResult.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.Rascunho ||
                            resp.QueryResult.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.Criada ||
                            resp.QueryResult.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.Versionada))
                        {
                            sb.Append(this.GetScreenLink("BusinessLine.Tendering.ProcedureEdit", "Update"));
                        }
                        else
                        {
                            sb.Append(this.GetScreenLink("BusinessLine.Tendering.ProcedureEdit", "View"));
                        }         
                        
                        // The query string starts at ProfileName, so the profile-instance lookup
                        // must run before PPI and the other parameters are appended. If the
                        // request has an empty UniqueIdentifier, the partial URL is dropped and
                        // the fallback snippet is returned.
                        if (resp.QueryResult != null && resp.QueryResult.UniqueIdentifier.Length > 0)
                        {
                            using (AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileServiceClient proxyPPI = new ProcedureProfileServiceClient())
                            {
                                AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetProcedureProfileInstanceByUniqueIdentifierRequestMessage reqPPI = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetProcedureProfileInstanceByUniqueIdentifierRequestMessage(this.CurrentUserContext);
                                // The profile instance is found by the request's PPI; its catalog
                                // name and version become ProfileName and ProfileVersion.
                                reqPPI.UniqueIdentifier = resp.QueryResult.PPI;
                                var respPPI = proxyPPI.GetProcedureProfileInstanceByUniqueIdentifier(reqPPI);

                                sb.Append("?ProfileName=");
                                sb.Append(respPPI.QueryResult.CatalogName);
                                sb.Append("&ProfileVersion=");
                                sb.Append(respPPI.QueryResult.CatalogVersion);

                            }
                            sb.Append("&PPI=");
                            sb.Append(resp.QueryResult.PPI);
                            sb.Append("&DocUniqueName=");
                            sb.Append(resp.QueryResult.ProfileDocUniqueName);
                            sb.Append("&DocTypeName=AlneDex.Entities.Marketplace.Tendering.ProcedureRequest&DocUniqueIdentifier=");
                            sb.Append(code);
                            sb.Append("&asPopupView=false");
                            sb.Append("&id=");
                            sb.Append(id);
                            uri = sb.ToString();
                        }
                    }
                    break;
                // Buyer dossiers follow the same state and profile rules as requests, but with
                // their own type name and without the id parameter.
                case "BuyerDossier":
                    using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient proxy = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                    {
                        AlneDex.Services.Marketplace.Contracts.Tendering.GetBuyerDossierByUniqueIdentifierWithNoLockRequestMessage req = new AlneDex.Services.Marketplace.Contracts.Tendering.GetBuyerDossierByUniqueIdentifierWithNoLockRequestMessage(this.CurrentUserContext);
                        req.UniqueIdentifier = code;

                        var resp = proxy.GetBuyerDossierByUniqueIdentifierWithNoLock(req);
                        if (resp.QueryResult != null && resp.QueryResult.BaseState != null && (resp.QueryResult.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract.Rascunho ||
                            resp.QueryResult.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract.Criada ||
                            resp.QueryResult.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierStateDataContract.Versionada))
                        {
                            sb.Append(this.GetScreenLink("BusinessLine.Tendering.ProcedureEdit", "Update"));
                        }
                        else
                        {
                            sb.Append(this.GetScreenLink("BusinessLine.Tendering.ProcedureEdit", "View"));
                        }         
                        
                        if (resp.QueryResult != null && resp.QueryResult.UniqueIdentifier.Length > 0)
                        {
                            using (AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileServiceClient proxyPPI = new ProcedureProfileServiceClient())
                            {
                                AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetProcedureProfileInstanceByUniqueIdentifierRequestMessage reqPPI = new AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetProcedureProfileInstanceByUniqueIdentifierRequestMessage(this.CurrentUserContext);
                                reqPPI.UniqueIdentifier = resp.QueryResult.PPI;
                                var respPPI = proxyPPI.GetProcedureProfileInstanceByUniqueIdentifier(reqPPI);

                                sb.Append("?ProfileName=");
                                sb.Append(respPPI.QueryResult.CatalogName);
                                sb.Append("&ProfileVersion=");
                                sb.Append(respPPI.QueryResult.CatalogVersion);

                            }
                            sb.Append("&PPI=");
                            sb.Append(resp.QueryResult.PPI);
                            sb.Append("&DocUniqueName=");
                            sb.Append(resp.QueryResult.ProfileDocUniqueName);
                            sb.Append("&DocUniqueIdentifier=");
                            sb.Append(code);
                            sb.Append("&DocTypeName=AlneDex.Entities.Marketplace.Tendering.BuyerDossier");
                            sb.Append("&asPopupView=false");
                            uri = sb.ToString();
                        }
                    }
                    break;
                // Contract notices are the only case opened with asPopupView=true, keyed by the
                // owner code.
                case "ContractNotice":
                    sb.Append(this.GetScreenLink("BusinessLine.Tendering.ContractNoticeView", "Index"));
                    sb.Append("?notice=");
                    sb.Append(code);
                    sb.Append("&asPopupView=true");
                    uri = sb.ToString();
                    break;
                // Replies link to the reply edit screen in View mode, keyed by the reply code and
                // its PPI, but only when the service finds the reply with a non-empty
                // UniqueIdentifier.
                case "ProcedureReply":
                case "Reply":
                    using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient proxy = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                    {
                        AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyGetByUniqueIdentifierRequestMessage req = new AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyGetByUniqueIdentifierRequestMessage(this.CurrentUserContext);
                        req.UniqueIdentifier = code;

                        var resp = proxy.ProcedureReplyGetByUniqueIdentifier(req);
                        if (resp.QueryResult != null && resp.QueryResult.UniqueIdentifier.Length > 0)
                        {
                            sb.Append(this.GetScreenLink("BusinessLine.Tendering.ProcedureReplyEdit", "View"));
                            sb.Append("?docUniqueIdentifier=");
                            sb.Append(code);
                            sb.Append("&PPI=");
                            sb.Append(resp.QueryResult.PPI);
                            sb.Append("&asPopupView=false");
                            uri = sb.ToString();
                        }
                    }
                    break;
                default :
                    break;
            }

            return uri;
        }

        /// <summary>
        /// When the uploader equals the SystemUserCode app setting, the field shows a translated
        /// label taken from the common messages under that code, and the code is also given as the
        /// last argument of the lookup.
        /// </summary>
        public override void InitializeUploadedByElement()
        {
            base.InitializeUploadedByElement();
            if (_txtUploadedBy != null && Model.DocumentUploadedBy.Value == ConfigurationManager.AppSettings["SystemUserCode"])
            {
                _txtUploadedBy.Value = new StringValueWrapper(Fenlalio.Translator.Services.Contracts.Core.TranslatorManager.GetSentenceValue(string.Format("CommonLibrary.Common.CommonMessages.{0}", Model.DocumentUploadedBy.Value.ToString()), SentenceTypeDataContract.Label, Model.DocumentUploadedBy.Value.ToString()));
            }
        }

        /// <summary>
        /// Sets the document's classification description in the user's current language, leaving
        /// "-" when the document has no classification or the service returns no matching entry.
        /// </summary>
        private void UpdateDocClassifDescription()
        {
            Model.DocumentToDisplay.Value.DocClassificationDesc.Value = "-";

            //update docClassificationDescription
            if (Model.DocumentToDisplay.Value.DocClassificationUI != null && Model.DocumentToDisplay.Value.DocClassificationUI.HasValue)
            {
                StringListDataRecord ids = new StringListDataRecord();
                ids.Add(Model.DocumentToDisplay.Value.DocClassificationUI.Value);

                using (AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient proxySuppDataSrv = new AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient())
                {
                    AlneDex.Services.Community.Contracts.SupportData.DocClassificationsByUniqueIDsRequestMessage req = new AlneDex.Services.Community.Contracts.SupportData.DocClassificationsByUniqueIDsRequestMessage(this.CurrentUserContext);

                    req.Language = this.CurrentUserContext.CurrentLanguage;
                    req.UniqueIDs = ids;

                    AlneDex.Services.Community.Contracts.SupportData.DocClassificationsByUniqueIDsResponseMessage resp = proxySuppDataSrv.DocClassificationsByUniqueIDs(req);

                    // A reply with items but no item whose UniqueIdentifier equals the document's
                    // classification exactly still leaves the "-" placeholder.
                    if (resp != null &&
                        resp.QueryResult != null &&
                        resp.QueryResult.Items != null &&
                        resp.QueryResult.Items.Count > 0)
                    {
                        String descr = null;
                        foreach (AlneDex.Services.Community.Contracts.SupportData.DocClassificationsByUniqueIDsQueryResultSetDataContract res in resp.QueryResult.Items)
                        {
                            if (Model.DocumentToDisplay.Value.DocClassificationUI.Value == res.UniqueIdentifier)
                            {
                                descr = res.Description;
                                break;
                            }
                        }
                        if (descr != null)
                            Model.DocumentToDisplay.Value.DocClassificationDesc.Value = descr;
                    }
                }
            }
        }

        /// <summary>
        /// Removes access owners from the displayed usage list, then resolves the document's access
        /// users, groups and business units into entries and sets the all-users flag and the
        /// summary text.
        /// </summary>
        private void InitUserUsersGroupBusinessUnitEntries()
        {
            if (Model.DocumentUsageList != null && Model.DocumentUsageList.HasValue)
            {
                if (Model.DocumentUsageList.Value.ChildNodesCount > 0)
                {
                    // Matching is on the raw DocAccess codes, which survive FillModel because they
                    // have no translated label. The matches are copied into arrays first, because
                    // removing nodes while enumerating the same list would break the enumeration.
                    OwnerModelValueNode[] ownersUsers = Model.DocumentUsageList.Value.Where(owner => String.Equals(owner.Value.OwnerType.Value, "DocAccessUser")).ToArray();
                    OwnerModelValueNode[] ownersUsersGroup = Model.DocumentUsageList.Value.Where(owner => String.Equals(owner.Value.OwnerType.Value, "DocAccessUsersGroup")).ToArray();
                    OwnerModelValueNode[] ownersBusinessUnit = Model.DocumentUsageList.Value.Where(owner => String.Equals(owner.Value.OwnerType.Value, "DocAccessBusinessUnit")).ToArray();
                    foreach (OwnerModelValueNode user in ownersUsers)
                    {
                        Model.DocumentUsageList.Value.RemoveChildNode(user);
                    }
                    foreach (OwnerModelValueNode userGroup in ownersUsersGroup)
                    {
                        Model.DocumentUsageList.Value.RemoveChildNode(userGroup);
                    }
                    foreach (OwnerModelValueNode businessUnit in ownersBusinessUnit)
                    {
                        Model.DocumentUsageList.Value.RemoveChildNode(businessUnit);
                    }
                }
            }

            // The three lists must be built before NoEntries and UpdateUsersAccessString run,
            // since both read all of them.
            InitUserEntries();
            InitUsersGroupEntries();
            InitBusinessUnitEntries();

            // Every user is taken to have access only when there are no user, group or business
            // unit entries and the document names no access owners at all.
            Model.AllUsersHaveAccess.Value = NoEntries() && !(Model.DocumentToDisplay.Value.Owners.HasValue
                && Model.DocumentToDisplay.Value.GetDocAccessUsers().Length + Model.DocumentToDisplay.Value.GetDocAccessUsersGroups().Length + Model.DocumentToDisplay.Value.GetDocAccessBusinessUnits().Length > 0);
            // The summary is rebuilt from the freshly made entries.
            UpdateUsersAccessString();
        }

        /// <summary>
        /// True only when all three entry lists are empty; it needs the Init methods to have
        /// created the lists first.
        /// </summary>
        private bool NoEntries()
        {
            return Model.UserEntries.Value.ChildNodesCount == 0 &&
                                       Model.UsersGroupEntries.Value.ChildNodesCount == 0 &&
                                       Model.BusinessUnitEntries.Value.ChildNodesCount == 0;
        }

        /// <summary>
        /// Builds the user entries from one batch lookup of the document's access-user codes.
        /// </summary>
        private void InitUserEntries()
        {
            // The list is created before any early return, so later readers always find a list,
            // possibly empty.
            Model.UserEntries.Value = new NodeBase<UserEntryModelValueNode>();
            StringListDataRecord usersCodes = new StringListDataRecord();
            if (Model.DocumentToDisplay.Value.Owners.HasValue && Model.DocumentToDisplay.Value.Owners.Value.Count() > 0)
            {
                usersCodes = GetDataRecord(Model.DocumentToDisplay.Value.GetDocAccessUsers());
            }
            // With no codes the service is not called and the list stays empty.
            if (usersCodes.Count <= 0)
            {
                return;
            }
            using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient proxy = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
            {
                AlneDex.Services.Community.Contracts.Users.UsersByCodesRequestMessage req = new AlneDex.Services.Community.Contracts.Users.UsersByCodesRequestMessage(this.CurrentUserContext);
                req.Codes = usersCodes;

                AlneDex.Services.Community.Contracts.Users.UsersByCodesResponseMessage resp = proxy.UsersByCodes(req);
                if (resp != null &&
                    resp.QueryResult != null &&
                    resp.QueryResult.Items != null &&
                    resp.QueryResult.Items.Count > 0)
                {
                    // Entries follow the order of the service results, not the order of the codes
                    // sent.
                    foreach (AlneDex.Services.Community.Contracts.Users.UsersByCodesQueryResultSetDataContract result in resp.QueryResult.Items)
                    {
                        UserEntryModelValueNode userEntry = new UserEntryModelValueNode();
                        userEntry.Value = new UserEntryModel();
                        userEntry.Value.Identifier.Value = result.Id;
                        userEntry.Value.Code.Value = result.Code;
                        userEntry.Value.DisplayName.Value = result.DisplayName;
                        userEntry.Value.EmailAddress.Value = result.EmailAddress;
                        Model.UserEntries.Value.AddChildNode(userEntry);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the group entries the same way, sending the owners' Code values as group unique
        /// identifiers to the procedure teams service.
        /// </summary>
        private void InitUsersGroupEntries()
        {
            Model.UsersGroupEntries.Value = new NodeBase<UsersGroupEntryModelValueNode>();
            StringListDataRecord usersGroupUniqIds = new StringListDataRecord();
            if (Model.DocumentToDisplay.Value.Owners.HasValue && Model.DocumentToDisplay.Value.Owners.Value.Count() > 0)
            {
                usersGroupUniqIds = GetDataRecord(Model.DocumentToDisplay.Value.GetDocAccessUsersGroups());
            }
            if (usersGroupUniqIds.Count <= 0)
            {
                return;
            }
            using (AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamsServiceClient proxy = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamsServiceClient())
            {
                AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupsByUniqueIDsRequestMessage req = new AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupsByUniqueIDsRequestMessage(this.CurrentUserContext);
                req.UniqueIDs = usersGroupUniqIds;

                AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupsByUniqueIDsResponseMessage resp = proxy.UsersGroupsByUniqueIDs(req);
                if (resp != null &&
                    resp.QueryResult != null &&
                    resp.QueryResult.Items != null &&
                    resp.QueryResult.Items.Count > 0)
                {
                    foreach (AlneDex.Services.Marketplace.Contracts.ProcedureTeams.UsersGroupsByUniqueIDsQueryResultSetDataContract result in resp.QueryResult.Items)
                    {
                        UsersGroupEntryModelValueNode usersGroupEntry = new UsersGroupEntryModelValueNode();
                        usersGroupEntry.Value = new UsersGroupEntryModel();
                        usersGroupEntry.Value.Identifier.Value = result.Id;
                        usersGroupEntry.Value.UniqueIdentifier.Value = result.UniqueIdentifier;
                        usersGroupEntry.Value.Name.Value = result.Name;
                        usersGroupEntry.Value.Description.Value = result.Description;
                        Model.UsersGroupEntries.Value.AddChildNode(usersGroupEntry);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the business-unit entries the same way, sending the owners' Code values as unique
        /// identifiers to the business units service.
        /// </summary>
        private void InitBusinessUnitEntries()
        {
            Model.BusinessUnitEntries.Value = new NodeBase<BusinessUnitEntryModelValueNode>();
            StringListDataRecord busUnitUniqIds = new StringListDataRecord();
            if (Model.DocumentToDisplay.Value.Owners.HasValue && Model.DocumentToDisplay.Value.Owners.Value.Count() > 0)
            {
                busUnitUniqIds = GetDataRecord(Model.DocumentToDisplay.Value.GetDocAccessBusinessUnits());
            }
            if (busUnitUniqIds.Count <= 0)
            {
                return;
            }
            using (AlneDex.Services.Marketplace.Contracts.Businessunits.BusinessunitsServiceClient proxy = new AlneDex.Services.Marketplace.Contracts.Businessunits.BusinessunitsServiceClient())
            {
                AlneDex.Services.Marketplace.Contracts.Businessunits.BusinessUnitsByUniqueIDsRequestMessage req = new AlneDex.Services.Marketplace.Contracts.Businessunits.BusinessUnitsByUniqueIDsRequestMessage(this.CurrentUserContext);
                req.UniqueIDs = busUnitUniqIds;

                AlneDex.Services.Marketplace.Contracts.Businessunits.BusinessUnitsByUniqueIDsResponseMessage resp = proxy.BusinessUnitsByUniqueIDs(req);
                if (resp != null &&
                    resp.QueryResult != null &&
                    resp.QueryResult.Items != null &&
                    resp.QueryResult.Items.Count > 0)
                {
                    foreach (AlneDex.Services.Marketplace.Contracts.Businessunits.BusinessUnitsByUniqueIDsQueryResultSetDataContract result in resp.QueryResult.Items)
                    {
                        BusinessUnitEntryModelValueNode businessUnitEntry = new BusinessUnitEntryModelValueNode();
                        businessUnitEntry.Value = new BusinessUnitEntryModel();
                        businessUnitEntry.Value.Identifier.Value = result.Id;
                        businessUnitEntry.Value.UniqueIdentifier.Value = result.UniqueIdentifier;
                        businessUnitEntry.Value.Name.Value = result.Name;
                        businessUnitEntry.Value.Description.Value = result.Description;
                        Model.BusinessUnitEntries.Value.AddChildNode(businessUnitEntry);
                    }
                }
            }
        }

        /// <summary>
        /// Collects each node's Code into a string list; an empty array gives an empty list, which
        /// makes the callers return before calling a service.
        /// </summary>
        private StringListDataRecord GetDataRecord(OwnerModelValueNode[] nodes)
        {
            StringListDataRecord res = new StringListDataRecord();
            foreach (OwnerModelValueNode node in nodes)
            {
                res.Add(node.Value.Code.Value);
            }
            return res;
        }

        /// <summary>
        /// Joins the user display names, then the group names, then the business-unit names, with
        /// ", " between them. For users X and Y and group G the result is "X, Y, G".
        /// </summary>
        private void UpdateUsersAccessString()
        {
            Model.UsersAccessString.Value = "";
            foreach (UserEntryModelValueNode userNode in Model.UserEntries.Value)
            {
                // A separator is added only once the text is non-empty, so an empty first name
                // does not leave a leading ", ".
                if (Model.UsersAccessString.Value.Length > 0)
                {
                    Model.UsersAccessString.Value += ", ";
                }
                Model.UsersAccessString.Value += userNode.Value.DisplayName.Value;
            }
            foreach (UsersGroupEntryModelValueNode usersGroupNode in Model.UsersGroupEntries.Value)
            {
                if (Model.UsersAccessString.Value.Length > 0)
                {
                    Model.UsersAccessString.Value += ", ";
                }
                Model.UsersAccessString.Value += usersGroupNode.Value.Name.Value;
            }
            foreach (BusinessUnitEntryModelValueNode businessUnitNode in Model.BusinessUnitEntries.Value)
            {
                if (Model.UsersAccessString.Value.Length > 0)
                {
                    Model.UsersAccessString.Value += ", ";
                }
                Model.UsersAccessString.Value += businessUnitNode.Value.Name.Value;
            }
        }

        /// <summary>
        /// Points the back link's caption at the DocumentDisplay nullBrowser sentence code instead
        /// of the text set by the base initializer.
        /// </summary>
        public override void InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderBackElement()
        {
            base.InitializeMainFormMainTableMTR4MTC4ToolBarPlaceHolderBackElement();
            this._frmMainFormTblMainTableTrMTR4TdMTC4TbToolBarPlaceHolderLnkBack.SetSentenceCode("CommonLibrary.Documents.DocumentDisplay.nullBrowser");
        }
    }
}
