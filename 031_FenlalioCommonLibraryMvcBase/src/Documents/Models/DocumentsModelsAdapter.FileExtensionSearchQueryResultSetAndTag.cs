using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary>
    /// Formatter class for converting complex data models and data contracts into each other,
    /// this class is responsible for all Documents-related models
    /// </summary>
    public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// This method is called to convert server custom list data communication contract to visual model
        /// </summary>
        /// <param name="list">Current model node with models</param>
        /// <param name="dcs">List with data communication contracts with data</param>
        /// <returns>Returns modified model value node with data from list contract</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentSearchQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentSearchQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSearchQueryParametersDataContract> dcs)
        {
            // A null or empty contract list leaves everything as it was. The list is returned as
            // given, even when it is null, and HasMoreChildNodes is not touched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentSearchQueryParametersModelValueNode>();
                }

                // The paging flag is set from every non-empty batch, so it always reflects the
                // most recent batch merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The keys come from the nodes already in the list, so two existing children with
                // the same InternalUID make ToDictionary throw before any record is merged. Every
                // existing child must also carry a non-null Value.
                System.Collections.Generic.Dictionary<System.Guid, DocumentSearchQueryParametersModel> nodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                DocumentSearchQueryParametersModel model;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentSearchQueryParametersDataContract dc in dcs.Items)
                {
                    if (!nodes.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new DocumentSearchQueryParametersModelValueNode(model));
                        // The new model is registered straight away, so a later record in the same
                        // batch with the same InternalUID merges into this model instead of adding
                        // a second node. The last record with that UID wins field by field.
                        nodes.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model object is updated in place, so the node that holds it
                        // sees the new values. Children that do not appear in the incoming batch
                        // are kept, never removed.
                        Transform(nodes[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// This method is called to convert model to server specific data communication contract
        /// </summary>
        /// <param name="model">Model with specific data</param>
        /// <returns>Returns converted data to data communication contract</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryResultSetDataContract Transform(FileExtensionSearchQueryResultSetModel model)
        {
            // The result stays null when the model is null.
            Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryResultSetDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // A field is copied only when the model wrapper exists and holds a value. Any
                // other field keeps the contract's default value, for example 0 for Id and false
                // for Restricted, rather than an explicit null.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = (System.Int64)model.Id.Value;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = (System.String)model.Name.Value;

                if (model.Extension != null && model.Extension.HasValue)
                    dc.Extension = (System.String)model.Extension.Value;

                if (model.Icon != null && model.Icon.HasValue)
                    dc.Icon = (System.String)model.Icon.Value;

                if (model.Restricted != null && model.Restricted.HasValue)
                    dc.Restricted = (System.Boolean)model.Restricted.Value;

            }
            return dc;
        }

        /// <summary>
        /// This method is called to convert visual model to server custom list data communication contract
        /// </summary>
        /// <param name="models"> Current model node with models</param>
        /// <returns>Returns list contract with data from model value node</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FileExtensionSearchQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryResultSetDataContract> dcs = null;

            // A null node, or one without children, yields null rather than an empty list
            // contract. Callers must handle null.
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryResultSetDataContract>();

                foreach (FileExtensionSearchQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // One contract is added per child, in child order. A child whose Value is null
                    // adds a null item, because the single-model conversion returns null for a
                    // null model.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// This method is called to convert server data contract to model specific data
        /// </summary>
        /// <param name="model">Model with specific data</param>
        /// <param name="dc">Server data communication contract</param>
        /// <returns>Returns model object with transformed data from server data communication contract</returns>
        public static FileExtensionSearchQueryResultSetModel Transform(FileExtensionSearchQueryResultSetModel model, Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryResultSetDataContract dc)
        {
            // A null contract returns the model as given, which may be null, without creating or
            // changing anything.
            if (dc != null)
            {
                // Passing null creates a new model; otherwise the given instance is overwritten
                // and returned.
                if (model == null)
                {
                    model = new FileExtensionSearchQueryResultSetModel();
                }

                model.InternalUID = (System.Guid)dc.InternalUID;
                // Value and OriginalValue are set to the same server value, so a freshly loaded or
                // merged model starts with no pending changes. A null Id or Restricted on the
                // contract clears the model field.
                model.Id.Value = (System.Int64?)dc.Id; model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = (System.String)dc.Name; model.Name.OriginalValue = model.Name.Value;
                model.Extension.Value = (System.String)dc.Extension; model.Extension.OriginalValue = model.Extension.Value;
                // Icon is written only when the contract carries one. A record without an icon
                // keeps whatever icon the model already had, including its OriginalValue.
                if (dc.Icon != null)
                {
                    model.Icon.Value = (System.String)dc.Icon; model.Icon.OriginalValue = model.Icon.Value;
                }
                model.Restricted.Value = (System.Boolean?)dc.Restricted; model.Restricted.OriginalValue = model.Restricted.Value;
            }
            return model;
        }

        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FileExtensionSearchQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FileExtensionSearchQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryResultSetDataContract> dcs)
        {
            // A null or empty batch returns the list as given, possibly null, and leaves its
            // paging flag untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FileExtensionSearchQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // This throws if two existing children share an InternalUID.
                System.Collections.Generic.Dictionary<System.Guid, FileExtensionSearchQueryResultSetModel> nodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                FileExtensionSearchQueryResultSetModel model;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!nodes.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new FileExtensionSearchQueryResultSetModelValueNode(model));
                        // Registering the new model lets duplicates later in the same batch merge
                        // into it.
                        nodes.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(nodes[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// This method is called to convert model to server specific data communication contract
        /// </summary>
        /// <param name="model">Model with specific data</param>
        /// <returns>Returns converted data to data communication contract</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.TagDataContract Transform(TagModel model)
        {
            // The result stays null when the model is null.
            Fenlalio.CommonLibrary.Services.Contracts.Documents.TagDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Documents.TagDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // Fields without a value are left at the contract defaults, so the service cannot
                // tell "not set" from a default such as an empty Name.
                if (model.Name != null && model.Name.HasValue)
                    dc.Name = (System.String)model.Name.Value;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = (System.Int64)model.Id.Value;

                if (model.DocumentTagsId != null && model.DocumentTagsId.HasValue)
                    dc.DocumentTagsId = (System.Nullable<System.Int64>)model.DocumentTagsId.Value;

                // Audit data is filled after the mapped fields. This is the only tag conversion
                // that sends audit information back.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// This method is called to convert visual model to server custom list data communication contract
        /// </summary>
        /// <param name="models"> Current model node with models</param>
        /// <returns>Returns list contract with data from model value node</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TagModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagDataContract> dcs = null;

            // A null or childless node returns null instead of an empty list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagDataContract>();

                foreach (TagModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// This method is called to convert model to server specific data communication contract
        /// </summary>
        /// <param name="model">Model with specific data</param>
        /// <returns>Returns converted data to data communication contract</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCreateDataContract TransformToCreate(TagModel model)
        {
            // The create contract carries Name, Id and DocumentTagsId only. It has no audit data
            // and no VersionNumber.
            Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCreateDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCreateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = (System.String)model.Name.Value;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = (System.Int64)model.Id.Value;

                if (model.DocumentTagsId != null && model.DocumentTagsId.HasValue)
                    dc.DocumentTagsId = (System.Nullable<System.Int64>)model.DocumentTagsId.Value;

            }
            return dc;
        }

        /// <summary>
        /// This method is called to convert visual model to server custom list data communication contract
        /// </summary>
        /// <param name="models"> Current model node with models</param>
        /// <returns>Returns list contract with data from model value node</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TagModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCreateDataContract> dcs = null;

            // A null or childless node returns null instead of an empty list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagCreateDataContract>();

                foreach (TagModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// This method is called to convert model to server specific data communication contract
        /// </summary>
        /// <param name="model">Model with specific data</param>
        /// <returns>Returns converted data to data communication contract</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.TagUpdateDataContract TransformToUpdate(TagModel model)
        {
            // The result stays null when the model is null.
            Fenlalio.CommonLibrary.Services.Contracts.Documents.TagUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Documents.TagUpdateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = (System.String)model.Name.Value;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = (System.Int64)model.Id.Value;

                if (model.DocumentTagsId != null && model.DocumentTagsId.HasValue)
                    dc.DocumentTagsId = (System.Nullable<System.Int64>)model.DocumentTagsId.Value;

                // VersionNumber is sent only on update, and only when the model holds one.
                // Otherwise it stays at the Int32 default of 0.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = (System.Int32)model.VersionNumber.Value;

            }
            return dc;
        }

        /// <summary>
        /// This method is called to convert visual model to server custom list data communication contract
        /// </summary>
        /// <param name="models"> Current model node with models</param>
        /// <returns>Returns list contract with data from model value node</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TagModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagUpdateDataContract> dcs = null;

            // A null or childless node returns null instead of an empty list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagUpdateDataContract>();

                foreach (TagModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// This method is called to convert server data contract to model specific data
        /// </summary>
        /// <param name="model">Model with specific data</param>
        /// <param name="dc">Server data communication contract</param>
        /// <returns>Returns model object with transformed data from server data communication contract</returns>
        public static TagModel Transform(TagModel model, Fenlalio.CommonLibrary.Services.Contracts.Documents.TagDataContract dc)
        {
            // A null contract returns the model unchanged, which may be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TagModel();
                }

                model.InternalUID = (System.Guid)dc.InternalUID;
                model.Id.Value = (System.Int64?)dc.Id; model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = (System.String)dc.Name; model.Name.OriginalValue = model.Name.Value;
                // DocumentTagsId is written only when the server sends one. A null keeps the
                // model's current value instead of clearing it.
                if (dc.DocumentTagsId != null)
                {
                    model.DocumentTagsId.Value = (System.Nullable<System.Int64>)dc.DocumentTagsId; model.DocumentTagsId.OriginalValue = model.DocumentTagsId.Value;
                }

                // Audit fields are copied from the contract after the plain fields. The create and
                // update contracts below carry no audit data, and only the full TagDataContract
                // does.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TagModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TagModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.TagDataContract> dcs)
        {
            // A null or empty batch returns the list as given, possibly null, and leaves its
            // paging flag untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TagModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // This throws if two existing children share an InternalUID.
                System.Collections.Generic.Dictionary<System.Guid, TagModel> nodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                TagModel model;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Documents.TagDataContract dc in dcs.Items)
                {
                    if (!nodes.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new TagModelValueNode(model));
                        // Registering the new model lets duplicates later in the same batch merge
                        // into it.
                        nodes.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(nodes[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
