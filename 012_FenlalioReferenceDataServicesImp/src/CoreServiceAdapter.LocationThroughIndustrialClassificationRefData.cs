/*
 * Converts three kinds of reference-data records (locations, industrial classifications and a
 * manager record) between service entities and data contracts, in both directions. Each
 * single-record Transform overload returns null for null input; otherwise it builds a new target
 * object and copies the fields one by one. Each list overload passes the matching single-record
 * overload to a base-class helper, which applies it to every element. The entity-to-contract
 * direction also fills audit fields through SOAAdapter, while the contract-to-entity direction
 * carries VersionNumber back onto the entity. The class is partial, so these overloads share the
 * Transform name with other parts of CoreServiceAdapter.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Copies a location entity into a new contract. Fields behind a null check are copied only
        /// when the source value is non-null, so a null leaves whatever the new contract's
        /// constructor set. Level, HasChildren, Code, Version, Norm, IsActive and DefaultLanguage
        /// are copied unconditionally.
        /// </summary>
        public static LocationRefDataDataContract Transform(LocationRefData ent)
        {
            LocationRefDataDataContract dc = null;

            if (ent != null)
            {
				dc = new LocationRefDataDataContract();

				dc.InternalUID = ent.InternalUID;
				// Audit fields are filled by the shared SOAAdapter helper rather than field by
				// field here. The reverse location Transform does not copy them back onto the
				// entity.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.NotSelectable = ent.NotSelectable;
				dc.Level = ent.Level;
				if (ent.ExternalCode != null)
				{
					dc.ExternalCode = ent.ExternalCode;
				}
				if (ent.CategoryCode != null)
				{
					dc.CategoryCode = ent.CategoryCode;
				}
				if (ent.NUTSCode != null)
				{
					dc.NUTSCode = ent.NUTSCode;
				}
				if (ent.CallingCode != null)
				{
					dc.CallingCode = ent.CallingCode;
				}
				dc.HasChildren = ent.HasChildren;
				if (ent.Notes != null)
				{
					dc.Notes = ent.Notes;
				}
				if (ent.Language != null)
				{
					dc.Language = ent.Language;
				}
				if (ent.Description != null)
				{
					dc.Description = ent.Description;
				}
				dc.Code = ent.Code;
				dc.Version = ent.Version;
				dc.Norm = ent.Norm;
				dc.IsActive = ent.IsActive;
				if (ent.HtmlCode != null)
				{
					dc.HtmlCode = ent.HtmlCode;
				}
				if (ent.ParentLocationCode != null)
				{
					dc.ParentLocationCode = ent.ParentLocationCode;
				}
				if (ent.ParentLocationVersion != null)
				{
					dc.ParentLocationVersion = ent.ParentLocationVersion;
				}
				if (ent.ParentLocationNorm != null)
				{
					dc.ParentLocationNorm = ent.ParentLocationNorm;
				}
				dc.DefaultLanguage = ent.DefaultLanguage;
			}

			return dc;
		}

		/// <summary>
		/// Transform is passed as a method group, so the compiler picks the
		/// LocationRefData-to-contract overload from the helper's delegate type. The helper then
		/// applies it to each list element.
		/// </summary>
		public static CustomListDataContract<LocationRefDataDataContract> Transform(CustomList<LocationRefData> ents)
		{
			return TransformEntityListToDataContractList<LocationRefDataDataContract, LocationRefData>(ents, Transform);
		}

		/// <summary>
		/// Reverses the location mapping with the same null guards and unconditional fields. It
		/// does not call SOAAdapter, so the entity gets no audit fields from the contract.
		/// </summary>
		public static LocationRefData Transform(LocationRefDataDataContract dc)
		{
			LocationRefData ent = null;

			if (dc != null)
			{
				ent = new LocationRefData();

				ent.InternalUID = dc.InternalUID;
				ent.NotSelectable = dc.NotSelectable;
				ent.Level = dc.Level;
				if (dc.ExternalCode != null)
				{
					ent.ExternalCode = dc.ExternalCode;
				}
				if (dc.CategoryCode != null)
				{
					ent.CategoryCode = dc.CategoryCode;
				}
				if (dc.NUTSCode != null)
				{
					ent.NUTSCode = dc.NUTSCode;
				}
				if (dc.CallingCode != null)
				{
					ent.CallingCode = dc.CallingCode;
				}
				ent.HasChildren = dc.HasChildren;
				if (dc.Notes != null)
				{
					ent.Notes = dc.Notes;
				}
				if (dc.Language != null)
				{
					ent.Language = dc.Language;
				}
				if (dc.Description != null)
				{
					ent.Description = dc.Description;
				}
				ent.Code = dc.Code;
				ent.Version = dc.Version;
				ent.Norm = dc.Norm;
				ent.IsActive = dc.IsActive;
				if (dc.HtmlCode != null)
				{
					ent.HtmlCode = dc.HtmlCode;
				}
				if (dc.ParentLocationCode != null)
				{
					ent.ParentLocationCode = dc.ParentLocationCode;
				}
				if (dc.ParentLocationVersion != null)
				{
					ent.ParentLocationVersion = dc.ParentLocationVersion;
				}
				if (dc.ParentLocationNorm != null)
				{
					ent.ParentLocationNorm = dc.ParentLocationNorm;
				}
				ent.DefaultLanguage = dc.DefaultLanguage;
				// VersionNumber is read from the contract only in this direction; the
				// entity-to-contract location Transform above does not assign it.
				ent.VersionNumber = dc.VersionNumber;
			}

            return ent;
        }

        /// <summary>
        /// Produces an EntityList rather than a CustomList, applying the contract-to-entity
        /// location overload to each contract through the base helper.
        /// </summary>
        public static EntityList<LocationRefData> Transform(CustomListDataContract<LocationRefDataDataContract> dcs)
        {
            return TransformDataContractListToEntityList<LocationRefData, LocationRefDataDataContract>(dcs, Transform);
        }

        /// <summary>
        /// The manager contract carries only InternalUID, the audit fields and Id.
        /// </summary>
        public static ReferenceDataManagerDataContract Transform(ReferenceDataManager ent)
        {
            ReferenceDataManagerDataContract dc = null;

            if (ent != null)
            {
				dc = new ReferenceDataManagerDataContract();

				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Id = ent.Id;
			}

			return dc;
		}

		public static CustomListDataContract<ReferenceDataManagerDataContract> Transform(CustomList<ReferenceDataManager> ents)
		{
			return TransformEntityListToDataContractList<ReferenceDataManagerDataContract, ReferenceDataManager>(ents, Transform);
		}

		public static ReferenceDataManager Transform(ReferenceDataManagerDataContract dc)
		{
			ReferenceDataManager ent = null;

			if (dc != null)
			{
				ent = new ReferenceDataManager();

				ent.InternalUID = dc.InternalUID;
				// MarkOld is called only for a positive Id, and before Id is assigned. For
				// example, Id 42 calls it, while Id 0 or a negative Id leaves the new entity in
				// its constructed state.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
					
				ent.Id = dc.Id;
				// VersionNumber is copied back from the contract here, as in the other
				// contract-to-entity overloads.
				ent.VersionNumber = dc.VersionNumber;
			}

            return ent;
        }

        public static EntityList<ReferenceDataManager> Transform(CustomListDataContract<ReferenceDataManagerDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ReferenceDataManager, ReferenceDataManagerDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Follows the same pattern as the location mapping. Division, group, class, description,
        /// HTML and parent fields are copied only when non-null; code, version, norm, IsActive and
        /// DefaultLanguage are copied unconditionally.
        /// </summary>
        public static IndustrialClassificationRefDataDataContract Transform(IndustrialClassificationRefData ent)
        {
            IndustrialClassificationRefDataDataContract dc = null;

            if (ent != null)
            {
				dc = new IndustrialClassificationRefDataDataContract();

				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				if (ent.DivisionCode != null)
				{
					dc.DivisionCode = ent.DivisionCode;
				}
				if (ent.GroupCode != null)
				{
					dc.GroupCode = ent.GroupCode;
				}
				if (ent.ClassCode != null)
				{
					dc.ClassCode = ent.ClassCode;
				}
				if (ent.Description != null)
				{
					dc.Description = ent.Description;
				}
				dc.Code = ent.Code;
				dc.Version = ent.Version;
				dc.Norm = ent.Norm;
				dc.IsActive = ent.IsActive;
				if (ent.HtmlCode != null)
				{
					dc.HtmlCode = ent.HtmlCode;
				}
				if (ent.ParentCode != null)
				{
					dc.ParentCode = ent.ParentCode;
				}
				if (ent.ParentVersion != null)
				{
					dc.ParentVersion = ent.ParentVersion;
				}
				if (ent.ParentNorm != null)
				{
					dc.ParentNorm = ent.ParentNorm;
				}
				dc.DefaultLanguage = ent.DefaultLanguage;
			}

			return dc;
		}

		/// <summary>
		/// Converts each classification entity through the single-record overload chosen by the
		/// delegate type.
		/// </summary>
		public static CustomListDataContract<IndustrialClassificationRefDataDataContract> Transform(CustomList<IndustrialClassificationRefData> ents)
		{
			return TransformEntityListToDataContractList<IndustrialClassificationRefDataDataContract, IndustrialClassificationRefData>(ents, Transform);
		}

		/// <summary>
		/// Reverses the classification mapping with the same null guards. It sets no audit fields
		/// but does copy VersionNumber.
		/// </summary>
		public static IndustrialClassificationRefData Transform(IndustrialClassificationRefDataDataContract dc)
		{
			IndustrialClassificationRefData ent = null;

			if (dc != null)
			{
				ent = new IndustrialClassificationRefData();

				ent.InternalUID = dc.InternalUID;
				if (dc.DivisionCode != null)
				{
					ent.DivisionCode = dc.DivisionCode;
				}
				if (dc.GroupCode != null)
				{
					ent.GroupCode = dc.GroupCode;
				}
				if (dc.ClassCode != null)
				{
					ent.ClassCode = dc.ClassCode;
				}
				if (dc.Description != null)
				{
					ent.Description = dc.Description;
				}
				ent.Code = dc.Code;
				ent.Version = dc.Version;
				ent.Norm = dc.Norm;
				ent.IsActive = dc.IsActive;
				if (dc.HtmlCode != null)
				{
					ent.HtmlCode = dc.HtmlCode;
				}
				if (dc.ParentCode != null)
				{
					ent.ParentCode = dc.ParentCode;
				}
				// As with the other guarded fields, a null ParentVersion on the contract leaves
				// the entity's constructed value in place.
				if (dc.ParentVersion != null)
				{
					ent.ParentVersion = dc.ParentVersion;
				}
				if (dc.ParentNorm != null)
				{
					ent.ParentNorm = dc.ParentNorm;
				}
				ent.DefaultLanguage = dc.DefaultLanguage;
				ent.VersionNumber = dc.VersionNumber;
			}

            return ent;
        }
    }
}
