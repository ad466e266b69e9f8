/*
 * Converts records between service data contracts and domain entities: interest notices (contract
 * to entity only), outbox items and external item integration errors (both directions). Each
 * single-item Transform returns null for null input; otherwise it builds a new target and copies
 * fields one by one. Reference fields are copied only when non-null, so a null source value leaves
 * the target's default in place. Entity-to-contract conversions first copy audit fields through
 * SOAAdapter. Contract-to-entity conversions call MarkOld when Id is positive. List overloads pass
 * the matching single-item Transform to generic list helpers.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Validation;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
  public partial class CommunicationsServiceAdapter : ServiceAdapterBase
  {
    /// <summary>
    /// Returns null when dc is null. Otherwise each string field is copied only when it is
    /// non-null: if dc.RequestName is null, the notice keeps the value set by its constructor
    /// rather than getting null.
    /// </summary>
    public static InterestNotice Transform(InterestNoticeDataContract dc)
    {
      InterestNotice notice = null;
      if (dc != null)
      {
        notice = new InterestNotice();
        notice.InternalUID = dc.InternalUID;
        
        // An Id above zero marks the entity old before Id itself is assigned further down; an Id
        // of 0 or below leaves the entity as constructed.
        if (dc.Id > 0)
          notice.MarkOld();
        
        if (dc.UniqueIdentifier != null)
          notice.UniqueIdentifier = dc.UniqueIdentifier;
        
        if (dc.ContractIdentifier != null)
          notice.ContractIdentifier = dc.ContractIdentifier;
        
        if (dc.PPI != null)
          notice.PPI = dc.PPI;
        
        if (dc.ProcedureProfileName != null)
          notice.ProcedureProfileName = dc.ProcedureProfileName;
        
        // Copied without a null check, unlike the string fields around it.
        notice.ProcedureProfileVersion = dc.ProcedureProfileVersion;
        
        if (dc.RequestName != null)
          notice.RequestName = dc.RequestName;
        
        if (dc.RequestDescription != null)
          notice.RequestDescription = dc.RequestDescription;
        
        if (dc.RequestReference != null)
          notice.RequestReference = dc.RequestReference;
        
        if (dc.BuyerCompanyCode != null)
          notice.BuyerCompanyCode = dc.BuyerCompanyCode;
        
        if (dc.BuyerResponsibleUserCode != null)
          notice.BuyerResponsibleUserCode = dc.BuyerResponsibleUserCode;
        
        if (dc.MessageBoxRequestAddress != null)
          notice.MessageBoxRequestAddress = dc.MessageBoxRequestAddress;
        
        if (dc.RequestMarket != null)
          notice.RequestMarket = dc.RequestMarket;
        
        if (dc.ContractNoticeUniqueName != null)
          notice.ContractNoticeUniqueName = dc.ContractNoticeUniqueName;
        
        // Id and VersionNumber are copied last, after every other field.
        notice.Id = dc.Id;
        notice.VersionNumber = dc.VersionNumber;
      }
      return notice;
    }

    /// <summary>
    /// The method group Transform resolves to the InterestNoticeDataContract overload because of
    /// the helper's type arguments, so each element goes through the single-item conversion above.
    /// </summary>
    public static EntityList<InterestNotice> Transform(CustomListDataContract<InterestNoticeDataContract> dcs)
    {
      return TransformDataContractListToEntityList<InterestNotice, InterestNoticeDataContract>(dcs, Transform);
    }

    /// <summary>
    /// Returns null for a null entity. Audit fields go through SOAAdapter before the other fields.
    /// State, AcknowledgeType, ContentType and Priority are converted by other Transform overloads
    /// of this class rather than assigned directly.
    /// </summary>
    public static OutboxItemDataContract Transform(OutboxItem ent)
    {
      OutboxItemDataContract dc = null;
      if (ent != null)
      {
        dc = new OutboxItemDataContract();
        dc.InternalUID = ent.InternalUID;
        SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
        
        dc.State = Transform(ent.State);
        
        dc.Timestamp = ent.Timestamp;
        
        dc.AcknowledgeType = Transform(ent.AcknowledgeType);
        
        dc.RetryCounter = ent.RetryCounter;
        
        // String and object fields are guarded by null checks, so a null on the entity leaves the
        // contract property at its default.
        if (ent.ErrorMessage != null)
          dc.ErrorMessage = ent.ErrorMessage;
        
        dc.GlobalIdentifier = ent.GlobalIdentifier;
        
        // Recipients and Sender are converted by their own Transform overloads, and only when
        // present.
        if (ent.Recipients != null)
          dc.Recipients = Transform(ent.Recipients);
        
        if (ent.Sender != null)
          dc.Sender = Transform(ent.Sender);
        
        if (ent.CompanyCode != null)
          dc.CompanyCode = ent.CompanyCode;
        
        if (ent.UserCode != null)
          dc.UserCode = ent.UserCode;
        
        dc.ContentType = Transform(ent.ContentType);
        
        // The nullable enums OriginalContentType and EventType are converted only when they have a
        // value; otherwise the contract field keeps its default.
        if (ent.OriginalContentType.HasValue)
          dc.OriginalContentType = Transform(ent.OriginalContentType);        
        
        if (ent.ContentClassName != null)
          dc.ContentClassName = ent.ContentClassName;
        
        // ContentData and IsExternalTransaction are assigned without a null check.
        dc.ContentData = ent.ContentData;
        
        dc.IsExternalTransaction = ent.IsExternalTransaction;
        
        if (ent.ObjectUniqueId != null)
          dc.ObjectUniqueId = ent.ObjectUniqueId;
        
        if (ent.ExternalId != null)
          dc.ExternalId = ent.ExternalId;
        
        if (ent.InternalId != null)
          dc.InternalId = ent.InternalId;
        
        if (ent.EventDescription != null)
          dc.EventDescription = ent.EventDescription;
        
        if (ent.EventType.HasValue)
          dc.EventType = Transform(ent.EventType); 
        
        if (ent.ContentFilename != null)
          dc.ContentFilename = ent.ContentFilename;
        
        dc.Priority = Transform(ent.Priority);
        
        // Id and UniqueIdentifier are copied without a null check.
        dc.Id = ent.Id;
        dc.UniqueIdentifier = ent.UniqueIdentifier;


      }
      return dc;

    }

    /// <summary>
    /// Each outbox item in the list is converted with the single-item entity-to-contract overload
    /// above.
    /// </summary>
    public static CustomListDataContract<OutboxItemDataContract> Transform(CustomList<OutboxItem> ents)
    {
      return TransformEntityListToDataContractList<OutboxItemDataContract, OutboxItem>(ents, Transform);
    }

    /// <summary>
    /// Mirrors the entity-to-contract conversion field for field and returns null for a null
    /// contract. Unlike that direction, it takes VersionNumber from the contract and applies the
    /// MarkOld rule.
    /// </summary>
    public static OutboxItem Transform(OutboxItemDataContract dc)
    {
      OutboxItem ent = null;
      if (dc != null)
      {
        ent = new OutboxItem();
        ent.InternalUID = dc.InternalUID;
        
        // Same rule as for interest notices: a positive Id means MarkOld is called, and Id is
        // assigned later, near the end.
        if (dc.Id > 0)
          ent.MarkOld();
        
        ent.State = Transform(dc.State);
        
        ent.Timestamp = dc.Timestamp;
        
        ent.AcknowledgeType = Transform(dc.AcknowledgeType);
        
        ent.RetryCounter = dc.RetryCounter;
        
        if (dc.ErrorMessage != null)
          ent.ErrorMessage = dc.ErrorMessage;
        
        ent.GlobalIdentifier = dc.GlobalIdentifier;
        
        if (dc.Recipients != null)
          ent.Recipients = Transform(dc.Recipients);
        
        if (dc.Sender != null)
          ent.Sender = Transform(dc.Sender);
        
        if (dc.CompanyCode != null)
          ent.CompanyCode = dc.CompanyCode;
        
        if (dc.UserCode != null)
          ent.UserCode = dc.UserCode;
        
        ent.ContentType = Transform(dc.ContentType);
        
        // Nullable enums are converted only when set, as in the other direction.
        if (dc.OriginalContentType.HasValue)
          ent.OriginalContentType = Transform(dc.OriginalContentType);        
        
        if (dc.ContentClassName != null)
          ent.ContentClassName = dc.ContentClassName;
        
        ent.ContentData = dc.ContentData;
        
        ent.IsExternalTransaction = dc.IsExternalTransaction;
        
        if (dc.ObjectUniqueId != null)
          ent.ObjectUniqueId = dc.ObjectUniqueId;
        
        if (dc.ExternalId != null)
          ent.ExternalId = dc.ExternalId;
        
        if (dc.InternalId != null)
          ent.InternalId = dc.InternalId;
        
        if (dc.EventDescription != null)
          ent.EventDescription = dc.EventDescription;
        
        if (dc.EventType.HasValue)
          ent.EventType = Transform(dc.EventType); 
        
        if (dc.ContentFilename != null)
          ent.ContentFilename = dc.ContentFilename;
        
        ent.Priority = Transform(dc.Priority);
        
        ent.Id = dc.Id;
        ent.UniqueIdentifier = dc.UniqueIdentifier;

        // VersionNumber is copied after Id and UniqueIdentifier.
        ent.VersionNumber = dc.VersionNumber;
      }
      return ent;
    }

    /// <summary>
    /// Each contract in the list is converted with the single-item contract-to-entity overload
    /// above.
    /// </summary>
    public static EntityList<OutboxItem> Transform(CustomListDataContract<OutboxItemDataContract> dcs)
    {
      return TransformDataContractListToEntityList<OutboxItem, OutboxItemDataContract>(dcs, Transform);
    }


    /// <summary>
    /// Returns null for a null entity. Audit fields come first, then PlatformExternalItemId, which
    /// is copied unconditionally. ErrorSentenceCode and ErrorMessage are copied only when non-null.
    /// </summary>
    public static PlatformExternalItemIntegrationErrorsDataContract Transform(PlatformExternalItemIntegrationErrors ent)
    {
      PlatformExternalItemIntegrationErrorsDataContract dc = null;
      if (ent != null)
      {
        dc = new PlatformExternalItemIntegrationErrorsDataContract();
        dc.InternalUID = ent.InternalUID;
        SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
        dc.PlatformExternalItemId = ent.PlatformExternalItemId;
        
        if (ent.ErrorSentenceCode != null)
          dc.ErrorSentenceCode = ent.ErrorSentenceCode;
        
        if (ent.ErrorMessage != null)
          dc.ErrorMessage = ent.ErrorMessage;
        
        dc.Id = ent.Id;

      }
      return dc;

    }

    /// <summary>
    /// Each error record in the list is converted with the single-item entity-to-contract overload
    /// above.
    /// </summary>
    public static CustomListDataContract<PlatformExternalItemIntegrationErrorsDataContract> Transform(CustomList<PlatformExternalItemIntegrationErrors> ents)
    {
      return TransformEntityListToDataContractList<PlatformExternalItemIntegrationErrorsDataContract, PlatformExternalItemIntegrationErrors>(ents, Transform);
    }

    /// <summary>
    /// Returns null for a null contract. A positive Id triggers MarkOld before any field is copied.
    /// Id and VersionNumber are assigned last.
    /// </summary>
    public static PlatformExternalItemIntegrationErrors Transform(PlatformExternalItemIntegrationErrorsDataContract dc)
    {
      PlatformExternalItemIntegrationErrors ent = null;
      if (dc != null)
      {
        ent = new PlatformExternalItemIntegrationErrors();
        ent.InternalUID = dc.InternalUID;
        
        if (dc.Id > 0)
          ent.MarkOld();
        ent.PlatformExternalItemId = dc.PlatformExternalItemId;
        
        if (dc.ErrorSentenceCode != null)
          ent.ErrorSentenceCode = dc.ErrorSentenceCode;
        
        if (dc.ErrorMessage != null)
          ent.ErrorMessage = dc.ErrorMessage;
        
        ent.Id = dc.Id;

        ent.VersionNumber = dc.VersionNumber;
      }
      return ent;
    }


  }
}
