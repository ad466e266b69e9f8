/*
 * Converts vertical timeline item view models to and from their service data contracts, as part of
 * the CommonModelsAdapter partial class. The outbound path builds a general, a create or an update
 * contract from one model, copying only the model fields that hold a value. The list overloads
 * apply the single-item conversion to each child node of a tree node, in order. The inbound path
 * copies a contract into a new or existing model and marks each loaded field as unchanged. The
 * list overload merges a batch of contracts into an existing node, matching items by InternalUID.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {
    public static partial class CommonModelsAdapter {
        #region Methods

        #region VerticalTimelineItem

        /// <summary>
        /// Returns null for a null model. InternalUID is always copied. Every other field is set
        /// only when its wrapper exists and holds a value, so unset fields keep the contract's
        /// defaults. Only this overload copies audit data, through ModelHelper.FillAuditData after
        /// the fields.
        /// </summary>
        public static VerticalTimelineItemDataContract Transform(VerticalTimelineItemModel model) {
            VerticalTimelineItemDataContract dc = null;

            if(model != null) {
                dc = new VerticalTimelineItemDataContract();

                if(model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if(model.Position != null && model.Position.HasValue) {
                    dc.Position = model.Position.Value.Value;
                }
                if(model.Type != null && model.Type.HasValue) {
                    dc.Type = model.Type.Value.Value;
                }
                if(model.Date1 != null && model.Date1.HasValue) {
                    dc.Date1 = model.Date1.Value.Value;
                }
                if(model.Date2 != null && model.Date2.HasValue) {
                    // Date2 and TextValue take the wrapper's Value directly, without the second
                    // unwrap used for the other fields.
                    dc.Date2 = model.Date2.Value;
                }
                if(model.TextValue != null && model.TextValue.HasValue) {
                    dc.TextValue = model.TextValue.Value;
                }
                if(model.HasCheck != null && model.HasCheck.HasValue) {
                    dc.HasCheck = model.HasCheck.Value.Value;
                }
                if(model.Id != null && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }

                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Items keep
        /// child-node order. A child whose Value is null yields a null entry, because the
        /// single-item Transform returns null for it.
        /// </summary>
        public static CustomListDataContract<VerticalTimelineItemDataContract> Transform(NodeBase<VerticalTimelineItemModelValueNode> models) {
            CustomListDataContract<VerticalTimelineItemDataContract> dcs = null;

            if(models != null && models.HasChildNodes == true) {
                dcs = new CustomListDataContract<VerticalTimelineItemDataContract>();
                dcs.Items = new CustomList<VerticalTimelineItemDataContract>();
                foreach(VerticalTimelineItemModelValueNode modelNode in models.ChildNodes) {
                    dcs.Items.Add(Transform(modelNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Does the same field-by-field copy as Transform and skips wrappers without a value. No
        /// audit data is filled, so a create contract carries only the item's own fields.
        /// </summary>
        public static VerticalTimelineItemCreateDataContract TransformToCreate(VerticalTimelineItemModel model) {
            VerticalTimelineItemCreateDataContract dc = null;

            if(model != null) {
                dc = new VerticalTimelineItemCreateDataContract();

                if(model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if(model.Position != null && model.Position.HasValue) {
                    dc.Position = model.Position.Value.Value;
                }
                if(model.Type != null && model.Type.HasValue) {
                    dc.Type = model.Type.Value.Value;
                }
                if(model.Date1 != null && model.Date1.HasValue) {
                    dc.Date1 = model.Date1.Value.Value;
                }
                if(model.Date2 != null && model.Date2.HasValue) {
                    dc.Date2 = model.Date2.Value;
                }
                if(model.TextValue != null && model.TextValue.HasValue) {
                    dc.TextValue = model.TextValue.Value;
                }
                if(model.HasCheck != null && model.HasCheck.HasValue) {
                    dc.HasCheck = model.HasCheck.Value.Value;
                }
                if(model.Id != null && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null when there are no child nodes. Otherwise it returns one create contract per
        /// child, in child order.
        /// </summary>
        public static CustomListDataContract<VerticalTimelineItemCreateDataContract> TransformToCreate(NodeBase<VerticalTimelineItemModelValueNode> models) {
            CustomListDataContract<VerticalTimelineItemCreateDataContract> dcs = null;

            if(models != null && models.HasChildNodes == true) {
                dcs = new CustomListDataContract<VerticalTimelineItemCreateDataContract>();
                dcs.Items = new CustomList<VerticalTimelineItemCreateDataContract>();
                foreach(VerticalTimelineItemModelValueNode modelNode in models.ChildNodes) {
                    dcs.Items.Add(TransformToCreate(modelNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Works like TransformToCreate, plus VersionNumber, which only the update contract
        /// receives.
        /// </summary>
        public static VerticalTimelineItemUpdateDataContract TransformToUpdate(VerticalTimelineItemModel model) {
            VerticalTimelineItemUpdateDataContract dc = null;

            if(model != null) {
                dc = new VerticalTimelineItemUpdateDataContract();

                if(model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if(model.Position != null && model.Position.HasValue) {
                    dc.Position = model.Position.Value.Value;
                }
                if(model.Type != null && model.Type.HasValue) {
                    dc.Type = model.Type.Value.Value;
                }
                if(model.Date1 != null && model.Date1.HasValue) {
                    dc.Date1 = model.Date1.Value.Value;
                }
                if(model.Date2 != null && model.Date2.HasValue) {
                    dc.Date2 = model.Date2.Value;
                }
                if(model.TextValue != null && model.TextValue.HasValue) {
                    dc.TextValue = model.TextValue.Value;
                }
                if(model.HasCheck != null && model.HasCheck.HasValue) {
                    dc.HasCheck = model.HasCheck.Value.Value;
                }
                if(model.Id != null && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }
                // VersionNumber stays at the contract's default when the model has no version
                // value.
                if(model.VersionNumber != null && model.VersionNumber.HasValue) {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null when there are no child nodes. Otherwise it returns one update contract per
        /// child, in child order.
        /// </summary>
        public static CustomListDataContract<VerticalTimelineItemUpdateDataContract> TransformToUpdate(NodeBase<VerticalTimelineItemModelValueNode> models) {
            CustomListDataContract<VerticalTimelineItemUpdateDataContract> dcs = null;

            if(models != null && models.HasChildNodes == true) {
                dcs = new CustomListDataContract<VerticalTimelineItemUpdateDataContract>();
                dcs.Items = new CustomList<VerticalTimelineItemUpdateDataContract>();
                foreach(VerticalTimelineItemModelValueNode modelNode in models.ChildNodes) {
                    dcs.Items.Add(TransformToUpdate(modelNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Copies the contract into the given model, or into a new one when model is null. A null
        /// contract returns model untouched, which may itself be null. Each field's OriginalValue
        /// is set to the value just loaded, so right after this call every field matches its
        /// original.
        /// </summary>
        public static VerticalTimelineItemModel Transform(VerticalTimelineItemModel model, VerticalTimelineItemDataContract dc) {
            if(dc != null) {
                if(model == null) {
                    model = new VerticalTimelineItemModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                model.Position.Value = dc.Position; model.Position.OriginalValue = model.Position.Value;
                model.Type.Value = dc.Type; model.Type.OriginalValue = model.Type.Value;
                model.Date1.Value = dc.Date1; model.Date1.OriginalValue = model.Date1.Value;
                // Date2 is written only when the contract holds one. A null Date2 leaves the
                // model's existing value and OriginalValue as they were.
                if(dc.Date2 != null) {
                    model.Date2.Value = dc.Date2; model.Date2.OriginalValue = model.Date2.Value;
                }
                model.TextValue.Value = dc.TextValue; model.TextValue.OriginalValue = model.TextValue.Value;
                model.HasCheck.Value = dc.HasCheck; model.HasCheck.OriginalValue = model.HasCheck.Value;

                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges contracts into the node by InternalUID and returns the node. A null or empty
        /// contract list returns list unchanged, possibly null, without touching HasMoreChildNodes.
        /// Existing models with a matching InternalUID are updated in place, new ones are appended,
        /// and nodes absent from dcs stay. For example, a node holding A and B merged with
        /// contracts B and C updates B, appends C and keeps A, giving A, B, C.
        /// </summary>
        public static NodeBase<VerticalTimelineItemModelValueNode> Transform(NodeBase<VerticalTimelineItemModelValueNode> list, CustomListDataContract<VerticalTimelineItemDataContract> dcs) {
            if(dcs != null && dcs.Count > 0) {
                if(list == null) {
                    list = new NodeBase<VerticalTimelineItemModelValueNode>();
                }

                // HasMoreChildNodes mirrors the contract list's HasMoreEntities flag. It is
                // overwritten on every non-empty merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing child nodes share an InternalUID.
                Dictionary<Guid, VerticalTimelineItemModel> modelDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                
                VerticalTimelineItemModel model;
                
                foreach(VerticalTimelineItemDataContract dc in dcs.Items) {
                    if(modelDictionary.ContainsKey(dc.InternalUID) == false) {
                        model = Transform(null, dc);
                        list.AddChildNode(new VerticalTimelineItemModelValueNode(model));
                        // The new model is registered here, so a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        modelDictionary.Add(dc.InternalUID, model);
                    }
                    else {
                        Transform(modelDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #endregion
    }
}
