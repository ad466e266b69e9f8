using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;
using C=Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.ReferenceData.Services.Implementation.Core {
	/// <summary>
	/// Provides methods to transform between entities and service DataContracts for ReferenceData.Core.
	/// </summary>
	public partial class CoreServiceAdapter : ServiceAdapterBase {
		#region ReferenceDataVersion

		/// <summary>
		/// Transform an entity to a ReferenceDataVersionDataContract
		/// </summary>
		/// <param name="ent">The ReferenceDataVersion entity to be transformed.</param>
		/// <returns>A ReferenceDataVersionDataContract representing the ReferenceDataVersion entity.</returns>
		public static ReferenceDataVersionDataContract Transform(ReferenceDataVersion ent) {

			// A null entity yields a null contract instead of an empty one, so list transforms and
			// callers must allow null results.
			ReferenceDataVersionDataContract dc = null;

			if (ent != null) {
				dc = new ReferenceDataVersionDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields are copied only from entity to contract; the reverse transform sets
				// none, so audit values sent by a caller never reach the entity.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.ReferenceDataName = ent.ReferenceDataName;
				dc.Version = ent.Version;
				// Norm and CategoryTypeCode are assigned only when non-null, so a null leaves
				// whatever the new contract's constructor set rather than writing null over it.
				if (ent.Norm != null)
                    dc.Norm = ent.Norm;
				dc.Id = ent.Id;
				if (ent.CategoryTypeCode != null)
                    dc.CategoryTypeCode = ent.CategoryTypeCode;
			}

			return dc;
		}

		/// <summary>
		/// Transform a collection of entities to a collection of ReferenceDataVersionDataContract
		/// </summary>
		/// <param name="ents">The collection of ReferenceDataVersion entities to be transformed.</param>
		/// <returns>A CustomListDataContract representing ReferenceDataVersionDataContract objects.</returns>
		public static CustomListDataContract<ReferenceDataVersionDataContract> Transform(CustomList<ReferenceDataVersion> ents) {
			// The per-item overload is passed as a method group; the compiler picks the
			// entity-to-contract overload from the list's element type.
			return TransformEntityListToDataContractList(ents, Transform);
		}        

		/// <summary>
		/// Transform a ReferenceDataVersionDataContract to an entity.
		/// </summary>
		/// <param name="dc">The ReferenceDataVersionDataContract to be transformed.</param>
		/// <returns>A ReferenceDataVersion entity representing the DataContract.</returns>
		public static ReferenceDataVersion Transform(ReferenceDataVersionDataContract dc) {

			// A null contract yields a null entity; nothing is constructed.
			ReferenceDataVersion ent = null;

			if (dc != null) {
				ent = new ReferenceDataVersion();
				ent.InternalUID = dc.InternalUID;
				// A positive Id marks the entity as already stored (MarkOld), so a contract with
				// Id 0 or less stays a new entity; the order against the Id assignment below does
				// not matter because the check reads dc.Id.
				if (dc.Id > 0)
					ent.MarkOld();

                ent.ReferenceDataName = dc.ReferenceDataName;
				ent.Version = dc.Version;
				if (dc.Norm != null)
                    ent.Norm = dc.Norm;
				ent.Id = dc.Id;
				if (dc.CategoryTypeCode != null)
                    ent.CategoryTypeCode = dc.CategoryTypeCode;
				// VersionNumber is copied only in this direction; the entity-to-contract transform
				// never sets dc.VersionNumber, so a round trip leaves the contract at its default.
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;

		}

		/// <summary>
		/// Transform a collection of ReferenceDataVersionDataContract to a collection of ReferenceDataVersion entities.
		/// </summary>
		/// <param name="dcs">The ReferenceDataVersionDataContracts to be transformed.</param>
		/// <returns>A collection of transformed ReferenceDataVersion entities.</returns>
		public static EntityList<ReferenceDataVersion> Transform(CustomListDataContract<ReferenceDataVersionDataContract> dcs) {
			// Resolves to the contract-to-entity overload, so each item goes through the Id check
			// and MarkOld above.
			return TransformDataContractListToEntityList(dcs, Transform);
		}		        

		#endregion ReferenceDataVersion

		#region CommercialTermRefData

		/// <summary>
		/// Transform an entity to a CommercialTermRefDataDataContract
		/// </summary>
		/// <param name="ent">The CommercialTermRefData entity to be transformed.</param>
		/// <returns>A CommercialTermRefDataDataContract representing the CommercialTermRefData entity.</returns>
		public static CommercialTermRefDataDataContract Transform(CommercialTermRefData ent) {
			CommercialTermRefDataDataContract dc = null;

			if (ent != null) {
				dc = new CommercialTermRefDataDataContract();
				dc.InternalUID = ent.InternalUID;
				// As with ReferenceDataVersion, audit fields travel only outward; the
				// contract-to-entity transform below does not read them back.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

				// Each delivery-step field is copied only when non-null; a null source keeps the
				// target's constructed default instead of overwriting it with null.
				if(ent.Class != null)
					dc.Class = ent.Class;					
				if(ent.Detail != null)
					dc.Detail = ent.Detail;					
				if(ent.LoadToTruck != null)
					dc.LoadToTruck = ent.LoadToTruck;					
				if(ent.ExportDutyPayment != null)
					dc.ExportDutyPayment = ent.ExportDutyPayment;					
				if(ent.TransportToExporterPort != null)
					dc.TransportToExporterPort = ent.TransportToExporterPort;					
				if(ent.UnloadTruckAtPortOfOrigin != null)
					dc.UnloadTruckAtPortOfOrigin = ent.UnloadTruckAtPortOfOrigin;					
				if(ent.LandingChargesAtPortOfOrigin != null)
					dc.LandingChargesAtPortOfOrigin = ent.LandingChargesAtPortOfOrigin;					
				if(ent.TransportToImporterPort != null)
					dc.TransportToImporterPort = ent.TransportToImporterPort;					
				if(ent.LandingChargesAtImporterPort != null)
					dc.LandingChargesAtImporterPort = ent.LandingChargesAtImporterPort;					
				if(ent.UnloadToTruckFromImporterPort != null)
					dc.UnloadToTruckFromImporterPort = ent.UnloadToTruckFromImporterPort;					
				if(ent.TransportToDestination != null)
					dc.TransportToDestination = ent.TransportToDestination;					
				if(ent.Insurance != null)
					dc.Insurance = ent.Insurance;					
				if(ent.EntryCustomsClearance != null)
					dc.EntryCustomsClearance = ent.EntryCustomsClearance;					
				if(ent.EntryDutiesAndTaxes != null)
					dc.EntryDutiesAndTaxes = ent.EntryDutiesAndTaxes;					
				if(ent.Description != null)
					dc.Description = ent.Description;

				dc.Code = ent.Code;
				dc.Version = ent.Version;
				// Unlike the guarded fields above, Norm, Resources and DefaultLanguage are copied
				// unconditionally, so a null here does overwrite the target's default.
				dc.Norm = ent.Norm;
				dc.IsActive = ent.IsActive;
				if(ent.HtmlCode != null)
					dc.HtmlCode = ent.HtmlCode;
				dc.Resources = ent.Resources;
				dc.DefaultLanguage = ent.DefaultLanguage;
			}

			return dc;
		}

		/// <summary>
		/// Transform a collection of entities to a collection of CommercialTermRefDataDataContract
		/// </summary>
		/// <param name="ents">The collection of CommercialTermRefData entities to be transformed.</param>
		/// <returns>A CustomListDataContract representing CommercialTermRefDataDataContract objects.</returns>
		public static CustomListDataContract<CommercialTermRefDataDataContract> Transform(CustomList<CommercialTermRefData> ents) {
			// Each element goes through the single-entity transform, which copies audit fields
			// into its contract.
			return TransformEntityListToDataContractList(ents, Transform);
		}

		/// <summary>
		/// Transform a CommercialTermRefDataDataContract to an entity.
		/// </summary>
		/// <param name="dc">The CommercialTermRefDataDataContract to be transformed.</param>
		/// <returns>A CommercialTermRefData entity representing the DataContract.</returns>
		public static CommercialTermRefData Transform(CommercialTermRefDataDataContract dc) {
			CommercialTermRefData ent = null;

			if (dc != null) {
				ent = new CommercialTermRefData();
				// Unlike the ReferenceDataVersion transform, no MarkOld call is made here, so
				// every entity built from a contract keeps its freshly constructed state whatever
				// its content.
				ent.InternalUID = dc.InternalUID;

				if(dc.Class != null)
					ent.Class = dc.Class;					
				if(dc.Detail != null)
					ent.Detail = dc.Detail;					
				if(dc.LoadToTruck != null)
					ent.LoadToTruck = dc.LoadToTruck;					
				if(dc.ExportDutyPayment != null)
					ent.ExportDutyPayment = dc.ExportDutyPayment;					
				if(dc.TransportToExporterPort != null)
					ent.TransportToExporterPort = dc.TransportToExporterPort;					
				if(dc.UnloadTruckAtPortOfOrigin != null)
					ent.UnloadTruckAtPortOfOrigin = dc.UnloadTruckAtPortOfOrigin;					
				if(dc.LandingChargesAtPortOfOrigin != null)
					ent.LandingChargesAtPortOfOrigin = dc.LandingChargesAtPortOfOrigin;					
				if(dc.TransportToImporterPort != null)
					ent.TransportToImporterPort = dc.TransportToImporterPort;					
				if(dc.LandingChargesAtImporterPort != null)
					ent.LandingChargesAtImporterPort = dc.LandingChargesAtImporterPort;					
				if(dc.UnloadToTruckFromImporterPort != null)
					ent.UnloadToTruckFromImporterPort = dc.UnloadToTruckFromImporterPort;					
				if(dc.TransportToDestination != null)
					ent.TransportToDestination = dc.TransportToDestination;					
				if(dc.Insurance != null)
					ent.Insurance = dc.Insurance;					
				if(dc.EntryCustomsClearance != null)
					ent.EntryCustomsClearance = dc.EntryCustomsClearance;					
				if(dc.EntryDutiesAndTaxes != null)
					ent.EntryDutiesAndTaxes = dc.EntryDutiesAndTaxes;					
				if(dc.Description != null)
					ent.Description = dc.Description;

				ent.Code = dc.Code;
				ent.Version = dc.Version;
				// Norm is copied unguarded here, whereas the ReferenceDataVersion transform copies
				// Norm only when non-null.
				ent.Norm = dc.Norm;
				ent.IsActive = dc.IsActive;
				if(dc.HtmlCode != null)
					ent.HtmlCode = dc.HtmlCode;
				ent.Resources = dc.Resources;
				ent.DefaultLanguage = dc.DefaultLanguage;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;     
		}

		/// <summary>
		/// Transform a collection of CommercialTermRefDataDataContract to a collection of CommercialTermRefData entities.
		/// </summary>
		/// <param name="dcs">The CommercialTermRefDataDataContracts to be transformed.</param>
		/// <returns>A collection of transformed CommercialTermRefData entities.</returns>
		public static EntityList<CommercialTermRefData> Transform(CustomListDataContract<CommercialTermRefDataDataContract> dcs) {
			// Each element goes through the single-contract transform, which sets no audit fields
			// and never calls MarkOld.
			return TransformDataContractListToEntityList(dcs, Transform);
		}

		#endregion CommercialTermRefData
	}
}
