/*
 * Converts communications records between service data contracts and entity objects for three
 * kinds of record: external item data, outbox dispatcher groups and custom mail contacts. Each
 * single-item mapper returns null for a null input and otherwise builds a new object field by
 * field. The list overloads hand the matching single-item mapper, as a delegate, to generic list
 * helpers inherited from ServiceAdapterBase. Contract-to-entity mappers for external item data and
 * mail contacts call MarkOld when the incoming Id is positive. Update contracts carry
 * VersionNumber, while create contracts do not.
 */
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
	public partial class CommunicationsServiceAdapter : ServiceAdapterBase
	{

		/// <summary>
		/// Builds an entity from a create contract; VersionNumber is not copied here, so the entity
		/// keeps whatever version its constructor gives it.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemData Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemDataCreateDataContract dc)
		{
			Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemData ent = null;
			
			if (dc != null)
			{
				ent = new Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemData();
				
				ent.InternalUID = dc.InternalUID;
				
				// The test reads the contract's Id before ent.Id is assigned below, so it depends
				// only on the incoming value: Id 7 calls MarkOld, while Id 0 or -1 leaves the
				// entity as constructed.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				
				ent.PlatformExternalId = dc.PlatformExternalId;
				ent.ExternalAction = dc.ExternalAction;
				ent.PreviousOperationUniqueName = dc.PreviousOperationUniqueName;
				ent.Id = dc.Id;
			}
			
			return ent;
		}
		
		/// <summary>
		/// The method group Transform resolves to the create-contract overload because of the
		/// delegate's type parameters, so each list element goes through the single-item mapping
		/// above.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemData> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemDataCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemData, Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemDataCreateDataContract>(dcs, Transform);
		}

		
		/// <summary>
		/// Maps an entity to an update contract, copying audit fields through SOAAdapter and also
		/// VersionNumber, which the create-side mappings leave out.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemDataUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemData ent)
		{
			Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemDataUpdateDataContract dc = null;
			
			if (ent != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemDataUpdateDataContract();
				
				dc.InternalUID = ent.InternalUID;
				// Audit fields are set right after InternalUID and before the plain fields, so
				// none of the assignments below overwrite them.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				
				dc.PlatformExternalId = ent.PlatformExternalId;
				dc.ExternalAction = ent.ExternalAction;
				dc.PreviousOperationUniqueName = ent.PreviousOperationUniqueName;
				dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;
			}
			
			return dc;
		}

		/// <summary>
		/// Converts a whole entity list with the single-entity update mapping above; the
		/// element-by-element work, including null handling for the list, belongs to the inherited
		/// helper.
		/// </summary>
		public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemData> ents)
		{
			return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemDataUpdateDataContract, Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemData>(ents, TransformToUpdateAttributeGroup);
		}
		

		/// <summary>
		/// Same mapping as the create-contract overload, plus VersionNumber, so an entity rebuilt
		/// from an update contract keeps the version the caller sent.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemData Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemDataUpdateDataContract dc)
		{
			Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemData ent = null;
			
			if (dc != null)
			{
				ent = new Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemData();
				
				ent.InternalUID = dc.InternalUID;
				
				// As in the create path, only a positive incoming Id triggers MarkOld, and the
				// check runs before ent.Id is set.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				
				ent.PlatformExternalId = dc.PlatformExternalId;
				ent.ExternalAction = dc.ExternalAction;
				ent.PreviousOperationUniqueName = dc.PreviousOperationUniqueName;
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}
			
			return ent;
		}
		
		/// <summary>
		/// Overload resolution picks the update-contract Transform for the delegate, so these
		/// elements also receive VersionNumber.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemData> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemDataUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Communications.PlatformExternalItemData, Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemDataUpdateDataContract>(dcs, Transform);
		}

		#region Outut Contract/Entity Mapping
		
		/// <summary>
		/// Rebuilds a dispatcher group entity from its contract; unlike the other
		/// contract-to-entity mappers here it never calls MarkOld, whatever the Id.
		/// </summary>
		public static Fenlalio.CommonLibrary.Entities.Communications.OutboxItemDispatcherGroup TransformToOutboxItemDispatcherGroupAttributeGroup(Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDispatcherGroupDataContract dc)
		{
			Fenlalio.CommonLibrary.Entities.Communications.OutboxItemDispatcherGroup ent = null;
			
			if (dc != null)
			{
				ent = new Fenlalio.CommonLibrary.Entities.Communications.OutboxItemDispatcherGroup();
				
				ent.InternalUID = dc.InternalUID;					
				ent.Id = dc.Id;
				// A null ErrorMessage is skipped rather than assigned, so the entity keeps its
				// constructor default for that property; ContentClassName below is handled the
				// same way.
				if (dc.ErrorMessage != null) 
				{
					ent.ErrorMessage = dc.ErrorMessage;
				}
				// State is not copied directly but converted by another Transform overload of this
				// class, so the entity and contract use their own State types.
				ent.State = Transform(dc.State);
				if (dc.ContentClassName != null) 
				{
					ent.ContentClassName = dc.ContentClassName;
				}
				ent.VersionNumber = dc.VersionNumber;
				
				ent.VersionNumber = dc.VersionNumber;
			}
			
			return ent;
		}
		
		/// <summary>
		/// Unlike the other contract-list mappers here, this one yields a CustomList rather than an
		/// EntityList, using the matching inherited helper.
		/// </summary>
		public static Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Communications.OutboxItemDispatcherGroup> TransformToOutboxItemDispatcherGroupAttributeGroup(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDispatcherGroupDataContract> dcs)
		{
			return TransformDataContractListToCustomList<Fenlalio.CommonLibrary.Entities.Communications.OutboxItemDispatcherGroup, Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDispatcherGroupDataContract>(dcs, TransformToOutboxItemDispatcherGroupAttributeGroup);
		}
		
		/// <summary>
		/// Maps a dispatcher group entity back to its contract; no audit fields are set here, in
		/// contrast to the mail contact and external item mappings.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDispatcherGroupDataContract TransformToOutboxItemDispatcherGroupAttributeGroup(Fenlalio.CommonLibrary.Entities.Communications.OutboxItemDispatcherGroup ent)
		{
			Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDispatcherGroupDataContract dc = null;
			
			if (ent != null)
			{
				dc = new Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDispatcherGroupDataContract();
				
				dc.InternalUID = ent.InternalUID;
				dc.Id = ent.Id;
				// Null ErrorMessage and ContentClassName are skipped, leaving the contract's
				// defaults in place instead of writing null.
				if (ent.ErrorMessage != null) 
				{
					dc.ErrorMessage = ent.ErrorMessage;
				}
				// State passes through the reverse Transform overload, mirroring the conversion
				// used when building the entity.
				dc.State = Transform(ent.State);
				if (ent.ContentClassName != null) 
				{
					dc.ContentClassName = ent.ContentClassName;
				}
				dc.VersionNumber = ent.VersionNumber;
			}
			
			return dc;
		}

		/// <summary>
		/// Converts a list of dispatcher group entities to contracts by handing the single-entity
		/// mapper above to the inherited list helper.
		/// </summary>
		public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDispatcherGroupDataContract> TransformToOutboxItemDispatcherGroupAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Communications.OutboxItemDispatcherGroup> attGrps)
		{
			return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Communications.OutboxItemDispatcherGroupDataContract, Fenlalio.CommonLibrary.Entities.Communications.OutboxItemDispatcherGroup>(attGrps, TransformToOutboxItemDispatcherGroupAttributeGroup);
		}
		
		#endregion
        /// <summary>
        /// Maps a mail contact entity to a create contract, with audit fields and Id but without
        /// VersionNumber.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactCreateDataContract dc = null;
            
            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                // When Code is null the assignment is skipped, so the contract keeps its own
                // default Code value.
                if (ent.Code != null) 
                {
                    dc.Code = ent.Code;
                }
                // OwnerType and OwnerSide are each converted through another Transform overload of
                // this class rather than copied directly.
                dc.OwnerType = Transform(ent.OwnerType);
                dc.OwnerSide = Transform(ent.OwnerSide);
                dc.Id = ent.Id;
            }
            
            return dc;
        }

        /// <summary>
        /// Each entity in the list goes through the single-entity create mapping above, by way of
        /// the inherited list helper.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact> ents)
        {
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactCreateDataContract, Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact>(ents, TransformToCreateAttributeGroup);
        }


        /// <summary>
        /// Builds a mail contact entity from a create contract; a positive Id calls MarkOld before
        /// any field is set, and VersionNumber is not taken from the contract.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactCreateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact ent = null;
            
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact();
                
                ent.InternalUID = dc.InternalUID;
                
                if (dc.Id > 0) 
                {
                    ent.MarkOld();
                }
                
                // A null Code in the contract leaves the entity's default in place instead of
                // overwriting it with null.
                if (dc.Code != null) 
                {
                    ent.Code = dc.Code;
                }
                ent.OwnerType = Transform(dc.OwnerType);
                ent.OwnerSide = Transform(dc.OwnerSide);
                ent.Id = dc.Id;
            }
            
            return ent;
        }
        
        /// <summary>
        /// The Transform method group binds to the create-contract overload, so each element gets
        /// the MarkOld check and field copy above.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact, Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Same as the create mapping for mail contacts, except that VersionNumber is also copied
        /// into the update contract.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactUpdateDataContract dc = null;
            
            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                if (ent.Code != null) 
                {
                    dc.Code = ent.Code;
                }
                dc.OwnerType = Transform(ent.OwnerType);
                dc.OwnerSide = Transform(ent.OwnerSide);
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            
            return dc;
        }

        /// <summary>
        /// Converts a whole list with the single-entity update mapping above; the inherited helper
        /// handles the iteration.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact> ents)
        {
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactUpdateDataContract, Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact>(ents, TransformToUpdateAttributeGroup);
        }


        /// <summary>
        /// Rebuilds a mail contact from an update contract: MarkOld runs when Id is positive, Code
        /// is copied only if not null, and VersionNumber is carried over.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact Transform(Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactUpdateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact ent = null;
            
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact();
                
                ent.InternalUID = dc.InternalUID;
                
                if (dc.Id > 0) 
                {
                    ent.MarkOld();
                }
                
                if (dc.Code != null) 
                {
                    ent.Code = dc.Code;
                }
                ent.OwnerType = Transform(dc.OwnerType);
                ent.OwnerSide = Transform(dc.OwnerSide);
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            
            return ent;
        }
        
        /// <summary>
        /// Delegates each update contract to the overload above through the inherited helper,
        /// producing an EntityList of mail contacts.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.EntityList<Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Communications.CustomMailContact, Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactUpdateDataContract>(dcs, Transform);
        }
	}
}
