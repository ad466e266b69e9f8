/*
 * Converts currency and industrial classification reference data between service data contracts
 * and internal entities. Currency goes both ways, while industrial classification goes from
 * contract to entity only. Each single-item method returns null for null input; otherwise it
 * builds a new object and copies fields one by one, turning multilingual text through explicit
 * casts and skipping optional fields that carry no value. Each list overload hands the matching
 * single-item method to a generic list helper of ServiceAdapterBase, so list and item mapping
 * cannot drift apart. Only the entity-to-contract methods fill audit fields, through SOAAdapter.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Entities.Core;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds an entity from an industrial classification update contract. Guarded fields are
        /// assigned only when the contract's value is non-null, so a missing value leaves the new
        /// entity's own default in place instead of overwriting it with null.
        /// </summary>
        public static IndustrialClassificationRefData Transform(IndustrialClassificationRefDataUpdateDataContract dc)
        {
            IndustrialClassificationRefData entity = null;
            if (dc != null)
            {
                entity = new IndustrialClassificationRefData();
                entity.InternalUID = dc.InternalUID;
                if (dc.DivisionCode != null)
                {
                    entity.DivisionCode = dc.DivisionCode;
                }
                if (dc.GroupCode != null)
                {
                    entity.GroupCode = dc.GroupCode;
                }
                if (dc.ClassCode != null)
                {
                    entity.ClassCode = dc.ClassCode;
                }
                if (dc.Description != null)
                {
                    // The explicit cast turns the contract's multilingual collection into the
                    // entity's MultiLanguageAttribute<string>; because it sits inside the null
                    // guard, it never receives a null Description.
                    entity.Description = (MultiLanguageAttribute<string>)dc.Description;
                }
                // Code, Version, Norm and IsActive are assigned without a guard, so whatever the
                // contract holds is carried over as is; the currency mappings below guard Version
                // and Norm instead.
                entity.Code = dc.Code;
                entity.Version = dc.Version;
                entity.Norm = dc.Norm;
                entity.IsActive = dc.IsActive;
                if (dc.HtmlCode != null)
                {
                    entity.HtmlCode = (MultiLanguageAttribute<string>)dc.HtmlCode;
                }
                if (dc.ParentCode != null)
                {
                    entity.ParentCode = dc.ParentCode;
                }
                if (dc.ParentVersion != null)
                {
                    entity.ParentVersion = dc.ParentVersion;
                }
                if (dc.ParentNorm != null)
                {
                    entity.ParentNorm = dc.ParentNorm;
                }
                entity.DefaultLanguage = dc.DefaultLanguage;
            }
            return entity;
        }

        /// <summary>
        /// Passes the method group Transform; the helper's delegate type selects the industrial
        /// classification overload above for each item.
        /// </summary>
        public static EntityList<IndustrialClassificationRefData> Transform(CustomListDataContract<IndustrialClassificationRefDataUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<IndustrialClassificationRefData, IndustrialClassificationRefDataUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Maps a currency entity onto a new create contract; the local named entity holds the
        /// contract. Audit fields are copied by SOAAdapter right after InternalUID, before the
        /// business fields. A null ent gives a null result.
        /// </summary>
        public static CurrencyRefDataCreateDataContract TransformToCreateAttributeGroup(CurrencyRefData ent)
        {
            CurrencyRefDataCreateDataContract entity = null;
            if (ent != null)
            {
                entity = new CurrencyRefDataCreateDataContract();
                entity.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, entity);
                entity.NumericCode = ent.NumericCode;
                // Nullable fields are copied only when set. For example, with
                // NumberOfDecimalDigits null the assignment is skipped and the contract keeps its
                // initial value; with 2 the contract receives 2. IsRepeated follows the same rule.
                if (ent.NumberOfDecimalDigits.HasValue)
                {
                    entity.NumberOfDecimalDigits = ent.NumberOfDecimalDigits;
                }
                if (ent.IsRepeated.HasValue)
                {
                    entity.IsRepeated = ent.IsRepeated;
                }
                if (ent.Description != null)
                {
                    entity.Description = (MultiLanguageDataContractValueCollection<string>)ent.Description;
                }
                entity.Code = ent.Code;
                entity.IsActive = ent.IsActive;
                if (ent.HtmlCode != null)
                {
                    entity.HtmlCode = (MultiLanguageDataContractValueCollection<string>)ent.HtmlCode;
                }
                if (ent.Version != null)
                {
                    entity.Version = ent.Version;
                }
                if (ent.Norm != null)
                {
                    entity.Norm = ent.Norm;
                }
                // Unlike Description and HtmlCode, Resources is converted with no null guard, and
                // DefaultLanguage is assigned as is.
                entity.Resources = (MultiLanguageDataContractValueCollection<string>)ent.Resources;
                entity.DefaultLanguage = ent.DefaultLanguage;
            }
            return entity;
        }

        /// <summary>
        /// Passes TransformToCreateAttributeGroup as the per-item converter to the base class
        /// helper, which builds the data contract list.
        /// </summary>
        public static CustomListDataContract<CurrencyRefDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<CurrencyRefData> ents)
        {
            return TransformEntityListToDataContractList<CurrencyRefDataCreateDataContract, CurrencyRefData>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Builds a currency entity from a create contract with the same guards as the
        /// entity-to-contract direction. No audit fields are read back from the contract, so the
        /// new entity carries none.
        /// </summary>
        public static CurrencyRefData Transform(CurrencyRefDataCreateDataContract dc)
        {
            CurrencyRefData entity = null;
            if (dc != null)
            {
                entity = new CurrencyRefData();
                entity.InternalUID = dc.InternalUID;
                entity.NumericCode = dc.NumericCode;
                if (dc.NumberOfDecimalDigits.HasValue)
                {
                    entity.NumberOfDecimalDigits = dc.NumberOfDecimalDigits;
                }
                if (dc.IsRepeated.HasValue)
                {
                    entity.IsRepeated = dc.IsRepeated;
                }
                if (dc.Description != null)
                {
                    entity.Description = (MultiLanguageAttribute<string>)dc.Description;
                }
                entity.Code = dc.Code;
                entity.IsActive = dc.IsActive;
                if (dc.HtmlCode != null)
                {
                    entity.HtmlCode = (MultiLanguageAttribute<string>)dc.HtmlCode;
                }
                if (dc.Version != null)
                {
                    entity.Version = dc.Version;
                }
                if (dc.Norm != null)
                {
                    entity.Norm = dc.Norm;
                }
                entity.Resources = (MultiLanguageAttribute<string>)dc.Resources;
                entity.DefaultLanguage = dc.DefaultLanguage;
            }
            return entity;
        }

        /// <summary>
        /// Delegates to the generic list helper; overload resolution picks the create-contract
        /// Transform above for each element.
        /// </summary>
        public static EntityList<CurrencyRefData> Transform(CustomListDataContract<CurrencyRefDataCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<CurrencyRefData, CurrencyRefDataCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Copies the same fields, in the same order and with the same guards, as
        /// TransformToCreateAttributeGroup; only the target contract type differs. A change to one
        /// mapping is not reflected in the other.
        /// </summary>
        public static CurrencyRefDataUpdateDataContract TransformToUpdateAttributeGroup(CurrencyRefData ent)
        {
            CurrencyRefDataUpdateDataContract entity = null;
            if (ent != null)
            {
                entity = new CurrencyRefDataUpdateDataContract();
                entity.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, entity);
                entity.NumericCode = ent.NumericCode;
                if (ent.NumberOfDecimalDigits.HasValue)
                {
                    entity.NumberOfDecimalDigits = ent.NumberOfDecimalDigits;
                }
                if (ent.IsRepeated.HasValue)
                {
                    entity.IsRepeated = ent.IsRepeated;
                }
                if (ent.Description != null)
                {
                    entity.Description = (MultiLanguageDataContractValueCollection<string>)ent.Description;
                }
                entity.Code = ent.Code;
                entity.IsActive = ent.IsActive;
                if (ent.HtmlCode != null)
                {
                    entity.HtmlCode = (MultiLanguageDataContractValueCollection<string>)ent.HtmlCode;
                }
                if (ent.Version != null)
                {
                    entity.Version = ent.Version;
                }
                if (ent.Norm != null)
                {
                    entity.Norm = ent.Norm;
                }
                entity.Resources = (MultiLanguageDataContractValueCollection<string>)ent.Resources;
                entity.DefaultLanguage = ent.DefaultLanguage;
            }
            return entity;
        }

        /// <summary>
        /// List form of the update mapping, delegating each item to
        /// TransformToUpdateAttributeGroup.
        /// </summary>
        public static CustomListDataContract<CurrencyRefDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CurrencyRefData> ents)
        {
            return TransformEntityListToDataContractList<CurrencyRefDataUpdateDataContract, CurrencyRefData>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Mirrors the create-contract Transform for the update contract. InternalUID is copied so
        /// the entity keeps the identity the contract carries, and fields skipped by a guard keep
        /// the new entity's defaults.
        /// </summary>
        public static CurrencyRefData Transform(CurrencyRefDataUpdateDataContract dc)
        {
            CurrencyRefData entity = null;
            if (dc != null)
            {
                entity = new CurrencyRefData();
                entity.InternalUID = dc.InternalUID;
                entity.NumericCode = dc.NumericCode;
                if (dc.NumberOfDecimalDigits.HasValue)
                {
                    entity.NumberOfDecimalDigits = dc.NumberOfDecimalDigits;
                }
                if (dc.IsRepeated.HasValue)
                {
                    entity.IsRepeated = dc.IsRepeated;
                }
                if (dc.Description != null)
                {
                    entity.Description = (MultiLanguageAttribute<string>)dc.Description;
                }
                entity.Code = dc.Code;
                entity.IsActive = dc.IsActive;
                if (dc.HtmlCode != null)
                {
                    entity.HtmlCode = (MultiLanguageAttribute<string>)dc.HtmlCode;
                }
                if (dc.Version != null)
                {
                    entity.Version = dc.Version;
                }
                if (dc.Norm != null)
                {
                    entity.Norm = dc.Norm;
                }
                entity.Resources = (MultiLanguageAttribute<string>)dc.Resources;
                entity.DefaultLanguage = dc.DefaultLanguage;
            }
            return entity;
        }

        /// <summary>
        /// Delegates to the generic list helper, which applies the update-contract Transform above
        /// to every element.
        /// </summary>
        public static EntityList<CurrencyRefData> Transform(CustomListDataContract<CurrencyRefDataUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<CurrencyRefData, CurrencyRefDataUpdateDataContract>(dcs, Transform);
        }
    }
}
