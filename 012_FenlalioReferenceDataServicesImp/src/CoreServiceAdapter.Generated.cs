using System;
using System.Collections.Generic;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;
using Fenlalio.ReferenceData.Services.Implementation;


namespace Fenlalio.ReferenceData.Services.Implementation.Core 
{
    /// <summary>
    /// Adapter providing methods for transformations between reference data entities and their datacontracts.
    /// </summary>
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Transformes a entity to a data contract.
        /// </summary>
        /// <param name="ent">Entity to transform from.</param>
        /// <returns>Data contract being a result of transformation.</returns>
        public static CategoryRefDataUpdateDataContract TransformToUpdateAttributeGroup(CategoryRefData ent)
        {
            // local variables
            CategoryRefDataUpdateDataContract result = null;
            
            // A null entity gives a null contract, not an empty one, so callers must check the
            // result.
            if(ent != null)
            {
                // create new instance of result
                result = new CategoryRefDataUpdateDataContract();
                
                // internal UID
                result.InternalUID = ent.InternalUID;
                
                // set audit fields in data contract
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                
                // set data contract fields
                if(ent.Tags != null)
                {
                    // The explicit conversion to the contract collection runs only for a non-null
                    // value. Skipping it leaves Tags at whatever the new contract's constructor
                    // set.
                    result.Tags = (MultiLanguageDataContractValueCollection<string>)ent.Tags;
                }
                
                // State goes through the matching Transform overload because entity and contract
                // use separate state types. A state added on one side needs a case there too.
                result.State = CoreServiceAdapter.Transform(ent.State);
                result.NotSelectableForInterests = ent.NotSelectableForInterests;
                result.HasChilds = ent.HasChilds;
                result.NotSelectableForMainCategory = ent.NotSelectableForMainCategory;
                // Nullable values are copied only when set. An unset source leaves the contract's
                // own default in place rather than writing null over it.
                if(ent.VisibleNode.HasValue)
                {
                    result.VisibleNode = ent.VisibleNode;
                }
                
                if(ent.Order.HasValue)
                {
                    result.Order = ent.Order;
                }
                
                // The same guarded conversion is used for each multilingual text (Tags,
                // Description, HtmlCode), so a null text is never passed to the conversion
                // operator.
                if(ent.Description != null)
                {
                    result.Description = (MultiLanguageDataContractValueCollection<string>)ent.Description;
                }
                
                // Code, Version and Norm together identify the record and are copied without a
                // null check, even when empty.
                result.Code = ent.Code;
                result.Version = ent.Version;
                result.Norm = ent.Norm;
                result.IsActive = ent.IsActive;
                if(ent.HtmlCode != null)
                {
                    result.HtmlCode = (MultiLanguageDataContractValueCollection<string>)ent.HtmlCode;
                }
                
				// all the parent references
				if(ent.ParentCategoryCode != null)
                {
                     // The parent is held as separate code, version and norm values, not as an
                     // object reference. Each part is copied only when present, so a partial
                     // parent key can pass through as it is.
                     result.ParentCategoryCode = ent.ParentCategoryCode;
                }
                
				if(ent.ParentCategoryVersion != null)
                {
                     result.ParentCategoryVersion = ent.ParentCategoryVersion;
                }
                
				if(ent.ParentCategoryNorm != null)
                {
                     result.ParentCategoryNorm = ent.ParentCategoryNorm;
                }
                
				// Only categories carry a default category code for their parent. The location
				// mapping has no such field.
				if(ent.ParentCategoryDefaultCategoryCode != null)
                {
                     result.ParentCategoryDefaultCategoryCode = ent.ParentCategoryDefaultCategoryCode;
                }
                
				// DefaultLanguage is copied unconditionally, whatever the multilingual fields
				// hold.
				result.DefaultLanguage = ent.DefaultLanguage;
                
            }
            
            // return result
            return result;
        }

