using System;
using System.Linq;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary>
    /// Class DocumentsModelsAdapter, adapts data contract models to MVC models and OOM
    /// </summary>
	public static partial class DocumentsModelsAdapter
	{
        /// <summary>
        /// Transforms the specified list.This method is part of the adaptor code and should be used for transformation from data contract to a business model.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// Template: DataContractModel:CustomList-Model
        /// <returns>NodeBase&lt;GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNode&gt;.</returns>
        public static NodeBase<GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNode> Transform(NodeBase<GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNode> list, CustomListDataContract<GetFileExtensionByCodeInMarketplaceQueryParametersDataContract> dcs)
        {
            // A null or empty batch leaves the list untouched, including its paging flag. When no
            // list was passed in, the result stays null.
            if (dcs != null)
            {
                if (dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new NodeBase<GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNode>();
                    }
                    // The paging flag is taken from the latest batch, replacing whatever the list
                    // held before.
                    list.HasMoreChildNodes = dcs.HasMoreEntities;

                    // Builds an index of the entries already in the list, keyed by InternalUID, so
                    // incoming records update matching entries in place instead of adding
                    // duplicates. ToDictionary throws if two existing child nodes share an
                    // InternalUID, and the cast throws if a child node is not of the expected
                    // value-node type.
                    Dictionary<Guid, GetFileExtensionByCodeInMarketplaceQueryParametersModel> nodes = list.
                        ToDictionary(o => ((GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNode)o).Value.InternalUID,
                                     o => ((GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNode)o).Value);

                    GetFileExtensionByCodeInMarketplaceQueryParametersModel listModel;
                    foreach (GetFileExtensionByCodeInMarketplaceQueryParametersDataContract dc in dcs.Items)
                    {
                        if (nodes.ContainsKey(dc.InternalUID) == false)
                        {
                            listModel = Transform(null, dc);
                            list.AddChildNode(new GetFileExtensionByCodeInMarketplaceQueryParametersModelValueNode(listModel));
                            // Registering the new entry lets a later record in the same batch with
                            // the same InternalUID update it instead of appending a second node.
                            // For example, incoming records A, B, A give two nodes, and the second
                            // A overwrites the first.
                            nodes.Add(dc.InternalUID, listModel);
                        }
                        else
                        {
                            // The existing model is updated in place, so the caller's list keeps
                            // the same node instances. The return value is not needed here.
                            Transform(nodes[dc.InternalUID], dc);
                        }
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Transforms the specified model.This method is part of the adaptor code and should be used for transformation from business model to data contract.
        /// </summary>
        /// <param name="model">The model.</param>
        /// Template: Model-DataContractModel Ref
        /// <returns>VSAGetContractNoticeDocumentsQueryParametersDataContract.</returns>
        public static VSAGetContractNoticeDocumentsQueryParametersDataContract Transform(VSAGetContractNoticeDocumentsQueryParametersModel model)
        {
            // A null model returns null.
            VSAGetContractNoticeDocumentsQueryParametersDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new VSAGetContractNoticeDocumentsQueryParametersDataContract();

                // The InternalUID is carried over so that records coming back from the service can
                // be matched to their models.
                if (model is MVCModelBase)
                {
                    dataContract.InternalUID = ((MVCModelBase)model).InternalUID;
                }

                // Only fields whose HasValue flag is set are copied; all others keep the data
                // contract's defaults.
                if (model.ContractNoticeUniqueIdentifier != null && ((ValueNodeBase<string, INode>)model.ContractNoticeUniqueIdentifier).HasValue)
                {
                    dataContract.ContractNoticeUniqueIdentifier = model.ContractNoticeUniqueIdentifier.Value;
                }
                // StartIdx is copied only when it has a value, so an unset index stays at the data
                // contract's default.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dataContract.StartIdx = model.StartIdx.Value;
                }
                // EndIdx is copied only when it has a value, so an unset index stays at the data
                // contract's default.
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dataContract.EndIdx = model.EndIdx.Value;
                }

            }

            return dataContract;
        }

        /// <summary>
        /// Transforms the specified models.This method is part of the adaptor code and should be used for transformation from business models to data contracts.
        /// </summary>
        /// <param name="models">The models.</param>
        /// Template: Model-DataContract_Ref-ListWrapper
        /// <returns>List&lt;VSAGetContractNoticeDocumentsQueryParametersDataContract&gt;.</returns>
        public static CustomListDataContract<VSAGetContractNoticeDocumentsQueryParametersDataContract> Transform(NodeBase<VSAGetContractNoticeDocumentsQueryParametersModelValueNode> models)
        {
            CustomListDataContract<VSAGetContractNoticeDocumentsQueryParametersDataContract> dataContracts = null;

            // A null or childless node yields null rather than an empty list, so callers must
            // handle null.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<VSAGetContractNoticeDocumentsQueryParametersDataContract>();
                dataContracts.Items = new CustomList<VSAGetContractNoticeDocumentsQueryParametersDataContract>();

                foreach (VSAGetContractNoticeDocumentsQueryParametersModelValueNode model in models.ChildNodes)
                {
                    // Items are added in child-node order. A child holding a null model adds a
                    // null entry.
                    dataContracts.Items.Add(Transform(model.Value));
                }
            }

            return dataContracts;
        }
        /// <summary>
        /// Transforms the specified model.This method is part of the adaptor code and should be used for transformation from data contract to a business model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// Template: DataContractModel:Model-Model Ref
        /// <returns>VSAGetContractNoticeDocumentsQueryParametersModel.</returns>
        public static VSAGetContractNoticeDocumentsQueryParametersModel Transform(VSAGetContractNoticeDocumentsQueryParametersModel model, VSAGetContractNoticeDocumentsQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new VSAGetContractNoticeDocumentsQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                // The identifier is copied even when it is null, so an existing value on a reused
                // model is overwritten. The index fields below are copied only when present, so a
                // reused model keeps its earlier indexes when the record has none.
                model.ContractNoticeUniqueIdentifier.Value = dc.ContractNoticeUniqueIdentifier;
                // Setting OriginalValue to the value just loaded marks the field as unchanged
                // relative to the service data.
                model.ContractNoticeUniqueIdentifier.OriginalValue = model.ContractNoticeUniqueIdentifier.Value;
                long? StartIdx = dc.StartIdx;
                if (StartIdx.HasValue)
                {
                    // StartIdx is copied only when the record carries a value, so a reused model
                    // keeps its previous index otherwise.
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx.HasValue)
                {
                    // EndIdx is copied only when the record carries a value, so a reused model
                    // keeps its previous index otherwise.
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Transforms the specified list.This method is part of the adaptor code and should be used for transformation from data contract to a business model.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// Template: DataContractModel:CustomList-Model
        /// <returns>NodeBase&lt;VSAGetContractNoticeDocumentsQueryParametersModelValueNode&gt;.</returns>
        public static NodeBase<VSAGetContractNoticeDocumentsQueryParametersModelValueNode> Transform(NodeBase<VSAGetContractNoticeDocumentsQueryParametersModelValueNode> list, CustomListDataContract<VSAGetContractNoticeDocumentsQueryParametersDataContract> dcs)
        {
            // A null or empty batch leaves the list untouched, including its paging flag. When no
            // list was passed in, the result stays null.
            if (dcs != null)
            {
                if (dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new NodeBase<VSAGetContractNoticeDocumentsQueryParametersModelValueNode>();
                    }
                    // The paging flag is taken from the latest batch, replacing whatever the list
                    // held before.
                    list.HasMoreChildNodes = dcs.HasMoreEntities;

                    // Builds an index of the entries already in the list, keyed by InternalUID, so
                    // incoming records update matching entries in place instead of adding
                    // duplicates. ToDictionary throws if two existing child nodes share an
                    // InternalUID, and the cast throws if a child node is not of the expected
                    // value-node type.
                    Dictionary<Guid, VSAGetContractNoticeDocumentsQueryParametersModel> nodes = list.
                        ToDictionary(o => ((VSAGetContractNoticeDocumentsQueryParametersModelValueNode)o).Value.InternalUID,
                                     o => ((VSAGetContractNoticeDocumentsQueryParametersModelValueNode)o).Value);

                    VSAGetContractNoticeDocumentsQueryParametersModel listModel;
                    foreach (VSAGetContractNoticeDocumentsQueryParametersDataContract dc in dcs.Items)
                    {
                        if (nodes.ContainsKey(dc.InternalUID) == false)
                        {
                            listModel = Transform(null, dc);
                            list.AddChildNode(new VSAGetContractNoticeDocumentsQueryParametersModelValueNode(listModel));
                            // Registering the new entry lets a later record in the same batch with
                            // the same InternalUID update it instead of appending a second node.
                            // For example, incoming records A, B, A give two nodes, and the second
                            // A overwrites the first.
                            nodes.Add(dc.InternalUID, listModel);
                        }
                        else
                        {
                            // The existing model is updated in place, so the caller's list keeps
                            // the same node instances. The return value is not needed here.
                            Transform(nodes[dc.InternalUID], dc);
                        }
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Transforms the specified model.This method is part of the adaptor code and should be used for transformation from business model to data contract.
        /// </summary>
        /// <param name="model">The model.</param>
        /// Template: Model-DataContractModel Ref
        /// <returns>BusinessUnitEntryDataContract.</returns>
        public static BusinessUnitEntryDataContract Transform(BusinessUnitEntryModel model)
        {
            // A null model returns null.
            BusinessUnitEntryDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new BusinessUnitEntryDataContract();

                // The InternalUID is carried over so that records coming back from the service can
                // be matched to their models.
                if (model is MVCModelBase)
                {
                    dataContract.InternalUID = ((MVCModelBase)model).InternalUID;
                }

                if (model.Identifier != null && ((ValueNodeBase<long?, INode>)model.Identifier).HasValue)
                {
                    dataContract.Identifier = model.Identifier.Value;
                }
                if (model.UniqueIdentifier != null && ((ValueNodeBase<string, INode>)model.UniqueIdentifier).HasValue)
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.Name != null && ((ValueNodeBase<string, INode>)model.Name).HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }
                if (model.Description != null && ((ValueNodeBase<string, INode>)model.Description).HasValue)
                {
                    dataContract.Description = model.Description.Value;
                }
                // Id is unwrapped twice, once from the value node and once from the nullable long.
                // This line throws if HasValue is true while the inner long? is null.
                if (model.Id != null && ((ValueNodeBase<long?, INode>)model.Id).HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

                // Audit fields are copied only for the plain record; the create and update records
                // below do not call this.
                ModelHelper.FillAuditData(dataContract, model);

            }

            return dataContract;
        }

        /// <summary>
        /// Transforms the specified models.This method is part of the adaptor code and should be used for transformation from business models to data contracts.
        /// </summary>
        /// <param name="models">The models.</param>
        /// Template: Model-DataContract_Ref-ListWrapper
        /// <returns>List&lt;BusinessUnitEntryDataContract&gt;.</returns>
        public static CustomListDataContract<BusinessUnitEntryDataContract> Transform(NodeBase<BusinessUnitEntryModelValueNode> models)
        {
            CustomListDataContract<BusinessUnitEntryDataContract> dataContracts = null;

            // A null or childless node yields null rather than an empty list, so callers must
            // handle null.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<BusinessUnitEntryDataContract>();
                dataContracts.Items = new CustomList<BusinessUnitEntryDataContract>();

                foreach (BusinessUnitEntryModelValueNode model in models.ChildNodes)
                {
                    // Items are added in child-node order. A child holding a null model adds a
                    // null entry.
                    dataContracts.Items.Add(Transform(model.Value));
                }
            }

            return dataContracts;
        }
        /// <summary>
        /// Transforms to update.This method is part of the adaptor code and should be used for transformation from business model to data contract for update operations.
        /// </summary>
        /// <param name="model">The model.</param>
        /// Template: Model-Update_DataContract_Ref.Model.Model-Ref
        /// <returns>BusinessUnitEntryUpdateDataContract.</returns>
        public static BusinessUnitEntryUpdateDataContract TransformToUpdate(BusinessUnitEntryModel model)
        {
            // A null model returns null.
            BusinessUnitEntryUpdateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new BusinessUnitEntryUpdateDataContract();

                // The InternalUID is carried over so that records coming back from the service can
                // be matched to their models.
                if (model is MVCModelBase)
                {
                    dataContract.InternalUID = ((MVCModelBase)model).InternalUID;
                }

                if (model.Identifier != null && ((ValueNodeBase<long?, INode>)model.Identifier).HasValue)
                {
                    dataContract.Identifier = model.Identifier.Value;
                }
                if (model.UniqueIdentifier != null && ((ValueNodeBase<string, INode>)model.UniqueIdentifier).HasValue)
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.Name != null && ((ValueNodeBase<string, INode>)model.Name).HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }
                if (model.Description != null && ((ValueNodeBase<string, INode>)model.Description).HasValue)
                {
                    dataContract.Description = model.Description.Value;
                }
                // Id is unwrapped twice, once from the value node and once from the nullable long.
                // This line throws if HasValue is true while the inner long? is null.
                if (model.Id != null && ((ValueNodeBase<long?, INode>)model.Id).HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                // VersionNumber goes only into the update record, and it is unwrapped from int? in
                // the same way as Id.
                if (model.VersionNumber != null && ((ValueNodeBase<int?, INode>)model.VersionNumber).HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }

            }

            return dataContract;
        }

        /// <summary>
        /// Transforms to update.This method is part of the adaptor code and should be used for transformation from business models to data contracts for update operations.
        /// </summary>
        /// <param name="models">The models.</param>
        /// Template: Model-Update_DataContract_Ref.ListWrapper
        /// <returns>List&lt;BusinessUnitEntryUpdateDataContract&gt;.</returns>
        public static CustomListDataContract<BusinessUnitEntryUpdateDataContract> TransformToUpdate(NodeBase<BusinessUnitEntryModelValueNode> models)
        {
            CustomListDataContract<BusinessUnitEntryUpdateDataContract> dataContracts = null;

            // A null or childless node yields null rather than an empty list, so callers must
            // handle null.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<BusinessUnitEntryUpdateDataContract>();
                dataContracts.Items = new CustomList<BusinessUnitEntryUpdateDataContract>();

                foreach (BusinessUnitEntryModelValueNode model in models.ChildNodes)
                {
                    // Items are added in child-node order. A child holding a null model adds a
                    // null entry.
                    dataContracts.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return dataContracts;
        }
        /// <summary>
        /// Transforms to create.This method is part of the adaptor code and should be used for transformation from business model to data contract for create operations.
        /// </summary>
        /// <param name="model">The model.</param>
        /// Template: Model-Create_DataContract_Ref.Model.Model-Ref
        /// <returns>BusinessUnitEntryCreateDataContract.</returns>
        public static BusinessUnitEntryCreateDataContract TransformToCreate(BusinessUnitEntryModel model)
        {
            // A null model returns null.
            BusinessUnitEntryCreateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new BusinessUnitEntryCreateDataContract();

                // The InternalUID is carried over so that records coming back from the service can
                // be matched to their models.
                if (model is MVCModelBase)
                {
                    dataContract.InternalUID = ((MVCModelBase)model).InternalUID;
                }

                if (model.Identifier != null && ((ValueNodeBase<long?, INode>)model.Identifier).HasValue)
                {
                    dataContract.Identifier = model.Identifier.Value;
                }
                if (model.UniqueIdentifier != null && ((ValueNodeBase<string, INode>)model.UniqueIdentifier).HasValue)
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.Name != null && ((ValueNodeBase<string, INode>)model.Name).HasValue)
                {
                    dataContract.Name = model.Name.Value;
                }
                if (model.Description != null && ((ValueNodeBase<string, INode>)model.Description).HasValue)
                {
                    dataContract.Description = model.Description.Value;
                }
                // Id is unwrapped twice, once from the value node and once from the nullable long.
                // This line throws if HasValue is true while the inner long? is null.
                if (model.Id != null && ((ValueNodeBase<long?, INode>)model.Id).HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

            }

            return dataContract;
        }

        /// <summary>
        /// Transforms to create.This method is part of the adaptor code and should be used for transformation from business models to data contracts for create operations.
        /// </summary>
        /// <param name="models">The models.</param>
        /// Template: Model-Create_DataContract_Ref.ListWrapper
        /// <returns>List&lt;BusinessUnitEntryCreateDataContract&gt;.</returns>
        public static CustomListDataContract<BusinessUnitEntryCreateDataContract> TransformToCreate(NodeBase<BusinessUnitEntryModelValueNode> models)
        {
            CustomListDataContract<BusinessUnitEntryCreateDataContract> dataContracts = null;

            // A null or childless node yields null rather than an empty list, so callers must
            // handle null.
            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<BusinessUnitEntryCreateDataContract>();
                dataContracts.Items = new CustomList<BusinessUnitEntryCreateDataContract>();

                foreach (BusinessUnitEntryModelValueNode model in models.ChildNodes)
                {
                    // Items are added in child-node order. A child holding a null model adds a
                    // null entry.
                    dataContracts.Items.Add(TransformToCreate(model.Value));
                }
            }

            return dataContracts;
        }
	}
}
