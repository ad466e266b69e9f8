/*
 * Converts file receiver view models, held as child nodes of a tree node, to and from the service
 * data contracts. Going out, Transform, TransformToCreate and TransformToUpdate each have a
 * single-model form and a node form; the node form walks the child nodes and gathers one contract
 * per child into a CustomListDataContract. Going in, the two-argument Transform fills a model from
 * a contract. The node form of that overload merges a contract list into a node by InternalUID,
 * updating models already present and appending the rest.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Documents;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="models">The models.</param>
        public static CustomListDataContract<FileReceiverDataContract> Transform(NodeBase<FileReceiverModelValueNode> models)
        {
            // Stays null when the node is null or has no children, so callers get null rather than
            // an empty list and must check for it.
            CustomListDataContract<FileReceiverDataContract> transformModels = null;

            if ((models != null) && models.HasChildNodes)
            {
                // Items is created here so the Add calls below have a list to append to.
                transformModels = new CustomListDataContract<FileReceiverDataContract> {Items = new CommonLibrary.Collections.CustomList<FileReceiverDataContract>()};

                foreach (var item in models.ChildNodes)
                {
                    // Each child's value goes through the single-argument Transform overload,
                    // giving one contract per child in child order.
                    transformModels.Items.Add(Transform(item.Value));
                }
            }

            return transformModels;
        }

        /// <summary>
        /// Builds a create contract from one model and returns null for a null model.
        /// </summary>
        public static FileReceiverCreateDataContract TransformToCreate(FileReceiverModel model)
        {
            FileReceiverCreateDataContract transformModel = null;

            if (model != null)
            {
                transformModel = new FileReceiverCreateDataContract
                                     {
                                         InternalUID = model.InternalUID,
                                     };


                // Each property is copied only when its wrapper exists and HasValue is true;
                // otherwise the contract keeps its default, so unset fields are never filled.
                if ((model.Name != null) && model.Name.HasValue)
                {
                    transformModel.Name = model.Name.Value;
                }

                if ((model.FileId != null) && model.FileId.HasValue)
                {
                    transformModel.FileId = model.FileId.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    transformModel.Description = model.Description.Value;
                }

                if ((model.Hash != null) && model.Hash.HasValue)
                {
                    transformModel.Hash = model.Hash.Value;
                }

                if ((model.HashSha1 != null) && model.HashSha1.HasValue)
                {
                    transformModel.HashSha1 = model.HashSha1.Value;
                }

                if ((model.HashSha2 != null) && model.HashSha2.HasValue)
                {
                    transformModel.HashSha2 = model.HashSha2.Value;
                }

                if ((model.SHA2Type != null) && model.SHA2Type.HasValue)
                {
                    // The wrapper holds a nullable value, so the second .Value unwraps it to the
                    // contract's property.
                    transformModel.SHA2Type = model.SHA2Type.Value.Value;
                }

                if ((model.Storage != null) && model.Storage.HasValue)
                {
                    transformModel.Storage = model.Storage.Value;
                }

                if ((model.Id != null) && model.Id.HasValue)
                {
                    // Id is unwrapped twice in the same way as SHA2Type.
                    transformModel.Id = model.Id.Value.Value;
                }
            }

            return transformModel;
        }

        /// <summary>
        /// Transforms the to create.
        /// </summary>
        /// <param name="models">The models.</param>
        public static CustomListDataContract<FileReceiverCreateDataContract> TransformToCreate(NodeBase<FileReceiverModelValueNode> models)
        {
            // As with the plain Transform list, a null or childless node yields null, and each
            // child is passed to the single-model TransformToCreate.
            CustomListDataContract<FileReceiverCreateDataContract> transformModels = null;

            if ((models != null) && models.HasChildNodes)
            {
                transformModels = new CustomListDataContract<FileReceiverCreateDataContract> {Items = new CommonLibrary.Collections.CustomList<FileReceiverCreateDataContract>()};

                foreach (var item in models.ChildNodes)
                {
                    transformModels.Items.Add(TransformToCreate(item.Value));
                }
            }

            return transformModels;
        }

       
        /// <summary>
        /// Transforms to update.
        /// </summary>
        /// <param name="model">The model.</param>
        public static FileReceiverUpdateDataContract TransformToUpdate(FileReceiverModel model)
        {
            // Copies the same fields as TransformToCreate under the same HasValue rule, and adds
            // VersionNumber.
            FileReceiverUpdateDataContract transformModel = null;

            if (model != null)
            {
                transformModel = new FileReceiverUpdateDataContract
                                     {
                                         InternalUID = model.InternalUID,
                                     };


                if ((model.Name != null) && model.Name.HasValue)
                {
                    transformModel.Name = model.Name.Value;
                }

                if ((model.FileId != null) && model.FileId.HasValue)
                {
                    transformModel.FileId = model.FileId.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    transformModel.Description = model.Description.Value;
                }

                if ((model.Hash != null) && model.Hash.HasValue)
                {
                    transformModel.Hash = model.Hash.Value;
                }

                if ((model.HashSha1 != null) && model.HashSha1.HasValue)
                {
                    transformModel.HashSha1 = model.HashSha1.Value;
                }

                if ((model.HashSha2 != null) && model.HashSha2.HasValue)
                {
                    transformModel.HashSha2 = model.HashSha2.Value;
                }

                if ((model.SHA2Type != null) && model.SHA2Type.HasValue)
                {
                    transformModel.SHA2Type = model.SHA2Type.Value.Value;
                }

                if ((model.Storage != null) && model.Storage.HasValue)
                {
                    transformModel.Storage = model.Storage.Value;
                }

                if ((model.Id != null) && model.Id.HasValue)
                {
                    transformModel.Id = model.Id.Value.Value;
                }

                if ((model.VersionNumber != null) && model.VersionNumber.HasValue)
                {
                    // VersionNumber is copied here and not in TransformToCreate, so only update
                    // contracts carry it.
                    transformModel.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return transformModel;
        }

        /// <summary>
        /// Transforms to update.
        /// </summary>
        /// <param name="models">The models.</param>
        public static CustomListDataContract<FileReceiverUpdateDataContract> TransformToUpdate(NodeBase<FileReceiverModelValueNode> models)
        {
            CustomListDataContract<FileReceiverUpdateDataContract> transformModels = null;

            // A null or childless node yields null; otherwise each child maps through the
            // single-model TransformToUpdate, in order.
            if ((models != null) && models.HasChildNodes)
            {
                transformModels = new CustomListDataContract<FileReceiverUpdateDataContract> {Items = new CommonLibrary.Collections.CustomList<FileReceiverUpdateDataContract>()};

                foreach (var item in models.ChildNodes)
                {
                    transformModels.Items.Add(TransformToUpdate(item.Value));
                }
            }

            return transformModels;
        }



        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        public static FileReceiverModel Transform(FileReceiverModel model, FileReceiverDataContract dc)
        {
            // A null contract returns the model argument unchanged, even when that is null; no
            // model is created.
            if (dc != null)
            {
                if (model == null)
                {
                    // A new model is created only when a contract exists and no model was passed.
                    // This is how the list overload builds entries for unseen InternalUIDs.
                    model = new FileReceiverModel();
                }

                model.InternalUID = dc.InternalUID;

                                model.Id.Value = dc.Id;
                // Each copied property also gets OriginalValue set to the new Value, so the two
                // agree right after loading.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // FileId, Description, HashSha1, HashSha2 and SHA2Type are copied only when the
                // contract holds them. On an existing model a null in the contract leaves the
                // earlier value in place. Id, Name, Hash and Storage are always overwritten, even
                // with null.
                if(dc.FileId != null)
                {
                    model.FileId.Value = dc.FileId;
                    model.FileId.OriginalValue = model.FileId.Value;
                }
                if(dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.Hash.Value = dc.Hash;
                model.Hash.OriginalValue = model.Hash.Value;
                if(dc.HashSha1 != null)
                {
                    model.HashSha1.Value = dc.HashSha1;
                    model.HashSha1.OriginalValue = model.HashSha1.Value;
                }
                if(dc.HashSha2 != null)
                {
                    model.HashSha2.Value = dc.HashSha2;
                    model.HashSha2.OriginalValue = model.HashSha2.Value;
                }
                if(dc.SHA2Type.HasValue)
                {
                    model.SHA2Type.Value = dc.SHA2Type;
                    model.SHA2Type.OriginalValue = model.SHA2Type.Value;
                }
                model.Storage.Value = dc.Storage;
                model.Storage.OriginalValue = model.Storage.Value;

                // The helper fills the model's audit fields from the same contract, after the file
                // fields have been set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transforms the specified models.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        public static NodeBase<FileReceiverModelValueNode> Transform(NodeBase<FileReceiverModelValueNode> list, CustomListDataContract<FileReceiverDataContract> dcs)
        {
            // A null or empty contract list returns the node as passed, possibly null, and leaves
            // HasMoreChildNodes untouched.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<FileReceiverModelValueNode>();
                }

                // The paging flag is taken from the contract list whenever there is at least one
                // contract.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                FileReceiverModel modelFound;

                // Existing children are indexed by InternalUID for matching. ToDictionary throws
                // if two existing children share an InternalUID.
                var dictionaryFound = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // An unseen InternalUID gets a new model appended as a child. Its key is added
                    // to the dictionary, so a repeat later in the same list updates that model
                    // instead of adding a second node. For example, contracts with InternalUIDs A,
                    // B, A on an empty node give two children, and A holds the values of the third
                    // contract.
                    if (!dictionaryFound.ContainsKey(dc.InternalUID))
                    {
                        modelFound = Transform(null, dc);

                        list.AddChildNode(new FileReceiverModelValueNode(modelFound));

                        dictionaryFound.Add(dc.InternalUID, modelFound);
                    }
                    else
                    {
                        // A matching model is updated in place through the two-argument Transform;
                        // its node keeps its position, so existing order is preserved.
                        Transform(dictionaryFound[dc.InternalUID], dc);
                    }
                }
            }

            // Returns the merged node, which is new only if the caller passed null and contracts
            // were present.
            return list;
        }
    }
}
