namespace Fenlalio.ReferenceData.Services.Implementation.Core
{   
	using System;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Attributes;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.ReferenceData.Entities.Core;
	using Fenlalio.ReferenceData.Services.Contracts.Core;
	/// <summary>
	/// Service adapter for Core.svc service
	/// </summary>
	public partial class CoreServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Transform dto to entity for ReferenceDataVersion (generated).
		/// </summary>
		/// <param name="dc">Data contract object</param>
		/// <returns>Entity ReferenceDataVersion</returns>
		public static ReferenceDataVersion Transform(ReferenceDataVersionUpdateDataContract dc)
		{
			// Returns null for a null contract, so list transforms can pass each item through
			// without a separate null check.
			ReferenceDataVersion ent = null;
			if (dc != null)
			{
				ent = new ReferenceDataVersion();
				ent.InternalUID = dc.InternalUID;
				// A positive Id means the record already exists, so the entity is marked old (an
				// update, not an insert); an Id of 0 or less leaves the new entity in its default
				// state.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				
				ent.ReferenceDataName = dc.ReferenceDataName;
				ent.Version = dc.Version;
				// Norm and CategoryTypeCode are copied only when present, so a null from the
				// caller leaves the entity's default value in place instead of overwriting it with
				// null.
				if (dc.Norm != null)
				{
				ent.Norm = dc.Norm;
				}
				
				ent.Id = dc.Id;
				if (dc.CategoryTypeCode != null)
				{
				ent.CategoryTypeCode = dc.CategoryTypeCode;
				}
				
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		/// <summary>
		/// Tranform dto list to entity list (generated).
		/// </summary>
		/// <param name="dcs">Data contract object collection</param>
		/// <returns>Entity collection ReferenceDataVersion</returns>
		public static EntityList<ReferenceDataVersion> Transform(CustomListDataContract<ReferenceDataVersionUpdateDataContract> dcs)
		{
			// Each item goes through the single-item Transform above, so every element follows the
			// same Id and null-field rules.
			return TransformDataContractListToEntityList<ReferenceDataVersion, ReferenceDataVersionUpdateDataContract>(dcs, new Func<ReferenceDataVersionUpdateDataContract, ReferenceDataVersion>(Transform));
		}
		/// <summary>
		/// Transform entity to dto.
		/// </summary>
		/// <param name="ent">Entity object</param>
		/// <returns>Data contract for LanguageRefData</returns>
		public static LanguageRefDataCreateDataContract TransformToCreateAttributeGroup(LanguageRefData ent)
		{
			// Returns null for a null entity; callers must be ready for a null contract.
			LanguageRefDataCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new LanguageRefDataCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields are copied only in the entity-to-contract direction; none of the
				// contract-to-entity transforms read them back.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				dc.Code639_2_T = ent.Code639_2_T;
				dc.Code639_2_B3 = ent.Code639_2_B3;
				if (ent.LanguageFamily != null)
				{
				dc.LanguageFamily = ent.LanguageFamily;
				}
				
				if (ent.Description != null)
				{
					// The multilingual description is converted between the entity attribute type
					// and the contract value collection by a cast; a null description skips the
					// cast and leaves the contract property unset.
					dc.Description = (MultiLanguageDataContractValueCollection<String>)ent.Description; 
				}
				
				dc.Code = ent.Code;
				dc.Version = ent.Version;
				dc.Norm = ent.Norm;
				dc.IsActive = ent.IsActive;
				if (ent.HtmlCode != null)
				{
					dc.HtmlCode = (MultiLanguageDataContractValueCollection<String>)ent.HtmlCode; 
				}
				
				dc.DefaultLanguage = ent.DefaultLanguage;
			}
			
			return dc;
		}

		/// <summary>
		/// Transform entity list to data contract list (generated).
		/// </summary>
		/// <param name="ents">Entity object collection</param>
		/// <returns>Data contract object collection LanguageRefData</returns>
		public static CustomListDataContract<LanguageRefDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<LanguageRefData> ents)
		{
			return TransformEntityListToDataContractList<LanguageRefDataCreateDataContract, LanguageRefData>(ents, new Func<LanguageRefData, LanguageRefDataCreateDataContract>(TransformToCreateAttributeGroup));
		}

