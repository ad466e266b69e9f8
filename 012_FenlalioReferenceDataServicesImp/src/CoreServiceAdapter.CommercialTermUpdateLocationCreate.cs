/*
 * Converts commercial-term reference data from its update data contract to an entity, and location
 * reference data between the entity and its create data contract in both directions. Each
 * single-item method returns null for null input. Otherwise it builds a new target and copies
 * fields across one at a time. Reference fields are copied only when non-null, so the target keeps
 * its default for them, while other fields are copied unconditionally. Each list method hands the
 * matching single-item method to a shared list helper as the per-item converter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        #region Transform

        #region Transformation - Update List

        #region Transformation - Update List - CommercialTermRefData

        /// <summary>
        /// Transforms the given CustomList of CommercialTermRefData entities to a data contract containing a 
        /// CommercialTermRefDataUpdateDataContract-List
        /// </summary>
        public static CustomListDataContract<CommercialTermRefDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CommercialTermRefData> ents)
        {
            // The method group is turned into the helper's per-item delegate, so the compiler
            // binds it to the overload whose parameter matches one CommercialTermRefData, not to
            // this list overload.
            return TransformEntityListToDataContractList<CommercialTermRefDataUpdateDataContract, CommercialTermRefData>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transformation from data contract to CommercialTermRefData entity
        /// </summary>
        public static CommercialTermRefData Transform(CommercialTermRefDataUpdateDataContract dc)
        {
            // ent stays null when dc is null, so a missing contract maps to a null entity instead
            // of throwing.
            CommercialTermRefData ent = null;
            if (dc != null)
            {
                ent = new CommercialTermRefData();
                // InternalUID is copied without a null check, unlike the optional reference fields
                // below.
                ent.InternalUID = dc.InternalUID;
                
                // Each guarded copy skips a null source value, so an absent value leaves whatever
                // the new entity's constructor set instead of writing null over it.
                if (dc.Class != null)
                    ent.Class = dc.Class;
                
                if (dc.Detail != null)
                    ent.Detail = dc.Detail;
                
                if (dc.LoadToTruck != null)
                    ent.LoadToTruck = dc.LoadToTruck;
                
                if (dc.ExportDutyPayment != null)
                    ent.ExportDutyPayment = dc.ExportDutyPayment;
                
                if (dc.TransportToExporterPort != null)
                    ent.TransportToExporterPort = dc.TransportToExporterPort;
                
                if (dc.UnloadTruckAtPortOfOrigin != null)
                    ent.UnloadTruckAtPortOfOrigin = dc.UnloadTruckAtPortOfOrigin;
                
                if (dc.LandingChargesAtPortOfOrigin != null)
                    ent.LandingChargesAtPortOfOrigin = dc.LandingChargesAtPortOfOrigin;
                
                if (dc.TransportToImporterPort != null)
                    ent.TransportToImporterPort = dc.TransportToImporterPort;
                
                if (dc.LandingChargesAtImporterPort != null)
                    ent.LandingChargesAtImporterPort = dc.LandingChargesAtImporterPort;
                
                if (dc.UnloadToTruckFromImporterPort != null)
                    ent.UnloadToTruckFromImporterPort = dc.UnloadToTruckFromImporterPort;
                
                if (dc.TransportToDestination != null)
                    ent.TransportToDestination = dc.TransportToDestination;
                
                if (dc.Insurance != null)
                    ent.Insurance = dc.Insurance;
                
                if (dc.EntryCustomsClearance != null)
                    ent.EntryCustomsClearance = dc.EntryCustomsClearance;
                
                if (dc.EntryDutiesAndTaxes != null)
                    ent.EntryDutiesAndTaxes = dc.EntryDutiesAndTaxes;
                
                if (dc.Description != null)
                    ent.Description = dc.Description;
                
                // Code, Version, Norm and IsActive have no guard, so whatever the contract holds,
                // null included, is written straight to the entity.
                ent.Code = dc.Code;
                
                ent.Version = dc.Version;
                
                ent.Norm = dc.Norm;
                
                ent.IsActive = dc.IsActive;
                
                if (dc.HtmlCode != null)
                    ent.HtmlCode = dc.HtmlCode;
                
                // Resources and DefaultLanguage are also assigned without a guard, so a null in
                // the contract becomes a null on the entity.
                ent.Resources = dc.Resources;
                
                ent.DefaultLanguage = dc.DefaultLanguage;
                   
            }
            return ent;
        }

        /// <summary>
        /// Transforms a CustomListDataContract of CommercialTermRefData to a CommonLibrary-List of CommercialTermRefData entities.
        /// </summary>
        public static EntityList<CommercialTermRefData> Transform(CustomListDataContract<CommercialTermRefDataUpdateDataContract> dcs)
        {
            // Uses the single-contract Transform above for each item, which yields null for any
            // null contract in the list.
            return TransformDataContractListToEntityList<CommercialTermRefData, CommercialTermRefDataUpdateDataContract>(dcs, Transform);
        }

        #endregion  Transformation - Update List - CommercialTermRefData


        #endregion

        #region Transformation - Create
        #region Transformation - Create - LocationRefData

        /// <summary>
        /// Transforms a LocationRefData to a LocationRefDataCreateDataContract
        /// </summary>        
        public static LocationRefDataCreateDataContract TransformToCreateAttributeGroup(LocationRefData ent)
        {
            // Mirrors the location Transform below in the other direction: null in gives null out,
            // and otherwise a new contract is filled from the entity.
            LocationRefDataCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new LocationRefDataCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are set only in this entity-to-contract direction. The
                // contract-to-entity Transform below does not copy them, so an entity rebuilt from
                // a contract has no audit values from the contract.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // NotSelectable, Level and later HasChildren are copied without a null check.
                dc.NotSelectable = ent.NotSelectable;
                dc.Level = ent.Level;
                
                if (ent.ExternalCode != null)
                    dc.ExternalCode = ent.ExternalCode;
                
                if (ent.CategoryCode != null)
                    dc.CategoryCode = ent.CategoryCode;
                
                if (ent.NUTSCode != null)
                    dc.NUTSCode = ent.NUTSCode;
                
                if (ent.CallingCode != null)
                    dc.CallingCode = ent.CallingCode;
                
                dc.HasChildren = ent.HasChildren;
                
                if (ent.Notes != null)
                    dc.Notes = ent.Notes;
                
                if (ent.Language != null)
                    dc.Language = ent.Language;
                
                if (ent.Description != null)
                    dc.Description = ent.Description;
                
                // Code, Version, Norm and IsActive are copied as they stand, with no guard,
                // matching the other transforms in this file.
                dc.Code = ent.Code;
                
                dc.Version = ent.Version;
                
                dc.Norm = ent.Norm;
                
                dc.IsActive = ent.IsActive;
                
                if (ent.HtmlCode != null)
                    dc.HtmlCode = ent.HtmlCode;
                
                // The parent location is described by three separate fields: code, version and
                // norm. Each is guarded on its own, so a contract can carry a parent code while
                // its version or norm keeps the default.
                if (ent.ParentLocationCode != null)
                    dc.ParentLocationCode = ent.ParentLocationCode;
                
                if (ent.ParentLocationVersion != null)
                    dc.ParentLocationVersion = ent.ParentLocationVersion;
                
                if (ent.ParentLocationNorm != null)
                    dc.ParentLocationNorm = ent.ParentLocationNorm;
                
                // DefaultLanguage is copied without a guard, so a null here reaches the contract.
                dc.DefaultLanguage = ent.DefaultLanguage;
                   
            }
            return dc;
        }

        /// <summary>
        /// Transforms a CommonLibrary-List of LocationRefData to a CustomListDataContract containing a 
        /// LocationRefDataCreateDataContract-List.
        /// </summary>
        public static CustomListDataContract<LocationRefDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<LocationRefData> ents)
        {
            // Binds to the single-entity TransformToCreateAttributeGroup above as the per-item
            // converter for the list helper.
            return TransformEntityListToDataContractList<LocationRefDataCreateDataContract, LocationRefData>(ents, TransformToCreateAttributeGroup);
        }

        
        /// <summary>
        /// Transformation from data contract to LocationRefData entity
        /// </summary>
        public static LocationRefData Transform(LocationRefDataCreateDataContract dc)
        {
            // ent stays null when dc is null, giving null out for null in, as in the other
            // single-item transforms.
            LocationRefData ent = null;
            if (dc != null)
            {
                ent = new LocationRefData();
                // No audit fields are restored here, unlike TransformToCreateAttributeGroup, which
                // sets them on the contract.
                ent.InternalUID = dc.InternalUID;

                // NotSelectable, Level and HasChildren are taken from the contract without checks.
                ent.NotSelectable = dc.NotSelectable;
                
                ent.Level = dc.Level;
                
                if (dc.ExternalCode != null)
                    ent.ExternalCode = dc.ExternalCode;
                
                if (dc.CategoryCode != null)
                    ent.CategoryCode = dc.CategoryCode;
                
                if (dc.NUTSCode != null)
                    ent.NUTSCode = dc.NUTSCode;
                
                if (dc.CallingCode != null)
                    ent.CallingCode = dc.CallingCode;
                
                ent.HasChildren = dc.HasChildren;
                
                if (dc.Notes != null)
                    ent.Notes = dc.Notes;
                
                if (dc.Language != null)
                    ent.Language = dc.Language;
                
                if (dc.Description != null)
                    ent.Description = dc.Description;
                
                ent.Code = dc.Code;
                
                ent.Version = dc.Version;
                
                ent.Norm = dc.Norm;
                
                ent.IsActive = dc.IsActive;
                
                if (dc.HtmlCode != null)
                    ent.HtmlCode = dc.HtmlCode;
                
                // The three parent location fields are checked one by one, so a null in any of
                // them leaves the entity's default for that field only.
                if (dc.ParentLocationCode != null)
                    ent.ParentLocationCode = dc.ParentLocationCode;
                
                if (dc.ParentLocationVersion != null)
                    ent.ParentLocationVersion = dc.ParentLocationVersion;
                
                if (dc.ParentLocationNorm != null)
                    ent.ParentLocationNorm = dc.ParentLocationNorm;
                
                // DefaultLanguage is the last field copied and has no null guard.
                ent.DefaultLanguage = dc.DefaultLanguage;
                  
            }
            return ent;
        }

        /// <summary>
        /// Transforms a CustomListDataContract of LocationRefData to a CommonLibrary-List of LocationRefData entities.
        /// </summary>
        public static EntityList<LocationRefData> Transform(CustomListDataContract<LocationRefDataCreateDataContract> dcs)
        {
            // Uses the single-contract location Transform above for each item in the list.
            return TransformDataContractListToEntityList<LocationRefData, LocationRefDataCreateDataContract>(dcs, Transform);
        }

        #endregion Transformation - Create - LocationRefData 

        #endregion //Transformation - Create

        #endregion //Transformtion

    }
}
