/*
 * Maps page data contracts onto DynamicPageModel instances and merges lists of them into a
 * NodeBase tree keyed by InternalUID. The list overloads update matching children in place and
 * append the rest as new nodes. The single-item overload copies each field and sets its
 * OriginalValue to the same value, so the freshly loaded state becomes the baseline for later
 * change tracking. Both list overloads share the same merge logic and differ only in which
 * single-item Transform overload the contract type selects.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// Partial Class aimed and dedicated to work with DynamicPageModels
    /// </summary>
    public static partial class AppProfilesModelsAdapter
    {

        /// <summary>
        /// Merges create contracts into list. A null or empty dcs returns list untouched, so the
        /// result may still be null. Each item is matched by InternalUID and converted through the
        /// Transform overload that takes a single create contract.
        /// </summary>
        public static NodeBase<DynamicPageModelValueNode> Transform(NodeBase<DynamicPageModelValueNode> list, CustomListDataContract<DynamicPageCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DynamicPageModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary needs the existing children to have distinct InternalUID values.
                // The dictionary holds the same model references as the nodes, so updating a model
                // through it changes the tree itself.
                var existingNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!existingNodes.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new DynamicPageModelValueNode(model));
                        // Registering the new model means that a later item in dcs with the same
                        // InternalUID updates this model instead of adding a second node.
                        existingNodes.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingNodes[item.InternalUID], item);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Creates a model when none is given, then overwrites each mapped field from dc. Value and
        /// OriginalValue are set together, so every copied field reads as unchanged.
        /// </summary>
        public static DynamicPageModel Transform(DynamicPageModel model, DynamicPageUpdateDataContract dc)
        {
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
                // A null Description or Areas leaves the model's current value and baseline as
                // they were, so a partial contract does not clear them.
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
                    // The Areas are merged into the current value by the matching Transform
                    // overload, not replaced wholesale.
                    model.Areas.Value = Transform(model.Areas.Value, dc.Areas);
                    model.Areas.OriginalValue = model.Areas.Value;
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }

            return model;
        }

        /// <summary>
        /// Uses the same merge as the create-contract overload, but each item goes through the
        /// update-contract Transform above. For example, if the list holds UID A and dcs is [A, B],
        /// A's model is updated in place and one node is appended for B.
        /// </summary>
        public static NodeBase<DynamicPageModelValueNode> Transform(NodeBase<DynamicPageModelValueNode> list, CustomListDataContract<DynamicPageUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DynamicPageModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items)
                {
                    if (!existingNodes.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new DynamicPageModelValueNode(model));
                        existingNodes.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingNodes[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
    }

}
