/*
 * Maps create and update contracts for opportunities digest items onto item models, either one at
 * a time or as a batch merged into a tree node. Each single-item Transform copies the contract's
 * fields into each wrapped field's Value and then sets OriginalValue to match. The list overloads
 * index existing children by InternalUID and run the single-item overload on each incoming
 * contract. A matching model is updated in place, and an unmatched one is added as a new child
 * node. Only the update path copies VersionNumber.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models {
    using System.Linq;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;

    public static partial class CommunicationsModelsAdapter {
        /// <summary>
        /// A null dc returns model unchanged, even if it is null. A null model gets a new instance.
        /// A non-null model is overwritten in place and also returned.
        /// </summary>
        public static OpportunitiesDigestItemModel Transform(OpportunitiesDigestItemModel model, OpportunitiesDigestItemCreateDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new OpportunitiesDigestItemModel();
                }
                // InternalUID is set directly, with no OriginalValue, and the list overloads use
                // it as the match key.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue from the just-assigned Value makes the two agree. For
                // example, Id with Value 5 and OriginalValue 3 becomes 7 and 7 after mapping a
                // contract with Id 7.
                model.Id.OriginalValue = model.Id.Value;
                model.ManagingAuthorityCompanyCode.Value = dc.ManagingAuthorityCompanyCode;
                model.ManagingAuthorityCompanyCode.OriginalValue = model.ManagingAuthorityCompanyCode.Value;
                model.ManagingAuthorityName.Value = dc.ManagingAuthorityName;
                model.ManagingAuthorityName.OriginalValue = model.ManagingAuthorityName.Value;
                model.ProcedureType.Value = dc.ProcedureType;
                model.ProcedureType.OriginalValue = model.ProcedureType.Value;
                model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
                model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
                model.RequestReference.Value = dc.RequestReference;
                model.RequestReference.OriginalValue = model.RequestReference.Value;
                model.RequestDescription.Value = dc.RequestDescription;
                model.RequestDescription.OriginalValue = model.RequestDescription.Value;
                model.FullLocation.Value = dc.FullLocation;
                model.FullLocation.OriginalValue = model.FullLocation.Value;
                model.PublishingDate.Value = dc.PublishingDate;
                model.PublishingDate.OriginalValue = model.PublishingDate.Value;
                model.ExpirationDate.Value = dc.ExpirationDate;
                model.ExpirationDate.OriginalValue = model.ExpirationDate.Value;
            }

            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list as given, possibly null, and leaves HasMoreChildNodes
        /// untouched.
        /// </summary>
        public static NodeBase<OpportunitiesDigestItemModelValueNode> Transform(
                    NodeBase<OpportunitiesDigestItemModelValueNode> list,
                    SOA.CustomListDataContract<OpportunitiesDigestItemCreateDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<OpportunitiesDigestItemModelValueNode>();
                }
                // The paging flag is replaced on every non-empty batch, so it reflects only the
                // latest dcs.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if list already holds two children with the same
                // InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items) {
                    if (!dict.ContainsKey(dc.InternalUID)) {
                        var model = Transform((OpportunitiesDigestItemModel)null, dc);
                        list.AddChildNode(new OpportunitiesDigestItemModelValueNode(model));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model rather than adding a second
                        // node. For two contracts with UID A, the first creates the node and the
                        // second overwrites its fields.
                        dict.Add(dc.InternalUID, model);
                    }
                    else {
                        // The existing node keeps its position, and the return value is not needed
                        // because the model is changed in place. Children with no matching
                        // contract in dcs stay as they were.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Follows the create overload field for field, and also copies VersionNumber.
        /// </summary>
        public static OpportunitiesDigestItemModel Transform(OpportunitiesDigestItemModel model, OpportunitiesDigestItemUpdateDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new OpportunitiesDigestItemModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ManagingAuthorityCompanyCode.Value = dc.ManagingAuthorityCompanyCode;
                model.ManagingAuthorityCompanyCode.OriginalValue = model.ManagingAuthorityCompanyCode.Value;
                model.ManagingAuthorityName.Value = dc.ManagingAuthorityName;
                model.ManagingAuthorityName.OriginalValue = model.ManagingAuthorityName.Value;
                model.ProcedureType.Value = dc.ProcedureType;
                model.ProcedureType.OriginalValue = model.ProcedureType.Value;
                model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
                model.RequestUniqueIdentifier.OriginalValue = model.RequestUniqueIdentifier.Value;
                model.RequestReference.Value = dc.RequestReference;
                model.RequestReference.OriginalValue = model.RequestReference.Value;
                model.RequestDescription.Value = dc.RequestDescription;
                model.RequestDescription.OriginalValue = model.RequestDescription.Value;
                model.FullLocation.Value = dc.FullLocation;
                model.FullLocation.OriginalValue = model.FullLocation.Value;
                model.PublishingDate.Value = dc.PublishingDate;
                model.PublishingDate.OriginalValue = model.PublishingDate.Value;
                model.ExpirationDate.Value = dc.ExpirationDate;
                model.ExpirationDate.OriginalValue = model.ExpirationDate.Value;
                // Only this overload sets VersionNumber. A model built from a create contract
                // keeps whatever VersionNumber its constructor gave it.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge-by-InternalUID logic as the create list overload, but each item goes through
        /// the update single-item Transform, so VersionNumber is refreshed too.
        /// </summary>
        public static NodeBase<OpportunitiesDigestItemModelValueNode> Transform(
                    NodeBase<OpportunitiesDigestItemModelValueNode> list,
                    SOA.CustomListDataContract<OpportunitiesDigestItemUpdateDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<OpportunitiesDigestItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Rebuilt on each call from the list's current children, so the same list can be
                // merged again with a later batch.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items) {
                    if (!dict.ContainsKey(dc.InternalUID)) {
                        var model = Transform((OpportunitiesDigestItemModel)null, dc);
                        list.AddChildNode(new OpportunitiesDigestItemModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
