/*
 * Converts between service data contracts and MVC models for starred objects and horizontal
 * timelines. Starred-object update contracts are copied into models, and each field gets the same
 * Value and OriginalValue. The list overload merges contracts into a tree node by InternalUID.
 * Horizontal timeline models go the other way, into plain, create and update contracts, and copy
 * only the fields whose wrapper is non-null and has a value. Each timeline list overload maps
 * every child node's value through the single-item overload of the same kind.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{     
    public static partial class CommonModelsAdapter {
        /// <summary>
        /// If dc is null, the model comes back exactly as passed, which may be null. Otherwise a
        /// missing model is created. Id, SourceClassName, Code, Label and VersionNumber are always
        /// overwritten. CompanyCode and UserCode are written only when the contract's value is
        /// non-null, so a reused model keeps its earlier values for those two fields.
        /// </summary>
        public static StarredObjectModel Transform(StarredObjectModel model, global::Fenlalio.CommonLibrary.Services.Contracts.Common.StarredObjectUpdateDataContract dc) {
            if (dc != null) {
                if (model == null)
                    model = new StarredObjectModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from the field just set, so both hold the copied
                // value after this call.
                model.Id.OriginalValue = model.Id.Value;
                model.SourceClassName.Value = dc.SourceClassName;
                model.SourceClassName.OriginalValue = model.SourceClassName.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;
                if (dc.CompanyCode != null) {
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                }
                if (dc.UserCode != null) {
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                }
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// When dcs is null or empty, the list is returned untouched and may be null. Otherwise
        /// existing children are indexed by InternalUID. Each contract with an unknown UID becomes
        /// a new child node, and a known UID updates that child's model in place. Example: the list
        /// holds A and dcs holds A and B, so A is refreshed and B is appended after it.
        /// </summary>
        public static global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StarredObjectModelValueNode> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StarredObjectModelValueNode> list, CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Common.StarredObjectUpdateDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null)
                    list = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StarredObjectModelValueNode>();
                // This flag is overwritten on every non-empty call, so it reflects only the latest
                // batch of contracts.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing children share an InternalUID.
                var existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                StarredObjectModel model;
                foreach (var dc in dcs.Items) {
                    if (!existingItems.ContainsKey(dc.InternalUID)) {
                        model = Transform(null, dc);
                        list.AddChildNode(new StarredObjectModelValueNode(model));
                        // Registering the new model here means a UID repeated later in the same
                        // dcs updates this model instead of adding a second node.
                        existingItems.Add(dc.InternalUID, model);
                     } else
                        Transform(existingItems[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. Each optional field is copied only when its wrapper
        /// exists and HasValue is true. Otherwise the contract property keeps its default. Fields
        /// such as StartDate and Id read the inner Value of the wrapper's Value.
        /// </summary>
        public static HorizontalTimelineDataContract Transform(HorizontalTimelineModel model) {
            HorizontalTimelineDataContract returnValue = null;
            if (model != null) {
                returnValue = new HorizontalTimelineDataContract();
                if (model != null)
                    returnValue.InternalUID = model.InternalUID;
                if (model.HorizontalTimelineItemList != null)
                    returnValue.HorizontalTimelineItemList = TransformToCUDList(model.HorizontalTimelineItemList);
                if ((model.StartDate != null) && (model.StartDate.HasValue))
                    returnValue.StartDate = model.StartDate.Value.Value;
                if ((model.EndDate != null) && (model.EndDate.HasValue))
                    returnValue.EndDate = model.EndDate.Value.Value;
                if ((model.CurrentPhaseText != null) && (model.CurrentPhaseText.HasValue))
                    returnValue.CurrentPhaseText = model.CurrentPhaseText.Value;
                if ((model.PreviousPhaseText != null) && (model.PreviousPhaseText.HasValue))
                    returnValue.PreviousPhaseText = model.PreviousPhaseText.Value;
                if ((model.NextPhaseText != null) && (model.NextPhaseText.HasValue))
                    returnValue.NextPhaseText = model.NextPhaseText.Value;
                if ((model.HeaderText != null) && (model.HeaderText.HasValue))
                    returnValue.HeaderText = model.HeaderText.Value;
                if ((model.Id != null) && (model.Id.HasValue))
                    returnValue.Id = model.Id.Value.Value;
                // Of this file's three timeline builders, only this one fills audit data.
                ModelHelper.FillAuditData(returnValue, model);
            }
            return returnValue;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Items keep
        /// the child order, and a child whose Value is null yields a null item.
        /// </summary>
        public static CustomListDataContract<HorizontalTimelineDataContract> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<HorizontalTimelineModelValueNode> models) {
            CustomListDataContract<HorizontalTimelineDataContract> returnValue = null;
            if (models != null && models.HasChildNodes) {
                returnValue = new CustomListDataContract<HorizontalTimelineDataContract>();
                returnValue.Items = new CustomList<HorizontalTimelineDataContract>();
                foreach (var node in models.ChildNodes)
                    returnValue.Items.Add(Transform(node.Value));
            }
            return returnValue;
        }

        /// <summary>
        /// Copies the same fields in the same way as the plain Transform, except that audit data is
        /// not filled.
        /// </summary>
        public static HorizontalTimelineCreateDataContract TransformToCreate(HorizontalTimelineModel model) {
            HorizontalTimelineCreateDataContract returnValue = null;
            if (model != null) {
                returnValue = new HorizontalTimelineCreateDataContract();
                if (model != null)
                    returnValue.InternalUID = model.InternalUID;
                if (model.HorizontalTimelineItemList != null)
                    returnValue.HorizontalTimelineItemList = TransformToCUDList(model.HorizontalTimelineItemList);
                if ((model.StartDate != null) && (model.StartDate.HasValue))
                    returnValue.StartDate = model.StartDate.Value.Value;
                if ((model.EndDate != null) && (model.EndDate.HasValue))
                    returnValue.EndDate = model.EndDate.Value.Value;
                if ((model.CurrentPhaseText != null) && (model.CurrentPhaseText.HasValue))
                    returnValue.CurrentPhaseText = model.CurrentPhaseText.Value;
                if ((model.PreviousPhaseText != null) && (model.PreviousPhaseText.HasValue))
                    returnValue.PreviousPhaseText = model.PreviousPhaseText.Value;
                if ((model.NextPhaseText != null) && (model.NextPhaseText.HasValue))
                    returnValue.NextPhaseText = model.NextPhaseText.Value;
                if ((model.HeaderText != null) && (model.HeaderText.HasValue))
                    returnValue.HeaderText = model.HeaderText.Value;
                if ((model.Id != null) && (model.Id.HasValue))
                    returnValue.Id = model.Id.Value.Value;
            }
            return returnValue;
        }

        /// <summary>
        /// Returns null when there are no child nodes, the same as the plain list overload.
        /// Otherwise there is one create contract per child, in order.
        /// </summary>
        public static CustomListDataContract<HorizontalTimelineCreateDataContract> TransformToCreate(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<HorizontalTimelineModelValueNode> models) {
            CustomListDataContract<HorizontalTimelineCreateDataContract> returnValue = null;
            if (models != null && models.HasChildNodes) {
                returnValue = new CustomListDataContract<HorizontalTimelineCreateDataContract>();
                returnValue.Items = new CustomList<HorizontalTimelineCreateDataContract>();
                foreach (var node in models.ChildNodes)
                    returnValue.Items.Add(TransformToCreate(node.Value));
            }
            return returnValue;
        }

        /// <summary>
        /// Copies the same fields as the create builder and adds VersionNumber. No audit data is
        /// filled here either.
        /// </summary>
        public static HorizontalTimelineUpdateDataContract TransformToUpdate(HorizontalTimelineModel model) {
            HorizontalTimelineUpdateDataContract returnValue = null;
            if (model != null) {
                returnValue = new HorizontalTimelineUpdateDataContract();
                if (model != null)
                    returnValue.InternalUID = model.InternalUID;
                if (model.HorizontalTimelineItemList != null)
                    returnValue.HorizontalTimelineItemList = TransformToCUDList(model.HorizontalTimelineItemList);
                if ((model.StartDate != null) && (model.StartDate.HasValue))
                    returnValue.StartDate = model.StartDate.Value.Value;
                if ((model.EndDate != null) && (model.EndDate.HasValue))
                    returnValue.EndDate = model.EndDate.Value.Value;
                if ((model.CurrentPhaseText != null) && (model.CurrentPhaseText.HasValue))
                    returnValue.CurrentPhaseText = model.CurrentPhaseText.Value;
                if ((model.PreviousPhaseText != null) && (model.PreviousPhaseText.HasValue))
                    returnValue.PreviousPhaseText = model.PreviousPhaseText.Value;
                if ((model.NextPhaseText != null) && (model.NextPhaseText.HasValue))
                    returnValue.NextPhaseText = model.NextPhaseText.Value;
                if ((model.HeaderText != null) && (model.HeaderText.HasValue))
                    returnValue.HeaderText = model.HeaderText.Value;
                if ((model.Id != null) && (model.Id.HasValue))
                    returnValue.Id = model.Id.Value.Value;
                // VersionNumber is copied only when the wrapper exists and holds a value.
                // Otherwise the update contract keeps its default version.
                if ((model.VersionNumber != null) && (model.VersionNumber.HasValue))
                    returnValue.VersionNumber = model.VersionNumber.Value.Value;
            }
            return returnValue;
        }

        /// <summary>
        /// Returns null for a null or childless node. Otherwise it produces one update contract per
        /// child, in the nodes' order.
        /// </summary>
        public static CustomListDataContract<HorizontalTimelineUpdateDataContract> TransformToUpdate(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<HorizontalTimelineModelValueNode> models) {
            CustomListDataContract<HorizontalTimelineUpdateDataContract> returnValue = null;
            if (models != null && models.HasChildNodes) {
                returnValue = new CustomListDataContract<HorizontalTimelineUpdateDataContract>();
                returnValue.Items = new CustomList<HorizontalTimelineUpdateDataContract>();
                foreach (var node in models.ChildNodes)
                    returnValue.Items.Add(TransformToUpdate(node.Value));
            }
            return returnValue;
        }

    }

}
