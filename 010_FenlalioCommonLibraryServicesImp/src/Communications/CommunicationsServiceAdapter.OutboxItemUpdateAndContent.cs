/*
 * Converts communication records between service data contracts and entity objects, field by
 * field, for several attribute groups. Each single-item method returns null for null input;
 * otherwise it builds a fresh target object and copies or converts fields one at a time. Nested
 * values and enum-like fields go through other Transform overloads. Each list method hands its
 * per-item method to a shared list helper. The update group carries the most fields, including Id
 * and version data. The content group carries only a small subset of fields, and the create group
 * copies Id but no version data.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using System;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        #region Presenter

        #region InboxItemManagementConsoleDataContract

        /// <summary>
        /// Builds an inbox item from the management-console contract; only Id, State, Timestamp,
        /// AcknowledgeType, ContentType and ContentClassName are carried over.
        /// </summary>
        public static InboxItem Transform(InboxItemManagementConsoleDataContract dc)
        {
            // Create object
			InboxItem ent = null;
            
			// Simple transformation
            if (dc != null)
            {
                // Entity Type Specific
                ent = new InboxItem();
                ent.InternalUID = dc.InternalUID;
        
                // An Id above zero marks the entity through MarkOld; an Id of 0 or less leaves it
                // as freshly constructed. For example, Id 42 calls MarkOld and Id 0 does not.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                // Inheritance Lineage
                ent.Id = dc.Id;

                // Generated
                
				ent.State = Transform(dc.State);
				ent.Timestamp = dc.Timestamp;
				ent.AcknowledgeType = Transform(dc.AcknowledgeType);
				ent.ContentType = Transform(dc.ContentType);
				// A null class name is skipped, so the entity keeps whatever value a newly
				// constructed InboxItem starts with.
				if (dc.ContentClassName != null)
				{
					ent.ContentClassName = dc.ContentClassName;
				}
            }
            return ent;
        }

        /// <summary>
        /// The method group Transform resolves to the single-item overload for
        /// InboxItemManagementConsoleDataContract, and the helper applies it to each element.
        /// </summary>
        public static EntityList<InboxItem> Transform(CustomListDataContract<InboxItemManagementConsoleDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        #endregion
        #region OutboxItemUpdateDataContract

        /// <summary>
        /// Produces the widest outbox contract: generated fields, audit fields, Id,
        /// UniqueIdentifier and VersionNumber.
        /// </summary>
        public static OutboxItemUpdateDataContract TransformToUpdateAttributeGroup(OutboxItem ent)
        {
            // Create object
			OutboxItemUpdateDataContract dc = null;
            
			// Simple transformation
            if (ent != null)
            {
                // Entity Type Specific
                dc = new OutboxItemUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are filled in by the shared SOA helper from the entity, before any
                // generated field is copied.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // Generated
                
				dc.State = Transform(ent.State);
				dc.Timestamp = ent.Timestamp;
				dc.AcknowledgeType = Transform(ent.AcknowledgeType);
				dc.RetryCounter = ent.RetryCounter;
				if (ent.ErrorMessage != null)
				{
					dc.ErrorMessage = ent.ErrorMessage;
				}
				dc.GlobalIdentifier = ent.GlobalIdentifier;
				
				// Recipients and Sender are nested values that other Transform overloads convert;
				// each call happens only when the source is non-null.
				if (ent.Recipients != null)
				{
					dc.Recipients = Transform(ent.Recipients);
				}
				
				
				if (ent.Sender != null)
				{
					dc.Sender = Transform(ent.Sender);
				}
				
				if (ent.CompanyCode != null)
				{
					dc.CompanyCode = ent.CompanyCode;
				}
				if (ent.UserCode != null)
				{
					dc.UserCode = ent.UserCode;
				}
				dc.ContentType = Transform(ent.ContentType);
				// Nullable enum-like fields are converted only when they hold a value; otherwise
				// the contract keeps the value it starts with.
				if (ent.OriginalContentType.HasValue)
				{
					dc.OriginalContentType = Transform(ent.OriginalContentType);
				}
				if (ent.ContentClassName != null)
				{
					dc.ContentClassName = ent.ContentClassName;
				}
				// ContentData, IsExternalTransaction, RetryCounter and GlobalIdentifier are copied
				// without a null check, so even a null or default value overwrites the new
				// contract's field.
				dc.ContentData = ent.ContentData;
				dc.IsExternalTransaction = ent.IsExternalTransaction;
				if (ent.ObjectUniqueId != null)
				{
					dc.ObjectUniqueId = ent.ObjectUniqueId;
				}
				if (ent.ExternalId != null)
				{
					dc.ExternalId = ent.ExternalId;
				}
				if (ent.InternalId != null)
				{
					dc.InternalId = ent.InternalId;
				}
				if (ent.EventDescription != null)
				{
					dc.EventDescription = ent.EventDescription;
				}
				if (ent.EventType.HasValue)
				{
					dc.EventType = Transform(ent.EventType);
				}
				if (ent.ContentFilename != null)
				{
					dc.ContentFilename = ent.ContentFilename;
				}
				dc.Priority = Transform(ent.Priority);

                // Inheritance Lineage
                dc.Id = ent.Id;
                // UniqueIdentifier and VersionNumber travel with Id, so an entity rebuilt from
                // this contract by the reverse Transform gets the same three values back.
                dc.UniqueIdentifier = ent.UniqueIdentifier;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// The list version reuses TransformToUpdateAttributeGroup on every item through the shared
        /// entity-to-contract list helper.
        /// </summary>
        public static CustomListDataContract<OutboxItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<OutboxItem> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Mirrors TransformToUpdateAttributeGroup in the other direction but sets no audit fields;
        /// the two methods have the same null checks on the same fields.
        /// </summary>
        public static OutboxItem Transform(OutboxItemUpdateDataContract dc)
        {
            // Create object
			OutboxItem ent = null;
            
			// Simple transformation
            if (dc != null)
            {
                // Entity Type Specific
                ent = new OutboxItem();
                ent.InternalUID = dc.InternalUID;
        
                // MarkOld is decided from the contract's Id before any field is copied; Id itself
                // is assigned near the end, together with UniqueIdentifier and VersionNumber.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                // Generated
                
				ent.State = Transform(dc.State);
				ent.Timestamp = dc.Timestamp;
				ent.AcknowledgeType = Transform(dc.AcknowledgeType);
				ent.RetryCounter = dc.RetryCounter;
				if (dc.ErrorMessage != null)
				{
					ent.ErrorMessage = dc.ErrorMessage;
				}
				ent.GlobalIdentifier = dc.GlobalIdentifier;
				
				// Recipients and Sender are rebuilt through their own Transform overloads only
				// when present in the contract.
				if (dc.Recipients != null)
				{
					ent.Recipients = Transform(dc.Recipients);
				}
				
				
				if (dc.Sender != null)
				{
					ent.Sender = Transform(dc.Sender);
				}
				
				if (dc.CompanyCode != null)
				{
					ent.CompanyCode = dc.CompanyCode;
				}
				if (dc.UserCode != null)
				{
					ent.UserCode = dc.UserCode;
				}
				ent.ContentType = Transform(dc.ContentType);
				if (dc.OriginalContentType.HasValue)
				{
					ent.OriginalContentType = Transform(dc.OriginalContentType);
				}
				if (dc.ContentClassName != null)
				{
					ent.ContentClassName = dc.ContentClassName;
				}
				// ContentData is assigned as it arrives, with no null check and no conversion.
				ent.ContentData = dc.ContentData;
				ent.IsExternalTransaction = dc.IsExternalTransaction;
				if (dc.ObjectUniqueId != null)
				{
					ent.ObjectUniqueId = dc.ObjectUniqueId;
				}
				if (dc.ExternalId != null)
				{
					ent.ExternalId = dc.ExternalId;
				}
				if (dc.InternalId != null)
				{
					ent.InternalId = dc.InternalId;
				}
				if (dc.EventDescription != null)
				{
					ent.EventDescription = dc.EventDescription;
				}
				if (dc.EventType.HasValue)
				{
					ent.EventType = Transform(dc.EventType);
				}
				if (dc.ContentFilename != null)
				{
					ent.ContentFilename = dc.ContentFilename;
				}
				ent.Priority = Transform(dc.Priority);

                // Inheritance Lineage
                ent.Id = dc.Id;
                ent.UniqueIdentifier = dc.UniqueIdentifier;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Selects the OutboxItemUpdateDataContract overload of Transform for each element.
        /// </summary>
        public static EntityList<OutboxItem> Transform(CustomListDataContract<OutboxItemUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        #endregion
        #region OutboxItemContentDataContract

        /// <summary>
        /// Fills only the content group: GlobalIdentifier, CompanyCode, ContentType,
        /// ContentClassName and ContentData, plus InternalUID and audit fields. No Id or version
        /// data is included.
        /// </summary>
        public static OutboxItemContentDataContract TransformToContentAttributeGroup(OutboxItem ent)
        {
            // Create object
			OutboxItemContentDataContract dc = null;
            
			// Simple transformation
            if (ent != null)
            {
                // Entity Type Specific
                dc = new OutboxItemContentDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // Generated
                
				dc.GlobalIdentifier = ent.GlobalIdentifier;
				if (ent.CompanyCode != null)
				{
					dc.CompanyCode = ent.CompanyCode;
				}
				// ContentType is converted without a null check, unlike the nullable
				// OriginalContentType in the update group.
				dc.ContentType = Transform(ent.ContentType);
				if (ent.ContentClassName != null)
				{
					dc.ContentClassName = ent.ContentClassName;
				}
				dc.ContentData = ent.ContentData;
            }
            return dc;
        }

        public static CustomListDataContract<OutboxItemContentDataContract> TransformToContentAttributeGroup(CustomList<OutboxItem> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToContentAttributeGroup);
        }

        /// <summary>
        /// Rebuilds an outbox item from content fields only. It never calls MarkOld and sets no Id,
        /// UniqueIdentifier or VersionNumber, so those stay as a new OutboxItem starts them.
        /// </summary>
        public static OutboxItem Transform(OutboxItemContentDataContract dc)
        {
            // Create object
			OutboxItem ent = null;
            
			// Simple transformation
            if (dc != null)
            {
                // Entity Type Specific
                ent = new OutboxItem();
                // InternalUID is the only identity copied here.
                ent.InternalUID = dc.InternalUID;
        

                // Generated
                
				ent.GlobalIdentifier = dc.GlobalIdentifier;
				if (dc.CompanyCode != null)
				{
					ent.CompanyCode = dc.CompanyCode;
				}
				ent.ContentType = Transform(dc.ContentType);
				if (dc.ContentClassName != null)
				{
					ent.ContentClassName = dc.ContentClassName;
				}
				ent.ContentData = dc.ContentData;
            }
            return ent;
        }

        /// <summary>
        /// Selects the OutboxItemContentDataContract overload of Transform for each element.
        /// </summary>
        public static EntityList<OutboxItem> Transform(CustomListDataContract<OutboxItemContentDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        #endregion
        #region PlatformExternalItemDataCreateDataContract

        /// <summary>
        /// Fills the create contract for external item data: InternalUID, audit fields, three
        /// generated fields and Id. No UniqueIdentifier or VersionNumber is copied.
        /// </summary>
        public static PlatformExternalItemDataCreateDataContract TransformToCreateAttributeGroup(PlatformExternalItemData ent)
        {
            // Create object
			PlatformExternalItemDataCreateDataContract dc = null;
            
			// Simple transformation
            if (ent != null)
            {
                // Entity Type Specific
                dc = new PlatformExternalItemDataCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                // Generated
                
				dc.PlatformExternalId = ent.PlatformExternalId;
				dc.ExternalAction = ent.ExternalAction;
				dc.PreviousOperationUniqueName = ent.PreviousOperationUniqueName;

                // Inheritance Lineage
                dc.Id = ent.Id;
            }
            return dc;
        }

        /// <summary>
        /// Applies TransformToCreateAttributeGroup to each item through the shared
        /// entity-to-contract list helper.
        /// </summary>
        public static CustomListDataContract<PlatformExternalItemDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<PlatformExternalItemData> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }
        #endregion
        #endregion
    }
}
