/*
 * Converts commercial term reference data between the entity and the create and update data
 * contracts, in both directions. The entity-to-contract methods build a new contract, copy
 * InternalUID, fill audit fields through SOAAdapter and then copy the business fields. The
 * contract-to-entity method copies the same fields but sets no audit fields. The list overloads
 * hand each element to the matching single-item method through generic list helpers. A null input
 * gives a null result, not an empty object.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Core;


namespace Fenlalio.ReferenceData.Services.Implementation.Core
{
	/// <summary>
	/// Class for implementing the methods enabling operations of the Core Service's entities.
	/// </summary>
	public partial class CoreServiceAdapter : ServiceAdapterBase
	{
		// #CB_START: Generated
		#region Attribute Group - Main

		/// <summary>
		/// Attribute Group - Main
		/// Prepares the CreateDataContract from the given entity.
		/// </summary>
		/// <param name="ent">The entity from which to construct.</param>
		/// <returns>CommercialTermRefDataCreateDataContract initialized from the given entity.</returns>
		public static CommercialTermRefDataCreateDataContract TransformToCreateAttributeGroup(CommercialTermRefData ent)
		{
			// Stays null when ent is null, so a null entity gives back null rather than an empty
			// contract.
			CommercialTermRefDataCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new CommercialTermRefDataCreateDataContract();
				// InternalUID is copied unconditionally so the contract identifies the same
				// record. The audit fields are then taken from the entity in one call instead of
				// being copied field by field.
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				// Each optional field below is copied only when the source holds a value. When it
				// does not, the contract property keeps whatever the freshly constructed object
				// has. For example, ent.Insurance without a value leaves dc.Insurance as
				// constructed.
				if (ent.Class != null)
				{
					dc.Class = ent.Class;
				}
				if (ent.Detail != null)
				{
					dc.Detail = ent.Detail;
				}
				if (ent.LoadToTruck.HasValue)
				{
					dc.LoadToTruck = ent.LoadToTruck;
				}
				if (ent.ExportDutyPayment.HasValue)
				{
					dc.ExportDutyPayment = ent.ExportDutyPayment;
				}
				if (ent.TransportToExporterPort.HasValue)
				{
					dc.TransportToExporterPort = ent.TransportToExporterPort;
				}
				if (ent.UnloadTruckAtPortOfOrigin.HasValue)
				{
					dc.UnloadTruckAtPortOfOrigin = ent.UnloadTruckAtPortOfOrigin;
				}
				if (ent.LandingChargesAtPortOfOrigin.HasValue)
				{
					dc.LandingChargesAtPortOfOrigin = ent.LandingChargesAtPortOfOrigin;
				}
				if (ent.TransportToImporterPort.HasValue)
				{
					dc.TransportToImporterPort = ent.TransportToImporterPort;
				}
				if (ent.LandingChargesAtImporterPort.HasValue)
				{
					dc.LandingChargesAtImporterPort = ent.LandingChargesAtImporterPort;
				}
				if (ent.UnloadToTruckFromImporterPort.HasValue)
				{
					dc.UnloadToTruckFromImporterPort = ent.UnloadToTruckFromImporterPort;
				}
				if (ent.TransportToDestination.HasValue)
				{
					dc.TransportToDestination = ent.TransportToDestination;
				}
				if (ent.Insurance.HasValue)
				{
					dc.Insurance = ent.Insurance;
				}
				if (ent.EntryCustomsClearance.HasValue)
				{
					dc.EntryCustomsClearance = ent.EntryCustomsClearance;
				}
				if (ent.EntryDutiesAndTaxes.HasValue)
				{
					dc.EntryDutiesAndTaxes = ent.EntryDutiesAndTaxes;
				}
				if (ent.Description != null)
				{
					dc.Description = ent.Description;
				}
				// These four members have no guard, so the entity's value always overwrites the
				// contract's, even when it is null or a default.
				dc.Code = ent.Code;
				dc.Version = ent.Version;
				dc.Norm = ent.Norm;
				dc.IsActive = ent.IsActive;
				// HtmlCode follows the optional rule above: a null HtmlCode leaves the contract's
				// value as constructed.
				if (ent.HtmlCode != null)
				{
					dc.HtmlCode = ent.HtmlCode;
				}
				// Resources and DefaultLanguage are assigned without a check, like Code and
				// Version.
				dc.Resources = ent.Resources;
				dc.DefaultLanguage = ent.DefaultLanguage;
			}
			return dc;
		}

		/// <summary>
		/// Attribute Group - Main
		/// Prepares the list of CommercialTermRefDataCreateDataContract from the given CommercialTermRefDataList.
		/// </summary>
		/// <param name="ents">The entity from which to construct.</param>
		/// <returns>List of CommercialTermRefDataCreateDataContract initialized from the given entity list.</returns>
		public static CustomListDataContract<CommercialTermRefDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<CommercialTermRefData> ents)
		{
			// The method group resolves to the single-entity overload through the generic
			// arguments. The helper applies it to each element of ents, and the result is a
			// CustomListDataContract.
			return TransformEntityListToDataContractList<CommercialTermRefDataCreateDataContract, CommercialTermRefData>(ents, TransformToCreateAttributeGroup);
		}

		/// <summary>
		/// Attribute Group - Main
		/// Prepares the Entity from the given CommercialTermRefDataCreateDataContract.
		/// </summary>
		/// <param name="dc">The data contract from which to construct.</param>
		/// <returns>CommercialTermRefData initialized from the given data contract.</returns>
		public static CommercialTermRefData Transform(CommercialTermRefDataCreateDataContract dc)
		{
			// Mirrors the entity-to-contract mapping. The result stays null when dc is null.
			CommercialTermRefData ent = null;
			if (dc != null)
			{
				// Unlike the two entity-to-contract methods, no audit fields are set here, so the
				// new entity's audit data stays as the constructor leaves it.
				ent = new CommercialTermRefData();
				ent.InternalUID = dc.InternalUID;
				// Same rule as the outgoing mapping: null or valueless contract fields are skipped
				// and leave the new entity's defaults in place.
				if (dc.Class != null)
				{
					ent.Class = dc.Class;
				}
				if (dc.Detail != null)
				{
					ent.Detail = dc.Detail;
				}
				if (dc.LoadToTruck.HasValue)
				{
					ent.LoadToTruck = dc.LoadToTruck;
				}
				if (dc.ExportDutyPayment.HasValue)
				{
					ent.ExportDutyPayment = dc.ExportDutyPayment;
				}
				if (dc.TransportToExporterPort.HasValue)
				{
					ent.TransportToExporterPort = dc.TransportToExporterPort;
				}
				if (dc.UnloadTruckAtPortOfOrigin.HasValue)
				{
					ent.UnloadTruckAtPortOfOrigin = dc.UnloadTruckAtPortOfOrigin;
				}
				if (dc.LandingChargesAtPortOfOrigin.HasValue)
				{
					ent.LandingChargesAtPortOfOrigin = dc.LandingChargesAtPortOfOrigin;
				}
				if (dc.TransportToImporterPort.HasValue)
				{
					ent.TransportToImporterPort = dc.TransportToImporterPort;
				}
				if (dc.LandingChargesAtImporterPort.HasValue)
				{
					ent.LandingChargesAtImporterPort = dc.LandingChargesAtImporterPort;
				}
				if (dc.UnloadToTruckFromImporterPort.HasValue)
				{
					ent.UnloadToTruckFromImporterPort = dc.UnloadToTruckFromImporterPort;
				}
				if (dc.TransportToDestination.HasValue)
				{
					ent.TransportToDestination = dc.TransportToDestination;
				}
				if (dc.Insurance.HasValue)
				{
					ent.Insurance = dc.Insurance;
				}
				if (dc.EntryCustomsClearance.HasValue)
				{
					ent.EntryCustomsClearance = dc.EntryCustomsClearance;
				}
				if (dc.EntryDutiesAndTaxes.HasValue)
				{
					ent.EntryDutiesAndTaxes = dc.EntryDutiesAndTaxes;
				}
				if (dc.Description != null)
				{
					ent.Description = dc.Description;
				}
				// Copied unconditionally, so a contract sent without Code, Version or Norm sets
				// them on the entity as null or default.
				ent.Code = dc.Code;
				ent.Version = dc.Version;
				ent.Norm = dc.Norm;
				ent.IsActive = dc.IsActive;
				if (dc.HtmlCode != null)
				{
					ent.HtmlCode = dc.HtmlCode;
				}
				// Resources and DefaultLanguage are also copied without a guard.
				ent.Resources = dc.Resources;
				ent.DefaultLanguage = dc.DefaultLanguage;
			}
			return ent;
		}

		/// <summary>
		/// Attribute Group - Main
		/// Prepares the entity list from the given list of CommercialTermRefDataCreateDataContract.
		/// </summary>
		/// <param name="dcs">The data contract from which to construct.</param>
		/// <returns>CommercialTermRefDataList initialized from the given data contract collection.</returns>
		public static EntityList<CommercialTermRefData> Transform(CustomListDataContract<CommercialTermRefDataCreateDataContract> dcs)
		{
			// The method group resolves to the single-contract overload through the generic
			// arguments. The helper converts each contract in dcs and returns an EntityList rather
			// than a CustomList.
			return TransformDataContractListToEntityList<CommercialTermRefData, CommercialTermRefDataCreateDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Attribute Group - Main
		/// Prepares the UpdateDataContract from the given entity.
		/// </summary>
		/// <param name="ent">The entity from which to construct.</param>
		/// <returns>CommercialTermRefDataUpdateDataContract initialized from the given entity.</returns>
		public static CommercialTermRefDataUpdateDataContract TransformToUpdateAttributeGroup(CommercialTermRefData ent)
		{
			// Same field mapping as the create conversion but targets the update contract. A field
			// added to the entity must be added to this method, the create conversion and
			// Transform, or it will be dropped silently in one direction.
			CommercialTermRefDataUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new CommercialTermRefDataUpdateDataContract();
				// InternalUID is copied first and unconditionally so the update contract points at
				// the existing record.
				dc.InternalUID = ent.InternalUID;
				// Audit fields are filled from the entity in the same way as for a create
				// contract.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				// Optional fields again keep the contract's constructed value when the entity has
				// none.
				if (ent.Class != null)
				{
					dc.Class = ent.Class;
				}
				if (ent.Detail != null)
				{
					dc.Detail = ent.Detail;
				}
				if (ent.LoadToTruck.HasValue)
				{
					dc.LoadToTruck = ent.LoadToTruck;
				}
				if (ent.ExportDutyPayment.HasValue)
				{
					dc.ExportDutyPayment = ent.ExportDutyPayment;
				}
				if (ent.TransportToExporterPort.HasValue)
				{
					dc.TransportToExporterPort = ent.TransportToExporterPort;
				}
				if (ent.UnloadTruckAtPortOfOrigin.HasValue)
				{
					dc.UnloadTruckAtPortOfOrigin = ent.UnloadTruckAtPortOfOrigin;
				}
				if (ent.LandingChargesAtPortOfOrigin.HasValue)
				{
					dc.LandingChargesAtPortOfOrigin = ent.LandingChargesAtPortOfOrigin;
				}
				if (ent.TransportToImporterPort.HasValue)
				{
					dc.TransportToImporterPort = ent.TransportToImporterPort;
				}
				if (ent.LandingChargesAtImporterPort.HasValue)
				{
					dc.LandingChargesAtImporterPort = ent.LandingChargesAtImporterPort;
				}
				if (ent.UnloadToTruckFromImporterPort.HasValue)
				{
					dc.UnloadToTruckFromImporterPort = ent.UnloadToTruckFromImporterPort;
				}
				if (ent.TransportToDestination.HasValue)
				{
					dc.TransportToDestination = ent.TransportToDestination;
				}
				if (ent.Insurance.HasValue)
				{
					dc.Insurance = ent.Insurance;
				}
				if (ent.EntryCustomsClearance.HasValue)
				{
					dc.EntryCustomsClearance = ent.EntryCustomsClearance;
				}
				if (ent.EntryDutiesAndTaxes.HasValue)
				{
					dc.EntryDutiesAndTaxes = ent.EntryDutiesAndTaxes;
				}
				if (ent.Description != null)
				{
					dc.Description = ent.Description;
				}
				// Unconditional copies, matching the create conversion.
				dc.Code = ent.Code;
				dc.Version = ent.Version;
				dc.Norm = ent.Norm;
				dc.IsActive = ent.IsActive;
				if (ent.HtmlCode != null)
				{
					dc.HtmlCode = ent.HtmlCode;
				}
				// Resources and DefaultLanguage are assigned without a check before the contract
				// is returned.
				dc.Resources = ent.Resources;
				dc.DefaultLanguage = ent.DefaultLanguage;
			}
			return dc;
		}

		#endregion Attribute Group - Main
		// #CB_END: Generated
	}
}
