/*
 * Converts quick-access-area data contracts of three kinds (plain, create, update) into
 * QuickAccessAreaModel objects, and lists of those contracts into the children of a tree node.
 * Each single-item Transform copies contract fields into the model's Value and sets OriginalValue
 * to the same value, so a freshly loaded model reads as unchanged. Each list Transform indexes the
 * node's existing children by InternalUID. For each contract it either updates the matching model
 * in place or creates a new model through the single-item overload and appends it as a child node.
 * Audit data is filled only for the plain contract, and VersionNumber is copied only from the
 * update contract.
 */
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    #region[QuickAccessAreaModel]

    /// <summary>
    /// QuickAccessAreaModel and collection of QuickAccessAreaModel adapters
    /// </summary>
    public static partial class AppProfilesModelsAdapter
    {

        /// <summary>
        /// Transforms the QuickAccessArea data contract to Model and appended the latter.
        /// </summary>
        /// <param name="model">The QuickAccessArea Model</param>
        /// <param name="dc">The QuickAccessArea Data Contract</param>
        /// <returns>The updated QuickAccessAreaModel</returns>
        public static QuickAccessAreaModel Transform(QuickAccessAreaModel model, QuickAccessAreaDataContract dc)
        {
            // A null contract leaves the model as given and returns it, so the result can still be
            // null when both arguments are null.
            if (dc != null)
            {
                // A null model means create. A non-null model is overwritten field by field in
                // place, which is how the list overload refreshes children that already exist.
                if (model == null)
                    model = new QuickAccessAreaModel();
                // internal service reference
                model.InternalUID = dc.InternalUID;
                // Value and OriginalValue get the same contract value so the field starts with no
                // pending change. Later edits then show as a difference between the two.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // A null Description does not overwrite. An existing model keeps its previous
                // Description pair, while a new model keeps whatever its constructor set.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.Title.Value = dc.Title;
                model.Title.OriginalValue = model.Title.Value;
                model.MaxEntries.Value = dc.MaxEntries;
                model.MaxEntries.OriginalValue = model.MaxEntries.Value;
                model.TargetQuery.Value = dc.TargetQuery;
                model.TargetQuery.OriginalValue = model.TargetQuery.Value;
                // ManagementPerspective follows the same rule as Description: a null from the
                // contract keeps the model's prior Value and OriginalValue.
                if (dc.ManagementPerspective != null)
                {
                    model.ManagementPerspective.Value = dc.ManagementPerspective;
                    model.ManagementPerspective.OriginalValue = model.ManagementPerspective.Value;
                }
                model.AccessArea.Value = dc.AccessArea;
                model.AccessArea.OriginalValue = model.AccessArea.Value;

                // Audit fields are filled after the value fields and only in this overload. The
                // create and update overloads below do not call it.
                ModelAdapterHelper.FillModelAudit(model, dc);

            }
            return model;
        }

        /// <summary>
        /// Transforms the QuickAccessArea data contract list and appends the list into model.
        /// </summary>
        /// <param name="list">The QuickAccessAreaModel List</param>
        /// <param name="dcs">The QuickAccessArea Data Contract List</param>
        /// <returns>The updated QuickAccessAreaModel list</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuickAccessAreaModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuickAccessAreaModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<QuickAccessAreaDataContract> dcs)
        {
            // A null or empty contract list returns the given list unchanged, possibly null, and
            // leaves HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuickAccessAreaModelValueNode>();
                // The paging flag is copied from the contract list on every call, replacing any
                // earlier value even when children are merged rather than replaced.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children are keyed by InternalUID so contracts can be matched to models
                // already in the node. ToDictionary throws if two existing children share an
                // InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Example: the node holds A and the contracts are A, B, B. A is updated in
                    // place, the first B creates and appends a node, and the second B finds that
                    // new model in the dictionary and overwrites it, so the last values win.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // Passing null makes the single-item overload create the model.
                        var model = Transform(null, dc);
                        list.AddChildNode(new QuickAccessAreaModelValueNode(model));
                        // Recording the new model here is what stops a repeated InternalUID later
                        // in the same contract list from appending a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }

            }
            // When a list was passed in, the same instance comes back with its children merged,
            // not a copy.
            return list;
        }

    }

    #endregion

    #region[QuickAccessAreaCreateModel]

    /// <summary>
    /// QuickAccessAreaCreateModel and collection of QuickAccessAreaModel adapters
    /// </summary>
    public static partial class AppProfilesModelsAdapter
    {

        /// <summary>
        /// Transforms the QuickAccessAreaCreate data contract to Model and appended the latter.
        /// </summary>
        /// <param name="model">The QuickAccessAreaCreate Model</param>
        /// <param name="dc">The QuickAccessAreaCreate Data Contract</param>
        /// <returns>The updated QuickAccessAreaCreateModel</returns>

        public static QuickAccessAreaModel Transform(QuickAccessAreaModel model, QuickAccessAreaCreateDataContract dc)
        {
            // As with the plain contract, a null contract returns the model untouched.
            if (dc != null)
            {
                if (model == null)
                    model = new QuickAccessAreaModel();

                // internal service reference
                model.InternalUID = dc.InternalUID;

                // Fields are copied with Value and OriginalValue set equal, as in the plain
                // overload. No audit fill happens here.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                // A null Description keeps the model's existing Description pair.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                model.Title.Value = dc.Title;
                model.Title.OriginalValue = model.Title.Value;

                model.MaxEntries.Value = dc.MaxEntries;
                model.MaxEntries.OriginalValue = model.MaxEntries.Value;

                model.TargetQuery.Value = dc.TargetQuery;
                model.TargetQuery.OriginalValue = model.TargetQuery.Value;

                // A null ManagementPerspective keeps the model's existing pair.
                if (dc.ManagementPerspective != null)
                {
                    model.ManagementPerspective.Value = dc.ManagementPerspective;
                    model.ManagementPerspective.OriginalValue = model.ManagementPerspective.Value;
                }

                // AccessArea is the last field copied. This overload sets neither audit data nor
                // VersionNumber, so an updated existing model keeps its earlier values for those.
                model.AccessArea.Value = dc.AccessArea;
                model.AccessArea.OriginalValue = model.AccessArea.Value;

            }
            return model;
        }

        /// <summary>
        /// Transforms the QuickAccessAreaCreate data contract list and appends the list into model.
        /// </summary>
        /// <param name="list">The QuickAccessAreaModel List</param>
        /// <param name="dcs">The QuickAccessAreaCreate Data Contract List</param>
        /// <returns>The updated QuickAccessAreaModel list</returns>

        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuickAccessAreaModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuickAccessAreaModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<QuickAccessAreaCreateDataContract> dcs)
        {
            // A null or empty create-contract list returns the given list unchanged, possibly
            // null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuickAccessAreaModelValueNode>();
                // The paging flag is taken from the create-contract list.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children are indexed by InternalUID. A duplicate key among existing
                // children throws.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // New InternalUIDs append a node; known ones are overwritten in place through
                    // the create overload.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new QuickAccessAreaModelValueNode(model));
                        // Tracking the new model makes repeated InternalUIDs in this list update
                        // it instead of adding another node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.AppProfilesModelsAdapter.Transform(dict[dc.InternalUID], dc);
                }

            }
            // Returns the merged list, or the new list built when null was passed.
            return list;
        }

    }

    #endregion

    #region[QuickAccessAreaUpdateModel]

    /// <summary>
    /// QuickAccessAreaUpdateModel and collection of QuickAccessAreaModel adapters
    /// </summary>
    public static partial class AppProfilesModelsAdapter
    {

        /// <summary>
        /// Transforms the QuickAccessAreaUpdate data contract to Model and appended the latter.
        /// </summary>
        /// <param name="model">The QuickAccessAreaUpdate Model</param>
        /// <param name="dc">The QuickAccessAreaUpdate Data Contract</param>
        /// <returns>The updated QuickAccessAreaUpdateModel</returns>
        public static QuickAccessAreaModel Transform(QuickAccessAreaModel model, QuickAccessAreaUpdateDataContract dc)
        {
            // A null update contract returns the model untouched.
            if (dc != null)
            {
                // A null model creates a new one; otherwise the given model is refreshed in place.
                if (model == null)
                    model = new QuickAccessAreaModel();

                // internal service reference
                model.InternalUID = dc.InternalUID;

                // Value and OriginalValue are kept equal per field, so the model reflects the
                // update contract as its unchanged baseline.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                // A null Description keeps the model's previous Description pair.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                model.Title.Value = dc.Title;
                model.Title.OriginalValue = model.Title.Value;

                model.MaxEntries.Value = dc.MaxEntries;
                model.MaxEntries.OriginalValue = model.MaxEntries.Value;

                model.TargetQuery.Value = dc.TargetQuery;
                model.TargetQuery.OriginalValue = model.TargetQuery.Value;

                // A null ManagementPerspective keeps the model's previous pair.
                if (dc.ManagementPerspective != null)
                {
                    model.ManagementPerspective.Value = dc.ManagementPerspective;
                    model.ManagementPerspective.OriginalValue = model.ManagementPerspective.Value;
                }

                model.AccessArea.Value = dc.AccessArea;
                model.AccessArea.OriginalValue = model.AccessArea.Value;

                // VersionNumber is copied only in this overload. Models built from the plain or
                // create contracts keep their existing VersionNumber.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }
            return model;
        }

        /// <summary>
        /// Transforms the QuickAccessAreaUpdate data contract list and appends the list into model.
        /// </summary>
        /// <param name="list">The QuickAccessAreaModel List</param>
        /// <param name="dcs">The QuickAccessAreaUpdate Data Contract List</param>
        /// <returns>The updated QuickAccessAreaModel list</returns>

        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuickAccessAreaModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuickAccessAreaModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<QuickAccessAreaUpdateDataContract> dcs)
        {
            // A null or empty update-contract list returns the given list unchanged, possibly
            // null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuickAccessAreaModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing children are indexed by InternalUID. A duplicate key among existing
                // children throws.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Unmatched InternalUIDs append a new node; matches are overwritten in place,
                    // including VersionNumber.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new QuickAccessAreaModelValueNode(model));
                        // Adding the model here makes a later contract with the same InternalUID
                        // update it rather than append again.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }

            }
            // Returns the merged node, whose HasMoreChildNodes now mirrors the update-contract
            // list.
            return list;
        }

    }

    #endregion

}
