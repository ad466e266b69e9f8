/*
 * Converts between service data contracts and MVC models for user entries and for document-owner
 * query results, in both directions. The list overloads merge an incoming page of contracts into a
 * NodeBase tree of value nodes, matching items by InternalUID. They hand each item to a
 * single-item Transform overload, which either fills a new model or updates the one already in the
 * tree. Each model field keeps a Value and an OriginalValue, and every copy sets both to the same
 * value. For owner results, a separate pair of overloads turns models back into contracts for
 * sending to the service.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        #region UserEntryModel

        public static NodeBase<UserEntryModelValueNode> Transform(NodeBase<UserEntryModelValueNode> list, CustomListDataContract<UserEntryDataContract> dcs)
        {
            // A null or empty page leaves the tree untouched and returns it as passed, which may
            // be null; a new root is created only when there is something to add.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<UserEntryModelValueNode>();
                }
                // The paging flag is overwritten on every merge, so it always reflects the most
                // recently merged page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes existing children by InternalUID, so every child must have a non-null
                // Value and a distinct InternalUID, or ToDictionary throws.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (UserEntryDataContract dc in dcs.Items)
                {
                    // The index grows as new items are added, so a UID repeated within one page
                    // adds one node and then updates that node in place. For example, a page with
                    // UIDs A, B, A yields two nodes, and A ends with the second contract's fields.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((UserEntryModel)null, dc);

                        list.AddChildNode(new UserEntryModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Matched models are updated in place and no node is added, so the order
                        // of existing children is kept.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        
        /// <summary>
        /// Returns null when dc is null. When model is null, a new one is created and returned;
        /// otherwise the passed model is changed and returned.
        /// </summary>
        public static UserEntryModel Transform(UserEntryModel model, UserEntryCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new UserEntryModel();
                }
                // InternalUID and Id are always overwritten. The later fields are copied only when
                // the contract supplies them, so a sparse contract merged onto an existing model
                // keeps that model's earlier values for the omitted fields.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just assigned records the loaded value as the
                // field's starting point.
                model.Id.OriginalValue = model.Id.Value;

                // Identifier is nullable and is tested with HasValue; the reference-typed fields
                // below are tested against null instead.
                if (dc.Identifier.HasValue)
                {
                    model.Identifier.Value = dc.Identifier;
                    model.Identifier.OriginalValue = model.Identifier.Value;
                }
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (dc.DisplayName != null)
                {
                    model.DisplayName.Value = dc.DisplayName;
                    model.DisplayName.OriginalValue = model.DisplayName.Value;
                }
                if (dc.EmailAddress != null)
                {
                    model.EmailAddress.Value = dc.EmailAddress;
                    model.EmailAddress.OriginalValue = model.EmailAddress.Value;
                }
            }
            return model;
        }


        /// <summary>
        /// Same merge as the UserEntryDataContract list overload, but each item goes through the
        /// create-contract conversion, so VersionNumber is not set on the models.
        /// </summary>
        public static NodeBase<UserEntryModelValueNode> Transform(NodeBase<UserEntryModelValueNode> list, CustomListDataContract<UserEntryCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<UserEntryModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (UserEntryCreateDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((UserEntryModel)null, dc);

                        list.AddChildNode(new UserEntryModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        
        /// <summary>
        /// Differs from the create-contract overload only in also copying VersionNumber.
        /// </summary>
        public static UserEntryModel Transform(UserEntryModel model, UserEntryUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new UserEntryModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.Identifier.HasValue)
                {
                    model.Identifier.Value = dc.Identifier;
                    model.Identifier.OriginalValue = model.Identifier.Value;
                }
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (dc.DisplayName != null)
                {
                    model.DisplayName.Value = dc.DisplayName;
                    model.DisplayName.OriginalValue = model.DisplayName.Value;
                }
                if (dc.EmailAddress != null)
                {
                    model.EmailAddress.Value = dc.EmailAddress;
                    model.EmailAddress.OriginalValue = model.EmailAddress.Value;
                }
                // VersionNumber is copied unconditionally, even when the optional fields above
                // were skipped.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }


        /// <summary>
        /// Same merge by InternalUID as the other list overloads, using the update-contract
        /// conversion, so every model it touches gets the contract's VersionNumber.
        /// </summary>
        public static NodeBase<UserEntryModelValueNode> Transform(NodeBase<UserEntryModelValueNode> list, CustomListDataContract<UserEntryUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<UserEntryModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (UserEntryUpdateDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((UserEntryModel)null, dc);

                        list.AddChildNode(new UserEntryModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        #endregion UserEntryModel



        #region DocumentGetByIdsOwnerModelListQueryResultSetModel

        public static DocumentGetByIdsOwnerModelListQueryResultSetDataContract Transform(DocumentGetByIdsOwnerModelListQueryResultSetModel model)
        {
            // The result stays at its default when model is null, so callers get no contract
            // rather than an empty one.
            DocumentGetByIdsOwnerModelListQueryResultSetDataContract dc = default(DocumentGetByIdsOwnerModelListQueryResultSetDataContract);
            if (model != null)
            {
                dc = new DocumentGetByIdsOwnerModelListQueryResultSetDataContract();
                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each field is copied only when its wrapper exists and HasValue is true. Unset
                // fields therefore keep the contract's defaults instead of being overwritten.
                if (model.DocumentId != null && model.DocumentId.HasValue)
                {
                    // DocumentId and OwnerId need a second .Value to unwrap the nullable held
                    // inside the field wrapper.
                    dc.DocumentId = model.DocumentId.Value.Value;
                }
                if (model.OwnerId != null && model.OwnerId.HasValue)
                {
                    dc.OwnerId = model.OwnerId.Value.Value;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
                if (model.OwnerType != null && model.OwnerType.HasValue)
                {
                    dc.OwnerType = model.OwnerType.Value;
                }
            }
            return dc;
        }


        /// <summary>
        /// Returns the default, not an empty list, when models is null or has no children. Child
        /// order is kept in Items.
        /// </summary>
        public static CustomListDataContract<DocumentGetByIdsOwnerModelListQueryResultSetDataContract> Transform(NodeBase<DocumentGetByIdsOwnerModelListQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<DocumentGetByIdsOwnerModelListQueryResultSetDataContract> dcs = default(CustomListDataContract<DocumentGetByIdsOwnerModelListQueryResultSetDataContract>);
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<DocumentGetByIdsOwnerModelListQueryResultSetDataContract>();
                dcs.Items = new CustomList<DocumentGetByIdsOwnerModelListQueryResultSetDataContract>();
                foreach (DocumentGetByIdsOwnerModelListQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model overload, so a child with a
                    // null Value adds the default entry to Items.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }


        /// <summary>
        /// Unlike the user-entry conversions, all four fields are copied unconditionally, so a
        /// merge always replaces the model's values with the contract's, defaults included.
        /// </summary>
        public static DocumentGetByIdsOwnerModelListQueryResultSetModel Transform(DocumentGetByIdsOwnerModelListQueryResultSetModel model, DocumentGetByIdsOwnerModelListQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DocumentGetByIdsOwnerModelListQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.DocumentId.Value = dc.DocumentId;
                model.DocumentId.OriginalValue = model.DocumentId.Value;
                model.OwnerId.Value = dc.OwnerId;
                model.OwnerId.OriginalValue = model.OwnerId.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.OwnerType.Value = dc.OwnerType;
                model.OwnerType.OriginalValue = model.OwnerType.Value;
            }
            return model;
        }


        /// <summary>
        /// Merges a page of owner result contracts into the tree by InternalUID, creating nodes for
        /// new UIDs and updating matched models in place. It follows the same empty-page,
        /// paging-flag and duplicate-UID rules as the user-entry merges.
        /// </summary>
        public static NodeBase<DocumentGetByIdsOwnerModelListQueryResultSetModelValueNode> Transform(NodeBase<DocumentGetByIdsOwnerModelListQueryResultSetModelValueNode> list, CustomListDataContract<DocumentGetByIdsOwnerModelListQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DocumentGetByIdsOwnerModelListQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // As in the other merges, each existing child needs a non-null Value with a unique
                // InternalUID for this index to build.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (DocumentGetByIdsOwnerModelListQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((DocumentGetByIdsOwnerModelListQueryResultSetModel)null, dc);

                        list.AddChildNode(new DocumentGetByIdsOwnerModelListQueryResultSetModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Because every field is copied unconditionally, an update here fully
                        // overwrites the matched model's four fields and resets their
                        // OriginalValue.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        #endregion DocumentGetByIdsOwnerModelListQueryResultSetModel


    }
}
