/*
 * Converts each entity type in this group to its service data contract and back, using one static
 * Transform overload per type and direction, all picked by argument type. Entity-to-contract
 * overloads copy InternalUID, then audit fields through SOAAdapter.SetAuditFieldsInDataContract,
 * then the scalar fields. Contract-to-entity overloads copy InternalUID, call MarkOld when Id is
 * positive, and copy VersionNumber directly instead of calling an audit helper. Nested objects go
 * through the Transform overload that matches their type. List overloads hand each element to the
 * base class list helpers along with the matching single-item Transform.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        #region ContentItem
        /// <summary>
        /// A null entity gives a null contract, so callers and nested mappings can pass optional
        /// references straight through.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemDataContract Transform(Fenlalio.CommonLibrary.Entities.Common.ContentItem ent) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemDataContract dc = null;
                if (ent != null){
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemDataContract();
                //Base types
                dc.InternalUID = ent.InternalUID;
                // Audit fields are filled by the shared SOAAdapter helper, not field by field, so
                // every contract gets them the same way.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                dc.Description = ent.Description;
                dc.Code = ent.Code;
                dc.HTMLCode = ent.HTMLCode;
                dc.Id = ent.Id;
                dc.DefaultLanguage = ent.DefaultLanguage;
            }
            return dc;
        }
        /// <summary>
        /// The method group Transform passed here resolves to the ContentItem overload through the
        /// helper's generic arguments. Each element of the list is converted by that overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.ContentItem> ents) {
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemDataContract, Fenlalio.CommonLibrary.Entities.Common.ContentItem>(ents, Transform);
        }
        /// <summary>
        /// A null contract gives a null entity. Id decides whether the entity is treated as new or
        /// as an existing record.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.ContentItem Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemDataContract  dc) {
            Fenlalio.CommonLibrary.Entities.Common.ContentItem entResult = null;
            if (dc != null) {
                entResult = new Fenlalio.CommonLibrary.Entities.Common.ContentItem();
                entResult.InternalUID = dc.InternalUID;
                // Any positive Id marks the entity old. For example, dc.Id = 7 calls MarkOld,
                // while dc.Id = 0 or -1 leaves the entity in the state its constructor set.
                if (dc.Id > 0) {
                entResult.MarkOld();
                }
               //Base types
                entResult.Name = dc.Name;
                entResult.Description = dc.Description;
                entResult.Code = dc.Code;
                entResult.HTMLCode = dc.HTMLCode;
                entResult.Id = dc.Id;
                entResult.DefaultLanguage = dc.DefaultLanguage;
                // VersionNumber moves only in this direction, so the entity carries the version
                // the client sent back.
                entResult.VersionNumber = dc.VersionNumber;
            }
            return entResult;
        }
        /// <summary>
        /// Turns a contract list into an EntityList by passing each element through the
        /// contract-to-ContentItem overload above.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Common.ContentItem> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemDataContract> dcs) {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Common.ContentItem, Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemDataContract>(dcs, Transform);
        }
        #endregion
        #region MetaObjectContext
        /// <summary>
        /// Same pattern as ContentItem, but several properties are objects in their own right and
        /// are each converted by their own type's overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextDataContract Transform(Fenlalio.CommonLibrary.Entities.Common.MetaObjectContext ent) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextDataContract dc = null;
                if (ent != null){
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextDataContract();
                //Base types
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.CompanyCode = ent.CompanyCode;
                dc.Name = ent.Name;
                dc.ObjectClassName = ent.ObjectClassName;
                dc.FieldName = ent.FieldName;
                // Overload resolution on the property's type picks the matching Transform, so a
                // null option comes back as whatever that overload returns for null.
                dc.MetaObjectContextOption =  Transform(ent.MetaObjectContextOption);
                // Deleted is nullable. It is copied only when it holds a value, so an unset
                // Deleted leaves the contract with the value its constructor gave.
                if (ent.Deleted .HasValue) {
                dc.Deleted = ent.Deleted;
                }
                dc.Value =  ent.Value;
                dc.PageIdentification =  Transform(ent.PageIdentification);
                dc.MetaUserAttribute =  Transform(ent.MetaUserAttribute);
                dc.Id = ent.Id;
                // ActivationState goes through a Transform overload, like the other nested
                // references, not a plain assignment.
                dc.ActivationState =  Transform(ent.ActivationState);
            }
            return dc;
        }
        /// <summary>
        /// Converts a list of MetaObjectContext entities one element at a time through the overload
        /// above.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.MetaObjectContext> ents) {
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextDataContract, Fenlalio.CommonLibrary.Entities.Common.MetaObjectContext>(ents, Transform);
        }
        public static Fenlalio.CommonLibrary.Entities.Common.MetaObjectContext Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextDataContract  dc) {
            Fenlalio.CommonLibrary.Entities.Common.MetaObjectContext entResult = null;
            if (dc != null) {
                entResult = new Fenlalio.CommonLibrary.Entities.Common.MetaObjectContext();
                entResult.InternalUID = dc.InternalUID;
                // The same Id > 0 rule as the other types applies, so a contract that arrives with
                // Id 12 becomes an entity marked old.
                if (dc.Id > 0) {
                entResult.MarkOld();
                }
               //Base types
                entResult.CompanyCode = dc.CompanyCode;
                entResult.Name = dc.Name;
                entResult.ObjectClassName = dc.ObjectClassName;
                entResult.FieldName = dc.FieldName;
                // Nested contracts are converted back through the contract-to-entity overload for
                // their type, mirroring the outbound mapping.
                entResult.MetaObjectContextOption = Transform(dc.MetaObjectContextOption);
                // An absent Deleted value on the contract does not overwrite the entity's
                // constructor default.
                if (dc.Deleted .HasValue) {
                entResult.Deleted = dc.Deleted;
                }
                entResult.Value = dc.Value;
                entResult.PageIdentification = Transform(dc.PageIdentification);
                entResult.MetaUserAttribute = Transform(dc.MetaUserAttribute);
                entResult.Id = dc.Id;
                entResult.ActivationState = Transform(dc.ActivationState);
                // VersionNumber is set last, after Id and the nested objects, and comes from the
                // contract's VersionNumber property.
                entResult.VersionNumber = dc.VersionNumber;
            }
            return entResult;
        }
        /// <summary>
        /// Builds an EntityList of MetaObjectContext from the contract list through the per-item
        /// overload.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Common.MetaObjectContext> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextDataContract> dcs) {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Common.MetaObjectContext, Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextDataContract>(dcs, Transform);
        }
        #endregion
        #region ValidationMessageObject
        /// <summary>
        /// Validation messages carry only text, a type and an Id besides InternalUID and the audit
        /// fields.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract Transform(Fenlalio.CommonLibrary.Entities.Common.ValidationMessageObject ent) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract dc = null;
                if (ent != null){
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract();
                //Base types
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.MessageText = ent.MessageText;
                // Type is converted by its own overload, not assigned directly, because the entity
                // and contract sides use different types for it.
                dc.Type =  Transform(ent.Type);
                dc.Id = ent.Id;
            }
            return dc;
        }
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.ValidationMessageObject> ents) {
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract, Fenlalio.CommonLibrary.Entities.Common.ValidationMessageObject>(ents, Transform);
        }
        /// <summary>
        /// Rebuilds a validation message entity. A positive Id marks it old, as for the other
        /// types.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.ValidationMessageObject Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract  dc) {
            Fenlalio.CommonLibrary.Entities.Common.ValidationMessageObject entResult = null;
            if (dc != null) {
                entResult = new Fenlalio.CommonLibrary.Entities.Common.ValidationMessageObject();
                entResult.InternalUID = dc.InternalUID;
                if (dc.Id > 0) {
                entResult.MarkOld();
                }
               //Base types
                entResult.MessageText = dc.MessageText;
                // The reverse conversion of Type uses the overload that takes the contract-side
                // type.
                entResult.Type = Transform(dc.Type);
                entResult.Id = dc.Id;
                entResult.VersionNumber = dc.VersionNumber;
            }
            return entResult;
        }
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Common.ValidationMessageObject> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract> dcs) {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Common.ValidationMessageObject, Fenlalio.CommonLibrary.Services.Contracts.Common.ValidationMessageObjectDataContract>(dcs, Transform);
        }
        #endregion
        #region Counter
        /// <summary>
        /// A counter maps only Name, Value and Id besides InternalUID and the audit fields.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.CounterDataContract Transform(Fenlalio.CommonLibrary.Entities.Common.Counter ent) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.CounterDataContract dc = null;
                if (ent != null){
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.CounterDataContract();
                //Base types
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                dc.Value = ent.Value;
                dc.Id = ent.Id;
            }
            return dc;
        }
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.CounterDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.Counter> ents) {
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Common.CounterDataContract, Fenlalio.CommonLibrary.Entities.Common.Counter>(ents, Transform);
        }
        /// <summary>
        /// Value is copied as-is in both directions, so the entity holds exactly the count the
        /// client sent.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.Counter Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.CounterDataContract  dc) {
            Fenlalio.CommonLibrary.Entities.Common.Counter entResult = null;
            if (dc != null) {
                entResult = new Fenlalio.CommonLibrary.Entities.Common.Counter();
                entResult.InternalUID = dc.InternalUID;
                // A counter with Id 3 becomes an old entity. One with Id 0 stays in the state its
                // constructor set.
                if (dc.Id > 0) {
                entResult.MarkOld();
                }
               //Base types
                entResult.Name = dc.Name;
                entResult.Value = dc.Value;
                entResult.Id = dc.Id;
                entResult.VersionNumber = dc.VersionNumber;
            }
            return entResult;
        }
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Common.Counter> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.CounterDataContract> dcs) {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Common.Counter, Fenlalio.CommonLibrary.Services.Contracts.Common.CounterDataContract>(dcs, Transform);
        }
        #endregion
        #region DateRule
        /// <summary>
        /// Most DateRule fields are optional. Each one is copied only when non-null, so the
        /// contract's constructor values remain for any the entity leaves empty.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleDataContract Transform(Fenlalio.CommonLibrary.Entities.Common.DateRule ent) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleDataContract dc = null;
                if (ent != null){
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleDataContract();
                //Base types
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.ValidationMessage = ent.ValidationMessage;
                dc.Target =  Transform(ent.Target);
                dc.Type =  Transform(ent.Type);
                // The null check keeps an unset MinNumber from overwriting the contract's own
                // value. MaxNumber, CurrencyCode and the fields below follow the same rule.
                if (ent.MinNumber != null) {
                dc.MinNumber = ent.MinNumber;
                }
                if (ent.MaxNumber != null) {
                dc.MaxNumber = ent.MaxNumber;
                }
                if (ent.CurrencyCode != null) {
                dc.CurrencyCode = ent.CurrencyCode;
                }
                if (ent.RequestUniqueName != null) {
                dc.RequestUniqueName = ent.RequestUniqueName;
                }
                if (ent.OpeningEnvelopeIndex != null) {
                dc.OpeningEnvelopeIndex = ent.OpeningEnvelopeIndex;
                }
                // Condition is converted through its own overload, and only when present. A null
                // Condition never reaches that overload here.
                if (ent.Condition != null) {
                dc.Condition =  Transform(ent.Condition);
                }
                if (ent.UseDefaultWorkingHours != null) {
                dc.UseDefaultWorkingHours = ent.UseDefaultWorkingHours;
                }
                // SpecificWorkingHours is converted the same way, and only when set.
                // UseDefaultWorkingHours above is a plain copy under the same null check.
                if (ent.SpecificWorkingHours != null) {
                dc.SpecificWorkingHours =  Transform(ent.SpecificWorkingHours);
                }
                // Id is copied last and without a check, so it is always set even when every
                // optional field was skipped.
                dc.Id = ent.Id;
            }
            return dc;
        }
        /// <summary>
        /// Converts a list of DateRule entities element by element through the entity-to-contract
        /// overload above.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleDataContract> Transform(Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.DateRule> ents) {
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleDataContract, Fenlalio.CommonLibrary.Entities.Common.DateRule>(ents, Transform);
        }
        #endregion
    }
}
