/*
 * Converts between MVC view models and service data contracts for starred-object query parameters,
 * owner-by-owner-code query parameters and date rules. Model-to-contract methods copy a field only
 * when its wrapper is non-null and holds a value, so unset fields keep the contract's defaults.
 * List methods walk the child nodes of a NodeBase tree into a CustomList, and return null instead
 * of an empty list when there is nothing to convert. Contract-to-model list methods merge a page
 * of results into an existing node list keyed by InternalUID and carry HasMoreEntities over to
 * HasMoreChildNodes. Date rules have two outgoing shapes: a general contract that also receives
 * audit data, and a create contract that does not.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// Merges incoming contracts into the node list. If dcs is null or empty, the list is
        /// returned untouched and may still be null. Example: the list holds A and B and dcs holds
        /// A and C; A's model is updated in place, C is appended, and the list ends as A, B, C. B
        /// stays even though it was not in this batch.
        /// </summary>
        public static NodeBase<LastStarredObjectsQueryParametersModelValueNode> Transform(NodeBase<LastStarredObjectsQueryParametersModelValueNode> list, CustomListDataContract<LastStarredObjectsQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<LastStarredObjectsQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes must have non-null values with distinct InternalUIDs, because
                // ToDictionary throws on a repeated key.
                Dictionary<Guid, LastStarredObjectsQueryParametersModel> dicList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dicList.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new LastStarredObjectsQueryParametersModelValueNode(model));
                        // Adding the new model here means a later item with the same UID in this
                        // batch updates it instead of adding a second node.
                        dicList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dicList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds service query parameters from the model and returns null for a null model.
        /// OwnerCode and GetAuditFields are copied only when they hold a value.
        /// </summary>
        public static GetOwnersByOwnerCodeQueryParametersDataContract Transform(GetOwnersByOwnerCodeQueryParametersModel model)
        {
            GetOwnersByOwnerCodeQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetOwnersByOwnerCodeQueryParametersDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.OwnerCode != null && model.OwnerCode.HasValue)
                    dc.OwnerCode = model.OwnerCode.Value;
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                    dc.GetAuditFields = model.GetAuditFields.Value;
            
            }

            return dc;
        }

        /// <summary>
        /// Converts each child node's value in order. Returns null when models is null or has no
        /// children, so callers must handle null rather than an empty list.
        /// </summary>
        public static CustomListDataContract<GetOwnersByOwnerCodeQueryParametersDataContract> Transform(NodeBase<GetOwnersByOwnerCodeQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetOwnersByOwnerCodeQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetOwnersByOwnerCodeQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetOwnersByOwnerCodeQueryParametersDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Fills a model from a contract and creates the model when none is given. A null dc
        /// returns the model exactly as passed.
        /// </summary>
        public static GetOwnersByOwnerCodeQueryParametersModel Transform(GetOwnersByOwnerCodeQueryParametersModel model, GetOwnersByOwnerCodeQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetOwnersByOwnerCodeQueryParametersModel();
                model.InternalUID = dc.InternalUID;

                // OwnerCode is always copied, and OriginalValue is set to the same value so the
                // field starts out unchanged. The code dereferences the model's OwnerCode wrapper,
                // so that wrapper must already exist.
                model.OwnerCode.Value = dc.OwnerCode;
                model.OwnerCode.OriginalValue = model.OwnerCode.Value;
                // GetAuditFields is copied only when the contract has a value. Otherwise the value
                // already in the model is kept.
                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }            
            }

            return model;
        }

        /// <summary>
        /// Same merge as the starred-object overload, keyed by InternalUID, for owner query
        /// parameters. Matching models are updated in place and unknown UIDs are appended as new
        /// nodes.
        /// </summary>
        public static NodeBase<GetOwnersByOwnerCodeQueryParametersModelValueNode> Transform(NodeBase<GetOwnersByOwnerCodeQueryParametersModelValueNode> list, CustomListDataContract<GetOwnersByOwnerCodeQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetOwnersByOwnerCodeQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Requires unique, non-null node values in the existing list, since ToDictionary
                // throws on a repeated key.
                Dictionary<Guid, GetOwnersByOwnerCodeQueryParametersModel> dicList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dicList.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetOwnersByOwnerCodeQueryParametersModelValueNode(model));
                        dicList.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dicList[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Maps a date rule model to the general contract and returns null for a null model.
        /// Target, Type and Id hold nullable values inside their wrappers, so they are unwrapped
        /// twice.
        /// </summary>
        public static DateRuleDataContract Transform(DateRuleModel model)
        {
            DateRuleDataContract dc = null;
            if (model != null)
            {
                dc = new DateRuleDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.ValidationMessage != null && model.ValidationMessage.HasValue)
                    dc.ValidationMessage = model.ValidationMessage.Value;
                if (model.Target != null && model.Target.HasValue)
                    dc.Target = model.Target.Value.Value;
                if (model.Type != null && model.Type.HasValue)
                    dc.Type = model.Type.Value.Value;
                if (model.MinNumber != null && model.MinNumber.HasValue)
                    dc.MinNumber = model.MinNumber.Value;
                if (model.MaxNumber != null && model.MaxNumber.HasValue)
                    dc.MaxNumber = model.MaxNumber.Value;
                if (model.CurrencyCode != null && model.CurrencyCode.HasValue)
                    dc.CurrencyCode = model.CurrencyCode.Value;
                if (model.RequestUniqueName != null && model.RequestUniqueName.HasValue)
                    dc.RequestUniqueName = model.RequestUniqueName.Value;
                if (model.OpeningEnvelopeIndex != null && model.OpeningEnvelopeIndex.HasValue)
                    dc.OpeningEnvelopeIndex = model.OpeningEnvelopeIndex.Value;
                // Condition is converted whenever its wrapper exists, even if it holds no entries,
                // because it has no HasValue check.
                if (model.Condition != null)
                    dc.Condition = TransformToCUDList(model.Condition);
                if (model.UseDefaultWorkingHours != null && model.UseDefaultWorkingHours.HasValue)
                    dc.UseDefaultWorkingHours = model.UseDefaultWorkingHours.Value;
                // SpecificWorkingHours is converted through its own Transform overload, not copied
                // as a reference.
                if (model.SpecificWorkingHours != null && model.SpecificWorkingHours.HasValue)
                    dc.SpecificWorkingHours = Transform(model.SpecificWorkingHours.Value);
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                // Audit data is copied last through the base entity types. TransformToCreate skips
                // this step.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData((EntityDataContract)dc, (Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase)model);
            }

            return dc;
        }

        /// <summary>
        /// Converts every child date rule with the general mapping. Returns null for a null or
        /// childless node.
        /// </summary>
        public static CustomListDataContract<DateRuleDataContract> Transform(NodeBase<DateRuleModelValueNode> models)
        {
            CustomListDataContract<DateRuleDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DateRuleDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DateRuleDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Uses the same field mapping as Transform(DateRuleModel) but targets the create contract
        /// and copies no audit data. When a property is added to the rule, both field lists must be
        /// kept in step.
        /// </summary>
        public static DateRuleCreateDataContract TransformToCreate(DateRuleModel model)
        {
            DateRuleCreateDataContract dc = null;
            if (model != null)
            {
                dc = new DateRuleCreateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.ValidationMessage != null && model.ValidationMessage.HasValue)
                    dc.ValidationMessage = model.ValidationMessage.Value;
                if (model.Target != null && model.Target.HasValue)
                    dc.Target = model.Target.Value.Value;
                if (model.Type != null && model.Type.HasValue)
                    dc.Type = model.Type.Value.Value;
                if (model.MinNumber != null && model.MinNumber.HasValue)
                    dc.MinNumber = model.MinNumber.Value;
                if (model.MaxNumber != null && model.MaxNumber.HasValue)
                    dc.MaxNumber = model.MaxNumber.Value;
                if (model.CurrencyCode != null && model.CurrencyCode.HasValue)
                    dc.CurrencyCode = model.CurrencyCode.Value;
                if (model.RequestUniqueName != null && model.RequestUniqueName.HasValue)
                    dc.RequestUniqueName = model.RequestUniqueName.Value;
                if (model.OpeningEnvelopeIndex != null && model.OpeningEnvelopeIndex.HasValue)
                    dc.OpeningEnvelopeIndex = model.OpeningEnvelopeIndex.Value;
                if (model.Condition != null)
                    dc.Condition = TransformToCUDList(model.Condition);
                if (model.UseDefaultWorkingHours != null && model.UseDefaultWorkingHours.HasValue)
                    dc.UseDefaultWorkingHours = model.UseDefaultWorkingHours.Value;
                if (model.SpecificWorkingHours != null && model.SpecificWorkingHours.HasValue)
                    dc.SpecificWorkingHours = Transform(model.SpecificWorkingHours.Value);
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
            }

            return dc;
        }
        /// <summary>
        /// Builds create contracts for every child node, in order. Returns null rather than an
        /// empty list when models is null or has no children.
        /// </summary>
        public static CustomListDataContract<DateRuleCreateDataContract> TransformToCreate(NodeBase<DateRuleModelValueNode> models)
        {
            CustomListDataContract<DateRuleCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DateRuleCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DateRuleCreateDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }

            return dcs;
        }
    }
}
