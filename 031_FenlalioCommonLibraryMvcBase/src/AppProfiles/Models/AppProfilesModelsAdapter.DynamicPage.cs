/*
 * Converts dynamic page data between the MVC model and the service data contracts, in both
 * directions. TransformToCreate and TransformToUpdate build create or update contracts from a
 * DynamicPageModel, copying only the wrapper fields that hold a value; their tree overloads apply
 * the same conversion to every child node of a NodeBase. The Transform overloads go the other way:
 * they fill a new or existing model from a contract and record each loaded value as the field's
 * original value. The list Transform merges a batch of contracts into a node tree, keyed by
 * InternalUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    ///
    /// Class containing methods for transforming the data contract to the relevant VCL MVC model and vice versa
    ///
    public static partial class AppProfilesModelsAdapter
    {
        //////////DynamicPageCreateDataContract to/from  DynamicPageModel/////////

        public static DynamicPageCreateDataContract TransformToCreate(DynamicPageModel model)
        {
            // Stays null when the model is null, so callers get null rather than an empty
            // contract.
            DynamicPageCreateDataContract result = null;

            if (model != null)
            {
                result = new DynamicPageCreateDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                // Each field is copied only when its wrapper exists and HasValue is true;
                // otherwise the contract property keeps its default value.
                if (model.Name != null && model.Name.HasValue)
                    result.Name = model.Name.Value;

                if (model.Description != null && model.Description.HasValue)
                    result.Description = model.Description.Value;

                // PageName, Id and ActivationState read Value twice because their wrapper's Value
                // is itself a value holder.
                if (model.PageName != null && model.PageName.HasValue)
                    result.PageName = model.PageName.Value.Value;

                if (model.ScreenCode != null && model.ScreenCode.HasValue)
                    result.ScreenCode = model.ScreenCode.Value;

                // Areas are converted by TransformToCUDList whenever the wrapper is present, with
                // no HasValue check.
                if (model.Areas != null)
                    result.Areas = TransformToCUDList(model.Areas);

                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    result.ActivationState = model.ActivationState.Value.Value;
            }
            return result;
        }

        public static CustomListDataContract<DynamicPageCreateDataContract> TransformToCreate(NodeBase<DynamicPageModelValueNode> models)
        {
            CustomListDataContract<DynamicPageCreateDataContract> result = null;

            // A null tree or one without child nodes returns null, not an empty list.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<DynamicPageCreateDataContract>();

                result.Items = new CustomList<DynamicPageCreateDataContract>();

                foreach (DynamicPageModelValueNode dynamicPageModelValueNode in models.ChildNodes)
                {
                    // Items keep the child node order, and each child's model is converted
                    // independently by the single-model overload.
                    result.Items.Add(TransformToCreate(dynamicPageModelValueNode.Value));
                }

            }
            return result;
        }

        //////////DynamicPageUpdateDataContract to/from  DynamicPageModel/////////

        public static DynamicPageUpdateDataContract TransformToUpdate(DynamicPageModel model)
        {
            // Follows the same rules as TransformToCreate, but the update contract also carries
            // VersionNumber.
            DynamicPageUpdateDataContract result = null;

            if (model != null)
            {
                result = new DynamicPageUpdateDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                    result.Name = model.Name.Value;

                if (model.Description != null && model.Description.HasValue)
                    result.Description = model.Description.Value;

                if (model.PageName != null && model.PageName.HasValue)
                    result.PageName = model.PageName.Value.Value;

                if (model.ScreenCode != null && model.ScreenCode.HasValue)
                    result.ScreenCode = model.ScreenCode.Value;

                if (model.Areas != null)
                    result.Areas = TransformToCUDList(model.Areas);

                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    result.ActivationState = model.ActivationState.Value.Value;

                // VersionNumber is copied only here and is not set on the create contract.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    result.VersionNumber = model.VersionNumber.Value.Value;
            }
            return result;
        }

        public static CustomListDataContract<DynamicPageUpdateDataContract> TransformToUpdate(NodeBase<DynamicPageModelValueNode> models)
        {
            CustomListDataContract<DynamicPageUpdateDataContract> result = null;

            // Returns null for a null tree or one without children, the same as the create
            // overload.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<DynamicPageUpdateDataContract>();

                result.Items = new CustomList<DynamicPageUpdateDataContract>();

                foreach (DynamicPageModelValueNode dynamicPageModelValueNode in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(dynamicPageModelValueNode.Value));
                }

            }
            return result;
        }


        //////////DynamicPageDataContract to/from  DynamicPageModel/////////

        public static DynamicPageModel Transform(DynamicPageModel model, DynamicPageDataContract dc)
        {
            // A null contract returns the model argument unchanged, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DynamicPageModel();
                }
                // The wrapper properties such as Id and Name are dereferenced without null checks,
                // so the model must already have them set.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;

                // Copying Value into OriginalValue records the loaded value as the original, so
                // current and original match right after loading.
                model.Id.OriginalValue = model.Id.Value;


                model.Name.Value = dc.Name;

                model.Name.OriginalValue = model.Name.Value;

                // A null Description leaves any existing Description value and original untouched,
                // so reusing a model keeps its earlier text.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;

                    model.Description.OriginalValue = model.Description.Value;
                }

                model.PageName.Value = dc.PageName;

                model.PageName.OriginalValue = model.PageName.Value;

                model.ScreenCode.Value = dc.ScreenCode;

                model.ScreenCode.OriginalValue = model.ScreenCode.Value;

                // Areas are merged into the model's existing area tree by the Transform overload
                // for that type, and they are skipped when the contract has none.
                if (dc.Areas != null)
                {
                    model.Areas.Value = Transform(model.Areas.Value, dc.Areas);

                    model.Areas.OriginalValue = model.Areas.Value;
                }

                model.ActivationState.Value = dc.ActivationState;

                model.ActivationState.OriginalValue = model.ActivationState.Value;


                // Audit data is copied from the contract by ModelAdapterHelper after all page
                // fields are set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        public static NodeBase<DynamicPageModelValueNode> Transform(NodeBase<DynamicPageModelValueNode> list, CustomListDataContract<DynamicPageDataContract> dcs)
        {
            //Transform

            if (dcs != null && dcs.Count > 0)
            {
                // A null or empty contract list returns the tree argument unchanged and does not
                // update HasMoreChildNodes.
                if (list == null)
                {
                    list = new NodeBase<DynamicPageModelValueNode>();
                }

                // HasMoreChildNodes is copied from HasMoreEntities so the tree records whether the
                // service has further pages of results.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are indexed by InternalUID, and ToDictionary throws if the tree
                // already contains two models with the same InternalUID.
                Dictionary<Guid, DynamicPageModel> existingModels =
                list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                DynamicPageModel model = null;

                foreach (DynamicPageDataContract dc in dcs.Items)
                {
                    // A contract whose InternalUID is new gets a node appended, and all others
                    // update the matching model in place. For example, with a tree holding A and
                    // contracts A, B, B, A is refreshed, B is added once, and the second B updates
                    // that new node.
                    if (!existingModels.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new DynamicPageModelValueNode(model));
                        // Adding the new model to the index makes a later contract with the same
                        // InternalUID in this batch update it instead of adding a duplicate node.
                        existingModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        //////////DynamicPageCreateDataContract to/from  DynamicPageModel/////////

        public static DynamicPageModel Transform(DynamicPageModel model, DynamicPageCreateDataContract dc)
        {
            // Fills the model in the same way as the DynamicPageDataContract overload, with the
            // same null handling for Description and Areas.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DynamicPageModel();
                }
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;

                model.Id.OriginalValue = model.Id.Value;


                model.Name.Value = dc.Name;

                model.Name.OriginalValue = model.Name.Value;

                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;

                    model.Description.OriginalValue = model.Description.Value;
                }

                model.PageName.Value = dc.PageName;

                model.PageName.OriginalValue = model.PageName.Value;

                model.ScreenCode.Value = dc.ScreenCode;

                model.ScreenCode.OriginalValue = model.ScreenCode.Value;

                if (dc.Areas != null)
                {
                    model.Areas.Value = Transform(model.Areas.Value, dc.Areas);

                    model.Areas.OriginalValue = model.Areas.Value;
                }

                model.ActivationState.Value = dc.ActivationState;

                // Unlike the DynamicPageDataContract overload, this one ends without calling
                // FillModelAudit, so the model's audit fields are not set from the create
                // contract.
                model.ActivationState.OriginalValue = model.ActivationState.Value;


            }
            return model;
        }

    }
}
