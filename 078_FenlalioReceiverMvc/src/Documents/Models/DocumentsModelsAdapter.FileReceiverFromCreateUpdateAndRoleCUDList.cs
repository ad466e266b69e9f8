/*
 * Converts file receiver create and update data contracts into FileReceiverModel objects and
 * merges lists of them into a tree node keyed by InternalUID. It also turns a document role model
 * collection into one contract that splits entries into new, existing and deleted ones, and hands
 * the reverse direction to a shared helper. Each single-object Transform fills a given model or
 * creates one when null. The list overloads call it for every contract, creating a node only for
 * an InternalUID not yet in the list and updating the existing model otherwise.
 */
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Documents;


namespace Fenlalio.Receiver.Mvc.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        #region FileReceiverModel

        /// <summary>
        /// Преобразует объект для добавления в объект модели
        /// </summary>
        /// <param name="model">Объект для отображения на клиенте</param>
        /// <param name="dc">Объект для добавления</param>
        /// <returns>Модель для формы/страницы</returns>
        public static FileReceiverModel Transform(FileReceiverModel model, FileReceiverCreateDataContract dc)
        {
            // A null contract leaves the model untouched, so the result is whatever was passed in,
            // possibly null.
            if (dc != null)
            {
                if (model == null)
                    model = new FileReceiverModel();

                // Each field gets its Value and then an OriginalValue equal to it, so both start
                // out holding the contract's value.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // Null FileId, Description and hash strings are skipped, so a reused model keeps
                // its earlier values for them; Id, Name, Hash and Storage are overwritten even
                // with null.
                if (dc.FileId != null)
                {
                    model.FileId.Value = dc.FileId;
                    model.FileId.OriginalValue = model.FileId.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.Hash.Value = dc.Hash;
                model.Hash.OriginalValue = model.Hash.Value;
                if (dc.HashSha1 != null)
                {
                    model.HashSha1.Value = dc.HashSha1;
                    model.HashSha1.OriginalValue = model.HashSha1.Value;
                }
                if (dc.HashSha2 != null)
                {
                    model.HashSha2.Value = dc.HashSha2;
                    model.HashSha2.OriginalValue = model.HashSha2.Value;
                }
                // SHA2Type is copied only when the nullable contract value is set, following the
                // same keep-old-value rule as the null string checks.
                if (dc.SHA2Type.HasValue)
                {
                    model.SHA2Type.Value = dc.SHA2Type;
                    model.SHA2Type.OriginalValue = model.SHA2Type.Value;
                }
                model.Storage.Value = dc.Storage;
                model.Storage.OriginalValue = model.Storage.Value;
            }

            return model;
        }



        /// <summary>
        /// Преобразует список договоров в список моделей
        /// </summary>
        /// <param name="list">Список моделей</param>
        /// <param name="dcs">Список договоров</param>
        /// <returns>Список моделей</returns>
        public static NodeBase<FileReceiverModelValueNode> Transform(NodeBase<FileReceiverModelValueNode> list, CustomListDataContract<FileReceiverCreateDataContract> dcs)
        {
            // A null or empty contract list returns the list argument unchanged, which can still
            // be null and does not reset HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<FileReceiverModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing child nodes are indexed by InternalUID; ToDictionary throws if two
                // existing nodes share one.
                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // A new model is registered in the dictionary right after its node is added,
                    // so a repeated InternalUID later in the same batch updates that model instead
                    // of adding a second node. Example: the list holds A and the contracts are A,
                    // B, B; A is updated in place, B is added once and then updated.
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        // Passing a null model makes the single-object overload allocate a fresh
                        // FileReceiverModel.
                        var model = DocumentsModelsAdapter.Transform((FileReceiverModel)null, dc);

                        list.AddChildNode(new FileReceiverModelValueNode(model));
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                        DocumentsModelsAdapter.Transform(dic[dc.InternalUID], dc);
                }
            }
            return list;
        }


        /// <summary>
        /// Преобразует объект для обновления в объект модели
        /// </summary>
        /// <param name="model">Объект для отображения на клиенте</param>
        /// <param name="dc">Объект для редактирования</param>
        /// <returns>Модель для формы/страницы</returns>
        public static FileReceiverModel Transform(FileReceiverModel model, FileReceiverUpdateDataContract dc)
        {
            // Same mapping as the create overload, with VersionNumber added as an extra field.
            if (dc != null)
            {
                if (model == null)
                    model = new FileReceiverModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                if (dc.FileId != null)
                {
                    model.FileId.Value = dc.FileId;
                    model.FileId.OriginalValue = model.FileId.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.Hash.Value = dc.Hash;
                model.Hash.OriginalValue = model.Hash.Value;
                if (dc.HashSha1 != null)
                {
                    model.HashSha1.Value = dc.HashSha1;
                    model.HashSha1.OriginalValue = model.HashSha1.Value;
                }
                if (dc.HashSha2 != null)
                {
                    model.HashSha2.Value = dc.HashSha2;
                    model.HashSha2.OriginalValue = model.HashSha2.Value;
                }
                if (dc.SHA2Type.HasValue)
                {
                    model.SHA2Type.Value = dc.SHA2Type;
                    model.SHA2Type.OriginalValue = model.SHA2Type.Value;
                }
                model.Storage.Value = dc.Storage;
                model.Storage.OriginalValue = model.Storage.Value;
                // VersionNumber is always overwritten, with no null check, unlike the optional
                // string fields above.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }



        /// <summary>
        /// Преобразует список договоров в список моделей
        /// </summary>
        /// <param name="list">Список моделей</param>
        /// <param name="dcs">Список договоров</param>
        /// <returns>Список моделей</returns>
        public static NodeBase<FileReceiverModelValueNode> Transform(NodeBase<FileReceiverModelValueNode> list, CustomListDataContract<FileReceiverUpdateDataContract> dcs)
        {
            // Same merge as the create list overload, but each item goes through the update
            // mapping, so VersionNumber is filled as well.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<FileReceiverModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        var model = DocumentsModelsAdapter.Transform((FileReceiverModel)null, dc);

                        list.AddChildNode(new FileReceiverModelValueNode(model));
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                        DocumentsModelsAdapter.Transform(dic[dc.InternalUID], dc);
                }
            }
            return list;
        }



        #endregion

        #region DocumentRoleModelValueNodeCollectionValueNode

        /// <summary>
        /// Преобразует список моделей в договор с новыми, изменёнными и удалёнными записями
        /// </summary>
        /// <param name="model">Список моделей</param>
        /// <returns>Договор с новыми, изменёнными и удалёнными записями</returns>
        public static DocumentRoleCUDListDataContract TransformToCUDList(DocumentRoleModelValueNodeCollectionValueNode model)
        {
            // The result stays null unless at least one entry or removed id is found, so callers
            // get null rather than an empty contract when there is nothing to send.
            DocumentRoleCUDListDataContract cdl = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var o in model.Value)
                    {
                        // A positive Id marks a stored role that goes to ExistingEntities; a
                        // missing Id, or zero or negative, marks a new one. Example: Ids 5, 0 and
                        // unset give one update contract and two create contracts.
                        if (o.Value.Id.HasValue && !(o.Value.Id.Value <= 0))
                        {
                            if (cdl == null)
                                cdl = new DocumentRoleCUDListDataContract();

                            // Each sub-list and its Items collection are created only on first
                            // use, so a contract holding only new entries leaves ExistingEntities
                            // null.
                            if (cdl.ExistingEntities == null)
                            {
                                cdl.ExistingEntities = new CustomListDataContract<DocumentRoleUpdateDataContract>();
                                cdl.ExistingEntities.Items = new CommonLibrary.Collections.CustomList<DocumentRoleUpdateDataContract>();
                            }

                            cdl.ExistingEntities.Add(DocumentsModelsAdapter.TransformToUpdate(o.Value));
                        }
                        else
                        {
                            if (cdl == null)
                                cdl = new DocumentRoleCUDListDataContract();

                            if (cdl.NewEntities == null)
                            {
                                cdl.NewEntities = new CustomListDataContract<DocumentRoleCreateDataContract>();
                                cdl.NewEntities.Items = new CommonLibrary.Collections.CustomList<DocumentRoleCreateDataContract>();
                            }

                            cdl.NewEntities.Add(DocumentsModelsAdapter.TransformToCreate(o.Value));
                        }
                    }
                }

                // Removed ids are read even when the collection has no value, so a cleared
                // collection can still produce a contract with only DeletedEntities. Example:
                // removed ids [7, 9] with no remaining entries give DeletedEntities [7, 9] and the
                // other two lists null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cdl == null)
                        cdl = new DocumentRoleCUDListDataContract();

                    if (cdl.DeletedEntities == null)
                    {
                        cdl.DeletedEntities = new CustomListDataContract<long>();
                        cdl.DeletedEntities.Items = new CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        cdl.DeletedEntities.Add(id);
                    }
                }

            }
            // The returned contract may contain any mix of the three lists, each of which is null
            // when it has no items.
            return cdl;
        }



        /// <summary>
        /// Преобразует договор со списками записей в список моделей
        /// </summary>
        /// <param name="list">Список моделей</param>
        /// <param name="dc">Договор со списками записей</param>
        /// <returns>Список моделей</returns>
        public static NodeBase<DocumentRoleModelValueNode> Transform(NodeBase<DocumentRoleModelValueNode> list, DocumentRoleCUDListDataContract dc)
        {
            // The reverse mapping is handed to ModelsAdapterHelper.TransformLists together with a
            // new empty node and two Transform method groups, which overload resolution binds to
            // the overloads matching the helper's create and update delegate types.
            return ModelsAdapterHelper.TransformLists<DocumentRoleCUDListDataContract, DocumentRoleCreateDataContract, DocumentRoleUpdateDataContract, DocumentRoleModelValueNode, DocumentRoleModel>
                (dc, list, new NodeBase<DocumentRoleModelValueNode>(), Transform, Transform);
        }

        #endregion

    }
}
