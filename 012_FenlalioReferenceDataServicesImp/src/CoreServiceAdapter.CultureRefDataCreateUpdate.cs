/*
 * Converts culture and category reference data between service data contracts and domain entities.
 * Culture data is converted in both directions, for both create and update contracts, while
 * category data only goes from its create contract to an entity. Each single-item method returns
 * null for a null input. Otherwise it builds a fresh target object and copies fields one by one,
 * skipping optional fields whose source is null or empty so the new object keeps whatever its
 * constructor set. The list overloads pass the matching single-item method as a delegate to
 * base-class helpers that walk the list. Audit fields are copied only in the entity-to-contract
 * direction, through SOAAdapter.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;

namespace Fenlalio.ReferenceData.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
		/// <summary>
		/// Code, Version, Norm, IsActive, DefaultLanguage, InternalUID and the three boolean flags
		/// are copied as they stand. Tags, State's container, VisibleNode, Order, Description,
		/// HtmlCode and the parent-category fields are handled case by case below.
		/// </summary>
		public static Fenlalio.ReferenceData.Entities.Core.CategoryRefData Transform(Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataCreateDataContract dc)
		{
			Fenlalio.ReferenceData.Entities.Core.CategoryRefData ent = null;
			if (dc != null)
			{
				ent = new Fenlalio.ReferenceData.Entities.Core.CategoryRefData();
				ent.InternalUID = dc.InternalUID;
				if (dc.Tags != null)
				{
					// Tags is converted to the entity's multi-language attribute type with an
					// explicit cast. The null guard means the cast never runs on a missing value,
					// and the new entity's Tags stays as constructed.
					ent.Tags = (Fenlalio.CommonLibrary.Attributes.MultiLanguageAttribute<System.String>)dc.Tags;
				}
				// State is read through the generated base contract type and handed to another
				// Transform overload, so the nested state mapping lives there. No null check is
				// made at this level, so whatever State holds, including null, goes straight into
				// that overload.
				ent.State = CoreServiceAdapter.Transform(((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CategoryRefDataCreateDataContractGenerated)dc).State);
				ent.NotSelectableForInterests = dc.NotSelectableForInterests;
				ent.HasChilds = dc.HasChilds;
				ent.NotSelectableForMainCategory = dc.NotSelectableForMainCategory;
				// VisibleNode and Order are nullable. When the contract carries no value the
				// assignment is skipped rather than writing null, so the entity keeps its
				// constructed value. For example, Order = null leaves ent.Order untouched, while
				// Order = 3 sets it to 3.
				if (dc.VisibleNode.HasValue)
				{
					ent.VisibleNode = dc.VisibleNode;
				}
				if (dc.Order.HasValue)
				{
					ent.Order = dc.Order;
				}
				// Description and HtmlCode follow the same pattern as Tags: an explicit cast into
				// the multi-language attribute type, applied only when the contract field is
				// present.
				if (dc.Description != null)
				{
					ent.Description = (Fenlalio.CommonLibrary.Attributes.MultiLanguageAttribute<System.String>)dc.Description;
				}
				ent.Code = dc.Code;
				ent.Version = dc.Version;
				ent.Norm = dc.Norm;
				ent.IsActive = dc.IsActive;
				if (dc.HtmlCode != null)
				{
					ent.HtmlCode = (Fenlalio.CommonLibrary.Attributes.MultiLanguageAttribute<System.String>)dc.HtmlCode;
				}
				// The four parent-category reference fields are guarded independently, so a
				// contract may supply any subset of them. Fields it leaves null are simply not
				// written to the entity.
				if (dc.ParentCategoryCode != null)
				{
					ent.ParentCategoryCode = dc.ParentCategoryCode;
				}
				if (dc.ParentCategoryVersion != null)
				{
					ent.ParentCategoryVersion = dc.ParentCategoryVersion;
				}
				if (dc.ParentCategoryNorm != null)
				{
					ent.ParentCategoryNorm = dc.ParentCategoryNorm;
				}
				if (dc.ParentCategoryDefaultCategoryCode != null)
				{
					ent.ParentCategoryDefaultCategoryCode = dc.ParentCategoryDefaultCategoryCode;
				}
				ent.DefaultLanguage = dc.DefaultLanguage;
			}
			return ent;
		}
			/// <summary>
			/// The explicit type arguments fix the delegate type, so the method group Transform
			/// resolves to the single-item overload taking a category create contract. Iteration
			/// and list handling are done by the base-class helper.
			/// </summary>
			public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.ReferenceData.Entities.Core.CategoryRefData> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Fenlalio.ReferenceData.Entities.Core.CategoryRefData, Fenlalio.ReferenceData.Services.Contracts.Core.CategoryRefDataCreateDataContract>(dcs, Transform);
		}
		/// <summary>
		/// Builds a culture create contract from an entity and returns null when the entity is
		/// null. Apart from InternalUID and the audit fields, every property is written through the
		/// generated base contract type.
		/// </summary>
		public static Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataCreateDataContract TransformToCreateAttributeGroup(Fenlalio.ReferenceData.Entities.Core.CultureRefData ent)
		{
			Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit fields are transferred only in this entity-to-contract direction. The
				// Transform overloads that build culture entities from contracts do not read them
				// back.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				// Description, and HtmlCode below, are converted from the entity's multi-language
				// attribute to the contract's multi-language value collection by explicit cast.
				// Each is guarded so that a null source leaves the contract field at its default.
				if (ent.Description != null)
				{
					((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).Description = (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<System.String>)ent.Description;
				}
				((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).Code = ent.Code;
				((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).IsActive = ent.IsActive;
				if (ent.HtmlCode != null)
				{
					((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).HtmlCode = (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<System.String>)ent.HtmlCode;
				}
				// For culture data, Version and Norm are written only when non-null. The category
				// mapping above copies them without a check.
				if (ent.Version != null)
				{
					((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).Version = ent.Version;
				}
				// Resources and DefaultLanguage, which come next, are copied without a null check,
				// so the Resources cast is applied to the entity's value even when it is null.
				if (ent.Norm != null)
				{
					((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).Norm = ent.Norm;
				}
				((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).Resources = (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<System.String>)ent.Resources;
				((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).DefaultLanguage = ent.DefaultLanguage;
			}
			return dc;
		}
			/// <summary>
			/// Converts a culture entity list to a list of create contracts, using the single-item
			/// TransformToCreateAttributeGroup overload as the per-item delegate; the base-class
			/// helper handles the list itself.
			/// </summary>
			public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataCreateDataContract> TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.ReferenceData.Entities.Core.CultureRefData> ents)
		{
			return TransformEntityListToDataContractList<Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataCreateDataContract, Fenlalio.ReferenceData.Entities.Core.CultureRefData>(ents, TransformToCreateAttributeGroup);
		}
		/// <summary>
		/// Maps a culture create contract back to a new entity, mirroring the forward mapping.
		/// Every read and write goes through the generated base types of both contract and entity,
		/// and the same fields carry the same null guards. Audit fields are the one exception: they
		/// are not carried back.
		/// </summary>
		public static Fenlalio.ReferenceData.Entities.Core.CultureRefData Transform(Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataCreateDataContract dc)
		{
			Fenlalio.ReferenceData.Entities.Core.CultureRefData ent = null;
			if (dc != null)
			{
				ent = new Fenlalio.ReferenceData.Entities.Core.CultureRefData();
				ent.InternalUID = dc.InternalUID;
				// Description and HtmlCode are cast from the contract's value collection to the
				// entity's multi-language attribute only when present. A null leaves the entity's
				// constructed value in place.
				if (((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).Description != null)
				{
					((Fenlalio.ReferenceData.Entities.Core.CultureRefDataGenerated)ent).Description = (Fenlalio.CommonLibrary.Attributes.MultiLanguageAttribute<System.String>)((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).Description;
				}
				((Fenlalio.ReferenceData.Entities.Core.CultureRefDataGenerated)ent).Code = ((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).Code;
				((Fenlalio.ReferenceData.Entities.Core.CultureRefDataGenerated)ent).IsActive = ((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).IsActive;
				if (((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).HtmlCode != null)
				{
					((Fenlalio.ReferenceData.Entities.Core.CultureRefDataGenerated)ent).HtmlCode = (Fenlalio.CommonLibrary.Attributes.MultiLanguageAttribute<System.String>)((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).HtmlCode;
				}
				// Version and Norm are copied only when non-null, matching the guards in
				// TransformToCreateAttributeGroup.
				if (((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).Version != null)
				{
					((Fenlalio.ReferenceData.Entities.Core.CultureRefDataGenerated)ent).Version = ((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).Version;
				}
				// As in the forward direction, the Resources cast and the DefaultLanguage copy
				// that follow run without a null check.
				if (((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).Norm != null)
				{
					((Fenlalio.ReferenceData.Entities.Core.CultureRefDataGenerated)ent).Norm = ((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).Norm;
				}
				((Fenlalio.ReferenceData.Entities.Core.CultureRefDataGenerated)ent).Resources = (Fenlalio.CommonLibrary.Attributes.MultiLanguageAttribute<System.String>)((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).Resources;
				((Fenlalio.ReferenceData.Entities.Core.CultureRefDataGenerated)ent).DefaultLanguage = ((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataCreateDataContractGenerated)dc).DefaultLanguage;
			}
			return ent;
		}
			/// <summary>
			/// The explicit type arguments select the Transform overload that takes a culture
			/// create contract, so each item is mapped as shown just above.
			/// </summary>
			public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.ReferenceData.Entities.Core.CultureRefData> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Fenlalio.ReferenceData.Entities.Core.CultureRefData, Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataCreateDataContract>(dcs, Transform);
		}
		/// <summary>
		/// Builds a culture update contract field for field in the same way as the create mapping:
		/// the same audit call, the same casts and the same null guards. A change to one of the two
		/// mappings needs the matching change in the other to keep create and update contracts
		/// consistent.
		/// </summary>
		public static Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.ReferenceData.Entities.Core.CultureRefData ent)
		{
			Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				// As with the create contract, audit fields are set only here; the
				// update-to-entity Transform below does not copy them back.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				if (ent.Description != null)
				{
					((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).Description = (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<System.String>)ent.Description;
				}
				((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).Code = ent.Code;
				((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).IsActive = ent.IsActive;
				// HtmlCode is cast into the contract's multi-language value collection only when
				// the entity has one.
				if (ent.HtmlCode != null)
				{
					((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).HtmlCode = (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<System.String>)ent.HtmlCode;
				}
				// Version and Norm are guarded, while Resources and DefaultLanguage after them are
				// copied unconditionally, as in the create mapping.
				if (ent.Version != null)
				{
					((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).Version = ent.Version;
				}
				if (ent.Norm != null)
				{
					((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).Norm = ent.Norm;
				}
				((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).Resources = (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<System.String>)ent.Resources;
				((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).DefaultLanguage = ent.DefaultLanguage;
			}
			return dc;
		}
			/// <summary>
			/// Converts a culture entity list to update contracts, with the single-item
			/// TransformToUpdateAttributeGroup overload supplied as the per-item delegate.
			/// </summary>
			public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataUpdateDataContract> TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.ReferenceData.Entities.Core.CultureRefData> ents)
		{
			return TransformEntityListToDataContractList<Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataUpdateDataContract, Fenlalio.ReferenceData.Entities.Core.CultureRefData>(ents, TransformToUpdateAttributeGroup);
		}
		/// <summary>
		/// Maps a culture update contract back to a new entity, reading and writing through the
		/// generated base types. Its guards are identical to those of the create-contract
		/// Transform, so both contract kinds yield entities built the same way.
		/// </summary>
		public static Fenlalio.ReferenceData.Entities.Core.CultureRefData Transform(Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataUpdateDataContract dc)
		{
			Fenlalio.ReferenceData.Entities.Core.CultureRefData ent = null;
			if (dc != null)
			{
				ent = new Fenlalio.ReferenceData.Entities.Core.CultureRefData();
				ent.InternalUID = dc.InternalUID;
				// When Description is null, the assignment is skipped and the entity keeps its
				// constructed Description.
				if (((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).Description != null)
				{
					((Fenlalio.ReferenceData.Entities.Core.CultureRefDataGenerated)ent).Description = (Fenlalio.CommonLibrary.Attributes.MultiLanguageAttribute<System.String>)((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).Description;
				}
				((Fenlalio.ReferenceData.Entities.Core.CultureRefDataGenerated)ent).Code = ((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).Code;
				((Fenlalio.ReferenceData.Entities.Core.CultureRefDataGenerated)ent).IsActive = ((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).IsActive;
				if (((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).HtmlCode != null)
				{
					((Fenlalio.ReferenceData.Entities.Core.CultureRefDataGenerated)ent).HtmlCode = (Fenlalio.CommonLibrary.Attributes.MultiLanguageAttribute<System.String>)((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).HtmlCode;
				}
				if (((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).Version != null)
				{
					((Fenlalio.ReferenceData.Entities.Core.CultureRefDataGenerated)ent).Version = ((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).Version;
				}
				// Norm is guarded here, but the Resources cast and DefaultLanguage copy that
				// follow run whatever the contract holds.
				if (((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).Norm != null)
				{
					((Fenlalio.ReferenceData.Entities.Core.CultureRefDataGenerated)ent).Norm = ((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).Norm;
				}
				((Fenlalio.ReferenceData.Entities.Core.CultureRefDataGenerated)ent).Resources = (Fenlalio.CommonLibrary.Attributes.MultiLanguageAttribute<System.String>)((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).Resources;
				((Fenlalio.ReferenceData.Entities.Core.CultureRefDataGenerated)ent).DefaultLanguage = ((Fenlalio.ReferenceData.Services.Contracts.Core.Generated.CultureRefDataUpdateDataContractGenerated)dc).DefaultLanguage;
			}
			return ent;
		}
			/// <summary>
			/// The explicit type arguments pick the Transform overload that takes a culture update
			/// contract, so list items are mapped by the method just above.
			/// </summary>
			public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.ReferenceData.Entities.Core.CultureRefData> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Fenlalio.ReferenceData.Entities.Core.CultureRefData, Fenlalio.ReferenceData.Services.Contracts.Core.CultureRefDataUpdateDataContract>(dcs, Transform);
		}
	}
}
