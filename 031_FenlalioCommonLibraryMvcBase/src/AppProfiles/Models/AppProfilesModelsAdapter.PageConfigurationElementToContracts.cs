/*
 * Converts between MVC-side models and service data contracts for two entities: company-resource
 * query parameters and page configuration elements. The list overloads walk the child nodes of a
 * NodeBase tree and call the single-item overload of the same name for each child. The reverse
 * direction, from contracts to models, merges contracts into an existing node list by matching
 * InternalUID, so it can be called repeatedly to append further pages. The page configuration
 * element has three outgoing forms. Transform also fills audit data, TransformToUpdate also
 * carries VersionNumber, and TransformToCreate adds neither.
 */
using System.Linq;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        ///<summary>
        /// Adapter for the flow Transform. Copies the models
        /// into their appropriate data contract representations.
        ///</summary>
        public static CustomListDataContract<GetCompanyResourcesQueryParametersDataContract> Transform(NodeBase<GetCompanyResourcesQueryParametersModelValueNode> models)
        {
            // Stays null when models is null or has no child nodes, so callers get null rather
            // than an empty contract list.
            CustomListDataContract<GetCompanyResourcesQueryParametersDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GetCompanyResourcesQueryParametersDataContract>();
                result.Items = new CustomList<GetCompanyResourcesQueryParametersDataContract>();
                foreach (GetCompanyResourcesQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model Transform overload, and
                    // items keep the order of ChildNodes.
                    result.Items.Add(Transform(node.Value));
                }
            }
            return result;
        }

        ///<summary>
        /// Adapter for the dataflow Transform. Copies the data contracts
        /// into their appropriate model counterparts.
        ///</summary>
        public static GetCompanyResourcesQueryParametersModel Transform(GetCompanyResourcesQueryParametersModel model, GetCompanyResourcesQueryParametersDataContract dc)
        {
            // A null contract returns the model argument unchanged, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyResourcesQueryParametersModel();
                }
                // InternalUID is copied unconditionally because the list overload below uses it as
                // the key that matches contracts to existing models.
                model.InternalUID = dc.InternalUID;
                if (dc.CompanyCode != null)
                {
                    // A null contract field leaves the model's current value alone. When a field
                    // is copied, OriginalValue is set to the same value, so both hold what was
                    // loaded from the contract.
                    model.CompanyCode.Value = dc.CompanyCode; model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx; model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx; model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam; model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
            }
            return model;
        }

        ///<summary>
        /// Adapter for the flow Transform. Copies the data contracts
        /// into their appropriate model type.
        ///</summary>
        public static NodeBase<GetCompanyResourcesQueryParametersModelValueNode> Transform(NodeBase<GetCompanyResourcesQueryParametersModelValueNode> list, CustomListDataContract<GetCompanyResourcesQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns the list argument untouched, possibly null,
            // and leaves HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompanyResourcesQueryParametersModelValueNode>();
                }
                // The contract's HasMoreEntities flag is carried onto the node list, so the model
                // side can tell that more entries exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the list by InternalUID. ToDictionary throws if
                // two existing models share an InternalUID. For example, if the list holds A and B
                // and the contracts carry B and C, then B is updated in place, C is appended, and
                // A stays as it was.
                var iiByUid = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetCompanyResourcesQueryParametersDataContract dc in dcs.Items)
                {
                    if (iiByUid.ContainsKey(dc.InternalUID))
                    {
                        // Existing models are updated in place through the merge overload, so
                        // their node keeps its position in the list.
                        Transform(iiByUid[dc.InternalUID], dc);
                    }
                    else
                    {
                        // The cast selects the merge overload with no target, which makes it build
                        // a fresh model from the contract.
                        var model = Transform((GetCompanyResourcesQueryParametersModel)null, dc);
                        list.AddChildNode(new GetCompanyResourcesQueryParametersModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates that model instead of adding a second
                        // node.
                        iiByUid.Add(dc.InternalUID, model);
                    }
                }
            }
            return list;
        }

        ///<summary>
        /// Adapter for the dataflow Transform. Copies the models
        /// into their appropriate data contract representations.
        ///</summary>
        public static PageConfigurationElementDataContract Transform(PageConfigurationElementModel model)
        {
            // A null model yields a null contract.
            PageConfigurationElementDataContract entDc = null;
            if (model != null)
            {
                entDc = new PageConfigurationElementDataContract();
                if (model != null)
                { 
                    // InternalUID is always copied so that the contract can be matched back to its
                    // model.
                    entDc.InternalUID = model.InternalUID;
                }
                // Each field is copied only when its wrapper exists and reports a value, and the
                // inner Value is unwrapped once more. Fields that are not set keep the contract's
                // default value.
                if (model.Order != null && model.Order.HasValue)
                { 
                    entDc.Order = model.Order.Value.Value;
                }
                if (model.DynamicPageAreaId != null && model.DynamicPageAreaId.HasValue)
                { 
                    entDc.DynamicPageAreaId = model.DynamicPageAreaId.Value.Value;
                }
                if (model.DynamicItemId != null && model.DynamicItemId.HasValue)
                { 
                    entDc.DynamicItemId = model.DynamicItemId.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                { 
                    entDc.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                { 
                    entDc.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.PageConfigurationElementsId != null && model.PageConfigurationElementsId.HasValue)
                { 
                    // PageConfigurationElementsId is read with a single Value, unlike the other
                    // fields here. The Create and Update adapters below read it the same way.
                    entDc.PageConfigurationElementsId = model.PageConfigurationElementsId.Value;
                }
                // Audit data is filled only in this overload. The Create and Update contracts
                // built below do not receive it.
                ModelHelper.FillAuditData(entDc, model);
            }
            return entDc;
        }

        ///<summary>
        /// Adapter for the flow Transform. Copies the models
        /// into their appropriate data contract representations.
        ///</summary>
        public static CustomListDataContract<PageConfigurationElementDataContract> Transform(NodeBase<PageConfigurationElementModelValueNode> models)
        {
            // Mirrors the query-parameter list adapter: the result is null for a missing or empty
            // tree, and otherwise holds one contract per child in child order.
            CustomListDataContract<PageConfigurationElementDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<PageConfigurationElementDataContract>();
                result.Items = new CustomList<PageConfigurationElementDataContract>();
                foreach (PageConfigurationElementModelValueNode node in models.ChildNodes)
                {
                    // Each child is converted by the single-model Transform above, so every item
                    // carries audit data.
                    result.Items.Add(Transform(node.Value));
                }
            }
            return result;
        }

        ///<summary>
        /// Adapter for the dataflow TransformToCreate. Copies the models
        /// into their appropriate data contract representations.
        ///</summary>
        public static PageConfigurationElementCreateDataContract TransformToCreate(PageConfigurationElementModel model)
        {
            // Copies the same fields as Transform, with the same rule that only wrappers holding a
            // value are copied, but skips the audit step.
            PageConfigurationElementCreateDataContract entDc = null;
            if (model != null)
            {
                entDc = new PageConfigurationElementCreateDataContract();
                if (model != null)
                {
                        // InternalUID is copied even for a create contract, so the caller can pair
                        // each contract with the model it came from.
                        entDc.InternalUID = model.InternalUID;
                }
                if (model.Order != null && model.Order.HasValue)
                { 
                    entDc.Order = model.Order.Value.Value;
                }
                if (model.DynamicPageAreaId != null && model.DynamicPageAreaId.HasValue)
                { 
                    entDc.DynamicPageAreaId = model.DynamicPageAreaId.Value.Value;
                }
                if (model.DynamicItemId != null && model.DynamicItemId.HasValue)
                { 
                    entDc.DynamicItemId = model.DynamicItemId.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                { 
                    entDc.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                { 
                    entDc.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.PageConfigurationElementsId != null && model.PageConfigurationElementsId.HasValue)
                { 
                    entDc.PageConfigurationElementsId = model.PageConfigurationElementsId.Value;
                }
            }
            return entDc;
        }

        ///<summary>
        /// Adapter for the flow TransformToCreate. Copies the models
        /// into their appropriate data contract representations.
        ///</summary>
        public static CustomListDataContract<PageConfigurationElementCreateDataContract> TransformToCreate(NodeBase<PageConfigurationElementModelValueNode> models)
        {
            // The result is null when models is null or has no child nodes. Otherwise it holds one
            // create contract per child.
            CustomListDataContract<PageConfigurationElementCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<PageConfigurationElementCreateDataContract>();
                result.Items = new CustomList<PageConfigurationElementCreateDataContract>();
                foreach (PageConfigurationElementModelValueNode node in models.ChildNodes)
                {
                    // Every child goes through TransformToCreate, so the list matches the
                    // single-item create form field for field.
                    result.Items.Add(TransformToCreate(node.Value));
                }
            }
            return result;
        }
            

        ///<summary>
        /// Adapter for the dataflow TransformToUpdate. Copies the models
        /// into their appropriate data contract representations.
        ///</summary>
        public static PageConfigurationElementUpdateDataContract TransformToUpdate(PageConfigurationElementModel model)
        {
            // Builds the update form with the same field rules as Transform, but it differs in two
            // ways: it fills no audit data, and it adds VersionNumber.
            PageConfigurationElementUpdateDataContract entDc = null;
            if (model != null)
            {
                entDc = new PageConfigurationElementUpdateDataContract();
                if (model != null)
                {
                        entDc.InternalUID = model.InternalUID;
                }
                if (model.Order != null && model.Order.HasValue)
                { 
                    entDc.Order = model.Order.Value.Value;
                }
                if (model.DynamicPageAreaId != null && model.DynamicPageAreaId.HasValue)
                { 
                    entDc.DynamicPageAreaId = model.DynamicPageAreaId.Value.Value;
                }
                if (model.DynamicItemId != null && model.DynamicItemId.HasValue)
                { 
                    entDc.DynamicItemId = model.DynamicItemId.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                { 
                    entDc.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                { 
                    entDc.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.PageConfigurationElementsId != null && model.PageConfigurationElementsId.HasValue)
                { 
                    entDc.PageConfigurationElementsId = model.PageConfigurationElementsId.Value;
                }
                // VersionNumber is copied only when set. If the model has none, the contract keeps
                // its default version number.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                { 
                    entDc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return entDc;
        }

        ///<summary>
        /// Adapter for the flow TransformToUpdate. Copies the models
        /// into their appropriate data contract representations.
        ///</summary>
        public static CustomListDataContract<PageConfigurationElementUpdateDataContract> TransformToUpdate(NodeBase<PageConfigurationElementModelValueNode> models)
        {
            // The result is null for a missing or childless tree. Otherwise each child becomes one
            // update contract, in child order.
            CustomListDataContract<PageConfigurationElementUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<PageConfigurationElementUpdateDataContract>();
                result.Items = new CustomList<PageConfigurationElementUpdateDataContract>();
                foreach (PageConfigurationElementModelValueNode node in models.ChildNodes)
                {
                    // Delegates to the single-model TransformToUpdate, so every item carries
                    // VersionNumber whenever its model has one.
                    result.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return result;
        }
    }
}
