/*
 * Converts sentence group models to and from the service data contracts, in both single-item and
 * list forms. In the outgoing direction, each list method loops over a node's children and hands
 * each child's value to the single-item method of the same name. That single-item method copies
 * only the holder fields that report a value. In the incoming direction, each single-item method
 * fills a new or given model and sets each copied field's OriginalValue to its new Value. Each
 * list method merges contract items into an existing node by InternalUID, updating matches in
 * place and appending the rest.
 */
namespace Fenlalio.Translator.Mvc.Core.Models {
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Core;

    /// <summary>
    /// Class provides Model <=> DC transformation methods
    /// </summary>
    public static partial class CoreModelsAdapter {
        #region Transform Standard CRUD T2DC

        /// <summary>
        /// Transforms SentenceGroupModel to SentenceGroupCreateDataContract
        /// </summary>
        /// <param name="model">The SentenceGroupModel instance</param>
        /// <returns>The SentenceGroupCreateDataContract instance</returns>
        public static SentenceGroupCreateDataContract TransformToCreate(SentenceGroupModel model) {
            // Stays null when model is null, so callers get null back rather than an empty
            // contract.
            SentenceGroupCreateDataContract dc = null;

            if (model != null) {
                dc = new SentenceGroupCreateDataContract();

                if (model != null) {
                    // InternalUID is copied without a value check; it is the key the incoming list
                    // merges later use to match contract items to existing models.
                    dc.InternalUID = model.InternalUID;
                }
                // Each holder is copied only when it exists and reports a value, so an unset field
                // leaves the contract's default in place instead of overwriting it.
                if (model.Code != null && model.Code.HasValue) {
                    dc.Code = model.Code.Value;
                }
                if (model.Description != null && model.Description.HasValue) {
                    dc.Description = model.Description.Value;
                }
                if (model.GroupType != null && model.GroupType.HasValue) {
                    // GroupType's holder Value has a Value of its own, and that inner value is
                    // what the contract field takes. Code and Description differ: their holder
                    // Value goes across as is.
                    dc.GroupType = model.GroupType.Value.Value;
                }
                if (model.CreatedFromImport != null && model.CreatedFromImport.HasValue) {
                    dc.CreatedFromImport = model.CreatedFromImport.Value.Value;
                }
                // Id is unwrapped the same way as GroupType; with no Id value the contract keeps
                // its default, while its InternalUID still identifies it.
                if (model.Id != null && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }
            }

            return dc;
        } // End method TransformToCreate

