/*
 * Maps message readers, recipients, templates, box owners and boxes between domain entities and
 * data contracts through overloads of Transform, with the overload picked by argument type. Each
 * single-object overload returns null for null input and otherwise builds a new object and copies
 * fields one by one. The entity-to-contract direction also copies audit fields through
 * SetAuditFieldsInDataContract. The contract-to-entity direction calls MarkOld for a positive Id
 * and copies VersionNumber. List overloads pass the single-object Transform to base-class helpers,
 * and MessageBox maps only from entity to contract.
 */
using static Fenlalio.CommonLibrary.SOA.SOAAdapter;
using System;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Implementation.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Services.Implementation.Messages
{
  public partial class MessagesServiceAdapter : ServiceAdapterBase
  {
    #region MessageReader


    public static MessageReaderDataContract Transform(MessageReader ent)
    { 
	    // Starting at null makes a null entity yield a null contract without any further work.
	    MessageReaderDataContract dc = null;
	    if (ent != null)
	    {
		    dc = new MessageReaderDataContract();
		    dc.InternalUID = ent.InternalUID;
		    // Audit data is copied only in this direction; the reverse Transform copies
		    // VersionNumber instead and makes no audit call.
		    SetAuditFieldsInDataContract(ent, dc);
		    // A null CompanyCode is not assigned, so the contract keeps the value it was
		    // constructed with rather than being overwritten.
		    if (ent.CompanyCode != null)
		    {
		      dc.CompanyCode = ent.CompanyCode;
		    }
		    if (ent.UserCode != null)
		    {
		      dc.UserCode = ent.UserCode;
		    }
		      dc.ReadDate = ent.ReadDate;
		      // Overload resolution on the MessageState type picks the matching Transform, so the
		      // nested value is converted rather than assigned.
		      dc.MessageState = Transform(ent.MessageState); 
		      dc.Id = ent.Id;
		    // The nullable MessageReadersId is copied only when it has a value; a null leaves the
		    // contract's own value in place.
		    if (ent.MessageReadersId.HasValue)
		    {
		      dc.MessageReadersId = ent.MessageReadersId;
		    }
	    }
	    return dc;

    }

    public static CustomListDataContract<MessageReaderDataContract> Transform(CustomList<MessageReader> ents)
    {
	    // The method group Transform becomes the per-item converter; the compiler selects the
	    // MessageReader-to-contract overload from the helper's delegate type.
	    return TransformEntityListToDataContractList(ents, Transform);
    }

    public static MessageReader Transform(MessageReaderDataContract dc)
    { 
	    MessageReader ent = null;
	    if (dc != null)
	    {
		    ent = new MessageReader();
		    ent.InternalUID = dc.InternalUID;
		    // A positive Id marks the entity as already existing: Id 15 calls MarkOld, while Id 0
		    // or a negative Id leaves the entity as newly constructed.
		    if (dc.Id > 0)
		    { 
            ent.MarkOld();
		    }
		    if (dc.CompanyCode != null)
		    {
		      ent.CompanyCode = dc.CompanyCode;
		    }
		    if (dc.UserCode != null)
		    {
		      ent.UserCode = dc.UserCode;
		    }
		      // ReadDate is copied unconditionally, even though neighbouring optional fields are
		      // guarded.
		      ent.ReadDate = dc.ReadDate;
		      ent.MessageState = Transform(dc.MessageState); 
		      ent.Id = dc.Id;
		    if (dc.MessageReadersId.HasValue)
		    {
		      ent.MessageReadersId = dc.MessageReadersId;
		    }
		    // VersionNumber travels back into the entity so later processing can compare it; the
		    // contract direction does not set it in this method.
		    ent.VersionNumber = dc.VersionNumber;
	    }
	    return ent;
    }

    public static EntityList<MessageReader> Transform(CustomListDataContract<MessageReaderDataContract> dcs)
    {
	    // Each contract in dcs is converted by the single-object overload above, chosen by the
	    // delegate type the helper expects.
	    return TransformDataContractListToEntityList(dcs, Transform);
    }
    #endregion


    #region MessageRecipient


    public static MessageRecipientDataContract Transform(MessageRecipient ent)
    { 
	    MessageRecipientDataContract dc = null;
	    if (ent != null)
	    {
		    dc = new MessageRecipientDataContract();
		    dc.InternalUID = ent.InternalUID;
		    SetAuditFieldsInDataContract(ent, dc);
		      // Every recipient field is copied without null checks, so null values pass straight
		      // through in both directions.
		      dc.MessageBoxUniqueIdentifier = ent.MessageBoxUniqueIdentifier;
		      dc.Friendlyname = ent.Friendlyname;
		      dc.CompanyCode = ent.CompanyCode;
		      dc.Id = ent.Id;
		      // Unlike MessageReadersId, this id is assigned directly with no HasValue guard.
		      dc.MessageRecipientsId = ent.MessageRecipientsId;
	    }
	    return dc;

    }

    public static CustomListDataContract<MessageRecipientDataContract> Transform(CustomList<MessageRecipient> ents)
    {
	    return TransformEntityListToDataContractList(ents, Transform);
    }

    public static MessageRecipient Transform(MessageRecipientDataContract dc)
    { 
	    MessageRecipient ent = null;
	    if (dc != null)
	    {
		    ent = new MessageRecipient();
		    ent.InternalUID = dc.InternalUID;
		    if (dc.Id > 0)
		    { 
            ent.MarkOld();
		    }
		      ent.MessageBoxUniqueIdentifier = dc.MessageBoxUniqueIdentifier;
		      ent.Friendlyname = dc.Friendlyname;
		      ent.CompanyCode = dc.CompanyCode;
		      ent.Id = dc.Id;
		      ent.MessageRecipientsId = dc.MessageRecipientsId;
		    ent.VersionNumber = dc.VersionNumber;
	    }
	    return ent;
    }

    public static EntityList<MessageRecipient> Transform(CustomListDataContract<MessageRecipientDataContract> dcs)
    {
	    return TransformDataContractListToEntityList(dcs, Transform);
    }
    #endregion


    #region MessageTemplate


    public static MessageTemplateDataContract Transform(MessageTemplate ent)
    { 
	    MessageTemplateDataContract dc = null;
	    if (ent != null)
	    {
		    dc = new MessageTemplateDataContract();
		    dc.InternalUID = ent.InternalUID;
		    SetAuditFieldsInDataContract(ent, dc);
		      dc.Name = ent.Name;
		      dc.Description = ent.Description;
		      dc.Body = ent.Body;
		    if (ent.CompanyCode != null)
		    {
		      dc.CompanyCode = ent.CompanyCode;
		    }
		      // Type converts through a Transform overload in this class, while ActivationState
		      // below goes through CommonServiceAdapter.
		      dc.Type = Transform(ent.Type); 
		      dc.Id = ent.Id;
		      dc.ActivationState = CommonServiceAdapter.Transform(ent.ActivationState); 
		      // DefaultLanguage is a direct copy with no conversion or null check.
		      dc.DefaultLanguage = ent.DefaultLanguage;
	    }
	    return dc;

    }

    public static CustomListDataContract<MessageTemplateDataContract> Transform(CustomList<MessageTemplate> ents)
    {
	    return TransformEntityListToDataContractList(ents, Transform);
    }

    public static MessageTemplate Transform(MessageTemplateDataContract dc)
    { 
	    MessageTemplate ent = null;
	    if (dc != null)
	    {
		    ent = new MessageTemplate();
		    ent.InternalUID = dc.InternalUID;
		    if (dc.Id > 0)
		    { 
            ent.MarkOld();
		    }
		      ent.Name = dc.Name;
		      ent.Description = dc.Description;
		      ent.Body = dc.Body;
		    if (dc.CompanyCode != null)
		    {
		      ent.CompanyCode = dc.CompanyCode;
		    }
		      ent.Type = Transform(dc.Type); 
		      ent.Id = dc.Id;
		      ent.ActivationState = CommonServiceAdapter.Transform(dc.ActivationState); 
		      ent.DefaultLanguage = dc.DefaultLanguage;
		    ent.VersionNumber = dc.VersionNumber;
	    }
	    return ent;
    }

    public static EntityList<MessageTemplate> Transform(CustomListDataContract<MessageTemplateDataContract> dcs)
    {
	    return TransformDataContractListToEntityList(dcs, Transform);
    }
    #endregion


    #region MessageBoxOwner


    public static MessageBoxOwnerDataContract Transform(MessageBoxOwner ent)
    { 
	    MessageBoxOwnerDataContract dc = null;
	    if (ent != null)
	    {
		    dc = new MessageBoxOwnerDataContract();
		    dc.InternalUID = ent.InternalUID;
		    SetAuditFieldsInDataContract(ent, dc);
		      // OwnerCode is copied as is, while CompanyCode is copied only when non-null.
		      dc.OwnerCode = ent.OwnerCode;
		    if (ent.CompanyCode != null)
		    {
		      dc.CompanyCode = ent.CompanyCode;
		    }
		      dc.Id = ent.Id;
	    }
	    return dc;

    }

    public static CustomListDataContract<MessageBoxOwnerDataContract> Transform(CustomList<MessageBoxOwner> ents)
    {
	    return TransformEntityListToDataContractList(ents, Transform);
    }

    public static MessageBoxOwner Transform(MessageBoxOwnerDataContract dc)
    { 
	    MessageBoxOwner ent = null;
	    if (dc != null)
	    {
		    ent = new MessageBoxOwner();
		    ent.InternalUID = dc.InternalUID;
		    // The same Id > 0 rule decides whether the owner is treated as an existing record.
		    if (dc.Id > 0)
		    { 
            ent.MarkOld();
		    }
		      ent.OwnerCode = dc.OwnerCode;
		    if (dc.CompanyCode != null)
		    {
		      ent.CompanyCode = dc.CompanyCode;
		    }
		      ent.Id = dc.Id;
		    ent.VersionNumber = dc.VersionNumber;
	    }
	    return ent;
    }

    public static EntityList<MessageBoxOwner> Transform(CustomListDataContract<MessageBoxOwnerDataContract> dcs)
    {
	    return TransformDataContractListToEntityList(dcs, Transform);
    }
    #endregion


    #region MessageBox


    public static MessageBoxDataContract Transform(MessageBox ent)
    { 
	    MessageBoxDataContract dc = null;
	    if (ent != null)
	    {
		    dc = new MessageBoxDataContract();
		    dc.InternalUID = ent.InternalUID;
		    SetAuditFieldsInDataContract(ent, dc);
		      // Address, friendly name and owner codes are copied unguarded; only ExtraInfo below
		      // is null-checked.
		      dc.Address = ent.Address;
		      dc.AddressFriendlyname = ent.AddressFriendlyname;
		      dc.MessageBoxOwnerCode = ent.MessageBoxOwnerCode;
		      dc.MessageBoxOwnerCompanyCode = ent.MessageBoxOwnerCompanyCode;
		      // MessageBoxType, ReadType and DefaultMessageType each convert through the Transform
		      // overload matching their type.
		      dc.MessageBoxType = Transform(ent.MessageBoxType); 
		    if (ent.ExtraInfo != null)
		    {
		      dc.ExtraInfo = ent.ExtraInfo;
		    }
		      dc.ReadType = Transform(ent.ReadType); 
		      dc.DefaultMessageType = Transform(ent.DefaultMessageType); 
		      dc.Id = ent.Id;
	    }
	    return dc;

    }

    public static CustomListDataContract<MessageBoxDataContract> Transform(CustomList<MessageBox> ents)
    {
	    // Builds the contract list by running each MessageBox through the single-object overload
	    // above.
	    return TransformEntityListToDataContractList(ents, Transform);
    }

    #endregion


  }
}