		/// <summary>
		/// Transform dto to entity (generated).
		/// </summary>
		/// <param name="dc">Data contract object</param>
		/// <returns>Entity LanguageRefData</returns>
		public static LanguageRefData Transform(LanguageRefDataCreateDataContract dc)
		{
			// Builds a fresh entity without marking it old, unlike the data-version transform, so
			// the entity's state is left at its default whatever identifiers the contract carries.
			LanguageRefData ent = null;
			if (dc != null)
			{
				ent = new LanguageRefData();
				ent.InternalUID = dc.InternalUID;
				
				ent.Code639_2_T = dc.Code639_2_T;
				ent.Code639_2_B3 = dc.Code639_2_B3;
				if (dc.LanguageFamily != null)
				{
				ent.LanguageFamily = dc.LanguageFamily;
				}
				
				if (dc.Description != null)
				{
					ent.Description = (MultiLanguageAttribute<String>)dc.Description;
				}
				
				ent.Code = dc.Code;
				ent.Version = dc.Version;
				ent.Norm = dc.Norm;
				ent.IsActive = dc.IsActive;
				if (dc.HtmlCode != null)
				{
					ent.HtmlCode = (MultiLanguageAttribute<String>)dc.HtmlCode;
				}
				
				ent.DefaultLanguage = dc.DefaultLanguage;
			}
			
			return ent;
		}

		/// <summary>
		/// Tranform dto list to entity list (generated).
		/// </summary>
		/// <param name="dcs">Data contract object collection</param>
		/// <returns>Entity collection LanguageRefData</returns>
		public static EntityList<LanguageRefData> Transform(CustomListDataContract<LanguageRefDataCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<LanguageRefData, LanguageRefDataCreateDataContract>(dcs, new Func<LanguageRefDataCreateDataContract, LanguageRefData>(Transform));
		}
		/// <summary>
		/// Transform entity to dto.
		/// </summary>
		/// <param name="ent">Entity object</param>
		/// <returns>Data contract for LanguageRefData</returns>
		public static LanguageRefDataUpdateDataContract TransformToUpdateAttributeGroup(LanguageRefData ent)
		{
			LanguageRefDataUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new LanguageRefDataUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				dc.Code639_2_T = ent.Code639_2_T;
				dc.Code639_2_B3 = ent.Code639_2_B3;
				if (ent.LanguageFamily != null)
				{
				dc.LanguageFamily = ent.LanguageFamily;
				}
				
				if (ent.Description != null)
				{
					dc.Description = (MultiLanguageDataContractValueCollection<String>)ent.Description; 
				}
				
				dc.Code = ent.Code;
				dc.Version = ent.Version;
				dc.Norm = ent.Norm;
				dc.IsActive = ent.IsActive;
				if (ent.HtmlCode != null)
				{
					dc.HtmlCode = (MultiLanguageDataContractValueCollection<String>)ent.HtmlCode; 
				}
				
				dc.DefaultLanguage = ent.DefaultLanguage;
			}
			
