/*
 * Converts between MVC models and service data contracts in both directions. Inbound, supplier
 * invitation update contracts are copied into SupplierInvitationModel instances, either one at a
 * time or merged into a node tree matched by InternalUID. Each copied field sets both Value and
 * OriginalValue, so the two agree right after loading. Outbound, procedure rules models become
 * either update-style or create-style contracts. Only fields whose wrapper exists and has a value
 * are copied, and nested lists are passed to TransformToCUDList. The list overloads call the
 * single-item overloads once per element.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.Receiver.Mvc.Core.Models {
    public static partial class CoreModelsAdapter {
        /// <summary>
        /// Fills model from dc and creates a model when none is passed. When dc is null, model is
        /// returned untouched, possibly as null. Values are written into the model's existing field
        /// wrappers such as Id and Name, so those wrappers must already exist.
        /// </summary>
        public static SupplierInvitationModel Transform(SupplierInvitationModel model, SupplierInvitationUpdateDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new SupplierInvitationModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value after the assignment, so both hold the
                // contract's value.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.Country.Value = dc.Country;
                model.Country.OriginalValue = model.Country.Value;
                // Without a list id in the contract, the model keeps its previous value, so
                // merging into an existing model does not clear it.
                if (dc.ProcedureRulesSupplierInvitationListId.HasValue) {
                    model.ProcedureRulesSupplierInvitationListId.Value = dc.ProcedureRulesSupplierInvitationListId;
                    model.ProcedureRulesSupplierInvitationListId.OriginalValue = model.ProcedureRulesSupplierInvitationListId.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges dcs into list and returns the same tree. When dcs is null or empty, list is
        /// returned as is, possibly null, and HasMoreChildNodes is left unchanged.
        /// </summary>
        public static NodeBase<SupplierInvitationModelValueNode> Transform(NodeBase<SupplierInvitationModelValueNode> list, CustomListDataContract<SupplierInvitationUpdateDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<SupplierInvitationModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current children by InternalUID so that incoming contracts can be
                // matched against them. ToDictionary throws if two existing nodes share an
                // InternalUID.
                var listDict = list.ToDictionary(x => x.Value.InternalUID, x => x.Value);
                foreach (var dc in dcs.Items) {
                    // Example: the tree holds A and the contracts are A and B. A is updated in
                    // place and B is appended as a new node. If the same InternalUID appears twice
                    // in dcs, the first occurrence adds the node and the second updates it,
                    // because the new model is registered in listDict below.
                    if (!listDict.ContainsKey(dc.InternalUID)) {
                        // The cast lets the null argument select the single-model overload, which
                        // creates a fresh model.
                        var model = Transform((SupplierInvitationModel)null, dc);
                        list.AddChildNode(new SupplierInvitationModelValueNode(model));
                        listDict.Add(dc.InternalUID, model);
                    } else {
                        // The model is updated in place. The node already refers to this instance,
                        // so the return value is not needed.
                        Transform(listDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds the update-style contract and returns null for a null model. Any field that is
        /// not copied keeps the contract type's default.
        /// </summary>
        public static ProcedureRulesDataContract Transform(ProcedureRulesModel model) {
            ProcedureRulesDataContract dc = null;
            if (model != null) {
                dc = new ProcedureRulesDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.ProcedureRequestUniqueIdentifier != null && model.ProcedureRequestUniqueIdentifier.HasValue) {
                    dc.ProcedureRequestUniqueIdentifier = model.ProcedureRequestUniqueIdentifier.Value;
                }
                if (model.ContractNoticeUniqueIdentifier != null && model.ContractNoticeUniqueIdentifier.HasValue) {
                    dc.ContractNoticeUniqueIdentifier = model.ContractNoticeUniqueIdentifier.Value;
                }
                if (model.Country != null && model.Country.HasValue) {
                    dc.Country = model.Country.Value;
                }
                if (model.BuyerCompanyCode != null && model.BuyerCompanyCode.HasValue) {
                    dc.BuyerCompanyCode = model.BuyerCompanyCode.Value;
                }
                if (model.BuyerName != null && model.BuyerName.HasValue) {
                    dc.BuyerName = model.BuyerName.Value;
                }
                if (model.SupplierInvitationList != null) {
                    // Nested supplier invitations and roles are converted only when their
                    // collections exist. Otherwise the contract property is left unset.
                    dc.SupplierInvitationList = TransformToCUDList(model.SupplierInvitationList);
                }
                if (model.Roles != null) {
                    dc.Roles = TransformToCUDList(model.Roles);
                }
                if (model.ProcedureType != null && model.ProcedureType.HasValue) {
                    // The wrapper's Value is unwrapped a second time to get the underlying value.
                    // The HasValue check comes first.
                    dc.ProcedureType = model.ProcedureType.Value.Value;
                }
                if (model.RequestReference != null && model.RequestReference.HasValue) {
                    dc.RequestReference = model.RequestReference.Value;
                }
                if (model.ReplyType != null && model.ReplyType.HasValue) {
                    dc.ReplyType = model.ReplyType.Value.Value;
                }
                if (model.SubmissionType != null && model.SubmissionType.HasValue) {
                    dc.SubmissionType = model.SubmissionType.Value.Value;
                }
                if (model.ContractingAuthority != null && model.ContractingAuthority.HasValue) {
                    dc.ContractingAuthority = model.ContractingAuthority.Value;
                }
                if (model.Id != null && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }
                // Audit data is copied from the model only in this update-style path.
                // TransformToCreate does not call it.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        /// <summary>
        /// Returns null rather than an empty list when models is null or has no children. Order
        /// follows ChildNodes.
        /// </summary>
        public static CustomListDataContract<ProcedureRulesDataContract> Transform(NodeBase<ProcedureRulesModelValueNode> models) {
            CustomListDataContract<ProcedureRulesDataContract> dc = null;
            if (models != null && models.HasChildNodes) {
                dc = new CustomListDataContract<ProcedureRulesDataContract>();
                dc.Items = new CustomList<ProcedureRulesDataContract>();
                foreach (var model in models.ChildNodes) {
                    // Each child's model goes through the single-model Transform above.
                    dc.Items.Add(Transform(model.Value));
                }
            }
            return dc;
        }
        /// <summary>
        /// Copies the same fields as Transform into a create contract but does not fill audit data.
        /// A null model yields null.
        /// </summary>
        public static ProcedureRulesCreateDataContract TransformToCreate(ProcedureRulesModel model) {
            ProcedureRulesCreateDataContract dc = null;
            if (model != null) {
                dc = new ProcedureRulesCreateDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.ProcedureRequestUniqueIdentifier != null && model.ProcedureRequestUniqueIdentifier.HasValue) {
                    dc.ProcedureRequestUniqueIdentifier = model.ProcedureRequestUniqueIdentifier.Value;
                }
                if (model.ContractNoticeUniqueIdentifier != null && model.ContractNoticeUniqueIdentifier.HasValue) {
                    dc.ContractNoticeUniqueIdentifier = model.ContractNoticeUniqueIdentifier.Value;
                }
                if (model.Country != null && model.Country.HasValue) {
                    dc.Country = model.Country.Value;
                }
                if (model.BuyerCompanyCode != null && model.BuyerCompanyCode.HasValue) {
                    dc.BuyerCompanyCode = model.BuyerCompanyCode.Value;
                }
                if (model.BuyerName != null && model.BuyerName.HasValue) {
                    dc.BuyerName = model.BuyerName.Value;
                }
                if (model.SupplierInvitationList != null) {
                    // Nested lists use the same TransformToCUDList conversion as the update path.
                    dc.SupplierInvitationList = TransformToCUDList(model.SupplierInvitationList);
                }
                if (model.Roles != null) {
                    dc.Roles = TransformToCUDList(model.Roles);
                }
                if (model.ProcedureType != null && model.ProcedureType.HasValue) {
                    dc.ProcedureType = model.ProcedureType.Value.Value;
                }
                if (model.RequestReference != null && model.RequestReference.HasValue) {
                    dc.RequestReference = model.RequestReference.Value;
                }
                if (model.ReplyType != null && model.ReplyType.HasValue) {
                    dc.ReplyType = model.ReplyType.Value.Value;
                }
                if (model.SubmissionType != null && model.SubmissionType.HasValue) {
                    dc.SubmissionType = model.SubmissionType.Value.Value;
                }
                if (model.ContractingAuthority != null && model.ContractingAuthority.HasValue) {
                    dc.ContractingAuthority = model.ContractingAuthority.Value;
                }
                if (model.Id != null && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Mirrors the update list overload. It returns null for a missing or childless tree and
        /// otherwise one create contract per child, in order.
        /// </summary>
        public static CustomListDataContract<ProcedureRulesCreateDataContract> TransformToCreate(NodeBase<ProcedureRulesModelValueNode> models) {
            CustomListDataContract<ProcedureRulesCreateDataContract> dc = null;
            if (models != null && models.HasChildNodes) {
                dc = new CustomListDataContract<ProcedureRulesCreateDataContract>();
                dc.Items = new CustomList<ProcedureRulesCreateDataContract>();
                foreach (var model in models.ChildNodes) {
                    dc.Items.Add(TransformToCreate(model.Value));
                }
            }
            return dc;
        }
    }
}
