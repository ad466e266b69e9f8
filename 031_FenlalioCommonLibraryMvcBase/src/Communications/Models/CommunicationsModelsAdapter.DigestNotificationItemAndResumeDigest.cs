/*
 * Converts communications data contracts to MVC models and back. Digest notification item
 * contracts come in one at a time or as a batch, and a batch is merged into a tree of value nodes
 * keyed by InternalUID. Resume digest models go out one at a time, or as the child nodes of a tree
 * collected into a contract list. On the way in, each copied field gets its Value and its
 * OriginalValue set to the same contract value. Guarded optional fields are skipped when absent,
 * so earlier model values survive.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        #region DigestNotificationItemUpdateDataContract

        /// <summary>
        /// When dc is null the given model comes back as it is, possibly null. Otherwise a model is
        /// created if none was passed and its fields are overwritten in place, so a caller merging
        /// into an existing model gets the same instance back.
        /// </summary>
        public static DigestNotificationItemModel Transform(DigestNotificationItemModel model,
            DigestNotificationItemUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DigestNotificationItemModel();
                }
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Copying the just-assigned Value into OriginalValue leaves both holding the
                // contract's value after the load; the same pairing repeats for every field below.
                model.Id.OriginalValue = model.Id.Value;

                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;

                model.Timestamp.Value = dc.Timestamp;
                model.Timestamp.OriginalValue = model.Timestamp.Value;

                model.RetryCounter.Value = dc.RetryCounter;
                model.RetryCounter.OriginalValue = model.RetryCounter.Value;
                // This and the next six fields are copied only when non-null, so a null in the
                // contract leaves the model's previous Value and OriginalValue as they were rather
                // than clearing them.
                if (dc.ErrorMessage != null)
                {
                    model.ErrorMessage.Value = dc.ErrorMessage;
                    model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
                }

                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }

                if (dc.UserEmail != null)
                {
                    model.UserEmail.Value = dc.UserEmail;
                    model.UserEmail.OriginalValue = model.UserEmail.Value;
                }

                if (dc.ContentClassName != null)
                {
                    model.ContentClassName.Value = dc.ContentClassName;
                    model.ContentClassName.OriginalValue = model.ContentClassName.Value;
                }

                if (dc.InterestTitle != null)
                {
                    model.InterestTitle.Value = dc.InterestTitle;
                    model.InterestTitle.OriginalValue = model.InterestTitle.Value;
                }

                if (dc.ContentData != null)
                {
                    model.ContentData.Value = dc.ContentData;
                    model.ContentData.OriginalValue = model.ContentData.Value;
                }

                if (dc.EventDescription != null)
                {
                    model.EventDescription.Value = dc.EventDescription;
                    model.EventDescription.OriginalValue = model.EventDescription.Value;
                }

                model.Periciodity.Value = dc.Periciodity;
                model.Periciodity.OriginalValue = model.Periciodity.Value;

                // AlertGroupId is nullable in the contract; when it has no value the model's
                // existing id is kept.
                if (dc.AlertGroupId.HasValue)
                {
                    model.AlertGroupId.Value = dc.AlertGroupId;
                    model.AlertGroupId.OriginalValue = model.AlertGroupId.Value;
                }

                // ResumeDigestOnly, AlertGroupCode, UniqueIdentifier and VersionNumber are copied
                // with no check, unlike the guarded fields above.
                model.ResumeDigestOnly.Value = dc.ResumeDigestOnly;
                model.ResumeDigestOnly.OriginalValue = model.ResumeDigestOnly.Value;

                model.AlertGroupCode.Value = dc.AlertGroupCode;
                model.AlertGroupCode.OriginalValue = model.AlertGroupCode.Value;

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                // VersionNumber
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms a <see cref="CustomListDataContract{DigestNotificationItemUpdateDataContract}"/> object into <see cref="NodeBase{DigestNotificationItemModelValueNode}"/> object
        /// </summary>
        /// <param name="dcs">Source data contracts</param>
        /// <returns>Tree based on data contracts</returns>
        public static NodeBase<DigestNotificationItemModelValueNode> Transform(
            NodeBase<DigestNotificationItemModelValueNode> list, CustomListDataContract<DigestNotificationItemUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the input tree untouched, including a null
            // tree, and HasMoreChildNodes is then not updated.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DigestNotificationItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already in the tree; ToDictionary throws if
                // two existing nodes share an InternalUID.
                var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                DigestNotificationItemModel model;
                foreach (DigestNotificationItemUpdateDataContract entity in dcs.Items)
                {
                    // Unknown UIDs get a new node appended, and known ones are merged into their
                    // existing model, so node order is kept. Adding each new model to the map
                    // means a UID repeated within one batch updates that model instead of adding a
                    // second node. Example: a tree holding A and a batch B, A, B ends as A, B,
                    // where B holds the second B's values.
                    if (!map.ContainsKey(entity.InternalUID))
                    {
                        model = Transform(null, entity);
                        list.AddChildNode(new DigestNotificationItemModelValueNode(model));
                        map.Add(entity.InternalUID, model);
                    }
                    else
                    {
                        Transform(map[entity.InternalUID], entity);
                    }
                }
            }
            return list;
        }

        #endregion DigestNotificationItemUpdateDataContract

        #region ResumeDigestDataContract

        /// <summary>
        /// Transforms a <see cref="ResumeDigestModel"/> object into <see cref="ResumeDigestDataContract"/> object
        /// </summary>
        /// <param name="model">Source model</param>
        /// <returns>Data contract based on model</returns>
        public static ResumeDigestDataContract Transform(ResumeDigestModel model)
        {
            // A null model yields a null contract.
            ResumeDigestDataContract dc = null;
            if (model != null)
            {
                dc = new ResumeDigestDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Each field is copied only when its wrapper exists and HasValue is set; otherwise
                // the contract keeps its default for that member.
                if (model.OwnerCompanyCode != null
                    && model.OwnerCompanyCode.HasValue)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if (model.NumberOfInvites != null
                    && model.NumberOfInvites.HasValue)
                {
                    // The first Value unwraps the model field and the second unwraps the nullable
                    // it holds; the HasValue check above is what this relies on.
                    dc.NumberOfInvites = model.NumberOfInvites.Value.Value;
                }
                if (model.NumberOfOpportunitiesWithAccess != null
                    && model.NumberOfOpportunitiesWithAccess.HasValue)
                {
                    dc.NumberOfOpportunitiesWithAccess = model.NumberOfOpportunitiesWithAccess.Value.Value;
                }
                if (model.NumberOfOpportunitiesAllMarkets != null
                    && model.NumberOfOpportunitiesAllMarkets.HasValue)
                {
                    dc.NumberOfOpportunitiesAllMarkets = model.NumberOfOpportunitiesAllMarkets.Value.Value;
                }
                if (model.NumberOfAwards != null
                    && model.NumberOfAwards.HasValue)
                {
                    dc.NumberOfAwards = model.NumberOfAwards.Value.Value;
                }
                if (model.NumberOfProposalsInEdition != null
                    && model.NumberOfProposalsInEdition.HasValue)
                {
                    dc.NumberOfProposalsInEdition = model.NumberOfProposalsInEdition.Value.Value;
                }
                if (model.TotalOpportunities != null
                    && model.TotalOpportunities.HasValue)
                {
                    dc.TotalOpportunities = model.TotalOpportunities.Value.Value;
                }
                if (model.Id != null
                    && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // The 'as' cast passes null to FillAuditData when the model does not derive from
                // MVCEntityModelBase.
                ModelHelper.FillAuditData(dc, model as MVCEntityModelBase);
            }
            return dc;
        }

        /// <summary>
        /// Transforms a <see cref="NodeBase{ResumeDigestModelValueNode}"/> object into <see cref="CustomListDataContract{ResumeDigestDataContract}"/> object
        /// </summary>
        /// <param name="models">Source models</param>
        /// <returns>Collection of data contracts based on models</returns>
        public static CustomListDataContract<ResumeDigestDataContract> Transform(NodeBase<ResumeDigestModelValueNode> models)
        {
            // A null tree, or one without child nodes, yields a null result rather than an empty
            // list.
            CustomListDataContract<ResumeDigestDataContract> dcs = null;
            if (models != null
                && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ResumeDigestDataContract>();
                dcs.Items = new CustomList<ResumeDigestDataContract>();
                foreach (ResumeDigestModelValueNode node in models.ChildNodes)
                {
                    // Each child goes through the single-model overload, so a node whose Value is
                    // null adds a null item to the list.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        #endregion ResumeDigestDataContract
    }
}
