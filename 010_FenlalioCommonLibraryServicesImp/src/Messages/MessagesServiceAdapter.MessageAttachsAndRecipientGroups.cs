/*
 * Converts message queue items, attachment groups, recipients and templates between entities and
 * service data contracts, in both directions. Each single-item method returns null for null input;
 * otherwise it builds a new object and copies the identity (InternalUID and Id) and the fields.
 * The list overloads pass the matching single-item method as a delegate to shared list helpers.
 * Entities built from queue item, recipient and template contracts are marked old when the
 * contract Id is positive, and the update variants also carry VersionNumber. Nested values such as
 * attachments, types and activation state are handed to the documents and common adapters.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated;


namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
    public partial class MessagesServiceAdapter : ServiceAdapterBase
    {
		/// <summary>
		/// Converts each queue item through the single-item overload whose parameter is a
		/// MessageQueueItem, chosen by overload resolution from the method group.
		/// </summary>
		public static CustomListDataContract<MessageQueueItemCreateDataContract> TransformToCreateAttributeGroup(Collections.CustomList<MessageQueueItem> ents)
		{
			return TransformEntityListToDataContractList<MessageQueueItemCreateDataContract, Entities.Messages.MessageQueueItem>(ents,
				TransformToCreateAttributeGroup);
		}
		
			/// <summary>
			/// Builds a queue item entity from a create contract, copying only the optional fields
			/// that are present.
			/// </summary>
			public static Entities.Messages.MessageQueueItem Transform(MessageQueueItemCreateDataContract dc)
		{
            Entities.Messages.MessageQueueItem ent = null;
            if (dc != null)
			{
			    ent = new Fenlalio.CommonLibrary.Entities.Messages.MessageQueueItem();
				((Fenlalio.CommonLibrary.Entities.BaseEntity)ent).InternalUID = dc.InternalUID;
                // A positive Id means the item already exists, so it is marked old; an Id of 0 or
                // less leaves the entity in its default state. For example, Id 42 is marked old,
                // while Id 0 is not.
                if (dc.Id > 0)
                    ent.MarkOld();
                
				// Absent nullable values and null strings are skipped, so the entity keeps its own
				// defaults for them rather than receiving null.
				if(dc.Type.HasValue)
				{
			ent.Type = CommonServiceAdapter.Transform(dc.Type);
				}
				if(dc.Data != null)
				{
			ent.Data = dc.Data;
				}
				if(dc.RetryCounter.HasValue)
				{
			ent.RetryCounter = dc.RetryCounter;
				}
				if(dc.UserCode != null)
				{
			ent.UserCode = dc.UserCode;
				}
				if(dc.CompanyCode != null)
				{
			ent.CompanyCode = dc.CompanyCode;
				}
				if(dc.Application != null)
				{
			ent.Application = dc.Application;
				}
				((Fenlalio.CommonLibrary.Entities.BaseEntity)ent).Id = dc.Id;
				
			}
			return ent;			
		}
				
		public static EntityList<MessageQueueItem> Transform(CustomListDataContract<MessageQueueItemCreateDataContract> dcs)
		{
			// The single-item Transform is selected from the method group by the element type
			// MessageQueueItemCreateDataContract.
			return TransformDataContractListToEntityList<Entities.Messages.MessageQueueItem, MessageQueueItemCreateDataContract>(dcs, Transform);
		}
		
		/// <summary>
		/// Converts an attachment group contract to an entity; unlike the queue item, recipient and
		/// template conversions, this path never calls MarkOld.
		/// </summary>
		public static MessageAttachs TransformToMessageAttachsAttributeGroup(MessageAttachsDataContract dc)
		{
			MessageAttachs attGrp = null;
			if (dc != null)
			{
				attGrp = new MessageAttachs();
				((EntityAttributeGroupBase)attGrp).InternalUID = dc.InternalUID;
				((EntityAttributeGroupBase)attGrp).Id = dc.Id;
				
				if(dc.Attachments != null)
				{
			// The attachment collection is converted by the documents adapter; a null collection
			// is left unset on the group.
			attGrp.Attachments = DocumentsServiceAdapter.Transform(dc.Attachments);
				}
				
			}
			return attGrp;
		}

		/// <summary>
		/// List form of the conversion above, applied to each contract in turn.
		/// </summary>
		public static Collections.CustomList<MessageAttachs> TransformToMessageAttachsAttributeGroup(CustomListDataContract<MessageAttachsDataContract> dcs)
		{
			return TransformDataContractListToCustomList<MessageAttachs, MessageAttachsDataContract>(dcs, TransformToMessageAttachsAttributeGroup);
		}
		
		/// <summary>
		/// Converts an attachment group to its contract, keeping the InternalUID and Id.
		/// </summary>
		public static MessageAttachsDataContract TransformToMessageAttachsAttributeGroup(MessageAttachs ent)
		{
			MessageAttachsDataContract dc = null;
			if (ent != null)
			{
				dc = new MessageAttachsDataContract();
				dc.InternalUID = ((EntityAttributeGroupBase)ent).InternalUID;
				dc.Id = ((EntityAttributeGroupBase)ent).Id;
				
				if(ent.Attachments != null)
				{
			dc.Attachments = DocumentsServiceAdapter.Transform(ent.Attachments);
				}
				
			}
			return dc;
		}
		
		/// <summary>
		/// List form of the entity-to-contract conversion for attachment groups.
		/// </summary>
		public static CustomListDataContract<MessageAttachsDataContract> TransformToMessageAttachsAttributeGroup(Collections.CustomList<MessageAttachs> attGrps)
		{
			return TransformEntityListToDataContractList<MessageAttachsDataContract, Entities.Messages.MessageAttachs>(attGrps,
				TransformToMessageAttachsAttributeGroup);
		}
		
		/// <summary>
		/// Builds a recipient create contract; audit fields are copied by SOAAdapter, and no
		/// VersionNumber is sent, unlike the update variant.
		/// </summary>
		public static MessageRecipientCreateDataContract TransformToCreateAttributeGroup(MessageRecipient ent)
		{
			MessageRecipientCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new MessageRecipientCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				// Audit data is set before the recipient's own fields, which are all copied even
				// when null.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.MessageBoxUniqueIdentifier = ent.MessageBoxUniqueIdentifier;
				dc.Friendlyname = ent.Friendlyname;
				dc.CompanyCode = ent.CompanyCode;
				dc.Id = ent.Id;
				dc.MessageRecipientsId = ent.MessageRecipientsId;
			}
			return dc;
		}

		public static CustomListDataContract<MessageRecipientCreateDataContract> TransformToCreateAttributeGroup(Collections.CustomList<MessageRecipient> ents)
		{
			return TransformEntityListToDataContractList<MessageRecipientCreateDataContract, Entities.Messages.MessageRecipient>(ents,
				TransformToCreateAttributeGroup);
		}
		
			/// <summary>
			/// Rebuilds a recipient entity from a create contract; every field is copied as-is,
			/// including nulls.
			/// </summary>
			public static Entities.Messages.MessageRecipient Transform(MessageRecipientCreateDataContract dc)
		{
            Entities.Messages.MessageRecipient ent = null;
            if (dc != null)
			{
			    ent = new Fenlalio.CommonLibrary.Entities.Messages.MessageRecipient();
				((Fenlalio.CommonLibrary.Entities.BaseEntity)ent).InternalUID = dc.InternalUID;
                // Same rule as for queue items: an Id greater than zero marks the recipient as
                // already existing before the Id itself is assigned.
                if (dc.Id > 0)
                    ent.MarkOld();
                
				ent.MessageBoxUniqueIdentifier = dc.MessageBoxUniqueIdentifier;
				ent.Friendlyname = dc.Friendlyname;
				ent.CompanyCode = dc.CompanyCode;
				((Fenlalio.CommonLibrary.Entities.BaseEntity)ent).Id = dc.Id;
				ent.MessageRecipientsId = dc.MessageRecipientsId;
				
			}
			return ent;			
		}
				
		public static EntityList<MessageRecipient> Transform(CustomListDataContract<MessageRecipientCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Entities.Messages.MessageRecipient, MessageRecipientCreateDataContract>(dcs, Transform);
		}
		
		/// <summary>
		/// Builds a recipient update contract; it matches the create contract except that it also
		/// carries VersionNumber.
		/// </summary>
		public static MessageRecipientUpdateDataContract TransformToUpdateAttributeGroup(MessageRecipient ent)
		{
			MessageRecipientUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new MessageRecipientUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.MessageBoxUniqueIdentifier = ent.MessageBoxUniqueIdentifier;
				dc.Friendlyname = ent.Friendlyname;
				dc.CompanyCode = ent.CompanyCode;
				dc.Id = ent.Id;
				dc.MessageRecipientsId = ent.MessageRecipientsId;
				dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
		}

		public static CustomListDataContract<MessageRecipientUpdateDataContract> TransformToUpdateAttributeGroup(Collections.CustomList<MessageRecipient> ents)
		{
			return TransformEntityListToDataContractList<MessageRecipientUpdateDataContract, Entities.Messages.MessageRecipient>(ents,
				TransformToUpdateAttributeGroup);
		}
		
			/// <summary>
			/// Rebuilds a recipient entity from an update contract, restoring VersionNumber along
			/// with the identity.
			/// </summary>
			public static Entities.Messages.MessageRecipient Transform(MessageRecipientUpdateDataContract dc)
		{
            Entities.Messages.MessageRecipient ent = null;
            if (dc != null)
			{
			    ent = new Fenlalio.CommonLibrary.Entities.Messages.MessageRecipient();
				((Fenlalio.CommonLibrary.Entities.BaseEntity)ent).InternalUID = dc.InternalUID;
                // MarkOld runs before any field or the Id is written, so it only depends on the
                // incoming contract Id.
                if (dc.Id > 0)
                    ent.MarkOld();
                
				ent.MessageBoxUniqueIdentifier = dc.MessageBoxUniqueIdentifier;
				ent.Friendlyname = dc.Friendlyname;
				ent.CompanyCode = dc.CompanyCode;
				((Fenlalio.CommonLibrary.Entities.BaseEntity)ent).Id = dc.Id;
				ent.MessageRecipientsId = dc.MessageRecipientsId;
				((Fenlalio.CommonLibrary.Entities.BaseEntity)ent).VersionNumber = dc.VersionNumber;
				
			}
			return ent;			
		}
				
		public static EntityList<MessageRecipient> Transform(CustomListDataContract<MessageRecipientUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Entities.Messages.MessageRecipient, MessageRecipientUpdateDataContract>(dcs, Transform);
		}
		
		/// <summary>
		/// Builds a template update contract; Name, Description and Body are copied even when null,
		/// but CompanyCode only when set.
		/// </summary>
		public static MessageTemplateUpdateDataContract TransformToUpdateAttributeGroup(MessageTemplate ent)
		{
			MessageTemplateUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new MessageTemplateUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ent.Name;
				dc.Description = ent.Description;
				dc.Body = ent.Body;
				
				// A null CompanyCode is skipped, leaving the contract's own default in place.
				if(ent.CompanyCode != null)
				{
			dc.CompanyCode = ent.CompanyCode;
				}
				// Type is converted by another Transform overload of this adapter, chosen by the
				// static type of ent.Type.
				dc.Type = Transform(ent.Type);
				dc.Id = ent.Id;
				// Activation state is mapped by the common adapter; DefaultLanguage and
				// VersionNumber are copied directly.
				dc.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState);
				dc.DefaultLanguage = ent.DefaultLanguage;
				dc.VersionNumber = ent.VersionNumber;
				
			}
			return dc;
		}

		public static CustomListDataContract<MessageTemplateUpdateDataContract> TransformToUpdateAttributeGroup(Collections.CustomList<MessageTemplate> ents)
		{
			return TransformEntityListToDataContractList<MessageTemplateUpdateDataContract, Entities.Messages.MessageTemplate>(ents,
				TransformToUpdateAttributeGroup);
		}
		
			/// <summary>
			/// Rebuilds a template entity from an update contract, the reverse of the method above.
			/// </summary>
			public static Entities.Messages.MessageTemplate Transform(MessageTemplateUpdateDataContract dc)
		{
            Entities.Messages.MessageTemplate ent = null;
            if (dc != null)
			{
			    ent = new Fenlalio.CommonLibrary.Entities.Messages.MessageTemplate();
				((Fenlalio.CommonLibrary.Entities.BaseEntity)ent).InternalUID = dc.InternalUID;
                // A positive contract Id marks the template as already existing, as in the other
                // entity conversions.
                if (dc.Id > 0)
                    ent.MarkOld();
                
				ent.Name = dc.Name;
				ent.Description = dc.Description;
				ent.Body = dc.Body;
				
				if(dc.CompanyCode != null)
				{
			ent.CompanyCode = dc.CompanyCode;
				}
				// Type and ActivationState go through adapter overloads rather than direct
				// assignment; CompanyCode is the only field guarded against null.
				ent.Type = Transform(dc.Type);
				((Fenlalio.CommonLibrary.Entities.BaseEntity)ent).Id = dc.Id;
				ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState);
				ent.DefaultLanguage = dc.DefaultLanguage;
				((Fenlalio.CommonLibrary.Entities.BaseEntity)ent).VersionNumber = dc.VersionNumber;
				
			}
			return ent;			
		}
				
		/// <summary>
		/// List form for template update contracts; each element goes through the single-item
		/// Transform above.
		/// </summary>
		public static EntityList<MessageTemplate> Transform(CustomListDataContract<MessageTemplateUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<Entities.Messages.MessageTemplate, MessageTemplateUpdateDataContract>(dcs, Transform);
		}
    }
}
