/*
 * Turns edited tree-model collections of reference-data versions, currencies and locations into
 * create/update/delete contract lists, and hands returned contracts back to a shared helper to
 * rebuild node lists. Each TransformToCUDList sorts a collection's nodes by Id into new and
 * existing entities, then copies the collection's removed ids into a delete list. Each Transform
 * passes a contract, the caller's node list, a fresh empty node and per-item Transform overloads
 * to ModelsAdapterHelper.TransformLists. The three entity types follow one shape, so a change to
 * one normally belongs in all three.
 */
using System; using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
	public static partial class CoreModelsAdapter
	{
	    /// <summary>
	    /// Returns null when model is null or when neither pass adds anything, so callers must read
	    /// null as no changes. The result is created only on the first item it must hold. Example:
	    /// nodes with Ids null, 0 and 5 plus RemovedIds {7} give two create contracts, one update
	    /// contract and DeletedEntities {7}.
	    /// </summary>
	    public static ReferenceDataVersionCUDListDataContract TransformToCUDList(
	        ReferenceDataVersionModelValueNodeCollectionValueNode model)
	    {
	        ReferenceDataVersionCUDListDataContract dc = null;

            if (model != null)
            {
				if (model.HasValue)
				{
					foreach (ReferenceDataVersionModelValueNode mi in model.Value)
					{
						// A missing or non-positive Id marks a node that has no stored record yet.
						// mi.Value must be non-null, since its Id is read directly.
						if (!mi.Value.Id.HasValue || mi.Value.Id.Value <= 0)
						{
							dc = dc ?? new ReferenceDataVersionCUDListDataContract();
							// The wrapper and its Items list are both set before the first Add.
							// They are built once per call and reused for every later node of the
							// same kind.
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<ReferenceDataVersionCreateDataContract>();
								dc.NewEntities.Items = new CustomList<ReferenceDataVersionCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(mi.Value));
						}
						else
						{
							dc = dc ?? new ReferenceDataVersionCUDListDataContract();
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<ReferenceDataVersionUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<ReferenceDataVersionUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(mi.Value));
						}
					}
				}

				// Removed ids are read even when model has no value, so an edit that only deletes
				// still produces a contract. An empty RemovedIds adds nothing and leaves a null
				// result null.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
                    dc = dc ?? new ReferenceDataVersionCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long dr in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(dr);
                    }
                }
			}
            return dc;
	    }

	    /// <summary>
	    /// The two Transform method groups are resolved to overloads by the delegate types that
	    /// TransformLists expects. The new empty NodeBase is a separate object from list, and the
	    /// helper's return value is passed through unchanged.
	    /// </summary>
	    public static CommonLibrary.MvcLib.TreeModel.NodeBase<ReferenceDataVersionModelValueNode> Transform(
	        CommonLibrary.MvcLib.TreeModel.NodeBase<ReferenceDataVersionModelValueNode> list,
			ReferenceDataVersionCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<ReferenceDataVersionCUDListDataContract,
			    ReferenceDataVersionCreateDataContract,
			    ReferenceDataVersionUpdateDataContract,
                ReferenceDataVersionModelValueNode,
			    ReferenceDataVersionModel>(dc, list, new CommonLibrary.MvcLib.TreeModel.NodeBase<ReferenceDataVersionModelValueNode>(), Transform, Transform);
	    }

	    /// <summary>
	    /// Uses the same rules as the version overload: null model or nothing to add gives null,
	    /// Ids null or ≤0 give create contracts, positive Ids give update contracts, and removed
	    /// ids are copied as deletes.
	    /// </summary>
	    public static CurrencyRefDataCUDListDataContract TransformToCUDList(
	        CurrencyRefDataModelValueNodeCollectionValueNode model)
	    {
	        CurrencyRefDataCUDListDataContract dc = null;

            if (model != null)
            {
				if (model.HasValue)
				{
					foreach (CurrencyRefDataModelValueNode mi in model.Value)
					{
						// A zero or negative Id takes the create path here too, as does a missing
						// one.
						if (!mi.Value.Id.HasValue || mi.Value.Id.Value <= 0)
						{
							dc = dc ?? new CurrencyRefDataCUDListDataContract();
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<CurrencyRefDataCreateDataContract>();
								dc.NewEntities.Items = new CustomList<CurrencyRefDataCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(mi.Value));
						}
						else
						{
							dc = dc ?? new CurrencyRefDataCUDListDataContract();
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<CurrencyRefDataUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<CurrencyRefDataUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(mi.Value));
						}
					}
				}

				// Deletes are collected after creates and updates, but they go into their own
				// list, so the order does not mix the kinds.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
                    dc = dc ?? new CurrencyRefDataCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long dr in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(dr);
                    }
                }
			}
            return dc;
	    }

	    /// <summary>
	    /// Calls the same shared helper with the currency types and overloads, so its result
	    /// follows that helper's rules.
	    /// </summary>
	    public static CommonLibrary.MvcLib.TreeModel.NodeBase<CurrencyRefDataModelValueNode> Transform(
	        CommonLibrary.MvcLib.TreeModel.NodeBase<CurrencyRefDataModelValueNode> list,
			CurrencyRefDataCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<CurrencyRefDataCUDListDataContract,
			    CurrencyRefDataCreateDataContract,
			    CurrencyRefDataUpdateDataContract,
                CurrencyRefDataModelValueNode,
			    CurrencyRefDataModel>(dc, list, new CommonLibrary.MvcLib.TreeModel.NodeBase<CurrencyRefDataModelValueNode>(), Transform, Transform);
	    }

	    /// <summary>
	    /// Uses the same rules for locations: a null model or empty input yields null, and
	    /// otherwise nodes are split by Id and removed ids become DeletedEntities.
	    /// </summary>
	    public static LocationRefDataCUDListDataContract TransformToCUDList(
	        LocationRefDataModelValueNodeCollectionValueNode model)
	    {
	        LocationRefDataCUDListDataContract dc = null;

            if (model != null)
            {
				if (model.HasValue)
				{
					foreach (LocationRefDataModelValueNode mi in model.Value)
					{
						// Every node's Value must be non-null, because Id is dereferenced without
						// a check.
						if (!mi.Value.Id.HasValue || mi.Value.Id.Value <= 0)
						{
							dc = dc ?? new LocationRefDataCUDListDataContract();
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<LocationRefDataCreateDataContract>();
								dc.NewEntities.Items = new CustomList<LocationRefDataCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(mi.Value));
						}
						else
						{
							dc = dc ?? new LocationRefDataCUDListDataContract();
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<LocationRefDataUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<LocationRefDataUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(mi.Value));
						}
					}
				}

				// Each removed id is added once for every time it appears, with no removal of
				// duplicates.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
                    dc = dc ?? new LocationRefDataCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long dr in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(dr);
                    }
                }
			}
            return dc;
	    }

	    /// <summary>
	    /// Uses the location types and overloads with the shared helper and returns its node
	    /// unchanged.
	    /// </summary>
	    public static CommonLibrary.MvcLib.TreeModel.NodeBase<LocationRefDataModelValueNode> Transform(
	        CommonLibrary.MvcLib.TreeModel.NodeBase<LocationRefDataModelValueNode> list,
			LocationRefDataCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<LocationRefDataCUDListDataContract,
			    LocationRefDataCreateDataContract,
			    LocationRefDataUpdateDataContract,
                LocationRefDataModelValueNode,
			    LocationRefDataModel>(dc, list, new CommonLibrary.MvcLib.TreeModel.NodeBase<LocationRefDataModelValueNode>(), Transform, Transform);
	    }
	}
}
