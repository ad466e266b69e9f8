namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	using System;
	using System.Linq;
	using System.ServiceModel.Web;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Exceptions;
	using SOA = Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using DC = Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Services.Implementation.Common;

	/// <summary>
	/// A new service instance is created for each call, and calls may run concurrently. The
	/// transform methods are static and share no instance state, so they hold nothing between
	/// calls.
	/// </summary>
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple,InstanceContextMode = InstanceContextMode.PerCall)]   
	public partial class CommonServiceAdapter : Fenlalio.CommonLibrary.SOA.ServiceAdapterBase
	{

		//ExpiringCredits
        /// <summary>
        /// Transforms the domain object into a data contract for fields marked in the entity with the group 'Update'
        /// </summary>
        /// <param name="ent">The domain object from which to create the data contract</param>
        /// <returns>The resulting data contract</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.ExpiringCreditsUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Common.ExpiringCredits ent)
        {
            // Stays null when the entity is null, so a null input gives a null contract rather
            // than an empty one.
            DC::ExpiringCreditsUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new DC::ExpiringCreditsUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                // The audit details are set right after the identifier and before the business
                // fields. Every mapping to a contract in this class follows the same order.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.CompanyCode = ent.CompanyCode;
                dc.CreditQueueId = ent.CreditQueueId;
                dc.CreditQueueName = ent.CreditQueueName;
                dc.ExpiringCreditsCount = ent.ExpiringCreditsCount;
                dc.Id = ent.Id;
                // VersionNumber goes out with the update contract, so the receiving side gets the
                // version the entity was read at.
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of domain object into a data object for fields marked in the entity with the group 'Update'
        /// </summary>
        /// <param name="ents">The domain objects from which to create the data contract</param>
        /// <returns>The resulting data contract list</returns>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ExpiringCreditsUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Common.ExpiringCredits> ents)
        {
            // Each entity in the list is mapped with the single-item overload above. Null handling
            // for each element therefore follows that method.
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Common.ExpiringCreditsUpdateDataContract, Fenlalio.CommonLibrary.Entities.Common.ExpiringCredits>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms the data contract into a domain object
        /// </summary>
        /// <param name="dc">The data contract from which to create the domain object</param>
        /// <returns>The resulting domain object</returns>
        public static Fenlalio.CommonLibrary.Entities.Common.ExpiringCredits Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.ExpiringCreditsUpdateDataContract dc)
        {
            // Stays null when the contract is null, so a null input gives a null entity.
            Fenlalio.CommonLibrary.Entities.Common.ExpiringCredits ent = null;
            
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Common.ExpiringCredits();
                ent.InternalUID = dc.InternalUID;
                // Only a positive Id marks the entity as an existing record. An Id of zero or less
                // leaves it in the state the constructor gives, so the entity is treated as new.
                if (dc.Id > 0)
                {
                    // This is called before the field values are copied. It is based only on the
                    // incoming Id, not on the Id assigned further down.
                    ent.MarkOld();                
                }

				ent.CompanyCode = dc.CompanyCode;
				ent.CreditQueueId = dc.CreditQueueId;
				ent.CreditQueueName = dc.CreditQueueName;
				ent.ExpiringCreditsCount = dc.ExpiringCreditsCount;
				// Id is copied after the existing-record decision above has already been made from
				// the contract's Id.
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}
             
            return ent;           
        }

        /// <summary>
        /// Transforms a list of data contracts into domain objects
        /// </summary>
        /// <param name="dcs">The data contracts from which to create the domain objects</param>
        /// <returns>The resulting domain object list</returns>
        public static EntityList<Fenlalio.CommonLibrary.Entities.Common.ExpiringCredits> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.ExpiringCreditsUpdateDataContract> dcs)
        {
            // Each contract in the list is mapped with the single-item Transform above. That
            // includes the rule that a positive Id marks the record as existing.
            return TransformDataContractListToEntityList< Fenlalio.CommonLibrary.Entities.Common.ExpiringCredits, Fenlalio.CommonLibrary.Services.Contracts.Common.ExpiringCreditsUpdateDataContract>(dcs, Transform);
        }

		//MetaUserAttribute
        /// <summary>
        /// Transforms the domain object into a data contract for fields marked in the entity with the group 'Create'
        /// </summary>
        /// <param name="ent">The domain object from which to create the data contract</param>
        /// <returns>The resulting data contract</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserAttributeCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Common.MetaUserAttribute ent)
        {
            // Stays null when the entity is null, so a null input gives a null contract.
            DC::MetaUserAttributeCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new DC::MetaUserAttributeCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // The audit details come from the entity and are set before the attribute fields
                // are copied.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.CompanyCode = ent.CompanyCode;
                dc.ObjectClassName = ent.ObjectClassName;
                dc.Name = ent.Name;
                dc.Key = ent.Key;
                // Text is copied only when it is set. When it is null, the data contract keeps
                // whatever value its constructor gave it.
                if (ent.Text != null)
                {
                    dc.Text = ent.Text;
                }
                dc.Type = ent.Type;
                dc.IsRequired = ent.IsRequired;
                // A null LimitedValues is not copied, so the contract's own default stays in
                // place.
                if (ent.LimitedValues != null)
                {
                    dc.LimitedValues = ent.LimitedValues;
                }
                dc.IsMultiSelection = ent.IsMultiSelection;
                // A null Deleted is not copied, so the contract keeps its constructed value for
                // that field.
                if (ent.Deleted != null)
                {
                    dc.Deleted = ent.Deleted;
                }
                dc.Id = ent.Id;
                // The context identifier is copied as it stands, with no check on its value.
                dc.MetaObjectContextMetaUserAttributeId = ent.MetaObjectContextMetaUserAttributeId;
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of domain object into a data object for fields marked in the entity with the group 'Create'
        /// </summary>
        /// <param name="ents">The domain objects from which to create the data contract</param>
        /// <returns>The resulting data contract list</returns>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserAttributeCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Common.MetaUserAttribute> ents)
        {
            // Each attribute in the list is mapped with the single-item create overload.
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserAttributeCreateDataContract, Fenlalio.CommonLibrary.Entities.Common.MetaUserAttribute>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms the data contract into a domain object
        /// </summary>
        /// <param name="dc">The data contract from which to create the domain object</param>
        /// <returns>The resulting domain object</returns>
        public static Fenlalio.CommonLibrary.Entities.Common.MetaUserAttribute Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserAttributeCreateDataContract dc)
        {
            // Stays null when the contract is null.
            Fenlalio.CommonLibrary.Entities.Common.MetaUserAttribute ent = null;
            
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Common.MetaUserAttribute();
                ent.InternalUID = dc.InternalUID;
                // A positive Id marks the attribute as an existing record. Zero or a negative Id
                // leaves it as a new one.
                if (dc.Id > 0)
                {
                    ent.MarkOld();                
                }

				ent.CompanyCode = dc.CompanyCode;
				ent.ObjectClassName = dc.ObjectClassName;
				ent.Name = dc.Name;
				ent.Key = dc.Key;
				// A null Text is skipped rather than copied, so the entity keeps whatever Text its
				// constructor set. A null coming in never overwrites that default.
				if (dc.Text != null)
				{
                    ent.Text = dc.Text;
                }
				ent.Type = dc.Type;
				ent.IsRequired = dc.IsRequired;
				// The same rule applies as for Text: a null LimitedValues leaves the entity's
				// default value in place.
				if (dc.LimitedValues != null)
				{
                    ent.LimitedValues = dc.LimitedValues;
                }
				ent.IsMultiSelection = dc.IsMultiSelection;
				// A null Deleted is skipped, so the entity keeps its constructed value for Deleted
				// instead of taking the null.
				if (dc.Deleted != null)
				{
				    ent.Deleted = dc.Deleted;
				}
				ent.Id = dc.Id;
				ent.MetaObjectContextMetaUserAttributeId = dc.MetaObjectContextMetaUserAttributeId;
			}
             
            return ent;           
        }

        /// <summary>
        /// Transforms a list of data contracts into domain objects
        /// </summary>
        /// <param name="dcs">The data contracts from which to create the domain objects</param>
        /// <returns>The resulting domain object list</returns>
        public static EntityList<Fenlalio.CommonLibrary.Entities.Common.MetaUserAttribute> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserAttributeCreateDataContract> dcs)
        {
            // Each contract in the list goes through the single-item Transform, so every positive
            // Id yields an existing record.
            return TransformDataContractListToEntityList< Fenlalio.CommonLibrary.Entities.Common.MetaUserAttribute, Fenlalio.CommonLibrary.Services.Contracts.Common.MetaUserAttributeCreateDataContract>(dcs, Transform);
        }

		//LovMaster
        /// <summary>
        /// Transforms the domain object into a data contract for fields marked in the entity with the group 'Create'
        /// </summary>
        /// <param name="ent">The domain object from which to create the data contract</param>
        /// <returns>The resulting data contract</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.LovMasterCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Common.LovMaster ent)
        {
            // Stays null when the entity is null.
            DC::LovMasterCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new DC::LovMasterCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // The audit details are taken from the entity before the value-list fields are
                // copied.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;
                dc.Label = ent.Label;
                // Description and PublicOperationCode are copied only when they are not null.
                // Otherwise the contract keeps its constructed values.
                if (ent.Description != null)
                {
                    dc.Description = ent.Description;
                }
                if (ent.PublicOperationCode != null)
                {
                    dc.PublicOperationCode = ent.PublicOperationCode;
                }
                dc.Id = ent.Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of domain object into a data object for fields marked in the entity with the group 'Create'
        /// </summary>
        /// <param name="ents">The domain objects from which to create the data contract</param>
        /// <returns>The resulting data contract list</returns>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LovMasterCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Common.LovMaster> ents)
        {
            // Each value list is mapped with the single-item create overload.
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Common.LovMasterCreateDataContract, Fenlalio.CommonLibrary.Entities.Common.LovMaster>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms the data contract into a domain object
        /// </summary>
        /// <param name="dc">The data contract from which to create the domain object</param>
        /// <returns>The resulting domain object</returns>
        public static Fenlalio.CommonLibrary.Entities.Common.LovMaster Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.LovMasterCreateDataContract dc)
        {
            // Stays null when the contract is null.
            Fenlalio.CommonLibrary.Entities.Common.LovMaster ent = null;
            
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Common.LovMaster();
                ent.InternalUID = dc.InternalUID;
                // A positive Id marks the value list as an existing record. Zero or less leaves it
                // as new.
                if (dc.Id > 0)
                {
                    ent.MarkOld();                
                }

				ent.Name = dc.Name;
				ent.Label = dc.Label;
				// A null Description is skipped, so the entity's default value is kept.
				if (dc.Description != null)
				{
                    ent.Description = dc.Description;
                }
				// A null PublicOperationCode is skipped, so the entity's default value is kept.
				if (dc.PublicOperationCode != null)
				{
                    ent.PublicOperationCode = dc.PublicOperationCode;
                }
				ent.Id = dc.Id;
			}
             
            return ent;           
        }

        /// <summary>
        /// Transforms a list of data contracts into domain objects
        /// </summary>
        /// <param name="dcs">The data contracts from which to create the domain objects</param>
        /// <returns>The resulting domain object list</returns>
        public static EntityList<Fenlalio.CommonLibrary.Entities.Common.LovMaster> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LovMasterCreateDataContract> dcs)
        {
            // Each contract goes through the single-item Transform, including its existing-record
            // rule.
            return TransformDataContractListToEntityList< Fenlalio.CommonLibrary.Entities.Common.LovMaster, Fenlalio.CommonLibrary.Services.Contracts.Common.LovMasterCreateDataContract>(dcs, Transform);
        }

		//LongValuePair
        /// <summary>
        /// Transforms the domain object into a data contract for fields marked in the entity with the group 'Create'
        /// </summary>
        /// <param name="ent">The domain object from which to create the data contract</param>
        /// <returns>The resulting data contract</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Common.LongValuePair ent)
        {
            // Stays null when the entity is null.
            DC::LongValuePairCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new DC::LongValuePairCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // The audit details are taken from the entity before Key and Value are copied.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Key = ent.Key;
                // A null Value is not copied, so the contract keeps its default Value.
                if (ent.Value != null)
                {
                    dc.Value = ent.Value;
                }
                dc.Id = ent.Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of domain object into a data object for fields marked in the entity with the group 'Create'
        /// </summary>
        /// <param name="ents">The domain objects from which to create the data contract</param>
        /// <returns>The resulting data contract list</returns>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Common.LongValuePair> ents)
        {
            // Each pair is mapped with the single-item create overload.
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCreateDataContract, Fenlalio.CommonLibrary.Entities.Common.LongValuePair>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms the data contract into a domain object
        /// </summary>
        /// <param name="dc">The data contract from which to create the domain object</param>
        /// <returns>The resulting domain object</returns>
        public static Fenlalio.CommonLibrary.Entities.Common.LongValuePair Transform(Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCreateDataContract dc)
        {
            // Stays null when the contract is null.
            Fenlalio.CommonLibrary.Entities.Common.LongValuePair ent = null;
            
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Common.LongValuePair();
                ent.InternalUID = dc.InternalUID;
                // A positive Id marks the pair as an existing record. Zero or less leaves it as
                // new.
                if (dc.Id > 0)
                {
                    ent.MarkOld();                
                }

				ent.Key = dc.Key;
				// A null Value is not copied, so the entity keeps its default Value.
				if (dc.Value != null)
				{
                    ent.Value = dc.Value;
                }
				ent.Id = dc.Id;
			}
             
            return ent;           
        }

        /// <summary>
        /// Transforms a list of data contracts into domain objects
        /// </summary>
        /// <param name="dcs">The data contracts from which to create the domain objects</param>
        /// <returns>The resulting domain object list</returns>
        public static EntityList<Fenlalio.CommonLibrary.Entities.Common.LongValuePair> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCreateDataContract> dcs)
        {
            // Each contract goes through the single-item Transform, including its existing-record
            // rule.
            return TransformDataContractListToEntityList< Fenlalio.CommonLibrary.Entities.Common.LongValuePair, Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCreateDataContract>(dcs, Transform);
        }

		//PageIdentification
        /// <summary>
        /// Transforms the domain object into a data contract for fields marked in the entity with the group 'Update'
        /// </summary>
        /// <param name="ent">The domain object from which to create the data contract</param>
        /// <returns>The resulting data contract</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.PageIdentificationUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Common.PageIdentification ent)
        {
            // Stays null when the entity is null.
            DC::PageIdentificationUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new DC::PageIdentificationUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                // The audit details are taken from the entity before the page fields are copied.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.Name = ent.Name;
                dc.PageId = ent.PageId;
                // Unlike the create mappings, Description is copied even when it is null, so a
                // null here reaches the contract as null.
                dc.Description = ent.Description;
                dc.IsSelected = ent.IsSelected;
                dc.Id = ent.Id;
                dc.MetaObjectContextPageIdentificationId = ent.MetaObjectContextPageIdentificationId;
                // VersionNumber is sent with the update contract, so the receiving side gets the
                // version the entity was read at.
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of domain object into a data object for fields marked in the entity with the group 'Update'
        /// </summary>
        /// <param name="ents">The domain objects from which to create the data contract</param>
        /// <returns>The resulting data contract list</returns>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.PageIdentificationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Common.PageIdentification> ents)
        {
            // Each page identifier is mapped with the single-item update overload, so a null
            // element gives a null contract.
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Common.PageIdentificationUpdateDataContract, Fenlalio.CommonLibrary.Entities.Common.PageIdentification>(ents, TransformToUpdateAttributeGroup);
        }

	}
}
