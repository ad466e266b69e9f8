/*
 * Converts digest-parameter update contracts into change-tracked models, and
 * platform-external-item models back into contracts. In the digest direction, the single-item
 * overload copies each contract field into a model property's Value and then sets OriginalValue
 * from it. The list overload merges a contract page into a node tree keyed by InternalUID and
 * calls the single-item overload for both new and existing models. In the external-item direction,
 * only fields that are present on the model are copied, and the list overload maps each child node
 * through the single-item overload, one contract per node.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    
    public static partial class CommunicationsModelsAdapter
    {

		/// <summary>
        /// <para>Transforms the <arg>dc</arg> in a instance of model.</para>
        /// </summary>
        /// <param name="model">
        ///   <para>The target model.</para>
        /// </param>
        /// <param name="dc">
        ///   <para>The source data contract.</para>
        /// </param>
        /// <returns>
        ///   <para>The transformed model.</para>
        /// </returns>
        public static DigestParametersModel Transform(DigestParametersModel model, DigestParametersUpdateDataContract dc)
        {
			// A null contract leaves the model untouched and returns it as passed in, which may be
			// null.
			if (dc != null)
            {
                // Passing null for the model makes this overload build a fresh instance, which is
                // how the list overload creates new entries.
                if (model == null)
                {
                    model = new DigestParametersModel();
                }                
                // InternalUID is copied bare, with no Value/OriginalValue pair, because it is the
                // identity the list overload matches models on.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Reading OriginalValue back from the just-assigned Value leaves each pair equal
                // after loading, so a later edit to Value can be told apart by comparing the two;
                // every field below repeats this pattern.
                model.Id.OriginalValue = model.Id.Value;
                model.TopTitle.Value = dc.TopTitle;
                model.TopTitle.OriginalValue = model.TopTitle.Value;
                model.MarketLogo.Value = dc.MarketLogo;
                model.MarketLogo.OriginalValue = model.MarketLogo.Value;
                model.HeaderTitle.Value = dc.HeaderTitle;
                model.HeaderTitle.OriginalValue = model.HeaderTitle.Value;
                model.HeaderSecondTitle.Value = dc.HeaderSecondTitle;
                model.HeaderSecondTitle.OriginalValue = model.HeaderSecondTitle.Value;
                model.MessageSense.Value = dc.MessageSense;
                model.MessageSense.OriginalValue = model.MessageSense.Value;
                model.OpportunitiesAccessTotal.Value = dc.OpportunitiesAccessTotal;
                model.OpportunitiesAccessTotal.OriginalValue = model.OpportunitiesAccessTotal.Value;
                model.OpportunitiesAccessDesc.Value = dc.OpportunitiesAccessDesc;
                model.OpportunitiesAccessDesc.OriginalValue = model.OpportunitiesAccessDesc.Value;
                model.OpportunitiesTotal.Value = dc.OpportunitiesTotal;
                model.OpportunitiesTotal.OriginalValue = model.OpportunitiesTotal.Value;
                model.OpportunitiesTotalDesc.Value = dc.OpportunitiesTotalDesc;
                model.OpportunitiesTotalDesc.OriginalValue = model.OpportunitiesTotalDesc.Value;
                model.InvitationsHeader.Value = dc.InvitationsHeader;
                model.InvitationsHeader.OriginalValue = model.InvitationsHeader.Value;
                model.InvitesTotal.Value = dc.InvitesTotal;
                model.InvitesTotal.OriginalValue = model.InvitesTotal.Value;
                model.InvitesDesc.Value = dc.InvitesDesc;
                model.InvitesDesc.OriginalValue = model.InvitesDesc.Value;
                model.InvitationsBody.Value = dc.InvitationsBody;
                model.InvitationsBody.OriginalValue = model.InvitationsBody.Value;
                model.OpportunitiesInCategoriesHeader.Value = dc.OpportunitiesInCategoriesHeader;
                model.OpportunitiesInCategoriesHeader.OriginalValue = model.OpportunitiesInCategoriesHeader.Value;
                model.OpportunitiesInCategoriesBody.Value = dc.OpportunitiesInCategoriesBody;
                model.OpportunitiesInCategoriesBody.OriginalValue = model.OpportunitiesInCategoriesBody.Value;
                model.OthersOpportunitiesHeader.Value = dc.OthersOpportunitiesHeader;
                model.OthersOpportunitiesHeader.OriginalValue = model.OthersOpportunitiesHeader.Value;
                model.OthersOpportunitiesBody.Value = dc.OthersOpportunitiesBody;
                model.OthersOpportunitiesBody.OriginalValue = model.OthersOpportunitiesBody.Value;
                model.FooterInfo.Value = dc.FooterInfo;
                model.FooterInfo.OriginalValue = model.FooterInfo.Value;
                model.SeeMoreMessageInvitations.Value = dc.SeeMoreMessageInvitations;
                model.SeeMoreMessageInvitations.OriginalValue = model.SeeMoreMessageInvitations.Value;
                model.SeeMoreMessageInCategories.Value = dc.SeeMoreMessageInCategories;
                model.SeeMoreMessageInCategories.OriginalValue = model.SeeMoreMessageInCategories.Value;
                model.SeeMoreMessageOpportunities.Value = dc.SeeMoreMessageOpportunities;
                model.SeeMoreMessageOpportunities.OriginalValue = model.SeeMoreMessageOpportunities.Value;
                model.AwardsTotal.Value = dc.AwardsTotal;
                model.AwardsTotal.OriginalValue = model.AwardsTotal.Value;
                model.AwardsTotalDesc.Value = dc.AwardsTotalDesc;
                model.AwardsTotalDesc.OriginalValue = model.AwardsTotalDesc.Value;
                model.AwardsHeader.Value = dc.AwardsHeader;
                model.AwardsHeader.OriginalValue = model.AwardsHeader.Value;
                model.AwardsBody.Value = dc.AwardsBody;
                model.AwardsBody.OriginalValue = model.AwardsBody.Value;
                model.SeeMoreAwards.Value = dc.SeeMoreAwards;
                model.SeeMoreAwards.OriginalValue = model.SeeMoreAwards.Value;
                model.OpportunitiesInEditionTotal.Value = dc.OpportunitiesInEditionTotal;
                model.OpportunitiesInEditionTotal.OriginalValue = model.OpportunitiesInEditionTotal.Value;
                model.OpportunitiesInEditionTotalDesc.Value = dc.OpportunitiesInEditionTotalDesc;
                model.OpportunitiesInEditionTotalDesc.OriginalValue = model.OpportunitiesInEditionTotalDesc.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            // When a model was supplied, the same instance is returned after being changed in
            // place, so callers may ignore the return value.
            return model;
        }

        /// <summary>
        /// <para>Transforms the <arg>dcs</arg> values into a list of models.</para>
        /// </summary>
        /// <param name="list">
        ///   <para>The target list.</para>
        /// </param>
        /// <param name="dcs">
        ///   <para>The source list of data contracts.</para>
        /// </param>
        /// <returns>
        ///   <para>The transformed models' list.</para>
        /// </returns>
        public static NodeBase<DigestParametersModelValueNode> Transform(NodeBase<DigestParametersModelValueNode> list, CustomListDataContract<DigestParametersUpdateDataContract> dcs)
        {
			// A null or empty contract list returns the target as given (possibly null) and does
			// not touch HasMoreChildNodes.
			if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DigestParametersModelValueNode>();
                }
                // The paging flag is overwritten from the contract on every non-empty merge, so it
                // reflects the latest page only.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already in the tree, so repeated merges
                // update existing models instead of duplicating them; ToDictionary throws if two
                // existing nodes share an InternalUID.
                Dictionary<Guid, DigestParametersModel> modelsByInternalUID = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                DigestParametersModel model;
                foreach (DigestParametersUpdateDataContract dc in dcs.Items)
                {
                    // Example: the tree holds model A and the contracts carry A and B, so A is
                    // updated in place and B is appended as a new node. If B appears twice, the
                    // second occurrence finds the entry added just below and overwrites the same
                    // model, so the last contract wins.
                    if (!modelsByInternalUID.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new DigestParametersModelValueNode(model));
                        modelsByInternalUID.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is discarded because the existing model is mutated in
                        // place and its node already sits in the tree.
                        Transform(modelsByInternalUID[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

		/// <summary>
        /// <para>Transforms the <arg>model</arg> in a instance of data contract.</para>
        /// </summary>
        /// <param name="model">
        ///   <para>The source model.</para>
        /// </param>
        /// <returns>
        ///   <para>The transformed data contract.</para>
        /// </returns>
        public static PlatformExternalItemDataDataContract Transform(PlatformExternalItemDataModel model)
        {
            // A null model yields a null contract rather than an empty one.
            PlatformExternalItemDataDataContract dc = null;
			if (model != null)
            {
                dc = new PlatformExternalItemDataDataContract();
				
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                
                // Each optional field is copied only when its wrapper exists and reports a value;
                // otherwise the contract keeps its default for that member. Value.Value unwraps
                // both the wrapper and the value it holds.
                if (model.PlatformExternalId != null && model.PlatformExternalId.HasValue)
                {
                    dc.PlatformExternalId = model.PlatformExternalId.Value.Value;
                }

                if (model.ExternalAction != null && model.ExternalAction.HasValue)
                {
                    // ExternalAction is read through a single Value, unlike the two identifier
                    // fields.
                    dc.ExternalAction = model.ExternalAction.Value;
                }

                if (model.PreviousOperationUniqueName != null && model.PreviousOperationUniqueName.HasValue)
                {
                    dc.PreviousOperationUniqueName = model.PreviousOperationUniqueName.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // Audit data is handed to ModelHelper after the item fields are set, with the
                // contract and the source model passed together.
                ModelHelper.FillAuditData(dc, model);
			}
			return dc;
        }

        /// <summary>
        /// <para>Transforms the <arg>models</arg> in a instance of data contract list.</para>
        /// </summary>
        /// <param name="models">
        ///   <para>The source models.</para>
        /// </param>
        /// <returns>
        ///   <para>The transformed data contract list.</para>
        /// </returns>
        public static CustomListDataContract<PlatformExternalItemDataDataContract> Transform(NodeBase<PlatformExternalItemDataModelValueNode> models)
        {
            // A null tree or one with no children produces null, not an empty list, so callers
            // must check for null.
            CustomListDataContract<PlatformExternalItemDataDataContract> dcs = null;
            if(models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<PlatformExternalItemDataDataContract>();
                // Items has to be created here before anything can be added to it.
                dcs.Items = new Collections.CustomList<PlatformExternalItemDataDataContract>();
                foreach(PlatformExternalItemDataModelValueNode node in models.ChildNodes)
                {
                    // The output keeps one entry per child node in tree order; a node whose Value
                    // is null contributes a null entry, since the single-item overload returns
                    // null for a null model.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            // The contract list carries only Items; no paging flag is set in this direction.
            return dcs;
		}
    }
}
