/*
 * Converts between service data contracts and MVC models for vertical timeline items and for the
 * query parameters that look up an opportunity starred object by dossier unique identifier. The
 * single-item contract-to-model overloads copy each field into the model's Value and then copy
 * that into OriginalValue, so after loading the two match. The list overloads merge a contract
 * list into an existing NodeBase tree, keyed by InternalUID. Contracts with an unknown key become
 * new child nodes, and contracts with a known key update the existing model in place through the
 * matching single-item overload. For the query parameters there is also a model-to-contract
 * direction, for one model or for all child nodes of a tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Copies a create contract into a model, creating the model when null is passed. A null
        /// contract returns the given model untouched, which may itself be null. The same instance
        /// is returned, so callers that already hold the model may ignore the result.
        /// </summary>
        public static VerticalTimelineItemModel Transform(VerticalTimelineItemModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineItemCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new VerticalTimelineItemModel();
                }

                // InternalUID is the key the list overloads use to match incoming contracts
                // against nodes already in the tree.
                model.InternalUID = dc.InternalUID;
                
                model.Id.Value = dc.Id ;
                // Each field sets Value first and then OriginalValue from it, so the pair is equal
                // for every field written here.
                model.Id.OriginalValue = model.Id.Value;
                model.Position.Value = dc.Position ;
                model.Position.OriginalValue = model.Position.Value;
                model.Type.Value = dc.Type ;
                model.Type.OriginalValue = model.Type.Value;
                model.Date1.Value = dc.Date1 ;
                model.Date1.OriginalValue = model.Date1.Value;
                // Date2 is written only when the contract carries a value. An existing model being
                // updated with a null Date2 therefore keeps whatever Date2 it already had, while
                // the other fields are always overwritten.
                if (dc.Date2.HasValue)
                {
                    model.Date2.Value = dc.Date2;
                    model.Date2.OriginalValue = model.Date2.Value;
                }
                model.TextValue.Value = dc.TextValue;
                model.TextValue.OriginalValue = model.TextValue.Value;
                model.HasCheck.Value = dc.HasCheck ;
                model.HasCheck.OriginalValue = model.HasCheck.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges create contracts into a tree of value nodes. When the contract list is null or
        /// has a count of zero, the tree is returned as passed, even if it is null, and
        /// HasMoreChildNodes is left unchanged.
        /// </summary>
        public static NodeBase<VerticalTimelineItemModelValueNode> Transform(NodeBase<VerticalTimelineItemModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineItemCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<VerticalTimelineItemModelValueNode>();
                }
                
                // The paging flag is taken from the latest contract list and replaces any earlier
                // value on the tree.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Builds the lookup from the nodes already present. ToDictionary throws if two
                // existing nodes share an InternalUID, so the tree is expected to hold unique
                // keys.
                Dictionary<Guid, VerticalTimelineItemModel> knownModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                VerticalTimelineItemModel model;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineItemCreateDataContract dc in dcs.Items)
                {
                    if (!knownModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((VerticalTimelineItemModel)null, dc);
                        list.AddChildNode(new VerticalTimelineItemModelValueNode(model));
                        // Registering the new model keeps the batch consistent. For incoming keys
                        // A, B, A, two nodes are added, and the second A updates the model created
                        // for the first A instead of adding a third node.
                        knownModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The result is discarded because the single-item overload mutates and
                        // returns the same instance already held by the node.
                        Transform(knownModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same mapping as the create-contract overload, with VersionNumber also copied. The Date2
        /// rule and the null handling are identical.
        /// </summary>
        public static VerticalTimelineItemModel Transform(VerticalTimelineItemModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineItemUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new VerticalTimelineItemModel();
                }

                model.InternalUID = dc.InternalUID;
                
                model.Id.Value = dc.Id ;
                model.Id.OriginalValue = model.Id.Value;
                model.Position.Value = dc.Position ;
                model.Position.OriginalValue = model.Position.Value;
                model.Type.Value = dc.Type ;
                model.Type.OriginalValue = model.Type.Value;
                model.Date1.Value = dc.Date1 ;
                model.Date1.OriginalValue = model.Date1.Value;
                if (dc.Date2.HasValue)
                {
                    model.Date2.Value = dc.Date2;
                    model.Date2.OriginalValue = model.Date2.Value;
                }
                model.TextValue.Value = dc.TextValue;
                model.TextValue.OriginalValue = model.TextValue.Value;
                model.HasCheck.Value = dc.HasCheck ;
                model.HasCheck.OriginalValue = model.HasCheck.Value;
                // VersionNumber is present only on the update contract, so models filled from
                // create contracts keep their previous VersionNumber.
                model.VersionNumber.Value = dc.VersionNumber ;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the create-contract list overload, dispatching to the update-contract
        /// single-item mapping. Because both overloads key on InternalUID, a tree first filled from
        /// create contracts can later be merged with update contracts for the same items.
        /// </summary>
        public static NodeBase<VerticalTimelineItemModelValueNode> Transform(NodeBase<VerticalTimelineItemModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineItemUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<VerticalTimelineItemModelValueNode>();
                }
                
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, VerticalTimelineItemModel> knownModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                VerticalTimelineItemModel model;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineItemUpdateDataContract dc in dcs.Items)
                {
                    if (!knownModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((VerticalTimelineItemModel)null, dc);
                        list.AddChildNode(new VerticalTimelineItemModelValueNode(model));
                        knownModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(knownModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a query contract from a model. A null model yields a null contract rather than an
        /// empty one.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContract Transform(GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContract();
                
                if (model != null) { dc.InternalUID = model.InternalUID; }
                
                // A field is copied only when its wrapper exists and HasValue is true. Otherwise
                // the contract field keeps the default of a newly constructed contract.
                if (model.DossierUniqueIdentifier != null && model.DossierUniqueIdentifier.HasValue)
                {
                    dc.DossierUniqueIdentifier = model.DossierUniqueIdentifier.Value;
                }
                
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                
                if (model.UserCode != null && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }
                
            }
            return dc;
        }

        /// <summary>
        /// Maps every child node's model to a contract, in tree order. The result is null, not an
        /// empty list, when the tree is null or has no child nodes. A node whose Value is null adds
        /// a null item, since the single-item overload returns null for a null model.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContract> Transform(NodeBase<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode> models)
        {
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContract>();
                // Items must be created explicitly before adding, because the loop below calls Add
                // on it directly.
                dcs.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContract>();

                foreach (GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Copies a query contract back into a model, creating the model when null is passed. Each
        /// field is written only when the contract's value is non-null, so an existing model keeps
        /// its earlier Value and OriginalValue for any field the contract leaves null.
        /// </summary>
        public static GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModel Transform(GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModel();
                }
                
                model.InternalUID = dc.InternalUID;
                
                if (dc.DossierUniqueIdentifier != null)
                {
                    // As in the timeline mappings, OriginalValue is set equal to Value right after
                    // it is assigned.
                    model.DossierUniqueIdentifier.Value = dc.DossierUniqueIdentifier;
                    model.DossierUniqueIdentifier.OriginalValue = model.DossierUniqueIdentifier.Value;
                }
                
                if (dc.CompanyCode != null)
                {
                    model.CompanyCode.Value = dc.CompanyCode;
                    model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                
                if (dc.UserCode != null)
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }
                
            }
            return model;
        }

        /// <summary>
        /// Merges query contracts into a tree of query-parameter nodes by InternalUID, following
        /// the same rules as the timeline list overloads. Null or zero-count input returns the tree
        /// unchanged, duplicate keys within one batch update a single node, and HasMoreChildNodes
        /// is copied from HasMoreEntities.
        /// </summary>
        public static NodeBase<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode> Transform(NodeBase<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode>();
                }
                
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModel> knownModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModel model;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Common.GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersDataContract dc in dcs.Items)
                {
                    if (!knownModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModel)null, dc);
                        list.AddChildNode(new GetOpportunityStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode(model));
                        knownModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Existing models are updated in place, so only fields that are non-null
                        // in the contract change.
                        Transform(knownModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
