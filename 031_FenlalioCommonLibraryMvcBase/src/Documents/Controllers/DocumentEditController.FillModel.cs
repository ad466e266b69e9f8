/*
 * Fills the document edit model after the base class has handled the service response. It sets
 * icon URLs and empty signature lists, and for community documents fetches the document again from
 * a separately configured documents service, then maps it, its tags and its owners into the model.
 * Each owner's raw type code is saved in documentsOwnerTypeOriginalValues before the display value
 * is replaced with a localized sentence, so the saving step must stay ahead of the translation
 * chain. The method then sets the storage-location label and the encryption status, makes sure
 * audit fields exist, resolves the creating author, copies signatures and ends with three init
 * calls.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.IO;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Security.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentEditController : Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated.DocumentEditControllerGenerated
    {
        protected override void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentEditModelResponseMessage resp)
        {
            // Everything below reads Model.InCommunity, Model.DocId and Model.DocumentToEdit. This
            // method sets DocumentToEdit only on the community path, so otherwise those values
            // must already be in the model when this call returns.
            base.FillModel(resp);

                // These two nodes receive content URLs for icon images, built by
                // GenerateContentUrl from relative paths, rather than flag values.
                Model.IsSigned.Value = GenerateContentUrl("Images\\basic16 (35).png");

                Model.HasEmbeded.Value = GenerateContentUrl("Images\\basic16 (52).png");

                // Both collections are replaced with new empty nodes on every call, so signatures
                // from an earlier fill cannot carry over. DocumentSignatures is filled again near
                // the end of the method.
                Model.DocumentSignatures.Value = new NodeBase<SignatureModelValueNode>();

                Model.SelectedSignatures.Value = new NodeBase<Int64ValueNode>();
            // InCommunity is read through a nullable Value with no check, so a null value throws
            // here instead of skipping the remote fetch.
            if (this.Model.InCommunity.Value.Value)
            {
            // The endpoint address comes from the CommunityDocumentsEndpointURL app setting. The
            // using block disposes the client once the response has been mapped.
            using (DocumentsServiceClient _client = new DocumentsServiceClient(new System.ServiceModel.EndpointAddress(System.Configuration.ConfigurationManager.AppSettings["CommunityDocumentsEndpointURL"])) )
            {
                DocumentGetByIdRequestMessage _request = new DocumentGetByIdRequestMessage(this.CurrentUserContext);
                _request.Id = this.Model.DocId.Value.Value;
                // Audit fields are requested because the uploader lookup below reads
                // AuditFields.CreateAuthor from this response.
                _request.GetAuditFields = true;
                DocumentGetByIdResponseMessage _response = _client.DocumentGetById(_request);
                
                // Any DocumentToEdit left by the base call is discarded and rebuilt from the
                // service result.
                Model.DocumentToEdit.Value = new DocumentModel();
                DocumentsModelsAdapter.Transform(Model.DocumentToEdit.Value, _response.QueryResult);
                

                // The uploader shown to the user comes from DocHelper.GetUser applied to the raw
                // create author in the service response.
                Model.DocumentUploadedBy.Value = Fenlalio.CommonLibrary.MvcBase.Helpers.DocHelper.GetUser(_response.QueryResult.AuditFields.CreateAuthor);

                Model.DocumentTags.Value = new NodeBase<TagModelValueNode>();
                DocumentsModelsAdapter.Transform(Model.DocumentTags.Value, _response.QueryResult.Tags);

                // Owners end up in DocumentUsageList, which the loop below both records and
                // relabels.
                Model.DocumentUsageList.Value = new NodeBase<OwnerModelValueNode>();
                CommonModelsAdapter.Transform(Model.DocumentUsageList.Value, _response.QueryResult.Owners);
            }
            }            

            if (Model.DocumentUsageList != null && Model.DocumentUsageList.HasValue)
            {
                foreach (OwnerModelValueNode item in Model.DocumentUsageList.Value.ChildNodes)
                {
                    // Items without an OwnerType value are skipped entirely. They are neither
                    // recorded in the original-values map nor translated.
                    if (item != null && item.HasValue && item.Value != null && item.Value.OwnerType != null && item.Value.OwnerType.HasValue )
                    {
                        if (item.Value.Id != null && item.Value.Id.HasValue )
                        {
                            long? value = item.Value.Id.Value;
                            if (value.HasValue)
                            {
                                long? id = item.Value.Id.Value;
                                if(id.HasValue)
                                {
                                    // Only the first occurrence of an owner id is recorded, and a
                                    // duplicate id never reaches Add, so it cannot throw. For
                                    // example, id 42 with "Company" is stored as 42 → "Company"
                                    // before the display text changes.
                                    if (!documentsOwnerTypeOriginalValues.ContainsKey(item.Value.Id.Value.Value))
                                    {
                                        documentsOwnerTypeOriginalValues.Add(item.Value.Id.Value.Value, item.Value.OwnerType.Value);
                                    }
                                }
                            }
                        }
                        // The comparisons are exact and case-sensitive. A code matching none of
                        // the branches keeps its raw text, for example "company" stays as is.
                        if (item.Value.OwnerType.Value == "User")
                        {
                            item.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.User.Value;
                        }
                        else if (item.Value.OwnerType.Value == "Company")
                        {
                            item.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.Company.Value;
                        }
                        else if (item.Value.OwnerType.Value == "Award")
                        {
                            item.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeAward.Value;
                        }
                        else if (item.Value.OwnerType.Value == "ProcedureRequest")
                        {
                            item.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeProcedureRequest.Value;
                        }
                        else if (item.Value.OwnerType.Value == "Request")
                        {
                            item.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeRequest.Value;
                        }
                        else if (item.Value.OwnerType.Value == "ContractNotice")
                        {
                            item.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeContractNotice.Value;
                        }
                        else if (item.Value.OwnerType.Value == "ProcedureReply")
                        {
                            item.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeProcedureReply.Value;
                        }
                        else if (item.Value.OwnerType.Value == "Reply")
                        {
                            item.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeReply.Value;
                        }
                        else if (item.Value.OwnerType.Value == "Message")
                        {
                            item.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeMessage.Value;
                        }
                        else if (item.Value.OwnerType.Value == "BuyerDossier")
                        {
                            item.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeBuyerDossier.Value;
                        }
                        else if (item.Value.OwnerType.Value == "PPI")
                        {
                            item.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypePPI.Value;
                        }
                        else if (item.Value.OwnerType.Value == "Workflow")
                        {
                            item.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeWorkflow.Value;
                        }
                        else if (item.Value.OwnerType.Value == "NegotiationRequest")
                        {
                            item.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeNegotiationRequest.Value;
                        }
                        else if (item.Value.OwnerType.Value == "FenlalioTrust")
                        {
                            item.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeFenlalioTrust.Value;
                        }
                        else if (item.Value.OwnerType.Value == "BuyerCatalog")
                        {
                            item.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeBuyerCatalog.Value;
                        }
                        else if (item.Value.OwnerType.Value == "StandAloneSalesContract")
                        {
                            item.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeStandAloneSalesContract.Value;
                        }
                        else if (item.Value.OwnerType.Value == "ProcurementContract")
                        {
                            item.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeProcurementContract.Value;
                        }
                        else if (item.Value.OwnerType.Value == "CompanyRegistration")
                        {
                            item.Value.OwnerType.Value = CommonLibrarySentences.CommonMessages.DocumentOwnerTypeCompanyRegistration.Value;
                        }
                    }
                }
            }
            // This block runs only when a key location is present. An unrecognized location leaves
            // KeyLocationLabel unchanged.
            if (Model.DocumentToEdit != null && Model.DocumentToEdit.HasValue && Model.DocumentToEdit.Value.KeyLocation != null && Model.DocumentToEdit.Value.KeyLocation.HasValue)
            {
                if (Model.DocumentToEdit.Value.KeyLocation.Value == "Public")
                {
                    Model.KeyLocationLabel.Value = CommonLibrarySentences.CommonMessages.ArchivePublicStorage.Value;
                }
                else if (Model.DocumentToEdit.Value.KeyLocation.Value == "Temp")
                {
                    Model.KeyLocationLabel.Value = CommonLibrarySentences.CommonMessages.ArchiveTempStorage.Value;
                }
                else if (Model.DocumentToEdit.Value.KeyLocation.Value == "File")
                {
                    // The "File" location is shown with the normal-storage label, not a
                    // file-specific one.
                    Model.KeyLocationLabel.Value = CommonLibrarySentences.CommonMessages.ArchiveNormalStorage.Value;
                }
                else if (Model.DocumentToEdit.Value.KeyLocation.Value == "AssemblyStorage")
                {
                    Model.KeyLocationLabel.Value = CommonLibrarySentences.CommonMessages.ArchiveAssemblyStorage.Value;
                }
                else if (Model.DocumentToEdit.Value.KeyLocation.Value == "Backup")
                {
                    Model.KeyLocationLabel.Value = CommonLibrarySentences.CommonMessages.ArchiveBackupStorage.Value;
                }
                else if (Model.DocumentToEdit.Value.KeyLocation.Value == "SQL")
                {
                    Model.KeyLocationLabel.Value = CommonLibrarySentences.CommonMessages.ArchiveSqlStorage.Value;
                }
                else if (Model.DocumentToEdit.Value.KeyLocation.Value == "SQLFileStream")
                {
                    Model.KeyLocationLabel.Value = CommonLibrarySentences.CommonMessages.ArchiveSqlFileStreamStorage.Value;
                }
                else if (Model.DocumentToEdit.Value.KeyLocation.Value == "Any")
                {
                    Model.KeyLocationLabel.Value = CommonLibrarySentences.CommonMessages.ArchiveAnyStorage.Value;
                }
            }

            // Unlike the guarded block above, this line reads DocumentToEdit and IsEncrypted
            // without checks, so both must hold values by this point. The status text is taken
            // from translatorValues under the keys "Encrypted" or "NotEncrypted".
            if (Model.DocumentToEdit.Value.IsEncrypted.Value.Value)
            {
                          Model.Status.Value = translatorValues["Encrypted"];
            }
            else
            {
                          Model.Status.Value = translatorValues["NotEncrypted"];
            }

            // An empty audit-fields object is created when missing so that the CreateAuthor check
            // on the next statement can be read.
            if (Model.DocumentToEdit.Value.AuditFields.Value == null)
            {
                    Model.DocumentToEdit.Value.AuditFields.Value = new MVCEntityModelAuditFields();
                }
            // Only a non-empty create author is replaced with the result of this controller's
            // GetUser, so a null or empty author stays as it is.
            if (Model.DocumentToEdit.Value.AuditFields.Value.CreateAuthor.HasValue && !string.IsNullOrEmpty(Model.DocumentToEdit.Value.AuditFields.Value.CreateAuthor.Value))
            {
                Model.DocumentToEdit.Value.AuditFields.Value.CreateAuthor.Value = this.GetUser(Model.DocumentToEdit.Value.AuditFields.Value.CreateAuthor.Value);
            }

            // Each signature node of the edited document is added to DocumentSignatures, which was
            // reset earlier, so the list holds exactly this document's signatures.
            if (Model.DocumentToEdit.Value.Signatures.Value != null)
            {
                foreach (SignatureModelValueNode item in Model.DocumentToEdit.Value.Signatures.Value.ChildNodes)
                {
                    Model.DocumentSignatures.Value.AddChildNode(item);
                }
            }

// These three calls run last, after the document, its labels and its translated owner types are
// all in the model.
InitDocClassificationEntries();
UpdateDocClassifDescription();
InitUserUsersGroupBusinessUnitEntries();
        }
        
        
    }
}
