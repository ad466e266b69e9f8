/*
 * Converts receiver receipt creation data contracts into MVC models and contract document role
 * models back into data contracts. On the receipt side, the single-item overload copies each field
 * into a Value/OriginalValue pair, and the list overload merges contracts into an existing node
 * tree by InternalUID, reusing the single-item overload for both new and existing entries. On the
 * role side, the single-item overload copies only fields whose model wrapper exists and reports
 * HasValue, then adds audit data, and the list overload maps each child node through it.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
    /// <summary>
    /// Acts as factory bridge, adapting dataContract form services to MVC Models
    /// </summary>
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Fills model from dc, creating a model only when model is null and dc is not; when dc is
        /// null the incoming model, possibly null, is returned untouched. Each Value is immediately
        /// copied into OriginalValue so the freshly loaded field is treated as unchanged.
        /// </summary>
        public static ReceiverReceiptModel Transform(ReceiverReceiptModel model, ReceiverReceiptCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new ReceiverReceiptModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Reference.Value = dc.Reference;
                model.Reference.OriginalValue = model.Reference.Value;
                model.CreatedDate.Value = dc.CreatedDate;
                model.CreatedDate.OriginalValue = model.CreatedDate.Value;
                model.CompanyThatExecute.Value = dc.CompanyThatExecute;
                model.CompanyThatExecute.OriginalValue = model.CompanyThatExecute.Value;
                model.UserThatExecute.Value = dc.UserThatExecute;
                model.UserThatExecute.OriginalValue = model.UserThatExecute.Value;
                // Documents, BuyerCountry, DocumentType, IsSigned and DocumentDescription are
                // written only when the contract supplies them, so an existing model keeps its
                // earlier value for these when dc has null; every other field is overwritten even
                // with null.
                if (dc.Documents != null)
                {
                    // Nested documents are merged into the model's current document value by the
                    // documents adapter rather than replacing it.
                    model.Documents.Value = Documents.Models.DocumentsModelsAdapter.Transform(model.Documents.Value, dc.Documents);
                    model.Documents.OriginalValue = model.Documents.Value;
                }
                model.NumberOfAttachements.Value = dc.NumberOfAttachements;
                model.NumberOfAttachements.OriginalValue = model.NumberOfAttachements.Value;
                model.ProcedureReference.Value = dc.ProcedureReference;
                model.ProcedureReference.OriginalValue = model.ProcedureReference.Value;
                model.BuyerCompany.Value = dc.BuyerCompany;
                model.BuyerCompany.OriginalValue = model.BuyerCompany.Value;
                if (dc.BuyerCountry != null)
                {
                    model.BuyerCountry.Value = dc.BuyerCountry;
                    model.BuyerCountry.OriginalValue = model.BuyerCountry.Value;
                }
                model.ProviderName.Value = dc.ProviderName;
                model.ProviderName.OriginalValue = model.ProviderName.Value;
                model.GeneratedTimeField.Value = dc.GeneratedTimeField;
                model.GeneratedTimeField.OriginalValue = model.GeneratedTimeField.Value;
                model.TimeStampResponseField.Value = dc.TimeStampResponseField;
                model.TimeStampResponseField.OriginalValue = model.TimeStampResponseField.Value;
                model.HashData.Value = dc.HashData;
                model.HashData.OriginalValue = model.HashData.Value;
                model.ReceiptEvent.Value = dc.ReceiptEvent;
                model.ReceiptEvent.OriginalValue = model.ReceiptEvent.Value;
                model.Scope.Value = dc.Scope;
                model.Scope.OriginalValue = model.Scope.Value;
                if (dc.DocumentType.HasValue)
                {
                    model.DocumentType.Value = dc.DocumentType;
                    model.DocumentType.OriginalValue = model.DocumentType.Value;
                }
                if (dc.IsSigned.HasValue)
                {
                    model.IsSigned.Value = dc.IsSigned;
                    model.IsSigned.OriginalValue = model.IsSigned.Value;
                }
                model.Hidden.Value = dc.Hidden;
                model.Hidden.OriginalValue = model.Hidden.Value;
                model.DocumentReference.Value = dc.DocumentReference;
                model.DocumentReference.OriginalValue = model.DocumentReference.Value;
                if (dc.DocumentDescription != null)
                {
                    model.DocumentDescription.Value = dc.DocumentDescription;
                    model.DocumentDescription.OriginalValue = model.DocumentDescription.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges dcs into list and returns list; a null or empty dcs leaves list as given,
        /// including null, and does not touch HasMoreChildNodes.
        /// </summary>
        public static NodeBase<ReceiverReceiptModelValueNode> Transform(NodeBase<ReceiverReceiptModelValueNode> list, CustomListDataContract<ReceiverReceiptCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ReceiverReceiptModelValueNode>();
                // Paging flag comes from the contract list on every non-empty merge, replacing the
                // previous value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index of the nodes already in the tree by InternalUID; ToDictionary throws if
                // two existing children share an InternalUID.
                var codeSnippetModel = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (ReceiverReceiptCreateDataContract dc in dcs.Items)
                {
                    // Unknown UIDs become new child nodes and are added to the index, so a
                    // repeated UID later in the same dcs updates that model instead of adding
                    // another node. Example: empty list with dcs UIDs A, B, A gives two nodes, and
                    // the third item refreshes A's model in place.
                    if (!codeSnippetModel.ContainsKey(dc.InternalUID))
                    {
                        ReceiverReceiptModel m = Transform(null, dc);
                        list.AddChildNode(new ReceiverReceiptModelValueNode(m));
                        codeSnippetModel.Add(dc.InternalUID, m);
                    }
                    else
                        Transform(codeSnippetModel[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model; otherwise properties whose wrapper is null or has no
        /// value are skipped and keep the data contract's defaults.
        /// </summary>
        public static ContractDocumentRoleDataContract Transform(ContractDocumentRoleModel model)
        {
            ContractDocumentRoleDataContract contractDocumentRoleDataContract = null;
            if (model != null)
            {
                contractDocumentRoleDataContract = new ContractDocumentRoleDataContract();
                if (model != null)
                {
                    contractDocumentRoleDataContract.InternalUID = model.InternalUID;
                }

                if (model.RoleDescription != null && model.RoleDescription.HasValue)
                {
                    contractDocumentRoleDataContract.RoleDescription = model.RoleDescription.Value;
                }

                if ((model.IsMandatory != null) && (model.IsMandatory.HasValue))
                {
                    // IsMandatory, MustSign, MustEncrypt and Id are read through a second .Value
                    // before assignment, unlike RoleDescription, EnvelopeName, RoleFamily and
                    // ProcedureRulesRolesId, which assign the wrapper's Value directly.
                    contractDocumentRoleDataContract.IsMandatory = model.IsMandatory.Value.Value;
                }

                if (model.EnvelopeName != null && model.EnvelopeName.HasValue)
                {
                    contractDocumentRoleDataContract.EnvelopeName = model.EnvelopeName.Value;
                }

                if (model.RoleFamily != null && model.RoleFamily.HasValue)
                {
                    contractDocumentRoleDataContract.RoleFamily = model.RoleFamily.Value;
                }


                if ((model.MustSign != null) && (model.MustSign.HasValue))
                {
                    contractDocumentRoleDataContract.MustSign = model.MustSign.Value.Value;
                }


                if ((model.MustEncrypt != null) && (model.MustEncrypt.HasValue))
                {
                    contractDocumentRoleDataContract.MustEncrypt = model.MustEncrypt.Value.Value;
                }

                if ((model.Id != null) && (model.Id.HasValue))
                {
                    contractDocumentRoleDataContract.Id = model.Id.Value.Value;
                }

                if ((model.ProcedureRulesRolesId != null) && (model.ProcedureRulesRolesId.HasValue))
                {
                    contractDocumentRoleDataContract.ProcedureRulesRolesId = model.ProcedureRulesRolesId.Value;
                }

                // Audit data is copied from the model onto the contract after all role fields are
                // set.
                ModelHelper.FillAuditData(contractDocumentRoleDataContract, model);

            }

            return contractDocumentRoleDataContract;
        }


        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children; otherwise items
        /// follow ChildNodes order one-for-one.
        /// </summary>
        public static CustomListDataContract<ContractDocumentRoleDataContract> Transform(NodeBase<ContractDocumentRoleModelValueNode> models)
        {
            CustomListDataContract<ContractDocumentRoleDataContract> returnedList = null;
            if (models != null && models.HasChildNodes)
            {
                returnedList = new CustomListDataContract<ContractDocumentRoleDataContract>();
                returnedList.Items = new CustomList<ContractDocumentRoleDataContract>();
                foreach (ContractDocumentRoleModelValueNode item in models.ChildNodes)
                {
                    // A child whose Value is null yields a null entry, because the single-item
                    // overload returns null for a null model.
                    returnedList.Items.Add(Transform(item.Value));
                }
            }
            return returnedList;
        }
    }
}
