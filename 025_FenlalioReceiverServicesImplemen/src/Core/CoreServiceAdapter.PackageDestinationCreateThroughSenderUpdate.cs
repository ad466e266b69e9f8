/*
 * Converts between receiver entities and the service's create and update data contracts for
 * packages, destinations, document roles, owners and senders, within one partial adapter class.
 * Every single-item method returns null for null input; otherwise it builds a new object and
 * copies fields one at a time. Conversions toward contracts also copy audit fields through
 * SOAAdapter, and conversions toward entities call MarkOld when the incoming Id is positive.
 * Update contracts carry VersionNumber in both directions, while create contracts do not. Each
 * list overload hands its single-item method, as a delegate, to a generic list helper.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.Receiver.Entities.Core;

namespace Fenlalio.Receiver.Services.Implementation.Core
{
	public partial class CoreServiceAdapter : ServiceAdapterBase
    {
		#region FenlalioReceiverPackage
        /// <summary>
        /// Builds a package entity from a create contract. Nested From, DeliverTo and Receipt
        /// values go through whichever Transform overload matches their declared types.
        /// </summary>
        public static FenlalioReceiverPackage Transform(FenlalioReceiverPackageCreateDataContract dc)
		{
			FenlalioReceiverPackage ent = null;
			
			if (dc != null)
			{
				ent = new FenlalioReceiverPackage();
				ent.InternalUID = dc.InternalUID;
               // The check reads dc.Id directly, so it does not depend on ent.Id being assigned
               // later. For example, Id 0 leaves the new entity in its default state, while Id 12
               // calls MarkOld before any other field is copied.
               if(dc.Id > 0) ent.MarkOld();
                    
                ent.PackageName = dc.PackageName;
                    
                ent.PackageDescription = dc.PackageDescription;
                    
                ent.PackageReference = dc.PackageReference;
                    
                ent.PackagePurpose = dc.PackagePurpose;
                    
                ent.RequestReceipt = dc.RequestReceipt;
                    
                ent.From = Transform(dc.From);
                    
                ent.DeliverTo = Transform(dc.DeliverTo);
                    
                // Receipt is converted and assigned only when present, so a null Receipt leaves
                // the entity's own default in place instead of whatever Transform would return for
                // null.
                if (dc.Receipt != null) 
                ent.Receipt = Transform(dc.Receipt);
                    
                // The same guard keeps the entity's default analysis code when the contract sends
                // null.
                if (dc.CreatedReplyAnalysisCode != null) 
                ent.CreatedReplyAnalysisCode = dc.CreatedReplyAnalysisCode;
                    

                // Id is copied after the MarkOld decision; moving this line does not change that
                // decision.
                ent.Id = dc.Id;

			}
			
			return ent;
        }
        
        /// <summary>
        /// The method group Transform binds to the single-item overload whose parameter matches the
        /// list's element type, and the helper applies it to each element.
        /// </summary>
        public static EntityList<FenlalioReceiverPackage> Transform(CustomListDataContract<FenlalioReceiverPackageCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<FenlalioReceiverPackage, FenlalioReceiverPackageCreateDataContract>(dcs, Transform);
        }
		
		#endregion
		#region FenlalioReceiverPackageDestination
        /// <summary>
        /// Converts in the entity-to-contract direction under its own method name, which lets the
        /// list overload pass it as a delegate without clashing with the contract-to-entity
        /// Transform overloads.
        /// </summary>
        public static FenlalioReceiverPackageDestinationCreateDataContract TransformToCreateAttributeGroup(FenlalioReceiverPackageDestination ent)
		{
			FenlalioReceiverPackageDestinationCreateDataContract dc = null;
			
			if (ent != null)
			{
				dc = new FenlalioReceiverPackageDestinationCreateDataContract();
				dc.InternalUID = ent.InternalUID;
                // Audit fields are copied by the shared SOAAdapter helper before the destination's
                // own fields. The create contract gets no VersionNumber here.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                dc.PartyName = ent.PartyName;
                
                dc.PartyUniqueIdentifier = ent.PartyUniqueIdentifier;
                
                dc.ProcedureProfileId = ent.ProcedureProfileId;
                
                dc.ProcedureDocumentId = ent.ProcedureDocumentId;
                
                dc.Id = ent.Id;

			}
			
			return dc;
        }
        
        public static CustomListDataContract<FenlalioReceiverPackageDestinationCreateDataContract> TransformToCreateAttributeGroup(CustomList<FenlalioReceiverPackageDestination> ents)
        {
            return TransformEntityListToDataContractList<FenlalioReceiverPackageDestinationCreateDataContract, FenlalioReceiverPackageDestination>(ents, TransformToCreateAttributeGroup);
        }
        
        /// <summary>
        /// The reverse of the destination conversion, built from a create contract. Audit fields
        /// are not copied back onto the entity, and no VersionNumber is set.
        /// </summary>
        public static FenlalioReceiverPackageDestination Transform(FenlalioReceiverPackageDestinationCreateDataContract dc)
		{
			FenlalioReceiverPackageDestination ent = null;
			
			if (dc != null)
			{
				ent = new FenlalioReceiverPackageDestination();
				ent.InternalUID = dc.InternalUID;
               // An Id of 0 means the destination stays new, and an Id of 7 marks it old before
               // its fields are filled.
               if(dc.Id > 0) ent.MarkOld();
                    
                ent.PartyName = dc.PartyName;
                    
                ent.PartyUniqueIdentifier = dc.PartyUniqueIdentifier;
                    
                ent.ProcedureProfileId = dc.ProcedureProfileId;
                    
                ent.ProcedureDocumentId = dc.ProcedureDocumentId;
                    

                ent.Id = dc.Id;

			}
			
			return ent;
        }
        
        public static EntityList<FenlalioReceiverPackageDestination> Transform(CustomListDataContract<FenlalioReceiverPackageDestinationCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<FenlalioReceiverPackageDestination, FenlalioReceiverPackageDestinationCreateDataContract>(dcs, Transform);
        }
		
		#endregion
		#region ContractDocumentRole
        /// <summary>
        /// Copies a document role into an update contract. EnvelopeName, RoleFamily and
        /// ProcedureRulesRolesId are copied only when non-null, so a null on the entity leaves the
        /// contract's default rather than overwriting it.
        /// </summary>
        public static ContractDocumentRoleUpdateDataContract TransformToUpdateAttributeGroup(ContractDocumentRole ent)
		{
			ContractDocumentRoleUpdateDataContract dc = null;
			
			if (ent != null)
			{
				dc = new ContractDocumentRoleUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                dc.RoleDescription = ent.RoleDescription;
                
                dc.IsMandatory = ent.IsMandatory;
                
                if (ent.EnvelopeName != null) 
                dc.EnvelopeName = ent.EnvelopeName;
                
                if (ent.RoleFamily != null) 
                dc.RoleFamily = ent.RoleFamily;
                
                dc.MustSign = ent.MustSign;
                
                dc.MustEncrypt = ent.MustEncrypt;
                
                dc.Id = ent.Id;
                
                if(ent.ProcedureRulesRolesId != null)
                dc.ProcedureRulesRolesId = ent.ProcedureRulesRolesId;
                    
                // VersionNumber travels with every update contract in this code, so the version
                // read from the entity comes back on the matching update call.
                dc.VersionNumber = ent.VersionNumber;

			}
			
			return dc;
        }
        
        public static CustomListDataContract<ContractDocumentRoleUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ContractDocumentRole> ents)
        {
            return TransformEntityListToDataContractList<ContractDocumentRoleUpdateDataContract, ContractDocumentRole>(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Mirrors the role-to-contract conversion field by field, with the same three null guards,
        /// plus the MarkOld step from the contract's Id.
        /// </summary>
        public static ContractDocumentRole Transform(ContractDocumentRoleUpdateDataContract dc)
		{
			ContractDocumentRole ent = null;
			
			if (dc != null)
			{
				ent = new ContractDocumentRole();
				ent.InternalUID = dc.InternalUID;
               if(dc.Id > 0) ent.MarkOld();
                    
                ent.RoleDescription = dc.RoleDescription;
                    
                ent.IsMandatory = dc.IsMandatory;
                    
                if (dc.EnvelopeName != null) 
                ent.EnvelopeName = dc.EnvelopeName;
                    
                if (dc.RoleFamily != null) 
                ent.RoleFamily = dc.RoleFamily;
                    
                ent.MustSign = dc.MustSign;
                    
                ent.MustEncrypt = dc.MustEncrypt;
                    

                ent.Id = dc.Id;

                if(dc.ProcedureRulesRolesId != null)
                ent.ProcedureRulesRolesId = dc.ProcedureRulesRolesId;
                    
                // Copying VersionNumber back gives the entity the version the caller last saw. An
                // update built from a contract with version 3 therefore carries 3.
                ent.VersionNumber = dc.VersionNumber;

			}
			
			return ent;
        }
        
        /// <summary>
        /// Builds the role entity list by applying the single-item Transform overload to each
        /// contract.
        /// </summary>
        public static EntityList<ContractDocumentRole> Transform(CustomListDataContract<ContractDocumentRoleUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ContractDocumentRole, ContractDocumentRoleUpdateDataContract>(dcs, Transform);
        }
		
		#endregion
		#region FenlalioReceiverPackageOwner
        /// <summary>
        /// Copies an owner into an update contract. None of its fields are null-guarded, so every
        /// value, including nulls, is copied across.
        /// </summary>
        public static FenlalioReceiverPackageOwnerUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceiverPackageOwner ent)
		{
			FenlalioReceiverPackageOwnerUpdateDataContract dc = null;
			
			if (ent != null)
			{
				dc = new FenlalioReceiverPackageOwnerUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                dc.OwnerCode = ent.OwnerCode;
                
                dc.OwnerType = ent.OwnerType;
                
                dc.Id = ent.Id;
                
                dc.VersionNumber = ent.VersionNumber;

			}
			
			return dc;
        }
        
        public static CustomListDataContract<FenlalioReceiverPackageOwnerUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FenlalioReceiverPackageOwner> ents)
        {
            return TransformEntityListToDataContractList<FenlalioReceiverPackageOwnerUpdateDataContract, FenlalioReceiverPackageOwner>(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Rebuilds an owner entity from its update contract, with MarkOld applied when Id is
        /// positive and VersionNumber carried over unchanged.
        /// </summary>
        public static FenlalioReceiverPackageOwner Transform(FenlalioReceiverPackageOwnerUpdateDataContract dc)
		{
			FenlalioReceiverPackageOwner ent = null;
			
			if (dc != null)
			{
				ent = new FenlalioReceiverPackageOwner();
				ent.InternalUID = dc.InternalUID;
               if(dc.Id > 0) ent.MarkOld();
                    
                ent.OwnerCode = dc.OwnerCode;
                    
                ent.OwnerType = dc.OwnerType;
                    

                ent.Id = dc.Id;

                ent.VersionNumber = dc.VersionNumber;

			}
			
			return ent;
        }
        
        public static EntityList<FenlalioReceiverPackageOwner> Transform(CustomListDataContract<FenlalioReceiverPackageOwnerUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<FenlalioReceiverPackageOwner, FenlalioReceiverPackageOwnerUpdateDataContract>(dcs, Transform);
        }
		
		#endregion
		#region FenlalioReceiverPackageSender
        /// <summary>
        /// Copies a sender into an update contract. Only PartyName and SenderEmail are guarded
        /// against null; the party identifiers, country and user code are always assigned.
        /// </summary>
        public static FenlalioReceiverPackageSenderUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceiverPackageSender ent)
		{
			FenlalioReceiverPackageSenderUpdateDataContract dc = null;
			
			if (ent != null)
			{
				dc = new FenlalioReceiverPackageSenderUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                dc.PartyExternalId = ent.PartyExternalId;
                
                dc.PartyExternalIdType = ent.PartyExternalIdType;
                
                dc.PartyUniqueIdentifier = ent.PartyUniqueIdentifier;
                
                if (ent.PartyName != null) 
                dc.PartyName = ent.PartyName;
                
                dc.PartyCountry = ent.PartyCountry;
                
                dc.SenderUserCode = ent.SenderUserCode;
                
                if (ent.SenderEmail != null) 
                dc.SenderEmail = ent.SenderEmail;
                
                dc.Id = ent.Id;
                
                dc.VersionNumber = ent.VersionNumber;

			}
			
			return dc;
        }
        
        /// <summary>
        /// Builds the sender contract list by applying the single-item conversion above to each
        /// entity through the shared list helper.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverPackageSenderUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FenlalioReceiverPackageSender> ents)
        {
            return TransformEntityListToDataContractList<FenlalioReceiverPackageSenderUpdateDataContract, FenlalioReceiverPackageSender>(ents, TransformToUpdateAttributeGroup);
        }
		
		#endregion
	}
}
