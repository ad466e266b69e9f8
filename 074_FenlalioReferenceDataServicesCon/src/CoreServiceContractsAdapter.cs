/*
 * Converts reference-data data contracts into the create-shaped and update-shaped data contracts
 * that service operations consume, with one group of overloads per entity kind. Each single-entity
 * method returns null for null input. Otherwise it builds a new target object and assigns its
 * properties one by one from the source. Each list method returns null for a null or empty list;
 * otherwise it runs every element through the matching single-entity overload, keeps input order,
 * and carries the source's HasMoreEntities paging flag across. The class has no fields, so the
 * methods share no state and can be called in any order.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
	/// <summary>This is a utility class used to convert the instances created by domain reverse engineering to instances consumed by service contracts. </summary>
	public static class CoreServiceContractsAdapter
	{
	#region ReferenceDataVersion

		/// <summary>
		/// Builds a create contract for a reference-data version by copying each property directly.
		/// A null source yields null rather than an empty contract, so callers that dereference the
		/// result must check it first. VersionNumber is not carried over here, unlike in the update
		/// overload for the same source type.
		/// </summary>
		public static ReferenceDataVersionCreateDataContract TransformToCreateAttributeGroup(ReferenceDataVersionDataContract ent)
		{
			// Starts as null so that the null-input path falls through to the return with no
			// further work.
			ReferenceDataVersionCreateDataContract EntityCreated = null;
			if (ent != null)
			{
				EntityCreated = new ReferenceDataVersionCreateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.ReferenceDataName = ent.ReferenceDataName;
				EntityCreated.Version = ent.Version;
				EntityCreated.Norm = ent.Norm;
				// Id and CategoryTypeCode are passed through unchanged; nothing here looks up or
				// checks the category type they refer to.
				EntityCreated.Id = ent.Id;
				EntityCreated.CategoryTypeCode = ent.CategoryTypeCode;
			}
	
			return EntityCreated;
		}

		/// <summary>
		/// Maps a list of version contracts to a list contract of create contracts. A null list and
		/// a list with Count 0 both return null, not an empty container, so the result alone cannot
		/// tell a caller which of the two it passed.
		/// </summary>
		public static CustomListDataContract<ReferenceDataVersionCreateDataContract> TransformToCreateAttributeGroup(CustomList<ReferenceDataVersionDataContract> ents)
		{
			CustomListDataContract<ReferenceDataVersionCreateDataContract> entitiesCreated = null;
	
			// The Count test sends an empty input down the null path. For example, an empty
			// CustomList returns null, while a one-item list returns a container whose Items holds
			// exactly one entry.
			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<ReferenceDataVersionCreateDataContract>();
				entitiesCreated.Items = new CustomList<ReferenceDataVersionCreateDataContract>();
				// Only the paging flag is taken from the source list; the items themselves are
				// rebuilt one by one below.
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					// Compile-time overload resolution binds this call to the single-version
					// create overload above. A null element is not skipped: it maps to null and is
					// still added. So an input of three items with a null in the middle yields
					// three Items with a null in the middle.
					entitiesCreated.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

		/// <summary>
		/// Has the same shape as the create overload but targets the update contract. It also
		/// copies VersionNumber, which the create contract does not receive from this class.
		/// </summary>
		public static ReferenceDataVersionUpdateDataContract TransformToUpdateAttributeGroup(ReferenceDataVersionDataContract ent)
		{
			ReferenceDataVersionUpdateDataContract EntityCreated = null;
			
			if (ent != null)
			{
				EntityCreated = new ReferenceDataVersionUpdateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.ReferenceDataName = ent.ReferenceDataName;
				EntityCreated.Version = ent.Version;
				EntityCreated.Norm = ent.Norm;
				EntityCreated.Id = ent.Id;
				EntityCreated.CategoryTypeCode = ent.CategoryTypeCode;
				// VersionNumber is the one property set here that the create overload leaves out.
				// Adding a field to one of the two methods does not add it to the other, so both
				// field lists must be edited together.
				EntityCreated.VersionNumber = ent.VersionNumber;
			}
			
			return EntityCreated;
		}

		/// <summary>
		/// Mirrors the create list overload but routes each element through the update overload, so
		/// every non-null entry it produces carries VersionNumber. Null and empty inputs still
		/// return null.
		/// </summary>
		public static CustomListDataContract<ReferenceDataVersionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ReferenceDataVersionDataContract> ents)
		{
			CustomListDataContract<ReferenceDataVersionUpdateDataContract> entitiesCreated = null;

			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<ReferenceDataVersionUpdateDataContract>();
				entitiesCreated.Items = new CustomList<ReferenceDataVersionUpdateDataContract>();
				// The source's HasMoreEntities value is copied as is, so a partial page of input
				// stays marked as partial in the output.
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					// Entries are appended in the source list's enumeration order, so position i
					// of the output corresponds to position i of the input.
					entitiesCreated.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

	#endregion
	
	#region CommercialTermRefData

		/// <summary>
		/// Copies every commercial-term property into a new create contract. This includes the
		/// sequence of cost-responsibility values from LoadToTruck through EntryDutiesAndTaxes,
		/// each assigned directly with no defaulting. Null input returns null.
		/// </summary>
		public static CommercialTermRefDataCreateDataContract TransformToCreateAttributeGroup(CommercialTermRefDataDataContract ent)
		{
			CommercialTermRefDataCreateDataContract EntityCreated = null;
			if (ent != null)
			{
				EntityCreated = new CommercialTermRefDataCreateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				// Each line writes a different property, so the order of these assignments has no
				// effect on the result.
				EntityCreated.Class = ent.Class;
				EntityCreated.Detail = ent.Detail;
				EntityCreated.LoadToTruck = ent.LoadToTruck;
				EntityCreated.ExportDutyPayment = ent.ExportDutyPayment;
				EntityCreated.TransportToExporterPort = ent.TransportToExporterPort;
				EntityCreated.UnloadTruckAtPortOfOrigin = ent.UnloadTruckAtPortOfOrigin;
				EntityCreated.LandingChargesAtPortOfOrigin = ent.LandingChargesAtPortOfOrigin;
				EntityCreated.TransportToImporterPort = ent.TransportToImporterPort;
				EntityCreated.LandingChargesAtImporterPort = ent.LandingChargesAtImporterPort;
				EntityCreated.UnloadToTruckFromImporterPort = ent.UnloadToTruckFromImporterPort;
				EntityCreated.TransportToDestination = ent.TransportToDestination;
				EntityCreated.Insurance = ent.Insurance;
				EntityCreated.EntryCustomsClearance = ent.EntryCustomsClearance;
				EntityCreated.EntryDutiesAndTaxes = ent.EntryDutiesAndTaxes;
				EntityCreated.Description = ent.Description;
				EntityCreated.Code = ent.Code;
				EntityCreated.Version = ent.Version;
				EntityCreated.Norm = ent.Norm;
				EntityCreated.IsActive = ent.IsActive;
				EntityCreated.HtmlCode = ent.HtmlCode;
				// Resources and DefaultLanguage are assigned straight from the source, with no
				// conversion or filtering of their contents.
				EntityCreated.Resources = ent.Resources;
				EntityCreated.DefaultLanguage = ent.DefaultLanguage;
			}
	
			return EntityCreated;
		}

		/// <summary>
		/// List form of the commercial-term create mapping. It returns null for a null or empty
		/// list; otherwise it returns one output entry per input element, nulls included.
		/// </summary>
		public static CustomListDataContract<CommercialTermRefDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<CommercialTermRefDataDataContract> ents)
		{
			CustomListDataContract<CommercialTermRefDataCreateDataContract> entitiesCreated = null;
	
			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<CommercialTermRefDataCreateDataContract>();
				entitiesCreated.Items = new CustomList<CommercialTermRefDataCreateDataContract>();
				// Carries the paging flag so callers can still tell whether more commercial terms
				// exist beyond this list.
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					// Resolves to the single commercial-term create overload, because the loop
					// variable's static type is CommercialTermRefDataDataContract.
					entitiesCreated.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

		/// <summary>
		/// Sets the same property set as the create overload for this entity. Unlike the version
		/// and manager update overloads, there is no VersionNumber assignment in this pair.
		/// </summary>
		public static CommercialTermRefDataUpdateDataContract TransformToUpdateAttributeGroup(CommercialTermRefDataDataContract ent)
		{
			CommercialTermRefDataUpdateDataContract EntityCreated = null;
			
			if (ent != null)
			{
				EntityCreated = new CommercialTermRefDataUpdateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.Class = ent.Class;
				EntityCreated.Detail = ent.Detail;
				EntityCreated.LoadToTruck = ent.LoadToTruck;
				EntityCreated.ExportDutyPayment = ent.ExportDutyPayment;
				EntityCreated.TransportToExporterPort = ent.TransportToExporterPort;
				EntityCreated.UnloadTruckAtPortOfOrigin = ent.UnloadTruckAtPortOfOrigin;
				EntityCreated.LandingChargesAtPortOfOrigin = ent.LandingChargesAtPortOfOrigin;
				EntityCreated.TransportToImporterPort = ent.TransportToImporterPort;
				EntityCreated.LandingChargesAtImporterPort = ent.LandingChargesAtImporterPort;
				EntityCreated.UnloadToTruckFromImporterPort = ent.UnloadToTruckFromImporterPort;
				EntityCreated.TransportToDestination = ent.TransportToDestination;
				EntityCreated.Insurance = ent.Insurance;
				EntityCreated.EntryCustomsClearance = ent.EntryCustomsClearance;
				EntityCreated.EntryDutiesAndTaxes = ent.EntryDutiesAndTaxes;
				EntityCreated.Description = ent.Description;
				EntityCreated.Code = ent.Code;
				EntityCreated.Version = ent.Version;
				EntityCreated.Norm = ent.Norm;
				EntityCreated.IsActive = ent.IsActive;
				EntityCreated.HtmlCode = ent.HtmlCode;
				EntityCreated.Resources = ent.Resources;
				EntityCreated.DefaultLanguage = ent.DefaultLanguage;
			}
			
			return EntityCreated;
		}

		/// <summary>
		/// List form of the commercial-term update mapping, with the same null-for-empty rule and
		/// element-by-element conversion as the create list method.
		/// </summary>
		public static CustomListDataContract<CommercialTermRefDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CommercialTermRefDataDataContract> ents)
		{
			CustomListDataContract<CommercialTermRefDataUpdateDataContract> entitiesCreated = null;

			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<CommercialTermRefDataUpdateDataContract>();
				entitiesCreated.Items = new CustomList<CommercialTermRefDataUpdateDataContract>();
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					// A null element in the source becomes a null entry in the output rather than
					// being dropped.
					entitiesCreated.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

	#endregion
	
	#region LocationRefData

		/// <summary>
		/// Copies location properties into a create contract. The parent location is given as three
		/// separate values (ParentLocationCode, ParentLocationVersion, ParentLocationNorm) rather
		/// than as a nested object, so the parent is never resolved here.
		/// </summary>
		public static LocationRefDataCreateDataContract TransformToCreateAttributeGroup(LocationRefDataDataContract ent)
		{
			LocationRefDataCreateDataContract EntityCreated = null;
			if (ent != null)
			{
				EntityCreated = new LocationRefDataCreateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.NotSelectable = ent.NotSelectable;
				EntityCreated.Level = ent.Level;
				EntityCreated.ExternalCode = ent.ExternalCode;
				EntityCreated.CategoryCode = ent.CategoryCode;
				EntityCreated.NUTSCode = ent.NUTSCode;
				EntityCreated.CallingCode = ent.CallingCode;
				// HasChildren is copied from the source flag, not worked out from any child
				// collection, so it is only as current as the source contract.
				EntityCreated.HasChildren = ent.HasChildren;
				EntityCreated.Notes = ent.Notes;
				EntityCreated.Language = ent.Language;
				EntityCreated.Description = ent.Description;
				EntityCreated.Code = ent.Code;
				EntityCreated.Version = ent.Version;
				EntityCreated.Norm = ent.Norm;
				EntityCreated.IsActive = ent.IsActive;
				EntityCreated.HtmlCode = ent.HtmlCode;
				// The three parent values are copied together. Changing how a parent is identified
				// means editing all three lines here and in the update overload.
				EntityCreated.ParentLocationCode = ent.ParentLocationCode;
				EntityCreated.ParentLocationVersion = ent.ParentLocationVersion;
				EntityCreated.ParentLocationNorm = ent.ParentLocationNorm;
				EntityCreated.DefaultLanguage = ent.DefaultLanguage;
			}
	
			return EntityCreated;
		}

		/// <summary>
		/// List form of the location create mapping. An empty source returns null, and each
		/// element, null included, yields exactly one output entry.
		/// </summary>
		public static CustomListDataContract<LocationRefDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<LocationRefDataDataContract> ents)
		{
			CustomListDataContract<LocationRefDataCreateDataContract> entitiesCreated = null;
	
			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<LocationRefDataCreateDataContract>();
				entitiesCreated.Items = new CustomList<LocationRefDataCreateDataContract>();
				// Copies the paging flag from the source list before the items are filled in.
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					// Binds to the single-location create overload for each element in turn.
					entitiesCreated.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

		/// <summary>
		/// Uses the same field list as the location create overload, parent triple included. No
		/// VersionNumber is assigned for locations.
		/// </summary>
		public static LocationRefDataUpdateDataContract TransformToUpdateAttributeGroup(LocationRefDataDataContract ent)
		{
			LocationRefDataUpdateDataContract EntityCreated = null;
			
			if (ent != null)
			{
				EntityCreated = new LocationRefDataUpdateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.NotSelectable = ent.NotSelectable;
				EntityCreated.Level = ent.Level;
				EntityCreated.ExternalCode = ent.ExternalCode;
				EntityCreated.CategoryCode = ent.CategoryCode;
				EntityCreated.NUTSCode = ent.NUTSCode;
				EntityCreated.CallingCode = ent.CallingCode;
				EntityCreated.HasChildren = ent.HasChildren;
				EntityCreated.Notes = ent.Notes;
				EntityCreated.Language = ent.Language;
				EntityCreated.Description = ent.Description;
				EntityCreated.Code = ent.Code;
				EntityCreated.Version = ent.Version;
				EntityCreated.Norm = ent.Norm;
				EntityCreated.IsActive = ent.IsActive;
				EntityCreated.HtmlCode = ent.HtmlCode;
				EntityCreated.ParentLocationCode = ent.ParentLocationCode;
				EntityCreated.ParentLocationVersion = ent.ParentLocationVersion;
				EntityCreated.ParentLocationNorm = ent.ParentLocationNorm;
				EntityCreated.DefaultLanguage = ent.DefaultLanguage;
			}
			
			return EntityCreated;
		}

		/// <summary>
		/// List form of the location update mapping. Its output has the same length and order as
		/// its input, or is null when the input is null or empty.
		/// </summary>
		public static CustomListDataContract<LocationRefDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<LocationRefDataDataContract> ents)
		{
			CustomListDataContract<LocationRefDataUpdateDataContract> entitiesCreated = null;

			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<LocationRefDataUpdateDataContract>();
				entitiesCreated.Items = new CustomList<LocationRefDataUpdateDataContract>();
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					// Each converted element is appended in source order; nulls pass through as
					// null entries.
					entitiesCreated.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

	#endregion
	
	#region ReferenceDataManager

		/// <summary>
		/// The smallest mapping in the class: besides InternalUID, only Id is carried over into the
		/// create contract.
		/// </summary>
		public static ReferenceDataManagerCreateDataContract TransformToCreateAttributeGroup(ReferenceDataManagerDataContract ent)
		{
			ReferenceDataManagerCreateDataContract EntityCreated = null;
			if (ent != null)
			{
				EntityCreated = new ReferenceDataManagerCreateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.Id = ent.Id;
			}
	
			return EntityCreated;
		}

		/// <summary>
		/// List form of the manager create mapping. A null or Count-0 list gives null, and
		/// otherwise every element maps to one entry.
		/// </summary>
		public static CustomListDataContract<ReferenceDataManagerCreateDataContract> TransformToCreateAttributeGroup(CustomList<ReferenceDataManagerDataContract> ents)
		{
			CustomListDataContract<ReferenceDataManagerCreateDataContract> entitiesCreated = null;
	
			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<ReferenceDataManagerCreateDataContract>();
				entitiesCreated.Items = new CustomList<ReferenceDataManagerCreateDataContract>();
				// Copies the paging flag as is from the source list.
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					entitiesCreated.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

		/// <summary>
		/// Like the version update overload, this copies VersionNumber in addition to Id, so it is
		/// one of the two update mappings in this class that set that property.
		/// </summary>
		public static ReferenceDataManagerUpdateDataContract TransformToUpdateAttributeGroup(ReferenceDataManagerDataContract ent)
		{
			ReferenceDataManagerUpdateDataContract EntityCreated = null;
			
			if (ent != null)
			{
				EntityCreated = new ReferenceDataManagerUpdateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.Id = ent.Id;
				// VersionNumber is the only difference from the create overload for managers.
				EntityCreated.VersionNumber = ent.VersionNumber;
			}
			
			return EntityCreated;
		}

		/// <summary>
		/// List form of the manager update mapping; each element goes through the single-manager
		/// update overload above.
		/// </summary>
		public static CustomListDataContract<ReferenceDataManagerUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ReferenceDataManagerDataContract> ents)
		{
			CustomListDataContract<ReferenceDataManagerUpdateDataContract> entitiesCreated = null;

			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<ReferenceDataManagerUpdateDataContract>();
				entitiesCreated.Items = new CustomList<ReferenceDataManagerUpdateDataContract>();
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					entitiesCreated.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

	#endregion
	
	#region IndustrialClassificationRefData

		/// <summary>
		/// Copies the division, group and class codes along with the common code, version and norm
		/// fields. The parent is held as three separate values (ParentCode, ParentVersion,
		/// ParentNorm) and is not resolved.
		/// </summary>
		public static IndustrialClassificationRefDataCreateDataContract TransformToCreateAttributeGroup(IndustrialClassificationRefDataDataContract ent)
		{
			IndustrialClassificationRefDataCreateDataContract EntityCreated = null;
			if (ent != null)
			{
				EntityCreated = new IndustrialClassificationRefDataCreateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.DivisionCode = ent.DivisionCode;
				EntityCreated.GroupCode = ent.GroupCode;
				EntityCreated.ClassCode = ent.ClassCode;
				EntityCreated.Description = ent.Description;
				EntityCreated.Code = ent.Code;
				EntityCreated.Version = ent.Version;
				EntityCreated.Norm = ent.Norm;
				EntityCreated.IsActive = ent.IsActive;
				EntityCreated.HtmlCode = ent.HtmlCode;
				// The parent triple is copied as a unit; no check is made that the three values
				// belong to one existing entry.
				EntityCreated.ParentCode = ent.ParentCode;
				EntityCreated.ParentVersion = ent.ParentVersion;
				EntityCreated.ParentNorm = ent.ParentNorm;
				EntityCreated.DefaultLanguage = ent.DefaultLanguage;
			}
	
			return EntityCreated;
		}

		/// <summary>
		/// List form of the industrial-classification create mapping. It returns null for a null or
		/// empty source and preserves element order and count otherwise.
		/// </summary>
		public static CustomListDataContract<IndustrialClassificationRefDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<IndustrialClassificationRefDataDataContract> ents)
		{
			CustomListDataContract<IndustrialClassificationRefDataCreateDataContract> entitiesCreated = null;
	
			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<IndustrialClassificationRefDataCreateDataContract>();
				entitiesCreated.Items = new CustomList<IndustrialClassificationRefDataCreateDataContract>();
				// The paging flag comes straight from the source list.
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					entitiesCreated.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

		/// <summary>
		/// Sets the same properties as the create overload for classifications; no VersionNumber is
		/// assigned.
		/// </summary>
		public static IndustrialClassificationRefDataUpdateDataContract TransformToUpdateAttributeGroup(IndustrialClassificationRefDataDataContract ent)
		{
			IndustrialClassificationRefDataUpdateDataContract EntityCreated = null;
			
			if (ent != null)
			{
				EntityCreated = new IndustrialClassificationRefDataUpdateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.DivisionCode = ent.DivisionCode;
				EntityCreated.GroupCode = ent.GroupCode;
				EntityCreated.ClassCode = ent.ClassCode;
				EntityCreated.Description = ent.Description;
				EntityCreated.Code = ent.Code;
				EntityCreated.Version = ent.Version;
				EntityCreated.Norm = ent.Norm;
				EntityCreated.IsActive = ent.IsActive;
				EntityCreated.HtmlCode = ent.HtmlCode;
				EntityCreated.ParentCode = ent.ParentCode;
				EntityCreated.ParentVersion = ent.ParentVersion;
				EntityCreated.ParentNorm = ent.ParentNorm;
				EntityCreated.DefaultLanguage = ent.DefaultLanguage;
			}
			
			return EntityCreated;
		}

		/// <summary>
		/// List form of the classification update mapping, with the same null-for-empty rule as the
		/// other list methods.
		/// </summary>
		public static CustomListDataContract<IndustrialClassificationRefDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<IndustrialClassificationRefDataDataContract> ents)
		{
			CustomListDataContract<IndustrialClassificationRefDataUpdateDataContract> entitiesCreated = null;

			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<IndustrialClassificationRefDataUpdateDataContract>();
				entitiesCreated.Items = new CustomList<IndustrialClassificationRefDataUpdateDataContract>();
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					// Binds to the single-classification update overload; a null element yields a
					// null entry.
					entitiesCreated.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

	#endregion
	
	#region CultureRefData

		/// <summary>
		/// Copies culture description, code, active flag, HTML code, version, norm, resources and
		/// default language into a create contract. Null input returns null.
		/// </summary>
		public static CultureRefDataCreateDataContract TransformToCreateAttributeGroup(CultureRefDataDataContract ent)
		{
			CultureRefDataCreateDataContract EntityCreated = null;
			if (ent != null)
			{
				EntityCreated = new CultureRefDataCreateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.Description = ent.Description;
				EntityCreated.Code = ent.Code;
				EntityCreated.IsActive = ent.IsActive;
				EntityCreated.HtmlCode = ent.HtmlCode;
				EntityCreated.Version = ent.Version;
				EntityCreated.Norm = ent.Norm;
				EntityCreated.Resources = ent.Resources;
				EntityCreated.DefaultLanguage = ent.DefaultLanguage;
			}
	
			return EntityCreated;
		}

		/// <summary>
		/// List form of the culture create mapping. An empty input gives null rather than a
		/// container with zero Items.
		/// </summary>
		public static CustomListDataContract<CultureRefDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<CultureRefDataDataContract> ents)
		{
			CustomListDataContract<CultureRefDataCreateDataContract> entitiesCreated = null;
	
			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<CultureRefDataCreateDataContract>();
				entitiesCreated.Items = new CustomList<CultureRefDataCreateDataContract>();
				// Copies the paging flag from the source list.
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					entitiesCreated.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

		/// <summary>
		/// Uses the same field list as the culture create overload.
		/// </summary>
		public static CultureRefDataUpdateDataContract TransformToUpdateAttributeGroup(CultureRefDataDataContract ent)
		{
			CultureRefDataUpdateDataContract EntityCreated = null;
			
			if (ent != null)
			{
				EntityCreated = new CultureRefDataUpdateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.Description = ent.Description;
				EntityCreated.Code = ent.Code;
				EntityCreated.IsActive = ent.IsActive;
				EntityCreated.HtmlCode = ent.HtmlCode;
				EntityCreated.Version = ent.Version;
				EntityCreated.Norm = ent.Norm;
				EntityCreated.Resources = ent.Resources;
				EntityCreated.DefaultLanguage = ent.DefaultLanguage;
			}
			
			return EntityCreated;
		}

		/// <summary>
		/// List form of the culture update mapping; each element is converted independently and
		/// appended in order.
		/// </summary>
		public static CustomListDataContract<CultureRefDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CultureRefDataDataContract> ents)
		{
			CustomListDataContract<CultureRefDataUpdateDataContract> entitiesCreated = null;

			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<CultureRefDataUpdateDataContract>();
				entitiesCreated.Items = new CustomList<CultureRefDataUpdateDataContract>();
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					entitiesCreated.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

	#endregion
	
	#region CurrencyRefData

		/// <summary>
		/// Copies currency-specific values (NumericCode, NumberOfDecimalDigits, IsRepeated) along
		/// with the common descriptive fields, resources and default language. No rounding or range
		/// check is applied to NumberOfDecimalDigits here.
		/// </summary>
		public static CurrencyRefDataCreateDataContract TransformToCreateAttributeGroup(CurrencyRefDataDataContract ent)
		{
			CurrencyRefDataCreateDataContract EntityCreated = null;
			if (ent != null)
			{
				EntityCreated = new CurrencyRefDataCreateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.NumericCode = ent.NumericCode;
				EntityCreated.NumberOfDecimalDigits = ent.NumberOfDecimalDigits;
				EntityCreated.IsRepeated = ent.IsRepeated;
				EntityCreated.Description = ent.Description;
				EntityCreated.Code = ent.Code;
				EntityCreated.IsActive = ent.IsActive;
				EntityCreated.HtmlCode = ent.HtmlCode;
				EntityCreated.Version = ent.Version;
				EntityCreated.Norm = ent.Norm;
				EntityCreated.Resources = ent.Resources;
				EntityCreated.DefaultLanguage = ent.DefaultLanguage;
			}
	
			return EntityCreated;
		}

		/// <summary>
		/// List form of the currency create mapping. It returns null for a null or empty list and
		/// one entry per element otherwise.
		/// </summary>
		public static CustomListDataContract<CurrencyRefDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<CurrencyRefDataDataContract> ents)
		{
			CustomListDataContract<CurrencyRefDataCreateDataContract> entitiesCreated = null;
	
			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<CurrencyRefDataCreateDataContract>();
				entitiesCreated.Items = new CustomList<CurrencyRefDataCreateDataContract>();
				// The paging flag is mirrored from the source list.
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					entitiesCreated.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

		/// <summary>
		/// Has the same property set as the currency create overload, so an update carries
		/// NumericCode and NumberOfDecimalDigits even if they are unchanged.
		/// </summary>
		public static CurrencyRefDataUpdateDataContract TransformToUpdateAttributeGroup(CurrencyRefDataDataContract ent)
		{
			CurrencyRefDataUpdateDataContract EntityCreated = null;
			
			if (ent != null)
			{
				EntityCreated = new CurrencyRefDataUpdateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.NumericCode = ent.NumericCode;
				EntityCreated.NumberOfDecimalDigits = ent.NumberOfDecimalDigits;
				EntityCreated.IsRepeated = ent.IsRepeated;
				EntityCreated.Description = ent.Description;
				EntityCreated.Code = ent.Code;
				EntityCreated.IsActive = ent.IsActive;
				EntityCreated.HtmlCode = ent.HtmlCode;
				EntityCreated.Version = ent.Version;
				EntityCreated.Norm = ent.Norm;
				EntityCreated.Resources = ent.Resources;
				EntityCreated.DefaultLanguage = ent.DefaultLanguage;
			}
			
			return EntityCreated;
		}

		/// <summary>
		/// List form of the currency update mapping, delegating each element to the single-currency
		/// update overload.
		/// </summary>
		public static CustomListDataContract<CurrencyRefDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CurrencyRefDataDataContract> ents)
		{
			CustomListDataContract<CurrencyRefDataUpdateDataContract> entitiesCreated = null;

			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<CurrencyRefDataUpdateDataContract>();
				entitiesCreated.Items = new CustomList<CurrencyRefDataUpdateDataContract>();
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					entitiesCreated.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

	#endregion
	
	#region LanguageRefData

		/// <summary>
		/// Copies the two alternate language codes (Code639_2_T and Code639_2_B3) and
		/// LanguageFamily unchanged, along with the common fields. Unlike the culture and currency
		/// mappings, no Resources property is assigned for languages.
		/// </summary>
		public static LanguageRefDataCreateDataContract TransformToCreateAttributeGroup(LanguageRefDataDataContract ent)
		{
			LanguageRefDataCreateDataContract EntityCreated = null;
			if (ent != null)
			{
				EntityCreated = new LanguageRefDataCreateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.Code639_2_T = ent.Code639_2_T;
				EntityCreated.Code639_2_B3 = ent.Code639_2_B3;
				EntityCreated.LanguageFamily = ent.LanguageFamily;
				EntityCreated.Description = ent.Description;
				EntityCreated.Code = ent.Code;
				EntityCreated.Version = ent.Version;
				EntityCreated.Norm = ent.Norm;
				EntityCreated.IsActive = ent.IsActive;
				EntityCreated.HtmlCode = ent.HtmlCode;
				EntityCreated.DefaultLanguage = ent.DefaultLanguage;
			}
	
			return EntityCreated;
		}

		/// <summary>
		/// List form of the language create mapping. A Count of 0 returns null, as in every list
		/// method here.
		/// </summary>
		public static CustomListDataContract<LanguageRefDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<LanguageRefDataDataContract> ents)
		{
			CustomListDataContract<LanguageRefDataCreateDataContract> entitiesCreated = null;
	
			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<LanguageRefDataCreateDataContract>();
				entitiesCreated.Items = new CustomList<LanguageRefDataCreateDataContract>();
				// Copies the paging flag from the source list.
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					entitiesCreated.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

		/// <summary>
		/// Uses the same field list as the language create overload, still with no Resources
		/// assignment.
		/// </summary>
		public static LanguageRefDataUpdateDataContract TransformToUpdateAttributeGroup(LanguageRefDataDataContract ent)
		{
			LanguageRefDataUpdateDataContract EntityCreated = null;
			
			if (ent != null)
			{
				EntityCreated = new LanguageRefDataUpdateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.Code639_2_T = ent.Code639_2_T;
				EntityCreated.Code639_2_B3 = ent.Code639_2_B3;
				EntityCreated.LanguageFamily = ent.LanguageFamily;
				EntityCreated.Description = ent.Description;
				EntityCreated.Code = ent.Code;
				EntityCreated.Version = ent.Version;
				EntityCreated.Norm = ent.Norm;
				EntityCreated.IsActive = ent.IsActive;
				EntityCreated.HtmlCode = ent.HtmlCode;
				EntityCreated.DefaultLanguage = ent.DefaultLanguage;
			}
			
			return EntityCreated;
		}

		/// <summary>
		/// List form of the language update mapping; order and nulls are preserved element by
		/// element.
		/// </summary>
		public static CustomListDataContract<LanguageRefDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<LanguageRefDataDataContract> ents)
		{
			CustomListDataContract<LanguageRefDataUpdateDataContract> entitiesCreated = null;

			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<LanguageRefDataUpdateDataContract>();
				entitiesCreated.Items = new CustomList<LanguageRefDataUpdateDataContract>();
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					entitiesCreated.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

	#endregion
	
	#region TimeZoneRefData

		/// <summary>
		/// Copies Order and Subdivisions for a time zone along with the common fields, resources
		/// and default language. Order is passed through as is and is not renumbered.
		/// </summary>
		public static TimeZoneRefDataCreateDataContract TransformToCreateAttributeGroup(TimeZoneRefDataDataContract ent)
		{
			TimeZoneRefDataCreateDataContract EntityCreated = null;
			if (ent != null)
			{
				EntityCreated = new TimeZoneRefDataCreateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.Order = ent.Order;
				EntityCreated.Subdivisions = ent.Subdivisions;
				EntityCreated.Description = ent.Description;
				EntityCreated.Code = ent.Code;
				EntityCreated.IsActive = ent.IsActive;
				EntityCreated.HtmlCode = ent.HtmlCode;
				EntityCreated.Version = ent.Version;
				EntityCreated.Norm = ent.Norm;
				EntityCreated.Resources = ent.Resources;
				EntityCreated.DefaultLanguage = ent.DefaultLanguage;
			}
	
			return EntityCreated;
		}

		/// <summary>
		/// List form of the time-zone create mapping. It returns null for a null or empty input.
		/// </summary>
		public static CustomListDataContract<TimeZoneRefDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<TimeZoneRefDataDataContract> ents)
		{
			CustomListDataContract<TimeZoneRefDataCreateDataContract> entitiesCreated = null;
	
			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<TimeZoneRefDataCreateDataContract>();
				entitiesCreated.Items = new CustomList<TimeZoneRefDataCreateDataContract>();
				// The paging flag is mirrored from the source list.
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					entitiesCreated.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

		/// <summary>
		/// Uses the same property set as the time-zone create overload.
		/// </summary>
		public static TimeZoneRefDataUpdateDataContract TransformToUpdateAttributeGroup(TimeZoneRefDataDataContract ent)
		{
			TimeZoneRefDataUpdateDataContract EntityCreated = null;
			
			if (ent != null)
			{
				EntityCreated = new TimeZoneRefDataUpdateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.Order = ent.Order;
				EntityCreated.Subdivisions = ent.Subdivisions;
				EntityCreated.Description = ent.Description;
				EntityCreated.Code = ent.Code;
				EntityCreated.IsActive = ent.IsActive;
				EntityCreated.HtmlCode = ent.HtmlCode;
				EntityCreated.Version = ent.Version;
				EntityCreated.Norm = ent.Norm;
				EntityCreated.Resources = ent.Resources;
				EntityCreated.DefaultLanguage = ent.DefaultLanguage;
			}
			
			return EntityCreated;
		}

		/// <summary>
		/// List form of the time-zone update mapping; each element goes through the single
		/// time-zone update overload.
		/// </summary>
		public static CustomListDataContract<TimeZoneRefDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<TimeZoneRefDataDataContract> ents)
		{
			CustomListDataContract<TimeZoneRefDataUpdateDataContract> entitiesCreated = null;

			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<TimeZoneRefDataUpdateDataContract>();
				entitiesCreated.Items = new CustomList<TimeZoneRefDataUpdateDataContract>();
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					entitiesCreated.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

	#endregion
	
	#region CategoryRefData

		/// <summary>
		/// Copies category tags, state and the selectability and visibility flags, along with Order
		/// and the common fields. The parent is given by four values: code, version, norm, and
		/// ParentCategoryDefaultCategoryCode. No Resources property is assigned for categories.
		/// </summary>
		public static CategoryRefDataCreateDataContract TransformToCreateAttributeGroup(CategoryRefDataDataContract ent)
		{
			CategoryRefDataCreateDataContract EntityCreated = null;
			if (ent != null)
			{
				EntityCreated = new CategoryRefDataCreateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.Tags = ent.Tags;
				EntityCreated.State = ent.State;
				// The two NotSelectable flags and VisibleNode are independent booleans copied as
				// is; the code sets no relationship between them.
				EntityCreated.NotSelectableForInterests = ent.NotSelectableForInterests;
				EntityCreated.HasChilds = ent.HasChilds;
				EntityCreated.NotSelectableForMainCategory = ent.NotSelectableForMainCategory;
				EntityCreated.VisibleNode = ent.VisibleNode;
				EntityCreated.Order = ent.Order;
				EntityCreated.Description = ent.Description;
				EntityCreated.Code = ent.Code;
				EntityCreated.Version = ent.Version;
				EntityCreated.Norm = ent.Norm;
				EntityCreated.IsActive = ent.IsActive;
				EntityCreated.HtmlCode = ent.HtmlCode;
				// The four parent values are copied together and must be kept consistent by the
				// caller, because nothing here checks them against each other.
				EntityCreated.ParentCategoryCode = ent.ParentCategoryCode;
				EntityCreated.ParentCategoryVersion = ent.ParentCategoryVersion;
				EntityCreated.ParentCategoryNorm = ent.ParentCategoryNorm;
				EntityCreated.ParentCategoryDefaultCategoryCode = ent.ParentCategoryDefaultCategoryCode;
				EntityCreated.DefaultLanguage = ent.DefaultLanguage;
			}
	
			return EntityCreated;
		}

		/// <summary>
		/// List form of the category create mapping. A null or empty list returns null; otherwise
		/// there is one entry per element, in source order.
		/// </summary>
		public static CustomListDataContract<CategoryRefDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<CategoryRefDataDataContract> ents)
		{
			CustomListDataContract<CategoryRefDataCreateDataContract> entitiesCreated = null;
	
			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<CategoryRefDataCreateDataContract>();
				entitiesCreated.Items = new CustomList<CategoryRefDataCreateDataContract>();
				// Copies the paging flag from the source list.
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					entitiesCreated.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

		/// <summary>
		/// Uses the same field list as the category create overload, including all four parent
		/// values.
		/// </summary>
		public static CategoryRefDataUpdateDataContract TransformToUpdateAttributeGroup(CategoryRefDataDataContract ent)
		{
			CategoryRefDataUpdateDataContract EntityCreated = null;
			
			if (ent != null)
			{
				EntityCreated = new CategoryRefDataUpdateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.Tags = ent.Tags;
				EntityCreated.State = ent.State;
				EntityCreated.NotSelectableForInterests = ent.NotSelectableForInterests;
				EntityCreated.HasChilds = ent.HasChilds;
				EntityCreated.NotSelectableForMainCategory = ent.NotSelectableForMainCategory;
				EntityCreated.VisibleNode = ent.VisibleNode;
				EntityCreated.Order = ent.Order;
				EntityCreated.Description = ent.Description;
				EntityCreated.Code = ent.Code;
				EntityCreated.Version = ent.Version;
				EntityCreated.Norm = ent.Norm;
				EntityCreated.IsActive = ent.IsActive;
				EntityCreated.HtmlCode = ent.HtmlCode;
				EntityCreated.ParentCategoryCode = ent.ParentCategoryCode;
				EntityCreated.ParentCategoryVersion = ent.ParentCategoryVersion;
				EntityCreated.ParentCategoryNorm = ent.ParentCategoryNorm;
				EntityCreated.ParentCategoryDefaultCategoryCode = ent.ParentCategoryDefaultCategoryCode;
				EntityCreated.DefaultLanguage = ent.DefaultLanguage;
			}
			
			return EntityCreated;
		}

		/// <summary>
		/// List form of the category update mapping, delegating each element to the single-category
		/// update overload.
		/// </summary>
		public static CustomListDataContract<CategoryRefDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CategoryRefDataDataContract> ents)
		{
			CustomListDataContract<CategoryRefDataUpdateDataContract> entitiesCreated = null;

			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<CategoryRefDataUpdateDataContract>();
				entitiesCreated.Items = new CustomList<CategoryRefDataUpdateDataContract>();
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					entitiesCreated.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

	#endregion
	
	#region CategoryTypeRefData

		/// <summary>
		/// Copies Name and Scope with the descriptive fields. Unlike most mappings in this class,
		/// no Version, Norm or Resources is assigned for category types.
		/// </summary>
		public static CategoryTypeRefDataCreateDataContract TransformToCreateAttributeGroup(CategoryTypeRefDataDataContract ent)
		{
			CategoryTypeRefDataCreateDataContract EntityCreated = null;
			if (ent != null)
			{
				EntityCreated = new CategoryTypeRefDataCreateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.Name = ent.Name;
				EntityCreated.Scope = ent.Scope;
				EntityCreated.Description = ent.Description;
				EntityCreated.Code = ent.Code;
				EntityCreated.IsActive = ent.IsActive;
				EntityCreated.HtmlCode = ent.HtmlCode;
				EntityCreated.DefaultLanguage = ent.DefaultLanguage;
			}
	
			return EntityCreated;
		}

		/// <summary>
		/// List form of the category-type create mapping, with the same null-for-empty rule as the
		/// other list methods.
		/// </summary>
		public static CustomListDataContract<CategoryTypeRefDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<CategoryTypeRefDataDataContract> ents)
		{
			CustomListDataContract<CategoryTypeRefDataCreateDataContract> entitiesCreated = null;
	
			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<CategoryTypeRefDataCreateDataContract>();
				entitiesCreated.Items = new CustomList<CategoryTypeRefDataCreateDataContract>();
				// Copies the paging flag from the source list.
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					entitiesCreated.Items.Add(TransformToCreateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

		/// <summary>
		/// Uses the same property set as the category-type create overload; Version and Norm are
		/// not set here either.
		/// </summary>
		public static CategoryTypeRefDataUpdateDataContract TransformToUpdateAttributeGroup(CategoryTypeRefDataDataContract ent)
		{
			CategoryTypeRefDataUpdateDataContract EntityCreated = null;
			
			if (ent != null)
			{
				EntityCreated = new CategoryTypeRefDataUpdateDataContract();
				if (ent != null) { EntityCreated.InternalUID = ent.InternalUID; }
				EntityCreated.Name = ent.Name;
				EntityCreated.Scope = ent.Scope;
				EntityCreated.Description = ent.Description;
				EntityCreated.Code = ent.Code;
				EntityCreated.IsActive = ent.IsActive;
				EntityCreated.HtmlCode = ent.HtmlCode;
				EntityCreated.DefaultLanguage = ent.DefaultLanguage;
			}
			
			return EntityCreated;
		}

		/// <summary>
		/// List form of the category-type update mapping. It returns null for a null or empty list
		/// and otherwise maps each element in order.
		/// </summary>
		public static CustomListDataContract<CategoryTypeRefDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CategoryTypeRefDataDataContract> ents)
		{
			CustomListDataContract<CategoryTypeRefDataUpdateDataContract> entitiesCreated = null;

			if (ents != null && ents.Count > 0)
			{
				entitiesCreated = new CustomListDataContract<CategoryTypeRefDataUpdateDataContract>();
				entitiesCreated.Items = new CustomList<CategoryTypeRefDataUpdateDataContract>();
				entitiesCreated.HasMoreEntities = ents.HasMoreEntities;
				foreach (var ent in ents)
				{
					// A null element maps to a null entry and is still appended, so the output
					// count matches the input count.
					entitiesCreated.Items.Add(TransformToUpdateAttributeGroup(ent));
				}
			}
			return entitiesCreated;
		}

	#endregion
	}
}
