/*
 * Converts between entity objects and service data contracts for four kinds of object: DateRule,
 * ViewModelValue and ErrorsImport to and from create contracts, and Owner to and from an update
 * contract. Each entity-to-contract method builds a new contract, copies InternalUID, lets
 * SOAAdapter copy the audit fields, then copies the remaining members. Each contract-to-entity
 * method builds a new entity, calls MarkOld when the incoming Id is above zero, then copies the
 * members back. The list overloads hand the matching single-object method to base-class list
 * helpers, and every single-object method returns null for null input.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        #region [ Transforms for Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleCreateDataContract ]

        /// <summary>
        /// Builds a DateRule create contract; returns null when ent is null, otherwise a new
        /// contract filled from the entity.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Common.DateRule ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleCreateDataContract dc = null;
            
            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleCreateDataContract();
                // The reverse Transform copies InternalUID back the same way, so an object keeps
                // the same InternalUID through a round trip.
                dc.InternalUID = ent.InternalUID;                
                // Audit fields move only in this direction; the contract-to-entity methods in this
                // class never set them on the entity.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.ValidationMessage = ent.ValidationMessage;
                // Target and Type have no null check, unlike the guarded members below, so the
                // called overload receives whatever the entity holds.
                dc.Target = Transform(ent.Target);
                dc.Type = Transform(ent.Type);
                // Each guarded member is copied only when non-null; when the entity value is null,
                // the contract member keeps whatever value a newly constructed contract has.
                if (ent.MinNumber != null)
                {
                    dc.MinNumber = ent.MinNumber;
                }
                if (ent.MaxNumber != null)
                {
                    dc.MaxNumber = ent.MaxNumber;
                }
                if (ent.CurrencyCode != null)
                {
                    dc.CurrencyCode = ent.CurrencyCode;
                }
                if (ent.RequestUniqueName != null)
                {
                    dc.RequestUniqueName = ent.RequestUniqueName;
                }
                if (ent.OpeningEnvelopeIndex!=null)
                {
                    dc.OpeningEnvelopeIndex = ent.OpeningEnvelopeIndex;
                }
                // A nested Condition is converted through another overload only when present, so
                // that overload is never called with null from here.
                if (ent.Condition != null)
                {
                    dc.Condition = Transform(ent.Condition);
                }
                if (ent.UseDefaultWorkingHours != null)
                {
                    dc.UseDefaultWorkingHours = ent.UseDefaultWorkingHours;
                }
                if (ent.SpecificWorkingHours != null)
                {
                    dc.SpecificWorkingHours = Transform(ent.SpecificWorkingHours);
                }
                
                // Id is copied last; when the contract comes back, the reverse Transform reads it
                // to decide whether to call MarkOld.
                dc.Id = ent.Id;
            }
            
            return dc;
        }

        /// <summary>
        /// Converts a whole list by passing the single-object overload to the base helper; the
        /// method group binds to the DateRule overload because of its parameter type.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Common.DateRule> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a DateRule entity from a create contract; returns null when dc is null.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.DateRule Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleCreateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Common.DateRule ent = null;

            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Common.DateRule(); 
                ent.InternalUID = dc.InternalUID;

                // An Id above zero marks the entity with MarkOld; for example Id 42 leads to
                // MarkOld, while Id 0 or a negative Id leaves the entity as constructed. The check
                // reads dc.Id, so it does not depend on ent.Id being assigned later.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
				
                ent.ValidationMessage = dc.ValidationMessage;
                // Target and Type are converted without a null check, mirroring the
                // entity-to-contract direction.
                ent.Target = Transform(dc.Target);
                ent.Type = Transform(dc.Type);
                if (dc.MinNumber != null)
                {
                    ent.MinNumber = dc.MinNumber;
                }
                if (dc.MaxNumber != null)
                {
                    ent.MaxNumber = dc.MaxNumber;
                }
                if (dc.CurrencyCode != null)
                {
                    ent.CurrencyCode = dc.CurrencyCode;
                }
                if (dc.RequestUniqueName != null)
                {
                    ent.RequestUniqueName = dc.RequestUniqueName;
                }
                if (dc.OpeningEnvelopeIndex != null)
                {
                    ent.OpeningEnvelopeIndex = dc.OpeningEnvelopeIndex;
                }
                if (dc.Condition != null)
                {
                    ent.Condition = Transform(dc.Condition);
                }
                if (dc.UseDefaultWorkingHours != null)
                {
                    ent.UseDefaultWorkingHours = dc.UseDefaultWorkingHours;
                }
                if (dc.SpecificWorkingHours != null)
                {
                    ent.SpecificWorkingHours = Transform(dc.SpecificWorkingHours);
                }

                // Id is assigned after the MarkOld decision; moving this line earlier would not
                // change that decision, because the check uses the contract's Id.
                ent.Id = dc.Id;
            }

            return ent;
        }

        /// <summary>
        /// Converts a contract list into an EntityList by applying the single-object Transform
        /// above to each element through the base helper.
        /// </summary>
        public static EntityList<Fenlalio.CommonLibrary.Entities.Common.DateRule> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion

        #region [ Transforms for Fenlalio.CommonLibrary.Services.Contracts.Common.ViewModelValueCreateDataContract ]

        /// <summary>
        /// Builds a ViewModelValue create contract; PropertyName and PropertyValue are copied as
        /// they are, and PropertyValueId only when it is non-null.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.ViewModelValueCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Common.ViewModelValue ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.ViewModelValueCreateDataContract dc = null;
            
            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.ViewModelValueCreateDataContract();
                dc.InternalUID = ent.InternalUID;                
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                dc.PropertyName = ent.PropertyName;
                dc.PropertyValue = ent.PropertyValue;
                if (ent.PropertyValueId != null)
                {
                    dc.PropertyValueId = ent.PropertyValueId;
                }
                
                dc.Id = ent.Id;
            }
            
            return dc;
        }

        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ViewModelValueCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Common.ViewModelValue> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a ViewModelValue entity, applying the same rule of calling MarkOld when the Id
        /// is above zero.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.ViewModelValue Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.ViewModelValueCreateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Common.ViewModelValue ent = null;

            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Common.ViewModelValue(); 
                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
				
                ent.PropertyName = dc.PropertyName;
                ent.PropertyValue = dc.PropertyValue;
                // A null PropertyValueId is skipped, leaving the new entity's initial value in
                // place.
                if (dc.PropertyValueId != null)
                {
                    ent.PropertyValueId = dc.PropertyValueId;
                }

                ent.Id = dc.Id;
            }

            return ent;
        }

        /// <summary>
        /// List form of the ViewModelValue conversion, delegating each element to the single-object
        /// Transform.
        /// </summary>
        public static EntityList<Fenlalio.CommonLibrary.Entities.Common.ViewModelValue> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ViewModelValueCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion

        #region [ Transforms for Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerUpdateDataContract ]

        /// <summary>
        /// Builds an Owner update contract; unlike the create conversions, it also carries
        /// VersionNumber, and it copies five link Ids after Id.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Common.Owner ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerUpdateDataContract dc = null;
            
            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerUpdateDataContract();
                dc.InternalUID = ent.InternalUID;                
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Code = ent.Code;
                dc.OwnerType = ent.OwnerType;
                // Description is optional; when it is null, the contract's initial value is kept.
                if (ent.Description != null)
                {
                    dc.Description = ent.Description;
                }
                
                dc.Id = ent.Id;
				// Each of the five link Ids is copied only when non-null, so a null link Id never
				// overwrites the contract's own value.
				if (ent.HomePageAlertOwnersId!=null)
				{
                    dc.HomePageAlertOwnersId = ent.HomePageAlertOwnersId;
				}				
				
				if (ent.AlertGroupOwnersId!=null)
				{
                    dc.AlertGroupOwnersId = ent.AlertGroupOwnersId;
				}				
				
				if (ent.DocumentOwnersId!=null)
				{
                    dc.DocumentOwnersId = ent.DocumentOwnersId;
				}				
				
				if (ent.FenlalioReceiptReceiptOwnersId!=null)
				{
                    dc.FenlalioReceiptReceiptOwnersId = ent.FenlalioReceiptReceiptOwnersId;
				}				
				
				if (ent.FenlalioPackagePackageOwnersId!=null)
				{
                    dc.FenlalioPackagePackageOwnersId = ent.FenlalioPackagePackageOwnersId;
				}				
				
                // VersionNumber is copied without a guard in both directions, so the entity
                // rebuilt from this contract gets the same value back.
                dc.VersionNumber = ent.VersionNumber;
            }
            
            return dc;
        }

        /// <summary>
        /// List form of the Owner conversion to update contracts.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Common.Owner> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds an Owner entity from an update contract; returns null when dc is null.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.Owner Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerUpdateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Common.Owner ent = null;

            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Common.Owner(); 
                ent.InternalUID = dc.InternalUID;

                // The same rule applies: an Id above zero calls MarkOld before any member is
                // assigned.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
				
                ent.Code = dc.Code;
                ent.OwnerType = dc.OwnerType;
                if (dc.Description != null)
                {
                    ent.Description = dc.Description;
                }

                ent.Id = dc.Id;
				// The five link Ids mirror the entity-to-contract direction and are assigned only
				// when present.
				if (dc.HomePageAlertOwnersId!=null)
				{
                    ent.HomePageAlertOwnersId = dc.HomePageAlertOwnersId;
				}				
				
				if (dc.AlertGroupOwnersId!=null)
				{
                    ent.AlertGroupOwnersId = dc.AlertGroupOwnersId;
				}				
				
				if (dc.DocumentOwnersId!=null)
				{
                    ent.DocumentOwnersId = dc.DocumentOwnersId;
				}				
				
				if (dc.FenlalioReceiptReceiptOwnersId!=null)
				{
                    ent.FenlalioReceiptReceiptOwnersId = dc.FenlalioReceiptReceiptOwnersId;
				}				
				
				if (dc.FenlalioPackagePackageOwnersId!=null)
				{
                    ent.FenlalioPackagePackageOwnersId = dc.FenlalioPackagePackageOwnersId;
				}				
				
                // VersionNumber is restored from the contract, matching the value sent out by
                // TransformToUpdateAttributeGroup.
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// List form of the Owner conversion from update contracts to entities.
        /// </summary>
        public static EntityList<Fenlalio.CommonLibrary.Entities.Common.Owner> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion

        #region [ Transforms for Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportCreateDataContract ]

        /// <summary>
        /// Builds an ErrorsImport create contract; IdError goes through another Transform overload
        /// without a null check, and ErrorValue is copied as it is.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Common.ErrorsImport ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportCreateDataContract dc = null;
            
            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportCreateDataContract();
                dc.InternalUID = ent.InternalUID;                
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                dc.IdError = Transform(ent.IdError);
                dc.ErrorValue = ent.ErrorValue;
                
                dc.Id = ent.Id;
            }
            
            return dc;
        }

        /// <summary>
        /// List form of the ErrorsImport conversion to create contracts.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Common.ErrorsImport> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds an ErrorsImport entity from a create contract; returns null when dc is null and
        /// calls MarkOld when Id is above zero.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Common.ErrorsImport Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.ErrorsImportCreateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Common.ErrorsImport ent = null;

            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Common.ErrorsImport(); 
                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
				
                // IdError is converted back through the matching overload, again with no null
                // check.
                ent.IdError = Transform(dc.IdError);
                ent.ErrorValue = dc.ErrorValue;

                ent.Id = dc.Id;
            }

            return ent;
        }
        #endregion
    }
}
