/*
 * Converts folder create and update data contracts into FolderModel objects, one at a time or as a
 * list merged into a NodeBase tree of FolderModelValueNode children. The single-item overloads
 * copy each contract field into the model's matching property and set OriginalValue to the same
 * value, so the model starts with no pending changes. The list overloads call the single-item
 * overload of the same contract type for each entry and match entries to existing children by
 * InternalUID. The update path does everything the create path does and also copies VersionNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        /// <summary>
        /// When dc is null the passed model is returned untouched, which may be null. Otherwise an
        /// existing model is overwritten in place and a fresh one is created only when none is
        /// given.
        /// </summary>
        public static FolderModel Transform(FolderModel model, FolderCreateDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new FolderModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;
                model.ScreenCode.Value = dc.ScreenCode;
                model.ScreenCode.OriginalValue = model.ScreenCode.Value;
                model.SentenceCode.Value = dc.SentenceCode;
                model.SentenceCode.OriginalValue = model.SentenceCode.Value;
                model.FolderCode.Value = dc.FolderCode;
                model.FolderCode.OriginalValue = model.FolderCode.Value;
                // Owner is always passed through its own Transform overload together with the
                // current owner value, so that overload decides what a null dc.Owner produces.
                model.Owner.Value = Transform(model.Owner.Value, dc.Owner);
                model.Owner.OriginalValue = model.Owner.Value;
                // Arguments, Query and Icon are only assigned when the contract carries them. A
                // null in the contract keeps whatever the model already held rather than clearing
                // it.
                if (dc.Arguments != null) {
                    model.Arguments.Value = Transform(model.Arguments.Value, dc.Arguments);
                    model.Arguments.OriginalValue = model.Arguments.Value;
                }
                model.FolderType.Value = dc.FolderType;
                model.FolderType.OriginalValue = model.FolderType.Value;
                if (dc.Query != null) {
                    model.Query.Value = QuerybuilderModelsAdapter.Transform(model.Query.Value, dc.Query);
                    model.Query.OriginalValue = model.Query.Value;
                }
                if (dc.Icon != null) {
                    model.Icon.Value = dc.Icon;
                    model.Icon.OriginalValue = model.Icon.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// An empty or null dcs returns the list as passed, possibly null, and leaves
        /// HasMoreChildNodes untouched.
        /// </summary>
        public static NodeBase<FolderModelValueNode> Transform(NodeBase<FolderModelValueNode> list, CustomListDataContract<FolderCreateDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<FolderModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children must have distinct InternalUIDs, since ToDictionary throws on
                // a duplicate key.
                Dictionary<Guid, FolderModel> existingItemsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (FolderCreateDataContract dc in dcs.Items) {
                    if (!existingItemsDictionary.ContainsKey(dc.InternalUID)) {
                        // A new model is built from null so that it takes only the contract's
                        // values, then it is appended as a child.
                        FolderModel model = Transform(null, dc);
                        list.AddChildNode(new FolderModelValueNode(model));
                        // Registering the new model lets a repeated InternalUID later in dcs reach
                        // the else branch. For example, with items A, B and A again, only two
                        // children are added, and the second A overwrites the model built from the
                        // first.
                        existingItemsDictionary.Add(dc.InternalUID, model);
                    } else {
                        // The matched model is updated in place, so the node already holding it
                        // shows the new values without being replaced.
                        Transform(existingItemsDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same null and reuse rules as the create overload.
        /// </summary>
        public static FolderModel Transform(FolderModel model, FolderUpdateDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new FolderModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;
                model.ScreenCode.Value = dc.ScreenCode;
                model.ScreenCode.OriginalValue = model.ScreenCode.Value;
                model.SentenceCode.Value = dc.SentenceCode;
                model.SentenceCode.OriginalValue = model.SentenceCode.Value;
                model.FolderCode.Value = dc.FolderCode;
                model.FolderCode.OriginalValue = model.FolderCode.Value;
                model.Owner.Value = Transform(model.Owner.Value, dc.Owner);
                model.Owner.OriginalValue = model.Owner.Value;
                if (dc.Arguments != null) {
                    model.Arguments.Value = Transform(model.Arguments.Value, dc.Arguments);
                    model.Arguments.OriginalValue = model.Arguments.Value;
                }
                model.FolderType.Value = dc.FolderType;
                model.FolderType.OriginalValue = model.FolderType.Value;
                if (dc.Query != null) {
                    model.Query.Value = QuerybuilderModelsAdapter.Transform(model.Query.Value, dc.Query);
                    model.Query.OriginalValue = model.Query.Value;
                }
                if (dc.Icon != null) {
                    model.Icon.Value = dc.Icon;
                    model.Icon.OriginalValue = model.Icon.Value;
                }
                // VersionNumber is set only on this path. Models filled from a
                // FolderCreateDataContract keep whatever VersionNumber they already had.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge rules as the create list overload. Because each model is updated in place,
        /// VersionNumber also changes on matched models.
        /// </summary>
        public static NodeBase<FolderModelValueNode> Transform(NodeBase<FolderModelValueNode> list, CustomListDataContract<FolderUpdateDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<FolderModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The dictionary snapshot holds the models already present before this batch,
                // keyed by InternalUID.
                Dictionary<Guid, FolderModel> existingItemsDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (FolderUpdateDataContract dc in dcs.Items) {
                    if (!existingItemsDictionary.ContainsKey(dc.InternalUID)) {
                        FolderModel model = Transform(null, dc);
                        list.AddChildNode(new FolderModelValueNode(model));
                        existingItemsDictionary.Add(dc.InternalUID, model);
                    } else {
                        Transform(existingItemsDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
