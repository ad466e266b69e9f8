namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.AppProfiles;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using Fenlalio.CommonLibrary.Services.Implementation.Common;
	
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Transforms a CreditQueueEntryUpdateDataContract into a CreditQueueEntry
		/// </summary>
		/// <param name="dc">CreditQueueEntryUpdateDataContract to be converted</param>
		/// <returns>CreditQueueEntry result of the conversion</returns>
		public static CreditQueueEntry Transform(CreditQueueEntryUpdateDataContract dc)
		{
			// A null contract yields a null entity rather than an exception, and the list
			// overloads rely on this element by element.
			CreditQueueEntry ent = null;
			if (dc != null)
			{
				ent = new CreditQueueEntry();
				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the entity as already stored, so a later save updates it
				// rather than inserting it; zero or a negative Id leaves it new. MarkOld runs
				// before Id is copied, so the test reads the contract's Id, not the entity's.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.CreditQueueName = dc.CreditQueueName;
				ent.ActionName = dc.ActionName;
				ent.UserCode = dc.UserCode;
				ent.CompanyCode = dc.CompanyCode;
				// Null optional values are skipped, so the entity keeps whatever its constructor
				// set instead of being overwritten with null.
				if (dc.ServiceCode != null)
				{
					ent.ServiceCode = dc.ServiceCode;
				}
				ent.TransactionName = dc.TransactionName;
				ent.TransactionReference = dc.TransactionReference;
				if (dc.Period != null)
				{
					ent.Period = dc.Period;
				}
				ent.PointsPerUse = dc.PointsPerUse;
				ent.Movement = dc.Movement;
				if (dc.ExpirationDate != null)
				{
					ent.ExpirationDate = dc.ExpirationDate;
				}
				ent.NotCharged = dc.NotCharged;
				// Id and VersionNumber are copied last; the version travels unchanged so the
				// stored record can be checked against the version the caller last read.
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}

		/// <summary>
		/// Transforms a List of CreditQueueEntryUpdateDataContract into a EntityList of CreditQueueEntry
		/// </summary>
		/// <param name="dcs">List of CreditQueueEntryUpdateDataContract to be converted</param>
		/// <returns>EntityList of CreditQueueEntry result of the conversion</returns>
		public static EntityList<CreditQueueEntry> Transform(CustomListDataContract<CreditQueueEntryUpdateDataContract> dcs)
		{
            // Each element goes through the single-contract overload above, so a null element
            // follows that overload's null rule.
            return TransformDataContractListToEntityList<CreditQueueEntry, CreditQueueEntryUpdateDataContract>(dcs, Transform);
		}
		/// <summary>
		/// Transforms a PageConfigurationElement into a PageConfigurationElementUpdateDataContract
		/// </summary>
		/// <param name="ent">PageConfigurationElement to be converted</param>
		/// <returns>PageConfigurationElementUpdateDataContract result of the conversion</returns>
		public static PageConfigurationElementUpdateDataContract TransformToUpdateAttributeGroup(PageConfigurationElement ent)
		{
			PageConfigurationElementUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new PageConfigurationElementUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields are copied only toward the contract; the reverse overload does not
				// read them back, so incoming audit values never reach the entity.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Order = ent.Order;
				dc.DynamicPageAreaId = ent.DynamicPageAreaId;
				dc.DynamicItemId = ent.DynamicItemId;				
				dc.Id = ent.Id;
				// Activation state goes through the shared common adapter, so both directions map
				// it the same way.
				dc.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
				// A null identifier list is skipped so the contract keeps its own default for this
				// member.
				if (ent.PageConfigurationElementsId != null)
				{
					dc.PageConfigurationElementsId = ent.PageConfigurationElementsId;
				}
				dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
		}

		/// <summary>
		/// Transforms an CustomList of PageConfigurationElement into a CustomList of PageConfigurationElementUpdateDataContract
		/// </summary> 
		/// <param name="ents">CustomList of PageConfigurationElements to be converted</param> 
		/// <returns>CustomList of PageConfigurationElementUpdateDataContracts result of the conversion</returns>
		public static CustomListDataContract<PageConfigurationElementUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<PageConfigurationElement> ents)
		{
            // Elements are converted one by one with the single-entity overload, so null elements
            // follow its null rule.
            return TransformEntityListToDataContractList<PageConfigurationElementUpdateDataContract, PageConfigurationElement>(ents, TransformToUpdateAttributeGroup);
		}
		/// <summary>
		/// Transforms a PageConfigurationElementUpdateDataContract into a PageConfigurationElement
		/// </summary>
		/// <param name="dc">PageConfigurationElementUpdateDataContract to be converted</param>
		/// <returns>PageConfigurationElement result of the conversion</returns>
		public static PageConfigurationElement Transform(PageConfigurationElementUpdateDataContract dc)
		{
			PageConfigurationElement ent = null;
			if (dc != null)
			{
				ent = new PageConfigurationElement();
				ent.InternalUID = dc.InternalUID;
				// Same rule as the credit queue entry: a positive Id makes the entity count as
				// already stored.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.Order = dc.Order;
				ent.DynamicPageAreaId = dc.DynamicPageAreaId;
				ent.DynamicItemId = dc.DynamicItemId;
				ent.Id = dc.Id;
				ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
				if (dc.PageConfigurationElementsId != null)
				{
					ent.PageConfigurationElementsId = dc.PageConfigurationElementsId;
				}
				// VersionNumber is carried back so an update can be matched against the version
				// the caller read.
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}

		/// <summary>
		/// Transforms a List of PageConfigurationElementUpdateDataContract into a EntityList of PageConfigurationElement
		/// </summary>
		/// <param name="dcs">List of PageConfigurationElementUpdateDataContract to be converted</param>
		/// <returns>EntityList of PageConfigurationElement result of the conversion</returns>
		public static EntityList<PageConfigurationElement> Transform(CustomListDataContract<PageConfigurationElementUpdateDataContract> dcs)
		{
            return TransformDataContractListToEntityList<PageConfigurationElement, PageConfigurationElementUpdateDataContract>(dcs, Transform);
		}
		/// <summary>
		/// Transforms a DynamicPageArea into a DynamicPageAreaCreateDataContract
		/// </summary>
		/// <param name="ent">DynamicPageArea to be converted</param>
		/// <returns>DynamicPageAreaCreateDataContract result of the conversion</returns>
		public static DynamicPageAreaCreateDataContract TransformToCreateAttributeGroup(DynamicPageArea ent)
		{
			DynamicPageAreaCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new DynamicPageAreaCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				// This create contract carries audit fields and an Id but no VersionNumber, unlike
				// the update contract above.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ent.Name;
				// Area and Orientation use Transform overloads of this class for their own types,
				// so both directions depend on those overloads staying symmetric.
				dc.Area = Transform(ent.Area);
				dc.Orientation = Transform(ent.Orientation);
				dc.MaxItemCount = ent.MaxItemCount;
				// Allowed item ids are converted only when present; a null list stays null rather
				// than becoming an empty list.
				if (ent.AllowedItemsIds != null)
				{
					dc.AllowedItemsIds = SOAAdapter.Transform(ent.AllowedItemsIds);
				}
				dc.Id = ent.Id;
				dc.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
				if (ent.DynamicPageAreasId != null)
				{
					dc.DynamicPageAreasId = ent.DynamicPageAreasId;
				}
			}
			return dc;
		}

		/// <summary>
		/// Transforms an CustomList of DynamicPageArea into a CustomList of DynamicPageAreaCreateDataContract
		/// </summary> 
		/// <param name="ents">CustomList of DynamicPageAreas to be converted</param> 
		/// <returns>CustomList of DynamicPageAreaCreateDataContracts result of the conversion</returns>
		public static CustomListDataContract<DynamicPageAreaCreateDataContract> TransformToCreateAttributeGroup(CustomList<DynamicPageArea> ents)
		{
            return TransformEntityListToDataContractList<DynamicPageAreaCreateDataContract, DynamicPageArea>(ents, TransformToCreateAttributeGroup);
		}
		/// <summary>
		/// Transforms a DynamicPageAreaCreateDataContract into a DynamicPageArea
		/// </summary>
		/// <param name="dc">DynamicPageAreaCreateDataContract to be converted</param>
		/// <returns>DynamicPageArea result of the conversion</returns>
		public static DynamicPageArea Transform(DynamicPageAreaCreateDataContract dc)
		{
			DynamicPageArea ent = null;
			if (dc != null)
			{
				ent = new DynamicPageArea();
				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the area as already stored even though it arrives in a
				// create contract.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.Name = dc.Name;
				// Area and Orientation are converted back through the same overloads used on the
				// way out.
				ent.Area = Transform(dc.Area);
				ent.Orientation = Transform(dc.Orientation);
				ent.MaxItemCount = dc.MaxItemCount;
				if (dc.AllowedItemsIds != null)
				{
					ent.AllowedItemsIds = SOAAdapter.Transform(dc.AllowedItemsIds);
				}
				ent.Id = dc.Id;
				// Activation state uses the common adapter, matching the outgoing conversion.
				ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
				if (dc.DynamicPageAreasId != null)
				{
					ent.DynamicPageAreasId = dc.DynamicPageAreasId;
				}
			}
			return ent;
		}

		/// <summary>
		/// Transforms a List of DynamicPageAreaCreateDataContract into a EntityList of DynamicPageArea
		/// </summary>
		/// <param name="dcs">List of DynamicPageAreaCreateDataContract to be converted</param>
		/// <returns>EntityList of DynamicPageArea result of the conversion</returns>
		public static EntityList<DynamicPageArea> Transform(CustomListDataContract<DynamicPageAreaCreateDataContract> dcs)
		{
            return TransformDataContractListToEntityList<DynamicPageArea, DynamicPageAreaCreateDataContract>(dcs, Transform);
		}
		/// <summary>
		/// Transforms a QuickAccessArea into a QuickAccessAreaCreateDataContract
		/// </summary>
		/// <param name="ent">QuickAccessArea to be converted</param>
		/// <returns>QuickAccessAreaCreateDataContract result of the conversion</returns>
		public static QuickAccessAreaCreateDataContract TransformToCreateAttributeGroup(QuickAccessArea ent)
		{
			QuickAccessAreaCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new QuickAccessAreaCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ent.Name;
				// Description and ManagementPerspective are the only optional members here; null
				// ones are skipped so the contract keeps its default.
				if (ent.Description != null)
				{
					dc.Description = ent.Description;
				}
				dc.Title = ent.Title;
				dc.MaxEntries = ent.MaxEntries;
				dc.TargetQuery = ent.TargetQuery;
				if (ent.ManagementPerspective != null)
				{
					dc.ManagementPerspective = ent.ManagementPerspective;
				}
				// Unlike the other types, quick-access areas carry no activation state and no
				// VersionNumber in either direction.
				dc.AccessArea = Transform(ent.AccessArea);
				dc.Id = ent.Id;
			}
			return dc;
		}

		/// <summary>
		/// Transforms an CustomList of QuickAccessArea into a CustomList of QuickAccessAreaCreateDataContract
		/// </summary> 
		/// <param name="ents">CustomList of QuickAccessAreas to be converted</param> 
		/// <returns>CustomList of QuickAccessAreaCreateDataContracts result of the conversion</returns>
		public static CustomListDataContract<QuickAccessAreaCreateDataContract> TransformToCreateAttributeGroup(CustomList<QuickAccessArea> ents)
		{
            return TransformEntityListToDataContractList<QuickAccessAreaCreateDataContract, QuickAccessArea>(ents, TransformToCreateAttributeGroup);
		}
		/// <summary>
		/// Transforms a QuickAccessAreaCreateDataContract into a QuickAccessArea
		/// </summary>
		/// <param name="dc">QuickAccessAreaCreateDataContract to be converted</param>
		/// <returns>QuickAccessArea result of the conversion</returns>
		public static QuickAccessArea Transform(QuickAccessAreaCreateDataContract dc)
		{
			QuickAccessArea ent = null;
			if (dc != null)
			{
				ent = new QuickAccessArea();
				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the quick-access area as already stored, as in the other
				// conversions.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				ent.Name = dc.Name;
				if (dc.Description != null)
				{
					ent.Description = dc.Description;
				}
				ent.Title = dc.Title;
				ent.MaxEntries = dc.MaxEntries;
				ent.TargetQuery = dc.TargetQuery;
				if (dc.ManagementPerspective != null)
				{
					ent.ManagementPerspective = dc.ManagementPerspective;
				}
				// AccessArea goes through this class's own Transform overload for that type,
				// mirroring the outgoing conversion.
				ent.AccessArea = Transform(dc.AccessArea);
				ent.Id = dc.Id;
			}
			return ent;
		}

		/// <summary>
		/// Transforms a List of QuickAccessAreaCreateDataContract into a EntityList of QuickAccessArea
		/// </summary>
		/// <param name="dcs">List of QuickAccessAreaCreateDataContract to be converted</param>
		/// <returns>EntityList of QuickAccessArea result of the conversion</returns>
		public static EntityList<QuickAccessArea> Transform(CustomListDataContract<QuickAccessAreaCreateDataContract> dcs)
		{
            return TransformDataContractListToEntityList<QuickAccessArea, QuickAccessAreaCreateDataContract>(dcs, Transform);
		}
		
	}
}
