/*
 * Converts reference data between MVC tree-node models and service data contracts in both
 * directions. TransformToCUDList turns an edited model collection into one create/update/delete
 * contract: items without a positive Id become create entries, the others update entries, and
 * removed ids become delete entries. The reverse overloads rebuild node trees from contracts,
 * either through ModelsAdapterHelper.TransformLists or by looping directly. The IReferenceData
 * overloads pick a concrete conversion by testing the runtime type against four kinds (time zone,
 * currency, commercial term, culture) and leave any other type unconverted.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
        /// <summary>
        /// Builds the category node tree from a CUD contract by handing the contract, the current
        /// list and a freshly created empty node to the generic helper. The two method-group
        /// arguments both named Transform are resolved by the compiler to the per-item overloads
        /// whose signatures match the helper's delegate parameters.
        /// </summary>
        public static NodeBase<CategoryRefDataModelValueNode> Transform(NodeBase<CategoryRefDataModelValueNode> list, CategoryRefDataCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CategoryRefDataCUDListDataContract, CategoryRefDataCreateDataContract, CategoryRefDataUpdateDataContract, CategoryRefDataModelValueNode, CategoryRefDataModel>(dc, list, new NodeBase<CategoryRefDataModelValueNode>(), Transform, Transform);
        }
        
        #region Language

        /// <summary>
        /// Returns null when model is null, or when it has no value and no removed ids, so callers
        /// get null rather than an empty contract when there is nothing to send. Each sub-list is
        /// created only on first use and stays null otherwise. Example: items with Id null, 0 and 7
        /// plus RemovedIds {3} give two NewEntities, one ExistingEntities entry and DeletedEntities
        /// [3].
        /// </summary>
        public static CultureRefDataCUDListDataContract TransformToCUDList(CultureRefDataModelValueNodeCollectionValueNode model)
        {
            CultureRefDataCUDListDataContract retVal = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // A missing Id, or an Id of zero or below, marks the item as not yet
                        // stored, so it is sent as a create; only positive ids are sent as
                        // updates.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (retVal == null)
                            {
                                retVal = new CultureRefDataCUDListDataContract();
                            }

                            if (retVal.NewEntities == null)
                            {
                                // Both the wrapper and its Items list are created before the first
                                // Add, so later items in the loop reuse the same list.
                                retVal.NewEntities = new CustomListDataContract<CultureRefDataCreateDataContract>();
                                retVal.NewEntities.Items = new CommonLibrary.Collections.CustomList<CultureRefDataCreateDataContract>();
                            }

                            retVal.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (retVal == null)
                            {
                                retVal = new CultureRefDataCUDListDataContract();
                            }

                            if (retVal.ExistingEntities == null)
                            {
                                retVal.ExistingEntities = new CustomListDataContract<CultureRefDataUpdateDataContract>();
                                retVal.ExistingEntities.Items = new CommonLibrary.Collections.CustomList<CultureRefDataUpdateDataContract>();
                            }

                            retVal.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Removed ids are handled even when HasValue is false, so a pure deletion produces
                // a contract whose only populated list is DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (retVal == null)
                    {
                        retVal = new CultureRefDataCUDListDataContract();
                    }
                    if (retVal.DeletedEntities == null)
                    {
                        retVal.DeletedEntities = new CustomListDataContract<long>();
                        retVal.DeletedEntities.Items = new CommonLibrary.Collections.CustomList<long>();
                    }

                    // Every id is copied in order; duplicates in RemovedIds are kept as duplicate
                    // entries.
                    foreach (var id in model.RemovedIds)
                    {
                        retVal.DeletedEntities.Add(id);
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Culture counterpart of the category overload above. It follows the same pattern: the
        /// contract, the current list and a new empty node go to TransformLists together with the
        /// matching per-item Transform overloads.
        /// </summary>
        public static NodeBase<CultureRefDataModelValueNode> Transform(NodeBase<CultureRefDataModelValueNode> list, CultureRefDataCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CultureRefDataCUDListDataContract, CultureRefDataCreateDataContract, CultureRefDataUpdateDataContract, CultureRefDataModelValueNode, CultureRefDataModel>(dc, list, new NodeBase<CultureRefDataModelValueNode>(), Transform, Transform);
        }
        /// <summary>
        /// Fills model from dc by picking the concrete overload from dc's runtime type. If dc is
        /// null or of another type, model is returned untouched. The model is cast to the type
        /// matching dc, so a model of a different concrete type raises InvalidCastException.
        /// </summary>
        public static IReferenceDataModel Transform(IReferenceDataModel model, IReferenceDataDataContract dc)
        {
            if (dc is TimeZoneRefDataDataContract)
            {
                model = Transform((TimeZoneRefDataModel)model, (TimeZoneRefDataDataContract)dc);
            }
            else if (dc is CurrencyRefDataDataContract)
            {
                model = Transform((CurrencyRefDataModel)model, (CurrencyRefDataDataContract)dc);
            }
            else if (dc is CommercialTermRefDataDataContract)
            {
                model = Transform((CommercialTermRefDataModel)model, (CommercialTermRefDataDataContract)dc);
            }
            else if (dc is CultureRefDataDataContract)
            {
                model = Transform((CultureRefDataModel)model, (CultureRefDataDataContract)dc);
            }
            return model;
        }
        /// <summary>
        /// Produces the contract for a single model, chosen by the model's runtime type. A null
        /// model or any type outside the four handled kinds yields null.
        /// </summary>
        public static IReferenceDataDataContract Transform(IReferenceDataModel model)
        {
            IReferenceDataDataContract retVal = null;
            if (model is TimeZoneRefDataModel)
            {
                retVal = (IReferenceDataDataContract)Transform((TimeZoneRefDataModel)model);
            }
            else if (model is CurrencyRefDataModel)
            {
                retVal = Transform((CurrencyRefDataModel)model);
            }
            else if (model is CommercialTermRefDataModel)
            {
                retVal = Transform((CommercialTermRefDataModel)model);
            }
            else if (model is CultureRefDataModel)
            {
                retVal = Transform((CultureRefDataModel)model);
            }
            return retVal;
        }
        /// <summary>
        /// Returns null when models is null or has no child nodes. Children whose Value is of an
        /// unhandled type are skipped silently. As a result, the list can hold fewer items than
        /// there are children, and can even be empty but non-null.
        /// </summary>
        public static CustomListDataContract<IReferenceDataDataContract> Transform(NodeBase<IReferenceDataModelValueNode> models)
        {
            CustomListDataContract<IReferenceDataDataContract> retVal = null;
            if (models != null && models.ChildNodesCount > 0)
            {
                retVal = new CustomListDataContract<IReferenceDataDataContract>();
                retVal.Items = new CommonLibrary.Collections.CustomList<IReferenceDataDataContract>();

                // Tests run in a fixed order and the first match wins, so a value that passes more
                // than one is test is converted only by the earliest branch.
                foreach (var item in models)
                {
                    if (item.Value is TimeZoneRefDataModel)
                    {
                        retVal.Items.Add(Transform((TimeZoneRefDataModel)item.Value));
                    }
                    else if (item.Value is CurrencyRefDataModel)
                    {
                        retVal.Items.Add(Transform((CurrencyRefDataModel)item.Value));
                    }
                    else if (item.Value is CommercialTermRefDataModel)
                    {
                        retVal.Items.Add(Transform((CommercialTermRefDataModel)item.Value));
                    }
                    else if (item.Value is CultureRefDataModel)
                    {
                        retVal.Items.Add(Transform((CultureRefDataModel)item.Value));
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Leaves list exactly as passed, possibly null, when dcs is null or empty. Otherwise it
        /// creates list if needed and appends one node per recognised contract to any nodes already
        /// present. Contracts of unhandled types add nothing.
        /// </summary>
        public static NodeBase<IReferenceDataModelValueNode> Transform(NodeBase<IReferenceDataModelValueNode> list, CustomListDataContract<IReferenceDataDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<IReferenceDataModelValueNode>();
                }
                // Carries the service's paging flag onto the tree so the view can tell more
                // entities exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                foreach (var item in dcs.Items)
                {
                    if (item is TimeZoneRefDataDataContract)
                    {
                        // Each contract is converted into a new model instance, so no model state
                        // is shared between nodes.
                        list.AddChildNode(new IReferenceDataModelValueNode(Transform(new TimeZoneRefDataModel(), (TimeZoneRefDataDataContract)item)));
                    }
                    else if (item is CurrencyRefDataDataContract)
                    {
                        list.AddChildNode(new IReferenceDataModelValueNode(Transform(new CurrencyRefDataModel(), (CurrencyRefDataDataContract)item)));
                    }
                    else if (item is CommercialTermRefDataDataContract)
                    {
                        list.AddChildNode(new IReferenceDataModelValueNode(Transform(new CommercialTermRefDataModel(), (CommercialTermRefDataDataContract)item)));
                    }
                    else if (item is CultureRefDataDataContract)
                    {
                        list.AddChildNode(new IReferenceDataModelValueNode(Transform(new CultureRefDataModel(), (CultureRefDataDataContract)item)));
                    }
                }
            }

            return list;
        }
        #endregion

        #region Industrial Classification

        /// <summary>
        /// Same rules as the culture version: a missing Id or one of zero or below means create, a
        /// positive Id means update, and removed ids mean delete. The result is null when there is
        /// nothing to send, and sub-lists are allocated lazily.
        /// </summary>
        public static IndustrialClassificationRefDataCUDListDataContract TransformToCUDList(IndustrialClassificationRefDataModelValueNodeCollectionValueNode model)
        {
            IndustrialClassificationRefDataCUDListDataContract retVal = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (retVal == null)
                            {
                                retVal = new IndustrialClassificationRefDataCUDListDataContract();
                            }

                            if (retVal.NewEntities == null)
                            {
                                retVal.NewEntities = new CustomListDataContract<IndustrialClassificationRefDataCreateDataContract>();
                                retVal.NewEntities.Items = new CommonLibrary.Collections.CustomList<IndustrialClassificationRefDataCreateDataContract>();
                            }

                            retVal.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (retVal == null)
                            {
                                retVal = new IndustrialClassificationRefDataCUDListDataContract();
                            }

                            if (retVal.ExistingEntities == null)
                            {
                                retVal.ExistingEntities = new CustomListDataContract<IndustrialClassificationRefDataUpdateDataContract>();
                                retVal.ExistingEntities.Items = new CommonLibrary.Collections.CustomList<IndustrialClassificationRefDataUpdateDataContract>();
                            }

                            retVal.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // As with culture, deletions are collected independently of HasValue, so removed
                // ids alone still yield a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (retVal == null)
                    {
                        retVal = new IndustrialClassificationRefDataCUDListDataContract();
                    }
                    if (retVal.DeletedEntities == null)
                    {
                        retVal.DeletedEntities = new CustomListDataContract<long>();
                        retVal.DeletedEntities.Items = new CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        retVal.DeletedEntities.Add(id);
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Industrial classification counterpart of the category and culture overloads. It
        /// delegates to TransformLists with a new empty node and the matching per-item Transform
        /// overloads.
        /// </summary>
        public static NodeBase<IndustrialClassificationRefDataModelValueNode> Transform(NodeBase<IndustrialClassificationRefDataModelValueNode> list, IndustrialClassificationRefDataCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<IndustrialClassificationRefDataCUDListDataContract, IndustrialClassificationRefDataCreateDataContract, IndustrialClassificationRefDataUpdateDataContract, IndustrialClassificationRefDataModelValueNode, IndustrialClassificationRefDataModel>(dc, list, new NodeBase<IndustrialClassificationRefDataModelValueNode>(), Transform, Transform);
        }
        #endregion
    }
}
