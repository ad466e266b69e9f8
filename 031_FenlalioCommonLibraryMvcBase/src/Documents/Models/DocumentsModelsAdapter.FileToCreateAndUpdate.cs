using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary>
    /// Adaptador de Models para DCs das entidades do DocumentsManager
    /// </summary>
    public static partial class DocumentsModelsAdapter
    {
    	/// <summary>
        /// Devolve uma instância parcialmente preenchida de FileCreateDataContract, com os dados do FileModel,
        /// para efeito de criação no serviço.
        /// </summary>
        /// <param name="model">
        /// Instância de FileModel, a partir da qual se pretende criar a instância parcial.
        /// </param>
        public static FileCreateDataContract TransformToCreate(FileModel model)
        {
            FileCreateDataContract dc = null;

            // A null model yields a null request rather than an empty one.
            if (model != null)
            {
                dc = new FileCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Only properties that exist on the model and carry a value are copied. Anything
                // else keeps the data contract's default for the create request.
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.FileId != null && model.FileId.HasValue)
                {
                    dc.FileId = model.FileId.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.Hash != null && model.Hash.HasValue)
                {
                    dc.Hash = model.Hash.Value;
                }
                if (model.HashSha1 != null && model.HashSha1.HasValue)
                {
                    dc.HashSha1 = model.HashSha1.Value;
                }
                if (model.HashSha2 != null && model.HashSha2.HasValue)
                {
                    dc.HashSha2 = model.HashSha2.Value;
                }
                if (model.SHA2Type != null && model.SHA2Type.HasValue)
                {
                    // The inner value is nullable, so an unset inner value becomes its type's
                    // default.
                    dc.SHA2Type = model.SHA2Type.Value.GetValueOrDefault();
                }
                if (model.Storage != null && model.Storage.HasValue)
                {
                    dc.Storage = model.Storage.Value;
                }
                if (model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value.GetValueOrDefault();
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.GetValueOrDefault();
                }
                if (model.DocumentFileId != null && model.DocumentFileId.HasValue)
                {
                    dc.DocumentFileId = model.DocumentFileId.Value.GetValueOrDefault();
                }
            }

            return dc;
        }

        /// <summary>
        /// Devolve uma lista de FileCreateDataContract, com os dados 
        /// do FileModelValueNode indicado como parâmetro, 
        /// para efeito de uso nas operações adicionais do serviço.
        /// </summary>
        /// <param name="models">
        /// Árvore de FileModel, a partir da qual se pretende criar a lista parcialmente preenchida.
        /// </param>
        public static CustomListDataContract<FileCreateDataContract> TransformToCreate(NodeBase<FileModelValueNode> models)
        {
            CustomListDataContract<FileCreateDataContract> list = null;

            // A null tree, or one without children, yields null rather than an empty list.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<FileCreateDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FileCreateDataContract>();

                // Only direct children are converted. Deeper nodes are not visited.
                foreach (FileModelValueNode node in models.ChildNodes)
                {
                    // A child whose Value is null adds a null entry, because the single-record
                    // overload returns null for it.
                    list.Items.Add(TransformToCreate(node.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// Devolve uma instância parcialmente preenchida de FileUpdateDataContract, com os dados do FileModel,
        /// para efeito de atualização no serviço.
        /// </summary>
        /// <param name="model">
        /// Instância de FileModel, a partir da qual se pretende criar a instância parcial.
        /// </param>
        public static FileUpdateDataContract TransformToUpdate(FileModel model)
        {
            FileUpdateDataContract dc = null;

            // A null model yields a null request rather than an empty one.
            if (model != null)
            {
                dc = new FileUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.FileId != null && model.FileId.HasValue)
                {
                    dc.FileId = model.FileId.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }
                if (model.Hash != null && model.Hash.HasValue)
                {
                    dc.Hash = model.Hash.Value;
                }
                if (model.HashSha1 != null && model.HashSha1.HasValue)
                {
                    dc.HashSha1 = model.HashSha1.Value;
                }
                if (model.HashSha2 != null && model.HashSha2.HasValue)
                {
                    dc.HashSha2 = model.HashSha2.Value;
                }
                if (model.SHA2Type != null && model.SHA2Type.HasValue)
                {
                    dc.SHA2Type = model.SHA2Type.Value.GetValueOrDefault();
                }
                if (model.Storage != null && model.Storage.HasValue)
                {
                    dc.Storage = model.Storage.Value;
                }
                if (model.State != null && model.State.HasValue)
                {
                    dc.State = model.State.Value.GetValueOrDefault();
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.GetValueOrDefault();
                }
                if (model.DocumentFileId != null && model.DocumentFileId.HasValue)
                {
                    dc.DocumentFileId = model.DocumentFileId.Value.GetValueOrDefault();
                }
                // The update request also carries VersionNumber, which the create request does
                // not.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.GetValueOrDefault();
                }
            }

            return dc;
        }

        /// <summary>
        /// Devolve uma lista de FileUpdateDataContract, com os dados 
        /// do FileModelValueNode indicado como parâmetro, 
        /// para efeito de uso nas operações adicionais do serviço.
        /// </summary>
        /// <param name="models">
        /// Árvore de FileModel, a partir da qual se pretende criar a lista parcialmente preenchida.
        /// </param>
        public static CustomListDataContract<FileUpdateDataContract> TransformToUpdate(NodeBase<FileModelValueNode> models)
        {
            CustomListDataContract<FileUpdateDataContract> list = null;

            // A null tree, or one without children, yields null rather than an empty list.
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<FileUpdateDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FileUpdateDataContract>();

                foreach (FileModelValueNode node in models.ChildNodes)
                {
                    // Only direct children are converted, and a null Value adds a null entry.
                    list.Items.Add(TransformToUpdate(node.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// Devolve uma instância de FileModel, com os dados do FileDataContract,
        /// para efeito de apresentação.
        /// </summary>
        /// <param name="model">
        /// Instância de FileModel, a partir da qual se pretende fazer a agregação das propriedades fornecidas.
        /// </param>
        /// <param name="dc">
        /// Instância de FileDataContract, a partir da qual se pretende criar a instância parcial.
        /// </param>
        public static FileModel Transform(FileModel model, FileDataContract dc)
        {
            // A null data contract returns the model unchanged, which may be null.
            if (dc != null)
            {
                // A null model is created here. Otherwise the model passed in is filled and
                // returned, so callers can merge into an instance they already hold.
                if (model == null)
                {
                    model = new FileModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Value and OriginalValue are set together so that a freshly loaded record starts
                // with no pending change between them.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // Optional service fields are copied only when present. On a reused model, a
                // missing value keeps whatever the model already held instead of clearing it.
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
                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
                model.DocumentFileId.Value = dc.DocumentFileId;
                model.DocumentFileId.OriginalValue = model.DocumentFileId.Value;

				// Audit fields are filled after the file fields, from the same data contract.
				ModelAdapterHelper.FillModelAudit(model, dc);

            }

            return model;
        }

        /// <summary>
        /// Devolve uma árvore de FileModelValueNode, com os dados 
        /// da lista de FileDataContract indicada como parâmetro, 
        /// para efeito de apresentação.
        /// </summary>
        /// <param name="list">
        /// Árvore de FileModel, a partir da qual se pretende fazer a agregação das propriedades fornecidas.
        /// </param>
        /// <param name="dcs">
        /// Lista de FileDataContract, a partir da qual se pretende criar a lista parcialmente preenchida.
        /// </param>
        public static NodeBase<FileModelValueNode> Transform(NodeBase<FileModelValueNode> list, CustomListDataContract<FileDataContract> dcs)
        {
            // With no results, the list passed in is returned untouched, so a null tree stays
            // null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FileModelValueNode>();
                }

                // This is set only when the result list is non-empty. An empty or null result
                // leaves the tree and its previous HasMoreChildNodes unchanged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children are indexed by InternalUID so that a result already in the
                // tree is updated in place rather than added again. If two existing children share
                // an InternalUID, ToDictionary throws ArgumentException.
                Dictionary<Guid, FileModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (FileDataContract dc in dcs.Items)
                {
                    FileModel model;

                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);

                        list.AddChildNode(new FileModelValueNode(model ));
                        // The new model is registered at once, so a later entry in the same result
                        // list with the same InternalUID updates this node instead of adding a
                        // second one. For example, results A, B, A give two children, and the
                        // second A overwrites the first A's values.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The model returned here is the same instance held by the tree node, so
                        // the node is updated without being reassigned.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }

            }

            return list;
        }
    }
}
