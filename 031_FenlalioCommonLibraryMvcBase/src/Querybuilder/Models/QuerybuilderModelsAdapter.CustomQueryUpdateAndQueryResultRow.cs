/*
 * Maps query-builder data between service data contracts and MVC models in both directions. The
 * contract-to-model Transform overloads fill a given model or create one, setting each field's
 * Value and then its OriginalValue to the same thing, so the model starts out unmodified. The list
 * overloads merge contract items into an existing node tree by InternalUID: matching models are
 * updated in place and new ones are appended. The model-to-contract overloads for query result
 * rows build full, create and update contracts, and their list forms convert each child node in
 * order. Null or empty input returns the given model or list, or null for the model-to-contract
 * direction, and does not throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
   public static partial class QuerybuilderModelsAdapter
    {
        #region CustomQueryModel

        /// <summary>
        /// Converts a contract model into an MVC model
        /// </summary>
        /// <param name="dc">The contract model</param>
        /// <returns>The MVC model</returns>
        public static CustomQueryModel Transform(CustomQueryModel model, CustomQueryUpdateDataContract dc)
        {
            // With a null contract, the model passed in is returned untouched, and it may itself
            // be null.
            if (dc != null)
            {

                if (model == null)
                {
                    model = new CustomQueryModel();
                }

                // InternalUID is the key that the list overload uses to match contract items to
                // existing models.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue marks the field as unchanged, so a freshly
                // loaded model shows no edits.
                model.Id.OriginalValue = model.Id.Value;

                // Null strings are skipped, so a sparse contract keeps the model's existing text
                // instead of clearing it.
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }

                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                if (dc.QueryNQL != null)
                {
                    model.QueryNQL.Value = dc.QueryNQL;
                    model.QueryNQL.OriginalValue = model.QueryNQL.Value;
                }

                if (dc.QuerySQL != null)
                {
                    model.QuerySQL.Value = dc.QuerySQL;
                    model.QuerySQL.OriginalValue = model.QuerySQL.Value;
                }

                if (dc.SelectedColumns != null) {
                    // The existing nested value is passed in, so the list overload merges into it
                    // rather than replacing it.
                    model.SelectedColumns.Value = Transform(model.SelectedColumns.Value, dc.SelectedColumns);
                    model.SelectedColumns.OriginalValue = model.SelectedColumns.Value;
                }

                if(dc.ResultColumns != null) {
                    model.ResultColumns.Value = Transform(model.ResultColumns.Value, dc.ResultColumns);
                    model.ResultColumns.OriginalValue = model.ResultColumns.Value;
                }

                // MainBomName has no null check, so a null in the contract overwrites any earlier
                // value.
                model.MainBomName.Value = dc.MainBomName;
                model.MainBomName.OriginalValue = model.MainBomName.Value;

                if(dc.Rules != null) {
                    model.Rules.Value = Transform(model.Rules.Value, dc.Rules);
                    model.Rules.OriginalValue = model.Rules.Value;
                }

                // Unlike the other collections, OrderBy has no null check, so its Transform
                // overload is called even when the contract has no order.
                model.OrderBy.Value = Transform(model.OrderBy.Value, dc.OrderBy);
                model.OrderBy.OriginalValue = model.OrderBy.Value;

                if (dc.FolderQueryId != null)
                {
                    model.FolderQueryId.Value = dc.FolderQueryId;
                    model.FolderQueryId.OriginalValue = model.FolderQueryId.Value;
                }

                // VersionNumber is always overwritten, so the model carries the version the
                // service last returned.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;           
             
            }

            return model;
        }

        /// <summary>
        /// Converts a contract model list into an MVC model list
        /// </summary>
        /// <param name="dcs">The contract model list</param>
        /// <returns>The MVC model list</returns>
        public static NodeBase<CustomQueryModelValueNode> Transform(NodeBase<CustomQueryModelValueNode> list, CustomListDataContract<CustomQueryUpdateDataContract> dcs)
        {
            // A null or empty contract list leaves the tree as given, including HasMoreChildNodes,
            // and returns it, possibly null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CustomQueryModelValueNode>();
                }

                // The paging flag is copied from the contract, so the tree reports whether the
                // service holds more entries than were sent.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the current children, so InternalUID must be unique
                // among them, or ToDictionary throws ArgumentException.
                Dictionary<Guid, CustomQueryModel> lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                CustomQueryModel model;
                foreach(CustomQueryUpdateDataContract dc in dcs.Items)
                {
                    // Example: the children are A and B, and the contract has B and C. B is
                    // updated in place, C is appended after B, and A is kept even though it was
                    // not sent.
                    if (!lookup.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CustomQueryModelValueNode(model));
                        // New models are recorded so that a repeated InternalUID later in the same
                        // contract list updates this model instead of adding a second node.
                        lookup.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the existing model is changed in
                        // place.
                        Transform(lookup[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region QueryResultRowModel

        /// <summary>
        /// Converts a QueryResultRowModel to a data contract
        /// </summary>
        /// <param name="model">The model</param>
        /// <returns>The data contract</returns>
        public static QueryResultRowDataContract Transform(QueryResultRowModel model)
        {
            // A null model yields a null contract.
            QueryResultRowDataContract dc = null;

            if (model != null)
            {
                dc = new QueryResultRowDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Values != null)
                {
                    // Values are converted only when present; otherwise the contract keeps its
                    // default.
                    dc.Values = TransformToCUDList(model.Values);
                }

                // Id is copied only when the wrapper exists and holds a value, so an unsaved row
                // leaves dc.Id at its default.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // Audit data is filled only for this full contract; the create and update variants
                // below leave it out.
                ModelHelper.FillAuditData(dc, (MVCEntityModelBase)model);
            }

            return dc;
        }

        /// <summary>
        /// Converts a QueryResultRowModel list to a data contract list
        /// </summary>
        /// <param name="models">The model list</param>
        /// <returns>The data contract list</returns>
        public static CustomListDataContract<QueryResultRowDataContract> Transform(NodeBase<QueryResultRowModelValueNode> models)
        {
            CustomListDataContract<QueryResultRowDataContract> dcs = null;

            // When there are no child nodes the result is null, not an empty list, so callers must
            // handle null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<QueryResultRowDataContract>
                {
                    Items = new CustomList<QueryResultRowDataContract>()
                };

                foreach (QueryResultRowModelValueNode node in models.ChildNodes)
                {
                    // Each child is converted in tree order, and a child with a null Value adds a
                    // null item.
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Converts a QueryResultRowModel to a data contract
        /// </summary>
        /// <param name="model">The model</param>
        /// <returns>The data contract</returns>
        public static QueryResultRowCreateDataContract TransformToCreate(QueryResultRowModel model)
        {
            // This create contract carries InternalUID, Values and Id, but no audit data and no
            // version number.
            QueryResultRowCreateDataContract dc = null;

            if (model != null)
            {
                dc = new QueryResultRowCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Values != null)
                {
                    dc.Values = TransformToCUDList(model.Values);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Converts a QueryResultRowModel list to a data contract list
        /// </summary>
        /// <param name="models">The model list</param>
        /// <returns>The data contract list</returns>
        public static CustomListDataContract<QueryResultRowCreateDataContract> TransformToCreate(NodeBase<QueryResultRowModelValueNode> models)
        {
            // As with the full list, no child nodes means a null result.
            CustomListDataContract<QueryResultRowCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<QueryResultRowCreateDataContract>
                {
                    Items = new CustomList<QueryResultRowCreateDataContract>()
                };

                foreach (QueryResultRowModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Converts a QueryResultRowModel to a data contract
        /// </summary>
        /// <param name="model">The model</param>
        /// <returns>The data contract</returns>
        public static QueryResultRowUpdateDataContract TransformToUpdate(QueryResultRowModel model)
        {
            // This update contract is the create shape plus VersionNumber.
            QueryResultRowUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new QueryResultRowUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Values != null)
                {
                    dc.Values = TransformToCUDList(model.Values);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // The version is copied only when set, otherwise dc.VersionNumber keeps its
                // default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Converts a QueryResultRowModel list to a data contract list
        /// </summary>
        /// <param name="models">The model list</param>
        /// <returns>The data contract list</returns>
        public static CustomListDataContract<QueryResultRowUpdateDataContract> TransformToUpdate(NodeBase<QueryResultRowModelValueNode> models)
        {
            // No child nodes gives null here too, not an empty update list.
            CustomListDataContract<QueryResultRowUpdateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<QueryResultRowUpdateDataContract>
                {
                    Items = new CustomList<QueryResultRowUpdateDataContract>()
                };

                foreach (QueryResultRowModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return dcs;
        }


        /// <summary>
        /// Converts a contract model into an MVC model
        /// </summary>
        /// <param name="dc">The contract model</param>
        /// <returns>The MVC model</returns>
        public static QueryResultRowModel Transform(QueryResultRowModel model, QueryResultRowDataContract dc)
        {
            // A null contract returns the model unchanged, which may be null.
            if (dc != null)
            {

                if (model == null)
                {
                    model = new QueryResultRowModel();
                }

                model.InternalUID = dc.InternalUID;
                // Id is taken unconditionally, and OriginalValue is synced so the row starts
                // unmodified.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                // A null Values collection keeps the row's existing cell values; otherwise they
                // are merged through the list overload.
                if (dc.Values != null) {
                    model.Values.Value = Transform(model.Values.Value, dc.Values);
                    model.Values.OriginalValue = model.Values.Value;
                }

                // Audit fields are copied from the contract after the data fields.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Converts a contract model list into an MVC model list
        /// </summary>
        /// <param name="dcs">The contract model list</param>
        /// <returns>The MVC model list</returns>
        public static NodeBase<QueryResultRowModelValueNode> Transform(NodeBase<QueryResultRowModelValueNode> list, CustomListDataContract<QueryResultRowDataContract> dcs)
        {
            // A null or empty contract list returns the tree unchanged, and HasMoreChildNodes is
            // not touched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<QueryResultRowModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Keys come from the existing rows, so duplicate InternalUIDs among them make
                // ToDictionary throw.
                Dictionary<Guid, QueryResultRowModel> lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                QueryResultRowModel model;
                foreach(QueryResultRowDataContract dc in dcs.Items)
                {
                    // Rows not yet present are built fresh and appended at the end of the tree, so
                    // existing order is kept.
                    if (!lookup.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new QueryResultRowModelValueNode(model));
                        // Registering the new row means a repeated InternalUID in the same batch
                        // updates it rather than adding a duplicate node.
                        lookup.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // A known row is refreshed in place, and rows not in the contract stay in
                        // the tree.
                        Transform(lookup[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion
    }
}
