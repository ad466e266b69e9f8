/*
 * Converts edited lists of three reference-data kinds (commercial terms, category types, time
 * zones) between MVC tree-model nodes and the service's create/update/delete list contracts. For
 * each kind, TransformToCUDList sorts every item by its Id: items with no Id or a non-positive Id
 * go to NewEntities through TransformToCreate, and the rest go to ExistingEntities through
 * TransformToUpdate. RemovedIds are copied into DeletedEntities. The Transform overloads go the
 * other way, handing a contract and a node list to ModelsAdapterHelper.TransformLists.
 */
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;



namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    public static partial class CoreModelsAdapter
    {
		public static CommercialTermRefDataCUDListDataContract TransformToCUDList(
			CommercialTermRefDataModelValueNodeCollectionValueNode model)
		{
			// Stays null until an item or a removed id needs it, so a null model, or one with no
			// value and no removed ids, yields null rather than an empty contract.
			CommercialTermRefDataCUDListDataContract result = null;
			if (model != null)
			{
				// When HasValue is false only the item loop is skipped; removed ids are still read
				// below, so a delete-only result is possible.
				if (model.HasValue)
				{
					foreach (CommercialTermRefDataModelValueNode item in model.Value)
					{
						// Example: an Id of null, 0 or -5 marks the item as new and it becomes a
						// create contract, while an Id of 12 marks it as existing and it becomes
						// an update contract. item.Value is dereferenced without a check, so each
						// node must carry a model.
						if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
						{
							if (result == null)
							{
								  result = new CommercialTermRefDataCUDListDataContract();
							}
							if (result.NewEntities == null)
							{
								// The wrapper and its Items list are both set before the first
								// Add, once per call; later new items reuse them.
								result.NewEntities = new CustomListDataContract<CommercialTermRefDataCreateDataContract>();
								result.NewEntities.Items = new CustomList<CommercialTermRefDataCreateDataContract>();
							}
								result.NewEntities.Add(TransformToCreate(item.Value));
						}
						else
						{
							if (result == null)
							{
								  result = new CommercialTermRefDataCUDListDataContract();
							}
							if (result.ExistingEntities == null)
							{
								// Set up lazily, like NewEntities, so a result with only new items
								// leaves ExistingEntities null.
								result.ExistingEntities = new CustomListDataContract<CommercialTermRefDataUpdateDataContract>();
								result.ExistingEntities.Items = new CustomList<CommercialTermRefDataUpdateDataContract>();
							}
							result.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
						}
				}
				// The Count check keeps an empty removal list from creating an empty result or an
				// empty DeletedEntities list.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (result == null)
					{
						  result = new CommercialTermRefDataCUDListDataContract();
					}
					if (result.DeletedEntities == null)
					{
						result.DeletedEntities = new CustomListDataContract<long>();
						result.DeletedEntities.Items = new CustomList<long>();
					}

				    // Ids are copied in their stored order, with no filtering of duplicates or
				    // non-positive values.
				    foreach (var id in model.RemovedIds)
				    {
				        result.DeletedEntities.Add(id);
				    }
				}
			}
			return result;
		}

		public static NodeBase<CommercialTermRefDataModelValueNode> Transform(
			NodeBase<CommercialTermRefDataModelValueNode> list,
			CommercialTermRefDataCUDListDataContract dc)
		{
			// A fresh empty NodeBase is passed along with the incoming list. The two Transform
			// method groups are bound by overload resolution to the converters for the create and
			// update contract types named in the type arguments.
			return (ModelsAdapterHelper.TransformLists<CommercialTermRefDataCUDListDataContract, CommercialTermRefDataCreateDataContract, CommercialTermRefDataUpdateDataContract, CommercialTermRefDataModelValueNode, CommercialTermRefDataModel>(dc, list, new NodeBase<CommercialTermRefDataModelValueNode>(), Transform, Transform));
		}
		/// <summary>
		/// Same splitting as the commercial-term version, applied to category-type nodes and
		/// contracts.
		/// </summary>
		public static CategoryTypeRefDataCUDListDataContract TransformToCUDList(
			CategoryTypeRefDataModelValueNodeCollectionValueNode model)
		{
			CategoryTypeRefDataCUDListDataContract result = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (CategoryTypeRefDataModelValueNode item in model.Value)
					{
						// Same rule as above: only a positive Id is treated as an existing record.
						if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
						{
							if (result == null)
							{
								  result = new CategoryTypeRefDataCUDListDataContract();
							}
							if (result.NewEntities == null)
							{
								result.NewEntities = new CustomListDataContract<CategoryTypeRefDataCreateDataContract>();
								result.NewEntities.Items = new CustomList<CategoryTypeRefDataCreateDataContract>();
							}
								result.NewEntities.Add(TransformToCreate(item.Value));
						}
						else
						{
							if (result == null)
							{
								  result = new CategoryTypeRefDataCUDListDataContract();
							}
							if (result.ExistingEntities == null)
							{
								result.ExistingEntities = new CustomListDataContract<CategoryTypeRefDataUpdateDataContract>();
								result.ExistingEntities.Items = new CustomList<CategoryTypeRefDataUpdateDataContract>();
							}
							result.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
						}
				}
				// A delete-only edit still produces a non-null result here.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (result == null)
					{
						  result = new CategoryTypeRefDataCUDListDataContract();
					}
					if (result.DeletedEntities == null)
					{
						result.DeletedEntities = new CustomListDataContract<long>();
						result.DeletedEntities.Items = new CustomList<long>();
					}

				    foreach (var id in model.RemovedIds)
				    {
				        result.DeletedEntities.Add(id);
				    }
				}
			}
			return result;
		}

		public static NodeBase<CategoryTypeRefDataModelValueNode> Transform(
			NodeBase<CategoryTypeRefDataModelValueNode> list,
			CategoryTypeRefDataCUDListDataContract dc)
		{
			// Category-type counterpart of the commercial-term Transform, with the same fresh
			// NodeBase and method-group arguments.
			return (ModelsAdapterHelper.TransformLists<CategoryTypeRefDataCUDListDataContract, CategoryTypeRefDataCreateDataContract, CategoryTypeRefDataUpdateDataContract, CategoryTypeRefDataModelValueNode, CategoryTypeRefDataModel>(dc, list, new NodeBase<CategoryTypeRefDataModelValueNode>(), Transform, Transform));
		}
		/// <summary>
		/// Same splitting again, applied to time-zone nodes and contracts.
		/// </summary>
		public static TimeZoneRefDataCUDListDataContract TransformToCUDList(
			TimeZoneRefDataModelValueNodeCollectionValueNode model)
		{
			TimeZoneRefDataCUDListDataContract result = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (TimeZoneRefDataModelValueNode item in model.Value)
					{
						// Null, zero or negative Ids become create contracts; positive Ids become
						// update contracts.
						if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
						{
							if (result == null)
							{
								  result = new TimeZoneRefDataCUDListDataContract();
							}
							if (result.NewEntities == null)
							{
								result.NewEntities = new CustomListDataContract<TimeZoneRefDataCreateDataContract>();
								result.NewEntities.Items = new CustomList<TimeZoneRefDataCreateDataContract>();
							}
								result.NewEntities.Add(TransformToCreate(item.Value));
						}
						else
						{
							if (result == null)
							{
								  result = new TimeZoneRefDataCUDListDataContract();
							}
							if (result.ExistingEntities == null)
							{
								result.ExistingEntities = new CustomListDataContract<TimeZoneRefDataUpdateDataContract>();
								result.ExistingEntities.Items = new CustomList<TimeZoneRefDataUpdateDataContract>();
							}
							result.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
						}
				}
				// Skipped when RemovedIds is null or empty, so DeletedEntities stays null in that
				// case.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (result == null)
					{
						  result = new TimeZoneRefDataCUDListDataContract();
					}
					if (result.DeletedEntities == null)
					{
						result.DeletedEntities = new CustomListDataContract<long>();
						result.DeletedEntities.Items = new CustomList<long>();
					}

				    foreach (var id in model.RemovedIds)
				    {
				        result.DeletedEntities.Add(id);
				    }
				}
			}
			return result;
		}

		public static NodeBase<TimeZoneRefDataModelValueNode> Transform(
			NodeBase<TimeZoneRefDataModelValueNode> list,
			TimeZoneRefDataCUDListDataContract dc)
		{
			// Time-zone counterpart of the commercial-term Transform, with the same fresh NodeBase
			// and method-group arguments.
			return (ModelsAdapterHelper.TransformLists<TimeZoneRefDataCUDListDataContract, TimeZoneRefDataCreateDataContract, TimeZoneRefDataUpdateDataContract, TimeZoneRefDataModelValueNode, TimeZoneRefDataModel>(dc, list, new NodeBase<TimeZoneRefDataModelValueNode>(), Transform, Transform));
		}
		
    }
}
