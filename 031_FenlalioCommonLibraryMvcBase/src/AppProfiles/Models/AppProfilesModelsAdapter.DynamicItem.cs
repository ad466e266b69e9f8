/*
 * Converts dynamic-item view models to update contracts for the service, and copies service data
 * contracts (read and create shapes) back into models and into a node tree of models. The update
 * path reads each model field wrapper and copies only the set ones. The inbound path writes both
 * Value and OriginalValue, so a freshly loaded model starts with no pending changes. The list
 * overloads merge into an existing tree by InternalUID, updating known items in place and
 * appending new ones.
 */
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. InternalUID is always copied. Every other property is
        /// copied only when its wrapper exists and reports HasValue, so unset fields keep the
        /// contract's defaults.
        /// </summary>
        public static DynamicItemUpdateDataContract TransformToUpdate(DynamicItemModel model)
        {
            DynamicItemUpdateDataContract result = null;
            if (model != null)
            {
                result = new DynamicItemUpdateDataContract();

                if (model != null) { result.InternalUID = model.InternalUID; }

                if (model.Name != null && model.Name.HasValue) { result.Name = model.Name.Value; }
                if (model.Description != null && model.Description.HasValue) { result.Description = model.Description.Value; }
                if (model.DefaultAreaType != null && model.DefaultAreaType.HasValue) { result.DefaultAreaType = model.DefaultAreaType.Value; }
                if (model.DefaultAreaSideType != null && model.DefaultAreaSideType.HasValue) { result.DefaultAreaSideType = model.DefaultAreaSideType.Value; }
                if (model.ScreenCode != null && model.ScreenCode.HasValue) { result.ScreenCode = model.ScreenCode.Value; }
                // The double Value reads the wrapper's value and then that value's own Value,
                // giving the plain type the contract field expects; Id, ActivationState and
                // VersionNumber below do the same.
                if (model.Order != null && model.Order.HasValue) { result.Order = model.Order.Value.Value; }
                if (model.Id != null && model.Id.HasValue) { result.Id = model.Id.Value.Value; }
                if (model.ActivationState != null && model.ActivationState.HasValue) { result.ActivationState = model.ActivationState.Value.Value; }
                if (model.VersionNumber != null && model.VersionNumber.HasValue) { result.VersionNumber = model.VersionNumber.Value.Value; }
            }

            return result;
        }

        /// <summary>
        /// Maps each child node of the tree to an update contract, in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<DynamicItemUpdateDataContract> TransformToUpdate(NodeBase<DynamicItemModelValueNode> models)
        {
            CustomListDataContract<DynamicItemUpdateDataContract> result = null;

            // A null tree or one without child nodes yields null, not an empty list, so callers
            // must handle a null result.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<DynamicItemUpdateDataContract>()
                {
                    Items = new Collections.CustomList<DynamicItemUpdateDataContract>()
                };
                foreach (DynamicItemModelValueNode node in models.ChildNodes)
                {
                    // A node whose Value is null makes TransformToUpdate return null, and that
                    // null is still added, so Items can hold null entries.
                    result.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return result;
        }

        /// <summary>
        /// Fills the given model, or a new one when model is null, from a read contract. A null
        /// contract returns the model argument untouched, which may itself be null.
        /// </summary>
        public static DynamicItemModel Transform(DynamicItemModel model, DynamicItemDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DynamicItemModel();
                }

                model.InternalUID = dc.InternalUID;

                //Id
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just written marks the field as unchanged
                // relative to the service copy; the same pairing is repeated for each field below.
                model.Id.OriginalValue = model.Id.Value; //Original value setted from data contract.

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value; //Original value setted from data contract.

                // Description is only written when the contract has one, so reusing an existing
                // model keeps its earlier Description when the contract's is null.
                // DefaultAreaSideType below follows the same rule.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value; //Original value setted from data contract.
                }

                model.DefaultAreaType.Value = dc.DefaultAreaType;
                model.DefaultAreaType.OriginalValue = model.DefaultAreaType.Value; //Original value setted from data contract.

                if (dc.DefaultAreaSideType != null)
                {
                    model.DefaultAreaSideType.Value = dc.DefaultAreaSideType;
                    model.DefaultAreaSideType.OriginalValue = model.DefaultAreaSideType.Value; //Original value setted from data contract.
                }

                model.ScreenCode.Value = dc.ScreenCode;
                model.ScreenCode.OriginalValue = model.ScreenCode.Value; //Original value setted from data contract.

                model.Order.Value = dc.Order;
                model.Order.OriginalValue = model.Order.Value; //Original value setted from data contract.

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value; //Original value setted from data contract.

                //Audit
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges read contracts into a tree and returns it, creating the tree when list is null.
        /// When dcs is null or empty the list comes back as passed, possibly null, and
        /// HasMoreChildNodes is left as it was.
        /// </summary>
        public static NodeBase<DynamicItemModelValueNode> Transform(NodeBase<DynamicItemModelValueNode> list, CustomListDataContract<DynamicItemDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<DynamicItemModelValueNode>(); }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is keyed by the InternalUID of every model already in the tree.
                // ToDictionary throws if two existing nodes share an InternalUID.
                System.Collections.Generic.Dictionary<System.Guid, DynamicItemModel> existProducts = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                DynamicItemModel item;

                foreach (DynamicItemDataContract model in dcs.Items)
                {
                    if (!existProducts.ContainsKey(model.InternalUID))
                    {
                        item = Transform(null, model);
                        list.AddChildNode(new DynamicItemModelValueNode(item));
                        // Registering the new item lets a later contract in the same batch with
                        // the same InternalUID update it instead of adding a second node. Example:
                        // the tree holds A and dcs is [A, B, B]: A is updated, B is added once and
                        // then overwritten by the second B.
                        existProducts.Add(model.InternalUID, item);
                    }
                    else
                    {
                        // Existing models are updated in place; their node position in the tree
                        // stays the same.
                        Transform(existProducts[model.InternalUID], model);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same field mapping as the read-contract overload, including the null checks on
        /// Description and DefaultAreaSideType, but from a create contract and without calling
        /// FillModelAudit, so audit fields are not set here.
        /// </summary>
        public static DynamicItemModel Transform(DynamicItemModel model, DynamicItemCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DynamicItemModel();
                }

                model.InternalUID = dc.InternalUID;

                //Id
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value; //Original value setted from data contract.

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value; //Original value setted from data contract.

                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value; //Original value setted from data contract.
                }

                model.DefaultAreaType.Value = dc.DefaultAreaType;
                model.DefaultAreaType.OriginalValue = model.DefaultAreaType.Value; //Original value setted from data contract.

                if (dc.DefaultAreaSideType != null)
                {
                    model.DefaultAreaSideType.Value = dc.DefaultAreaSideType;
                    model.DefaultAreaSideType.OriginalValue = model.DefaultAreaSideType.Value; //Original value setted from data contract.
                }

                model.ScreenCode.Value = dc.ScreenCode;
                model.ScreenCode.OriginalValue = model.ScreenCode.Value; //Original value setted from data contract.

                model.Order.Value = dc.Order;
                model.Order.OriginalValue = model.Order.Value; //Original value setted from data contract.

                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value; //Original value setted from data contract.
            }

            return model;
        }

        /// <summary>
        /// Same merge as the read-contract list overload, using the create-contract Transform for
        /// each item. An empty or null dcs returns list unchanged, and repeated InternalUIDs update
        /// the first matching model.
        /// </summary>
        public static NodeBase<DynamicItemModelValueNode> Transform(NodeBase<DynamicItemModelValueNode> list, CustomListDataContract<DynamicItemCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<DynamicItemModelValueNode>(); }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                System.Collections.Generic.Dictionary<System.Guid, DynamicItemModel> existProducts = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                DynamicItemModel item;

                foreach (DynamicItemCreateDataContract model in dcs.Items)
                {
                    if (!existProducts.ContainsKey(model.InternalUID))
                    {
                        item = Transform(null, model);
                        list.AddChildNode(new DynamicItemModelValueNode(item));
                        existProducts.Add(model.InternalUID, item);
                    }
                    else
                    {
                        Transform(existProducts[model.InternalUID], model);
                    }
                }
            }

            return list;
        }
    }
}
