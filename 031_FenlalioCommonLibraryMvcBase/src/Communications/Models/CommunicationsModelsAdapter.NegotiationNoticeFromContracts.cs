/*
 * Maps negotiation notice data contracts from the communications service onto
 * NegotiationNoticeModel objects and onto a tree node of those models. Each single-item Transform
 * copies contract fields into the model's tracked properties, setting both Value and OriginalValue
 * so the mapped data starts out unchanged. Each list Transform merges a batch into an existing
 * node by InternalUID: unseen IDs become new child nodes, and known IDs are updated in place
 * through the matching single-item overload.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    using DC = Fenlalio.CommonLibrary.Services.Contracts.Communications;

    public static partial class CommunicationsModelsAdapter {
        /// <summary>
        /// Merges plain notice contracts into the node and returns it; creates the node only when
        /// the batch has items.
        /// </summary>
        public static NodeBase<NegotiationNoticeModelValueNode> Transform(NodeBase<NegotiationNoticeModelValueNode> list, CustomListDataContract<DC.NegotiationNoticeDataContract> dcs) {
            
    
            // A null or empty batch returns the list exactly as passed, possibly null, without
            // touching HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<NegotiationNoticeModelValueNode>();
                }
                // Mirrors the batch's paging flag, so a later call with another non-empty batch
                // overwrites it.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes existing children by InternalUID; ToDictionary throws if two children
                // already share one, so the node must hold unique IDs on entry.
                var newModelValueNodesDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items) {
                    NegotiationNoticeModel model;

				    // New models are added to the index too, so a repeated ID within one batch
				    // updates the model just created; batch A, B, A yields two children, with the
				    // second A's fields applied over the first.
				    if (!newModelValueNodesDictionary.ContainsKey(item.InternalUID)) {
                        model = Transform(null, item);
                        list.AddChildNode(new NegotiationNoticeModelValueNode(model));
                        newModelValueNodesDictionary.Add(item.InternalUID, model);
                    } else {
                        // Updates the existing model object in place, so its node keeps its
                        // position and no second child is added.
                        Transform(newModelValueNodesDictionary[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Fills a new or given model from a create contract; a null contract returns the model
        /// argument unchanged, possibly null.
        /// </summary>
        public static NegotiationNoticeModel Transform(NegotiationNoticeModel model, DC.NegotiationNoticeCreateDataContract dc) {
            
    
            if (dc != null) {
                if (model == null) {
                    model = new NegotiationNoticeModel();
                }
                // InternalUID is the key the list overloads match on, so it is set before any
                // other field.
                model.InternalUID = dc.InternalUID;
                // Id is copied with no null check, so it replaces any earlier value even when the
                // model is reused.
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the same value marks the field as unmodified after
                // mapping.
                model.Id.OriginalValue = model.Id.Value;
                // Null reference fields are skipped, so a reused model keeps its earlier value
                // instead of being cleared.
                if (dc.UniqueIdentifier != null) {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if (dc.RoundNoticeIdentifier != null) {
                    model.RoundNoticeIdentifier.Value = dc.RoundNoticeIdentifier;
                    model.RoundNoticeIdentifier.OriginalValue = model.RoundNoticeIdentifier.Value;
                }
                if (dc.ProcedureRequestUniqueIdentifier != null) {
                    model.ProcedureRequestUniqueIdentifier.Value = dc.ProcedureRequestUniqueIdentifier;
                    model.ProcedureRequestUniqueIdentifier.OriginalValue = model.ProcedureRequestUniqueIdentifier.Value;
                }
                if (dc.PPI != null) {
                    model.PPI.Value = dc.PPI;
                    model.PPI.OriginalValue = model.PPI.Value;
                }
                if (dc.ProcedureProfileName != null) {
                    model.ProcedureProfileName.Value = dc.ProcedureProfileName;
                    model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;
                }
                // Copied without a null check, unlike the string-style fields above, so it
                // overwrites any earlier value.
                model.ProcedureProfileVersion.Value = dc.ProcedureProfileVersion;
                model.ProcedureProfileVersion.OriginalValue = model.ProcedureProfileVersion.Value;
                if (dc.RequestDocUniqueName != null) {
                    model.RequestDocUniqueName.Value = dc.RequestDocUniqueName;
                    model.RequestDocUniqueName.OriginalValue = model.RequestDocUniqueName.Value;
                }
            }

            return model;
        }
        /// <summary>
        /// Same merge by InternalUID as the plain-contract list overload, but each item goes
        /// through the create-contract mapper.
        /// </summary>
        public static NodeBase<NegotiationNoticeModelValueNode> Transform(NodeBase<NegotiationNoticeModelValueNode> list, CustomListDataContract<DC.NegotiationNoticeCreateDataContract> dcs) {
            
    
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<NegotiationNoticeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var newModelValueNodesDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items) {
                    NegotiationNoticeModel model;

				    if (!newModelValueNodesDictionary.ContainsKey(item.InternalUID)) {
                        model = Transform(null, item);
                        list.AddChildNode(new NegotiationNoticeModelValueNode(model));
                        newModelValueNodesDictionary.Add(item.InternalUID, model);
                    } else {
                        Transform(newModelValueNodesDictionary[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Fills a model from an update contract with the same rules as the create mapper, plus
        /// VersionNumber.
        /// </summary>
        public static NegotiationNoticeModel Transform(NegotiationNoticeModel model, DC.NegotiationNoticeUpdateDataContract dc) {
            
    
            if (dc != null) {
                if (model == null) {
                    model = new NegotiationNoticeModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.UniqueIdentifier != null) {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if (dc.RoundNoticeIdentifier != null) {
                    model.RoundNoticeIdentifier.Value = dc.RoundNoticeIdentifier;
                    model.RoundNoticeIdentifier.OriginalValue = model.RoundNoticeIdentifier.Value;
                }
                if (dc.ProcedureRequestUniqueIdentifier != null) {
                    model.ProcedureRequestUniqueIdentifier.Value = dc.ProcedureRequestUniqueIdentifier;
                    model.ProcedureRequestUniqueIdentifier.OriginalValue = model.ProcedureRequestUniqueIdentifier.Value;
                }
                if (dc.PPI != null) {
                    model.PPI.Value = dc.PPI;
                    model.PPI.OriginalValue = model.PPI.Value;
                }
                if (dc.ProcedureProfileName != null) {
                    model.ProcedureProfileName.Value = dc.ProcedureProfileName;
                    model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value;
                }
                model.ProcedureProfileVersion.Value = dc.ProcedureProfileVersion;
                model.ProcedureProfileVersion.OriginalValue = model.ProcedureProfileVersion.Value;
                if (dc.RequestDocUniqueName != null) {
                    model.RequestDocUniqueName.Value = dc.RequestDocUniqueName;
                    model.RequestDocUniqueName.OriginalValue = model.RequestDocUniqueName.Value;
                }
                // VersionNumber is copied unconditionally and marked unmodified, so a reused model
                // takes the contract's version.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }
        /// <summary>
        /// Same merge by InternalUID as the other list overloads, with each item mapped by the
        /// update-contract Transform; a duplicate ID later in the batch overwrites the earlier
        /// item's fields.
        /// </summary>
        public static NodeBase<NegotiationNoticeModelValueNode> Transform(NodeBase<NegotiationNoticeModelValueNode> list, CustomListDataContract<DC.NegotiationNoticeUpdateDataContract> dcs) {
            
    
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<NegotiationNoticeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var newModelValueNodesDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var item in dcs.Items) {
                    NegotiationNoticeModel model;

				    if (!newModelValueNodesDictionary.ContainsKey(item.InternalUID)) {
                        model = Transform(null, item);
                        list.AddChildNode(new NegotiationNoticeModelValueNode(model));
                        newModelValueNodesDictionary.Add(item.InternalUID, model);
                    } else {
                        Transform(newModelValueNodesDictionary[item.InternalUID], item);
                    }
                }
            }

            return list;
        }
    }
}
