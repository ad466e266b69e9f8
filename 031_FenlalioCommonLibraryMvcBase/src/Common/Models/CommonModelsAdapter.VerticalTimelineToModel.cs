/*
 * Converts vertical-timeline service contracts (plain, create and update variants) into
 * VerticalTimelineModel objects and merges lists of them into a NodeBase node. Each list overload
 * matches incoming items to existing children by InternalUID. It updates matches in place through
 * the matching single-item Transform and appends the rest as new VerticalTimelineModelValueNode
 * children. The single-item overloads copy each contract field into the model's Value and set
 * OriginalValue to the same value. The only state involved is the node or model passed in, which
 * is mutated and returned.
 */
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models {

    public static partial class CommonModelsAdapter {

        // VerticalTimelineModel
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<VerticalTimelineModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<VerticalTimelineModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineDataContract> dcs) {
            // Null or empty input leaves everything untouched: the argument is returned as given,
            // possibly null, and HasMoreChildNodes keeps its old value.
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<VerticalTimelineModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes current children by InternalUID, and ToDictionary throws
                // ArgumentException if two existing children share one. Example: children A and B
                // with incoming B and C updates B in place, appends C and keeps A, giving A, B, C.
                var oldChildModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                // Children whose InternalUID is absent from dcs are kept, because the loop only
                // updates or appends.
                foreach (var dc in dcs.Items) {
                    VerticalTimelineModel model;
                    if (!oldChildModels.ContainsKey(dc.InternalUID)) {
                        model = Transform(null, dc);
                        list.AddChildNode(new VerticalTimelineModelValueNode(model));
                        // Registering the new model means a later item with the same InternalUID
                        // in this batch updates it instead of adding a second node.
                        oldChildModels.Add(dc.InternalUID, model);
                    } else {
                        // The existing model object is updated in place, so the node already
                        // holding it shows the new values without being replaced.
                        model = Transform(oldChildModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        // VerticalTimelineModel
        public static VerticalTimelineModel Transform(VerticalTimelineModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineCreateDataContract dc) {
            // A null contract returns the model unchanged, possibly null; otherwise a null model
            // is replaced by a new instance, which is what gets returned.
            if (dc != null) {
                if (model == null) {
                    model = new VerticalTimelineModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value after each copy makes the loaded data the
                // starting point for both; the same pair of assignments repeats for every field
                // below.
                model.Id.OriginalValue = model.Id.Value;
                // A null nested list keeps the model's current items rather than clearing them.
                if (dc.VerticalTimelineItemList != null) {
                    model.VerticalTimelineItemList.Value = Transform(model.VerticalTimelineItemList.Value, dc.VerticalTimelineItemList);
                    model.VerticalTimelineItemList.OriginalValue = model.VerticalTimelineItemList.Value;
                }
                model.StartDate.Value = dc.StartDate;
                model.StartDate.OriginalValue = model.StartDate.Value;
                model.EndDate.Value = dc.EndDate;
                model.EndDate.OriginalValue = model.EndDate.Value;
                model.StartText.Value = dc.StartText;
                model.StartText.OriginalValue = model.StartText.Value;
                model.EndText.Value = dc.EndText;
                model.EndText.OriginalValue = model.EndText.Value;
                model.HasPreviousPhase.Value = dc.HasPreviousPhase;
                model.HasPreviousPhase.OriginalValue = model.HasPreviousPhase.Value;
                model.HasNextPhase.Value = dc.HasNextPhase;
                model.HasNextPhase.OriginalValue = model.HasNextPhase.Value;
                model.BaseUnit.Value = dc.BaseUnit;
                model.BaseUnit.OriginalValue = model.BaseUnit.Value;
            }
            return model;
        }

        // VerticalTimelineModel
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<VerticalTimelineModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<VerticalTimelineModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineCreateDataContract> dcs) {
            // Same merge as the first list overload, but each item is built or updated through the
            // create-contract Transform above.
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<VerticalTimelineModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var oldChildModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items) {
                    VerticalTimelineModel model;
                    if (!oldChildModels.ContainsKey(dc.InternalUID)) {
                        model = Transform(null, dc);
                        list.AddChildNode(new VerticalTimelineModelValueNode(model));
                        oldChildModels.Add(dc.InternalUID, model);
                    } else {
                        model = Transform(oldChildModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        // VerticalTimelineModel
        public static VerticalTimelineModel Transform(VerticalTimelineModel model, Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineUpdateDataContract dc) {
            // Mirrors the create-contract overload field for field, and additionally copies
            // VersionNumber.
            if (dc != null) {
                if (model == null) {
                    model = new VerticalTimelineModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.VerticalTimelineItemList != null) {
                    model.VerticalTimelineItemList.Value = Transform(model.VerticalTimelineItemList.Value, dc.VerticalTimelineItemList);
                    model.VerticalTimelineItemList.OriginalValue = model.VerticalTimelineItemList.Value;
                }
                model.StartDate.Value = dc.StartDate;
                model.StartDate.OriginalValue = model.StartDate.Value;
                model.EndDate.Value = dc.EndDate;
                model.EndDate.OriginalValue = model.EndDate.Value;
                model.StartText.Value = dc.StartText;
                model.StartText.OriginalValue = model.StartText.Value;
                model.EndText.Value = dc.EndText;
                model.EndText.OriginalValue = model.EndText.Value;
                model.HasPreviousPhase.Value = dc.HasPreviousPhase;
                model.HasPreviousPhase.OriginalValue = model.HasPreviousPhase.Value;
                model.HasNextPhase.Value = dc.HasNextPhase;
                model.HasNextPhase.OriginalValue = model.HasNextPhase.Value;
                model.BaseUnit.Value = dc.BaseUnit;
                model.BaseUnit.OriginalValue = model.BaseUnit.Value;
                // VersionNumber gets the same Value and OriginalValue pairing as the other fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        // VerticalTimelineModel
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<VerticalTimelineModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<VerticalTimelineModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.VerticalTimelineUpdateDataContract> dcs) {
            // Same merge as the other list overloads, delegating each item to the update-contract
            // Transform, so matched models also receive the incoming VersionNumber.
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<VerticalTimelineModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var oldChildModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items) {
                    VerticalTimelineModel model;
                    if (!oldChildModels.ContainsKey(dc.InternalUID)) {
                        // New items are created from a null model, so the returned instance
                        // carries only what this contract supplies.
                        model = Transform(null, dc);
                        list.AddChildNode(new VerticalTimelineModelValueNode(model));
                        oldChildModels.Add(dc.InternalUID, model);
                    } else {
                        model = Transform(oldChildModels[dc.InternalUID], dc);
                    }
                }
            }
            // The same node instance is returned when one was passed in, so callers holding it
            // already see the merged children.
            return list;
        }
    }
}