        /// <summary>
        /// Transformes a entity CustomList to a data contract CustomList.
        /// </summary>
        /// <param name="ents">Entity List to transform from.</param>
        /// <returns>Data contract list being a result of transformation.</returns>
        public static CustomListDataContract<CategoryRefDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CategoryRefData> ents)
        {
            // The method group resolves to the single-category overload above. Null handling and
            // per-item results follow that method and the shared list helper in the base class.
            return TransformEntityListToDataContractList<CategoryRefDataUpdateDataContract,CategoryRefData>(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Transformes a data contract to entity. 
        /// </summary>
        /// <param name="dc">Data contract to transform from.</param>
        /// <returns>Entity being a result of transformation.</returns>
        public static CategoryRefData Transform(CategoryRefDataUpdateDataContract dc) 
        {
            // local variables
            CategoryRefData result = null;
            
            // A null contract gives a null entity. Audit fields are not copied in this direction,
            // so the entity keeps the audit values its constructor sets.
            if(dc != null)
            {
                // create new instance of result
                result = new CategoryRefData();
                
                // internal UID
                result.InternalUID = dc.InternalUID;
                
                // set entity fields
                if(dc.Tags != null)
                {
                    // Converts the contract collection back to the entity's multilingual
                    // attribute. This must stay the inverse of the cast in the other direction so
                    // a round trip keeps all languages.
                    result.Tags = (MultiLanguageAttribute<string>)dc.Tags;
                }
                
                // This is the reverse state mapping, the counterpart of the one used when building
                // the contract.
                result.State = CoreServiceAdapter.Transform(dc.State);
                result.NotSelectableForInterests = dc.NotSelectableForInterests;
                result.HasChilds = dc.HasChilds;
                result.NotSelectableForMainCategory = dc.NotSelectableForMainCategory;
                // An absent VisibleNode or Order in the message leaves the entity default rather
                // than setting it to null.
                if(dc.VisibleNode.HasValue)
                {
                    result.VisibleNode = dc.VisibleNode;
                }
                
                if(dc.Order.HasValue)
                {
                    result.Order = dc.Order;
                }
                
                if(dc.Description != null)
                {
                    result.Description = (MultiLanguageAttribute<string>)dc.Description;
                }
                
                result.Code = dc.Code;
                result.Version = dc.Version;
                result.Norm = dc.Norm;
                result.IsActive = dc.IsActive;
                if(dc.HtmlCode != null)
                {
                    result.HtmlCode = (MultiLanguageAttribute<string>)dc.HtmlCode;
                }
                
				// all the parent references
				if(dc.ParentCategoryCode != null)
                {
                     // The parent key parts are copied one by one, and a missing part stays at the
                     // entity default.
                     result.ParentCategoryCode = dc.ParentCategoryCode;
                }
                
				if(dc.ParentCategoryVersion != null)
                {
                     result.ParentCategoryVersion = dc.ParentCategoryVersion;
                }
                
				if(dc.ParentCategoryNorm != null)
                {
                     result.ParentCategoryNorm = dc.ParentCategoryNorm;
                }
                
				if(dc.ParentCategoryDefaultCategoryCode != null)
                {
                     result.ParentCategoryDefaultCategoryCode = dc.ParentCategoryDefaultCategoryCode;
                }
                
				// DefaultLanguage is always taken from the message.
				result.DefaultLanguage = dc.DefaultLanguage;
                
            }
            
            // return result
            return result;
        }

        /// <summary>
        /// Transformes a data contract CustomList to a entity CustomList.
        /// </summary>
        /// <param name="dcs">Data contract list to transform from.</param>
        /// <returns>Entity list being a result of transformation.</returns>
        public static EntityList<CategoryRefData> Transform(CustomListDataContract<CategoryRefDataUpdateDataContract> dcs)
        {
            // Each item goes through the single-contract Transform, and the result is an
            // EntityList rather than a CustomList.
            return TransformDataContractListToEntityList<CategoryRefData,CategoryRefDataUpdateDataContract>(dcs, Transform);
        }
        
        /// <summary>
        /// Transformes a entity to a data contract.
        /// </summary>
        /// <param name="ent">Entity to transform from.</param>
        /// <returns>Data contract being a result of transformation.</returns>
        public static LocationRefDataUpdateDataContract TransformToUpdateAttributeGroup(LocationRefData ent)
        {
            // local variables
            LocationRefDataUpdateDataContract result = null;
            
            // A null location gives a null contract, the same as for categories.
            if(ent != null)
            {
                // create new instance of result
                result = new LocationRefDataUpdateDataContract();
                
                // internal UID
                result.InternalUID = ent.InternalUID;
                
                // set audit fields in data contract
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                
                // set data contract fields
                result.NotSelectable = ent.NotSelectable;
                // Level and HasChildren are value fields copied directly. The optional codes below
                // are copied only when present.
                result.Level = ent.Level;
                if(ent.ExternalCode != null)
                {
                    result.ExternalCode = ent.ExternalCode;
                }
                
                if(ent.CategoryCode != null)
                {
                    result.CategoryCode = ent.CategoryCode;
                }
                
                // NUTSCode, CallingCode and ExternalCode are plain values copied as they are,
                // without any check of their format.
                if(ent.NUTSCode != null)
                {
                    result.NUTSCode = ent.NUTSCode;
                }
                
                if(ent.CallingCode != null)
                {
                    result.CallingCode = ent.CallingCode;
                }
                
                result.HasChildren = ent.HasChildren;
                if(ent.Notes != null)
                {
                    result.Notes = ent.Notes;
                }
                
                if(ent.Language != null)
                {
                    result.Language = ent.Language;
                }
                
                // Location Description and HtmlCode use the same guarded multilingual conversion
                // as categories, but a location has no Tags.
                if(ent.Description != null)
                {
                    result.Description = (MultiLanguageDataContractValueCollection<string>)ent.Description;
                }
                
                result.Code = ent.Code;
                result.Version = ent.Version;
                result.Norm = ent.Norm;
                result.IsActive = ent.IsActive;
                if(ent.HtmlCode != null)
                {
                    result.HtmlCode = (MultiLanguageDataContractValueCollection<string>)ent.HtmlCode;
                }
                
				// all the parent references
				if(ent.ParentLocationCode != null)
                {
                     // A location parent is keyed by code, version and norm only.
                     result.ParentLocationCode = ent.ParentLocationCode;
                }
                
				if(ent.ParentLocationVersion != null)
                {
                     result.ParentLocationVersion = ent.ParentLocationVersion;
                }
                
				if(ent.ParentLocationNorm != null)
                {
                     result.ParentLocationNorm = ent.ParentLocationNorm;
                }
                
				result.DefaultLanguage = ent.DefaultLanguage;
                
            }
            
            // return result
            return result;
        }

        /// <summary>
        /// Transformes a entity CustomList to a data contract CustomList.
        /// </summary>
        /// <param name="ents">Entity List to transform from.</param>
        /// <returns>Data contract list being a result of transformation.</returns>
        public static CustomListDataContract<LocationRefDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<LocationRefData> ents)
        {
            // This resolves to the single-location overload, so list items are mapped exactly as
            // single records are.
            return TransformEntityListToDataContractList<LocationRefDataUpdateDataContract,LocationRefData>(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Transformes a data contract to entity. 
        /// </summary>
        /// <param name="dc">Data contract to transform from.</param>
        /// <returns>Entity being a result of transformation.</returns>
        public static LocationRefData Transform(LocationRefDataUpdateDataContract dc) 
        {
            // local variables
            LocationRefData result = null;
            
            // Audit fields are not read back from the message here either.
            if(dc != null)
            {
                // create new instance of result
                result = new LocationRefData();
                
                // internal UID
                result.InternalUID = dc.InternalUID;
                
                // set entity fields
                result.NotSelectable = dc.NotSelectable;
                result.Level = dc.Level;
                if(dc.ExternalCode != null)
                {
                    result.ExternalCode = dc.ExternalCode;
                }
                
                if(dc.CategoryCode != null)
                {
                    result.CategoryCode = dc.CategoryCode;
                }
                
                if(dc.NUTSCode != null)
                {
                    result.NUTSCode = dc.NUTSCode;
                }
                
                if(dc.CallingCode != null)
                {
                    result.CallingCode = dc.CallingCode;
                }
                
                result.HasChildren = dc.HasChildren;
                if(dc.Notes != null)
                {
                    result.Notes = dc.Notes;
                }
                
                if(dc.Language != null)
                {
                    result.Language = dc.Language;
                }
                
                if(dc.Description != null)
                {
                    // Converts the message text back to the entity's multilingual attribute only
                    // when it is present.
                    result.Description = (MultiLanguageAttribute<string>)dc.Description;
                }
                
                result.Code = dc.Code;
                result.Version = dc.Version;
                result.Norm = dc.Norm;
                result.IsActive = dc.IsActive;
                if(dc.HtmlCode != null)
                {
                    result.HtmlCode = (MultiLanguageAttribute<string>)dc.HtmlCode;
                }
                
				// all the parent references
				if(dc.ParentLocationCode != null)
                {
                     // Each parent key part is copied only when the message carries it.
                     result.ParentLocationCode = dc.ParentLocationCode;
                }
                
				if(dc.ParentLocationVersion != null)
                {
                     result.ParentLocationVersion = dc.ParentLocationVersion;
                }
                
				if(dc.ParentLocationNorm != null)
                {
                     result.ParentLocationNorm = dc.ParentLocationNorm;
                }
                
				result.DefaultLanguage = dc.DefaultLanguage;
                
            }
            
            // return result
            return result;
        }

        /// <summary>
        /// Transformes a data contract CustomList to a entity CustomList.
        /// </summary>
        /// <param name="dcs">Data contract list to transform from.</param>
        /// <returns>Entity list being a result of transformation.</returns>
        public static EntityList<LocationRefData> Transform(CustomListDataContract<LocationRefDataUpdateDataContract> dcs)
        {
            // Each item goes through the single-location Transform, and the result is an
            // EntityList.
            return TransformDataContractListToEntityList<LocationRefData,LocationRefDataUpdateDataContract>(dcs, Transform);
        }
        
        
    }
}
