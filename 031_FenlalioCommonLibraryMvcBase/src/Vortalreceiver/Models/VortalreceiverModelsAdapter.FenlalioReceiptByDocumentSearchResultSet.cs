/*
 * Converts receipt-by-document search result rows between the model layer and the service
 * data-contract layer, either one row at a time or as a whole list. The single-row transforms do
 * the field copying, and the list transforms call them for each row. Going to the contract walks
 * the child nodes of a tree node. Going back merges contracts into an existing node tree keyed by
 * InternalUID, so rows already present are updated in place instead of being added again.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;
    using FenlalioLib = Fenlalio.CommonLibrary.MvcLib;
    /// <summary>
    /// Класс адаптер для преобразования из слоя контрактов в слой модели и обратно
    /// </summary>
    public static partial class VortalreceiverModelsAdapter
    {
        /// <summary>
        /// Трансформация в контрактный класс
        /// </summary>
        /// <param name="model">Модель</param>
        /// <returns>Контракт</returns>
        public static FenlalioReceiptByDocumentSearchQueryResultSetDataContract Transform(FenlalioReceiptByDocumentSearchQueryResultSetModel model)
        {
            // A null model gives a null contract.
            FenlalioReceiptByDocumentSearchQueryResultSetDataContract result = null;
            if (null != model)
            {
                result = new FenlalioReceiptByDocumentSearchQueryResultSetDataContract();
                if (null != model)
                {
                    result.InternalUID = model.InternalUID;
                }
                            // CreatedDate is copied only when the model holds a value; otherwise
                            // the contract's date is left as the new object has it.
                            if (null != model.CreatedDate && model.CreatedDate.HasValue)
            {
                    result.CreatedDate = (System.DateTime)model.CreatedDate.Value;
            }
            }
            return result;
        }

        /// <summary>
        /// Трансформация в список контрактов
        /// </summary>
        /// <param name="Models">Список моделей</param>
        /// <returns>Список контрактов</returns>
        public static CustomListDataContract<FenlalioReceiptByDocumentSearchQueryResultSetDataContract> Transform(NodeBase<FenlalioReceiptByDocumentSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<FenlalioReceiptByDocumentSearchQueryResultSetDataContract> result = null;
            // A null tree, or one without child nodes, returns null rather than an empty list.
            if (null != models && models.HasChildNodes)
            {
                result = new CustomListDataContract<FenlalioReceiptByDocumentSearchQueryResultSetDataContract>();
                result.Items = new Collections.CustomList<FenlalioReceiptByDocumentSearchQueryResultSetDataContract>();
                foreach (FenlalioReceiptByDocumentSearchQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // Each child's value goes through the single-row transform, so a node with a
                    // null value adds a null entry to the list.
                    result.Items.Add(Transform(node.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Трансформация из контрактного класса
        /// </summary>
        /// <param name="model">Модель</param>
        /// <param name="dc">Контракт</param>
        /// <returns>Модель</returns>
        public static FenlalioReceiptByDocumentSearchQueryResultSetModel Transform(FenlalioReceiptByDocumentSearchQueryResultSetModel model,
            FenlalioReceiptByDocumentSearchQueryResultSetDataContract dc)
        {
            if (null != dc)
            {
                // When no model is passed, a new one is created; otherwise the given instance is
                // overwritten, and the list merge relies on this.
                if (null == model)
                {
                    model = new FenlalioReceiptByDocumentSearchQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.CreatedDate.Value = dc.CreatedDate;
                // The loaded date is recorded as both the current and the original value.
                model.CreatedDate.OriginalValue = model.CreatedDate.Value;
            }
            return model;
        }

        /// <summary>
        /// Трансформация из списка контрактного класса
        /// </summary>
        /// <param name="list">Список моделей</param>
        /// <param name="dcs">Список контрактов</param>
        /// <returns>Список моделей</returns>
        public static NodeBase<FenlalioReceiptByDocumentSearchQueryResultSetModelValueNode> Transform(NodeBase<FenlalioReceiptByDocumentSearchQueryResultSetModelValueNode> list,
            CustomListDataContract<FenlalioReceiptByDocumentSearchQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the list argument unchanged, which may itself
            // be null.
            if (null != dcs && dcs.Count > 0)
            {
                if (null == list)
                {
                    list = new NodeBase<FenlalioReceiptByDocumentSearchQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing nodes are indexed by InternalUID; if two existing nodes share a UID,
                // ToDictionary throws.
                System.Collections.Generic.Dictionary<System.Guid, FenlalioReceiptByDocumentSearchQueryResultSetModel> dictionary =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // For example, if the list holds A and the contracts are A, B, B, then A is
                    // updated, B is appended once and registered, and the second B updates that
                    // same model, so no duplicate node appears.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new FenlalioReceiptByDocumentSearchQueryResultSetModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The model taken from the dictionary is non-null, so the transform fills
                        // that same instance and the node sees the change; the return value is not
                        // needed.
                        var model = Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