        /// <summary>
        /// Transforms NodeBase<SentenceGroupModelValueNode> to CustomListDataContract<SentenceGroupCreateDataContract>
        /// </summary>
        /// <param name="models">The NodeBase<SentenceGroupModelValueNode> instance</param>
        /// <returns>The CustomListDataContract<SentenceGroupCreateDataContract> instance</returns>
        public static CustomListDataContract<SentenceGroupCreateDataContract> TransformToCreate(NodeBase<SentenceGroupModelValueNode> models) {
            // Null, not an empty list, comes back when models is null or has no children, so
            // callers must check for null before reading Items.
            CustomListDataContract<SentenceGroupCreateDataContract> dcs = null;

            if ((models != null) && (models.HasChildNodes)) {
                dcs = new CustomListDataContract<SentenceGroupCreateDataContract>();
                dcs.Items = new CustomList<SentenceGroupCreateDataContract>();
                // Only direct children are read, in the order ChildNodes yields them. A child
                // whose Value is null adds a null entry, because the single-item overload returns
                // null for it.
                foreach (SentenceGroupModelValueNode model in models.ChildNodes) {
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }

            return dcs;
        } // End method TransformToCreate

        /// <summary>
        /// Transforms SentenceGroupModel to SentenceGroupUpdateDataContract
        /// </summary>
        /// <param name="model">The SentenceGroupModel instance</param>
        /// <returns>The SentenceGroupUpdateDataContract instance</returns>
        public static SentenceGroupUpdateDataContract TransformToUpdate(SentenceGroupModel model) {
            // Follows the same null-in, null-out rule as the create conversion.
            SentenceGroupUpdateDataContract dc = null;

            if (model != null) {
                dc = new SentenceGroupUpdateDataContract();

                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Code != null && model.Code.HasValue) {
                    dc.Code = model.Code.Value;
                }
                if (model.Description != null && model.Description.HasValue) {
                    dc.Description = model.Description.Value;
                }
                if (model.GroupType != null && model.GroupType.HasValue) {
                    dc.GroupType = model.GroupType.Value.Value;
                }
                if (model.CreatedFromImport != null && model.CreatedFromImport.HasValue) {
                    dc.CreatedFromImport = model.CreatedFromImport.Value.Value;
                }
                if (model.Id != null && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }
                // VersionNumber is the one field the update contract carries beyond the create
                // contract; when the model has none, the contract keeps its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dc;
        } // End method TransformToUpdate

        /// <summary>
        /// Transforms NodeBase<SentenceGroupModelValueNode> to CustomListDataContract<SentenceGroupUpdateDataContract>
        /// </summary>
        /// <param name="models">The NodeBase<SentenceGroupModelValueNode> instance</param>
        /// <returns>The CustomListDataContract<SentenceGroupUpdateDataContract> instance</returns>
        public static CustomListDataContract<SentenceGroupUpdateDataContract> TransformToUpdate(NodeBase<SentenceGroupModelValueNode> models) {
            // Mirrors the create list conversion: null or childless input gives null, and each
            // direct child goes through the single-item update overload in order.
            CustomListDataContract<SentenceGroupUpdateDataContract> dcs = null;

            if ((models != null) && (models.HasChildNodes)) {
                dcs = new CustomListDataContract<SentenceGroupUpdateDataContract>();
                dcs.Items = new CustomList<SentenceGroupUpdateDataContract>();
                foreach (SentenceGroupModelValueNode model in models.ChildNodes) {
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return dcs;
        } // End method TransformToUpdate

        #endregion Transform Standard CRUD T2DC

        #region Transform Standard CRUD DC2T

        /// <summary>
        /// Transforms SentenceGroupDataContract to SentenceGroupModel
        /// </summary>
        /// <param name="model">The SentenceGroupModel instance</param>
        /// <param name="dc">The SentenceGroupDataContract instance</param>
        /// <returns>The SentenceGroupModel instance</returns>
        public static SentenceGroupModel Transform(SentenceGroupModel model, SentenceGroupDataContract dc) {
            // A null contract returns model unchanged, which may itself be null. Otherwise model
            // is filled in place or created fresh, and that same instance is returned.
            if (dc != null) {
                if (model == null) {
                    model = new SentenceGroupModel();
                }

                model.InternalUID = dc.InternalUID;

                // Each field is written to Value and then copied to OriginalValue, so the two
                // agree after loading and no field starts out differing from what was loaded.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.GroupType.Value = dc.GroupType;
                model.GroupType.OriginalValue = model.GroupType.Value;
                model.CreatedFromImport.Value = dc.CreatedFromImport;
                model.CreatedFromImport.OriginalValue = model.CreatedFromImport.Value;

                // Audit details are filled by the shared helper through the EntityDataContract
                // view of dc. Only this overload does that; the Code and Create overloads skip it.
                ModelAdapterHelper.FillModelAudit(model, (EntityDataContract)dc);
            }

            return model;
        } // End method Transform

        /// <summary>
        /// Transforms CustomListDataContract<SentenceGroupDataContract> to NodeBase<SentenceGroupModelValueNode>
        /// </summary>
        /// <param name="list">The NodeBase<SentenceGroupModelValueNode> instance</param>
        /// <param name="dcs">The CustomListDataContract<SentenceGroupDataContract> instance</param>
        /// <returns>The NodeBase<SentenceGroupModelValueNode> instance</returns>
        public static NodeBase<SentenceGroupModelValueNode> Transform(NodeBase<SentenceGroupModelValueNode> list, CustomListDataContract<SentenceGroupDataContract> dcs) {
            // A null or empty dcs returns list as given, possibly null, without touching
            // HasMoreChildNodes.
            if ((dcs != null) && (dcs.Count > 0)) {
                if (list == null) {
                    list = new NodeBase<SentenceGroupModelValueNode>();
                }
                // The paging flag follows the latest batch, replacing whatever an earlier merge
                // set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children are indexed by InternalUID so each incoming item is matched by
                // key lookup. ToDictionary throws if two existing children share an InternalUID.
                var holders = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                // Example: list holds A and B, and dcs brings B and C. B's model is overwritten in
                // place through the dictionary, C is built, appended as a new child and indexed,
                // and A is left alone.
                foreach (var dc in dcs.Items) {
                    if (!holders.ContainsKey(dc.InternalUID)) {
                        var obj = Transform(null, dc);
                        list.AddChildNode(new SentenceGroupModelValueNode(obj));
                        // Adding the new model to the dictionary means a later item with the same
                        // InternalUID in this batch updates it instead of appending a second
                        // child, so the last one wins.
                        holders.Add(dc.InternalUID, obj);
                    }
                    else {
                        // The return value is not needed here, because the dictionary entry is the
                        // same model instance the child node already holds.
                        Transform(holders[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        } // End method Transform

        #endregion Transform Standard CRUD DC2T

        #region Transform Inner Service Methods DC2T

        /// <summary>
        /// Transforms SentenceGroupCodeDataContract to SentenceGroupModel
        /// </summary>
        /// <param name="model">The SentenceGroupModel instance</param>
        /// <param name="dc">The SentenceGroupCodeDataContract instance</param>
        /// <returns>The SentenceGroupModel instance</returns>
        public static SentenceGroupModel Transform(SentenceGroupModel model, SentenceGroupCodeDataContract dc) {
            // Code contracts fill only Id, Code and GroupType. When an existing model is passed,
            // its Description, CreatedFromImport and audit data keep their earlier values.
            if (dc != null) {
                if (model == null) {
                    model = new SentenceGroupModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.GroupType.Value = dc.GroupType;
                model.GroupType.OriginalValue = model.GroupType.Value;
            }

            return model;
        } // End method Transform

        /// <summary>
        /// Transforms CustomListDataContract<SentenceGroupCodeDataContract> to NodeBase<SentenceGroupModelValueNode>
        /// </summary>
        /// <param name="list">The NodeBase<SentenceGroupModelValueNode> instance</param>
        /// <param name="dcs">The CustomListDataContract<SentenceGroupCodeDataContract> instance</param>
        /// <returns>The NodeBase<SentenceGroupModelValueNode> instance</returns>
        public static NodeBase<SentenceGroupModelValueNode> Transform(NodeBase<SentenceGroupModelValueNode> list, CustomListDataContract<SentenceGroupCodeDataContract> dcs) {
            // Uses the same merge as the full contract list: match by InternalUID, update in place
            // or append, and leave list untouched for null or empty input. Matched models keep
            // fields this contract lacks.
            if ((dcs != null) && (dcs.Count > 0)) {
                if (list == null) {
                    list = new NodeBase<SentenceGroupModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var holders = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items) {
                    if (!holders.ContainsKey(dc.InternalUID)) {
                        var obj = Transform(null, dc);
                        list.AddChildNode(new SentenceGroupModelValueNode(obj));
                        holders.Add(dc.InternalUID, obj);
                    }
                    else {
                        Transform(holders[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        } // End method Transform

        /// <summary>
        /// Transforms SentenceGroupCreateDataContract to SentenceGroupModel
        /// </summary>
        /// <param name="model">The SentenceGroupModel instance</param>
        /// <param name="dc">The SentenceGroupCreateDataContract instance</param>
        /// <returns>The SentenceGroupModel instance</returns>
        public static SentenceGroupModel Transform(SentenceGroupModel model, SentenceGroupCreateDataContract dc) {
            // Copies the same five fields as the full contract overload, with OriginalValue set to
            // match, but fills no audit data.
            if (dc != null) {
                if (model == null) {
                    model = new SentenceGroupModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
                model.GroupType.Value = dc.GroupType;
                model.GroupType.OriginalValue = model.GroupType.Value;
                model.CreatedFromImport.Value = dc.CreatedFromImport;
                model.CreatedFromImport.OriginalValue = model.CreatedFromImport.Value;
            }

            return model;
        } // End method Transform

        /// <summary>
        /// Transforms CustomListDataContract<SentenceGroupCreateDataContract> to NodeBase<SentenceGroupModelValueNode>
        /// </summary>
        /// <param name="list">The NodeBase<SentenceGroupModelValueNode> instance</param>
        /// <param name="dcs">The CustomListDataContract<SentenceGroupCreateDataContract> instance</param>
        /// <returns>The NodeBase<SentenceGroupModelValueNode> instance</returns>
        public static NodeBase<SentenceGroupModelValueNode> Transform(NodeBase<SentenceGroupModelValueNode> list, CustomListDataContract<SentenceGroupCreateDataContract> dcs) {
            // Reads contracts built for creation back into the node tree, using the same
            // InternalUID merge as the other list overloads.
            if ((dcs != null) && (dcs.Count > 0)) {
                if (list == null) {
                    list = new NodeBase<SentenceGroupModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var holders = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items) {
                    if (!holders.ContainsKey(dc.InternalUID)) {
                        // Passing null makes the single-item overload build a fresh model, which
                        // is then wrapped in a new node.
                        var obj = Transform(null, dc);
                        list.AddChildNode(new SentenceGroupModelValueNode(obj));
                        holders.Add(dc.InternalUID, obj);
                    }
                    else {
                        Transform(holders[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        } // End method Transform

        #endregion Transform Inner Service Methods DC2T
    } // End class CoreModelsAdapter
} // End namespace Fenlalio.Translator.Mvc.Core.Models
