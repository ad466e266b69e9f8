using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Core;
namespace Fenlalio.ReferenceData.Services.Implementation.Core
{
	/// <summary>
	///
	///CoreServiceAdapter - service adapter class.
	///</summary>
	public partial class CoreServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		///
		/// Transforms ReferenceDataManager entity into create attribute data contract.
		///</summary>
		///<param name="ent"> Reference Data Manager entity. </param>
		///<returns>ReferenceDataManager VOC create data contract.</returns>
		public static ReferenceDataManagerCreateDataContract TransformToCreateAttributeGroup(ReferenceDataManager ent)
		{
			// Returns null for a null entity, which lets the list transform pass null items
			// through the same delegate.
			ReferenceDataManagerCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new ReferenceDataManagerCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields are filled by the shared adapter from the entity; the reverse
				// transforms never copy them back, so audit values sent by a client are not
				// applied to the entity.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Id = ent.Id;
			}
			return dc;
		}

		/// <summary>
		///
		/// Transforms ReferenceDataManager entity list into create attribute data contract list.
		///</summary>
		///<param name="ents"> Reference Data Manager entity list. </param>
		///<returns>ReferenceDataManager VOC create data contract list.</returns>
		public static CustomListDataContract<ReferenceDataManagerCreateDataContract> TransformToCreateAttributeGroup(CommonLibrary.Collections.CustomList<ReferenceDataManager> ents)
		{
			// Each item goes through the single-entity overload above, so any change to that
			// mapping applies to lists as well.
			return TransformEntityListToDataContractList<ReferenceDataManagerCreateDataContract, ReferenceDataManager> (ents, TransformToCreateAttributeGroup);
		}

		/// <summary>
		///
		/// Transforms user create attribute data contract into ReferenceDataManager entity.
		///</summary>
		///<param name="dc">Reference Data Manager VOC create data contract.</param>
		///<returns>ReferenceDataManager entity.</returns>
		public static ReferenceDataManager Transform(ReferenceDataManagerCreateDataContract dc)
		{
			// A null contract yields a null entity rather than an empty one.
			ReferenceDataManager e = null;
			if (dc != null)
			{
				e = new ReferenceDataManager();
				e.InternalUID = dc.InternalUID;
				// A positive Id means the record already exists, so the entity is marked old
				// before its key is set; an Id of 0 or less leaves it new, so saving it inserts
				// rather than updates. Keep the check and the Id assignment together when
				// reordering.
				if (dc.Id > 0)
					e.MarkOld();
				e.Id = dc.Id;
			}
			return e;
		}

		/// <summary>
		///
		/// Transforms attribute group create data contract list into ReferenceDataManager entity list.
		///</summary>
		///<param name="dcs">Reference Data Manager VOC create data contract list.</param>
		///<returns>ReferenceDataManager entity list.</returns>
		public static EntityList<ReferenceDataManager> Transform(CustomListDataContract<ReferenceDataManagerCreateDataContract> dcs)
		{
			// Each contract goes through the single-contract Transform above, including its Id
			// check.
			return TransformDataContractListToEntityList<ReferenceDataManager, ReferenceDataManagerCreateDataContract> (dcs, Transform);
		}


		/// <summary>
		///
		/// Transforms IndustrialClassificationRefData entity into create attribute data contract.
		///</summary>
		///<param name="ent"> IndustrialClassification Reference Data entity. </param>
		///<returns>IndustrialClassificationRefData VOC create data contract.</returns>
		public static IndustrialClassificationRefDataCreateDataContract TransformToCreateAttributeGroup(IndustrialClassificationRefData ent)
		{
			IndustrialClassificationRefDataCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new IndustrialClassificationRefDataCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				// Optional text fields are copied only when not null, so the contract keeps its
				// own default for any field the entity leaves empty; Code, Version, Norm, IsActive
				// and DefaultLanguage are always copied.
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
		///
		/// Transforms IndustrialClassificationRefData entity list into create attribute data contract list.
		///</summary>
		///<param name="ents"> IndustrialClassification Reference Data entity list. </param>
		///<returns>IndustrialClassificationRefData VOC create data contract list.</returns>
		public static CustomListDataContract<IndustrialClassificationRefDataCreateDataContract> TransformToCreateAttributeGroup(CommonLibrary.Collections.CustomList<IndustrialClassificationRefData> ents)
		{
			// Each entity goes through the single-entity create transform above.
			return TransformEntityListToDataContractList<IndustrialClassificationRefDataCreateDataContract, IndustrialClassificationRefData> (ents, TransformToCreateAttributeGroup);
		}

		/// <summary>
		///
		/// Transforms user create attribute data contract into IndustrialClassificationRefData entity.
		///</summary>
		///<param name="dc">IndustrialClassification Reference Data VOC create data contract.</param>
		///<returns>IndustrialClassificationRefData entity.</returns>
		public static IndustrialClassificationRefData Transform(IndustrialClassificationRefDataCreateDataContract dc)
		{
			IndustrialClassificationRefData e = null;
			if (dc != null)
			{
				// Unlike the ReferenceDataManager transform, this never calls MarkOld, because the
				// contract carries no Id; the entity's own default state decides whether a save
				// inserts or updates.
				e = new IndustrialClassificationRefData();
				e.InternalUID = dc.InternalUID;
				// Null optional fields on the contract leave the new entity's defaults in place
				// rather than overwriting them with null.
				if (dc.DivisionCode != null)
				{
					e.DivisionCode = dc.DivisionCode;
				}
				if (dc.GroupCode != null)
				{
					e.GroupCode = dc.GroupCode;
				}
				if (dc.ClassCode != null)
				{
					e.ClassCode = dc.ClassCode;
				}
				if (dc.Description != null)
				{
					e.Description = dc.Description;
				}
				// These five values are copied unconditionally, so whatever the contract holds,
				// including a default, becomes the entity's value.
				e.Code = dc.Code;
				e.Version = dc.Version;
				e.Norm = dc.Norm;
				e.IsActive = dc.IsActive;
				if (dc.HtmlCode != null)
				{
					e.HtmlCode = dc.HtmlCode;
				}
				if (dc.ParentCode != null)
				{
					e.ParentCode = dc.ParentCode;
				}
				if (dc.ParentVersion != null)
				{
					e.ParentVersion = dc.ParentVersion;
				}
				if (dc.ParentNorm != null)
				{
					e.ParentNorm = dc.ParentNorm;
				}
				e.DefaultLanguage = dc.DefaultLanguage;
			}
			return e;
		}

		/// <summary>
		///
		/// Transforms attribute group create data contract list into IndustrialClassificationRefData entity list.
		///</summary>
		///<param name="dcs">IndustrialClassification Reference Data VOC create data contract list.</param>
		///<returns>IndustrialClassificationRefData entity list.</returns>
		public static EntityList<IndustrialClassificationRefData> Transform(CustomListDataContract<IndustrialClassificationRefDataCreateDataContract> dcs)
		{
			// Each contract goes through the single-contract Transform above, with its null checks
			// on optional fields.
			return TransformDataContractListToEntityList<IndustrialClassificationRefData, IndustrialClassificationRefDataCreateDataContract> (dcs, Transform);
		}

		/// <summary>
		///
		/// Transforms ReferenceDataManager entity into update attribute data contract.
		///</summary>
		///<param name="ent"> Reference Data Manager entity. </param>
		///<returns>ReferenceDataManager VOC update data contract.</returns>
		public static ReferenceDataManagerUpdateDataContract TransformToUpdateAttributeGroup(ReferenceDataManager ent)
		{
			ReferenceDataManagerUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new ReferenceDataManagerUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
		}

		/// <summary>
		///
		/// Transforms ReferenceDataManager entity list into update attribute data contract list.
		///</summary>
		///<param name="ents"> Reference Data Manager entity list. </param>
		///<returns>ReferenceDataManager VOC update data contract list.</returns>
		public static CustomListDataContract<ReferenceDataManagerUpdateDataContract> TransformToUpdateAttributeGroup(CommonLibrary.Collections.CustomList<ReferenceDataManager> ents)
		{
			// Each entity goes through the single-entity update transform, so every item carries
			// its VersionNumber.
			return TransformEntityListToDataContractList<ReferenceDataManagerUpdateDataContract, ReferenceDataManager> (ents, TransformToUpdateAttributeGroup);
		}

		/// <summary>
		///
		/// Transforms user update attribute data contract into ReferenceDataManager entity.
		///</summary>
		///<param name="dc">Reference Data Manager VOC update data contract.</param>
		///<returns>ReferenceDataManager entity.</returns>
		public static ReferenceDataManager Transform(ReferenceDataManagerUpdateDataContract dc)
		{
			ReferenceDataManager e = null;
			if (dc != null)
			{
				e = new ReferenceDataManager();
				e.InternalUID = dc.InternalUID;
				// Same rule as the create path: only a positive Id marks the entity old, so an
				// update contract carrying Id 0 would still be treated as a new record.
				if (dc.Id > 0)
					e.MarkOld();
				e.Id = dc.Id;
				// VersionNumber travels only on the update contracts; copying it back lets the
				// save compare against the stored version, while the create path leaves it unset.
				e.VersionNumber = dc.VersionNumber;
			}
			return e;
		}

		/// <summary>
		///
		/// Transforms attribute group update data contract list into ReferenceDataManager entity list.
		///</summary>
		///<param name="dcs">Reference Data Manager VOC update data contract list.</param>
		///<returns>ReferenceDataManager entity list.</returns>
		public static EntityList<ReferenceDataManager> Transform(CustomListDataContract<ReferenceDataManagerUpdateDataContract> dcs)
		{
			// Each contract goes through the single-contract update Transform above, including its
			// Id check and VersionNumber copy.
			return TransformDataContractListToEntityList<ReferenceDataManager, ReferenceDataManagerUpdateDataContract> (dcs, Transform);
		}


		/// <summary>
		///
		/// Transforms IndustrialClassificationRefData entity into update attribute data contract.
		///</summary>
		///<param name="ent"> IndustrialClassification Reference Data entity. </param>
		///<returns>IndustrialClassificationRefData VOC update data contract.</returns>
		public static IndustrialClassificationRefDataUpdateDataContract TransformToUpdateAttributeGroup(IndustrialClassificationRefData ent)
		{
			IndustrialClassificationRefDataUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new IndustrialClassificationRefDataUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				// The update contract is filled exactly as the create contract, field for field; a
				// field added to one of these transforms must be added to the other.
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
		///
		/// Transforms IndustrialClassificationRefData entity list into update attribute data contract list.
		///</summary>
		///<param name="ents"> IndustrialClassification Reference Data entity list. </param>
		///<returns>IndustrialClassificationRefData VOC update data contract list.</returns>
		public static CustomListDataContract<IndustrialClassificationRefDataUpdateDataContract> TransformToUpdateAttributeGroup(CommonLibrary.Collections.CustomList<IndustrialClassificationRefData> ents)
		{
			// Each entity goes through the single-entity update transform above.
			return TransformEntityListToDataContractList<IndustrialClassificationRefDataUpdateDataContract, IndustrialClassificationRefData> (ents, TransformToUpdateAttributeGroup);
		}
	}
}
