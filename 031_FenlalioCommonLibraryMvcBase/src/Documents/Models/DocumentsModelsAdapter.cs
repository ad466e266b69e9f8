#region system.linq

using System.Linq;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    /// <summary>
    /// This class provides a set of methods that can transform instances of model classes or <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{T}"/> of the same model class and instances
    /// of datacontract classes or <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract{T}"/> of the same datacontract class respectively. 
    /// </summary>
    public static partial class DocumentsModelsAdapter
    {
        /// <summary>
        /// Transforms an instance of <see cref="ExistsFileByIdQueryResultSetModel"/> into an instance of <see cref="Fenlalio.CommonLibrary.Services.Contracts.Documents.ExistsFileByIdQueryResultSetDataContract"/>.
        /// </summary>
        /// <param name="model">The instance of the model class that is to be transformed.</param>
        /// <returns>The resulted instance of <see cref="Fenlalio.CommonLibrary.Services.Contracts.Documents.ExistsFileByIdQueryResultSetDataContract"/>.</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Documents.ExistsFileByIdQueryResultSetDataContract Transform(ExistsFileByIdQueryResultSetModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Documents.ExistsFileByIdQueryResultSetDataContract dc = null;

            // A null model maps to a null contract rather than an empty one.
            if (null != model)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Documents.ExistsFileByIdQueryResultSetDataContract();

                if (null != model)
                {
                    dc.InternalUID = model.InternalUID;
                }
                
                // The contract's Id is set only when the model carries a value, so an unset Id
                // keeps the contract's default.
                if (null != model.Id && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transforms an instance of <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{ExistsFileByIdQueryResultSetModelValueNode}"/> into an instance of <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract{ExistsFileByIdQueryResultSetDataContract}"/>.
        /// </summary>
        /// <param name="models">The instance of <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{ExistsFileByIdQueryResultSetModelValueNode}"/> that is to be transformed.</param>
        /// <returns>The resulted instance of <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract{ExistsFileByIdQueryResultSetDataContract}"/>.</returns>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.ExistsFileByIdQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExistsFileByIdQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.ExistsFileByIdQueryResultSetDataContract> dcs = null;

            // A null root or a root with no children gives null rather than an empty list, so
            // callers must handle a null result.
            if (null != models && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.ExistsFileByIdQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Documents.ExistsFileByIdQueryResultSetDataContract>();

                foreach (ExistsFileByIdQueryResultSetModelValueNode item in models.ChildNodes)
                {
                    // Each child is converted separately, so a child whose Value is null adds a
                    // null entry and keeps the item count equal to the child count.
                    dcs.Items.Add(Transform(item.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transforms an instance of <see cref="Fenlalio.CommonLibrary.Services.Contracts.Documents.ExistsFileByIdQueryResultSetDataContract"/> into an instance of <see cref="ExistsFileByIdQueryResultSetModel"/>.
        /// </summary>
        /// <param name="model">The instance of the model class to be updated. If the instance is null, a new instance of model is retruend after applying the transformations.</param>
        /// <param name="dc">The instance of the datacontract class that is to be transformed.</param>
        /// <returns>The resulted instance of <see cref="ExistsFileByIdQueryResultSetModel"/>. If model instance is null, a new instance of model is retruend after applying the transformations.</returns>
        public static ExistsFileByIdQueryResultSetModel Transform(ExistsFileByIdQueryResultSetModel model, Fenlalio.CommonLibrary.Services.Contracts.Documents.ExistsFileByIdQueryResultSetDataContract dc)
        {
            // With a null contract nothing is created and the given model, possibly null, is
            // returned as it was.
            if (null != dc)
            {
                if (null == model)
                {
                    // A new model is created only when there is data to copy into it.
                    model = new ExistsFileByIdQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just loaded makes the freshly read state the
                // baseline, so a later comparison of Value with OriginalValue shows only changes
                // made after this load.
                model.Id.OriginalValue = model.Id.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms an instance of <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract{ExistsFileByIdQueryResultSetDataContract}"/> into an instance of <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{ExistsFileByIdQueryResultSetModelValueNode}"/>.
        /// </summary>
        /// <param name="list">The instance of <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{ExistsFileByIdQueryResultSetModelValueNode}"/> to be updated. If the instance is null, a new instance of node is retruend after applying the transformations.</param>
        /// <param name="dcs">The instance of <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract{ExistsFileByIdQueryResultSetDataContract}"/> that is to be transformed.</param>
        /// <returns>The resulted instance of <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{ExistsFileByIdQueryResultSetModelValueNode}"/>.If the node instance is null, a new instance of node is retruend after applying the transformations.</returns>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExistsFileByIdQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExistsFileByIdQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.ExistsFileByIdQueryResultSetDataContract> dcs)
        {
            // A null or empty batch returns the list untouched, which may itself be null; callers
            // cannot rely on getting a node back.
            if (null != dcs && dcs.Count > 0)
            {
                if (null == list)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ExistsFileByIdQueryResultSetModelValueNode>();
                }

                // This is copied only when the batch has items, so an empty or null batch leaves
                // the previous paging flag unchanged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is keyed on InternalUID, so an incoming item updates the existing
                // node that carries the same key instead of being appended again. ToDictionary
                // throws if two existing nodes share an InternalUID, so the list must hold unique
                // keys before a merge.
                System.Collections.Generic.Dictionary<System.Guid, ExistsFileByIdQueryResultSetModel> mapInternalUID_Model = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ExistsFileByIdQueryResultSetModel model;
                
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Documents.ExistsFileByIdQueryResultSetDataContract item in dcs.Items)
                {
                    if (false == mapInternalUID_Model.ContainsKey(item.InternalUID))
                    {
                        model = Transform(null, item);
                        list.AddChildNode(new ExistsFileByIdQueryResultSetModelValueNode(model));
                        // Registering the new model makes a later item with the same InternalUID
                        // in this batch update this node rather than add a second one.
                        mapInternalUID_Model.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is updated in place, so the node keeps its position
                        // in the list and only its values change.
                        Transform(mapInternalUID_Model[item.InternalUID], item);
                    }
                }
            }

            return list;
        }

    }

}