			return dc;
		}

		/// <summary>
		/// Transform entity list to data contract list (generated).
		/// </summary>
		/// <param name="ents">Entity object collection</param>
		/// <returns>Data contract object collection LanguageRefData</returns>
		public static CustomListDataContract<LanguageRefDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<LanguageRefData> ents)
		{
			return TransformEntityListToDataContractList<LanguageRefDataUpdateDataContract, LanguageRefData>(ents, new Func<LanguageRefData, LanguageRefDataUpdateDataContract>(TransformToUpdateAttributeGroup));
		}

		/// <summary>
		/// Transform dto to entity (generated).
		/// </summary>
		/// <param name="dc">Data contract object</param>
		/// <returns>Entity LanguageRefData</returns>
		public static LanguageRefData Transform(LanguageRefDataUpdateDataContract dc)
		{
			// Same mapping as the create-contract overload; the update contract gets no different
			// state handling here.
			LanguageRefData ent = null;
			if (dc != null)
			{
				ent = new LanguageRefData();
				ent.InternalUID = dc.InternalUID;
				
				ent.Code639_2_T = dc.Code639_2_T;
				ent.Code639_2_B3 = dc.Code639_2_B3;
				if (dc.LanguageFamily != null)
				{
				ent.LanguageFamily = dc.LanguageFamily;
				}
				
				if (dc.Description != null)
				{
					ent.Description = (MultiLanguageAttribute<String>)dc.Description;
				}
				
				ent.Code = dc.Code;
				ent.Version = dc.Version;
				ent.Norm = dc.Norm;
				ent.IsActive = dc.IsActive;
				if (dc.HtmlCode != null)
				{
					ent.HtmlCode = (MultiLanguageAttribute<String>)dc.HtmlCode;
				}
				
				ent.DefaultLanguage = dc.DefaultLanguage;
			}
			
			return ent;
		}

		/// <summary>
		/// Tranform dto list to entity list (generated).
		/// </summary>
		/// <param name="dcs">Data contract object collection</param>
		/// <returns>Entity collection LanguageRefData</returns>
		public static EntityList<LanguageRefData> Transform(CustomListDataContract<LanguageRefDataUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<LanguageRefData, LanguageRefDataUpdateDataContract>(dcs, new Func<LanguageRefDataUpdateDataContract, LanguageRefData>(Transform));
		}
		/// <summary>
		/// Transform entity to dto.
		/// </summary>
		/// <param name="ent">Entity object</param>
		/// <returns>Data contract for CategoryRefData</returns>
		public static CategoryRefDataCreateDataContract TransformToCreateAttributeGroup(CategoryRefData ent)
		{
			CategoryRefDataCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new CategoryRefDataCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				if (ent.Tags != null)
				{
					dc.Tags = (MultiLanguageDataContractValueCollection<String>)ent.Tags; 
				}
				
				// State is mapped through its own Transform overload rather than assigned
				// directly, because the entity and contract use different types for it.
				dc.State = Transform(ent.State);
				dc.NotSelectableForInterests = ent.NotSelectableForInterests;
				dc.HasChilds = ent.HasChilds;
				dc.NotSelectableForMainCategory = ent.NotSelectableForMainCategory;
				if (ent.VisibleNode != null)
				{
				dc.VisibleNode = ent.VisibleNode;
				}
				
				// VisibleNode and Order are copied only when non-null, so they are nullable on the
				// entity and left at the contract default when absent.
				if (ent.Order != null)
				{
				dc.Order = ent.Order;
				}
				
				if (ent.Description != null)
				{
					dc.Description = (MultiLanguageDataContractValueCollection<String>)ent.Description; 
				}
				
				dc.Code = ent.Code;
				dc.Version = ent.Version;
				dc.Norm = ent.Norm;
				dc.IsActive = ent.IsActive;
				if (ent.HtmlCode != null)
				{
					dc.HtmlCode = (MultiLanguageDataContractValueCollection<String>)ent.HtmlCode; 
				}
				
				// Each parent-category field is copied separately and only when non-null; a
				// category may carry some parent references without others, for example a code
				// with no norm.
				if (ent.ParentCategoryCode != null)
				{
				dc.ParentCategoryCode = ent.ParentCategoryCode;
				}
				
				if (ent.ParentCategoryVersion != null)
				{
				dc.ParentCategoryVersion = ent.ParentCategoryVersion;
				}
				
				if (ent.ParentCategoryNorm != null)
				{
				dc.ParentCategoryNorm = ent.ParentCategoryNorm;
				}
				
				if (ent.ParentCategoryDefaultCategoryCode != null)
				{
				dc.ParentCategoryDefaultCategoryCode = ent.ParentCategoryDefaultCategoryCode;
				}
				
				dc.DefaultLanguage = ent.DefaultLanguage;
			}
			
			return dc;
		}

		/// <summary>
		/// Transform entity list to data contract list (generated).
		/// </summary>
		/// <param name="ents">Entity object collection</param>
		/// <returns>Data contract object collection CategoryRefData</returns>
		public static CustomListDataContract<CategoryRefDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<CategoryRefData> ents)
		{
			// Each category goes through the single-item overload above, so null entries in the
			// list are handled by its null check.
			return TransformEntityListToDataContractList<CategoryRefDataCreateDataContract, CategoryRefData>(ents, new Func<CategoryRefData, CategoryRefDataCreateDataContract>(TransformToCreateAttributeGroup));
		}
	}
}
