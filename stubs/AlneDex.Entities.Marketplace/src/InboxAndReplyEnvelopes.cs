// Stand-in for the AlneDex Marketplace tendering entities that part 043 (envelope opening and
// encryption agents) calls: inbox envelopes, reply envelopes and their documents, procedure
// inboxes. Plain data holders whose repository calls fail because the Marketplace store is not
// available here (see MarketplaceStoreUnavailable). Classes are partial so other parts' members can
// be added beside them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.Entities.Marketplace.Tendering
{
    public enum InboxEnvelopeOpeningStateEnum
    {
        Opened,
        Failed
    }

    public partial class InboxEnvelopeRepository
    {
        public InboxEnvelope GetById(long id, bool withNoLock)
        {
            throw MarketplaceStoreUnavailable.Error("InboxEnvelope", "GetById");
        }
    }

    public partial class InboxEnvelopeGenerated
    {
        private static readonly InboxEnvelopeRepository _repository = new InboxEnvelopeRepository();

        public static InboxEnvelopeRepository Repository
        {
            get { return _repository; }
        }

        public InboxEnvelopeOpeningStateEnum? OpeningState { get; set; }

        public void Persist()
        {
            throw MarketplaceStoreUnavailable.Error("InboxEnvelope", "Persist");
        }
    }

    /// <summary>A sealed envelope of a reply, as received in a procedure inbox.</summary>
    public partial class InboxEnvelope : InboxEnvelopeGenerated
    {
    }

    public enum ReplyEnvelopeEncryptStateEnum
    {
        Success,
        Failed
    }

    public partial class ReplyEnvelopeRepository
    {
        public ReplyEnvelope GetById(long id, bool withNoLock)
        {
            throw MarketplaceStoreUnavailable.Error("ReplyEnvelope", "GetById");
        }
    }

    /// <summary>The envelope of a supplier's reply: its items and their documents.</summary>
    public partial class ReplyEnvelope
    {
        private static readonly ReplyEnvelopeRepository _repository = new ReplyEnvelopeRepository();

        public static ReplyEnvelopeRepository Repository
        {
            get { return _repository; }
        }

        public ReplyEnvelope()
        {
            Items = new List<ReplyEnvelopeItem>();
        }

        public bool IsSigned { get; set; }
        public ReplyEnvelopeEncryptStateEnum? ReplyEnvelopeEncrypt { get; set; }
        public List<ReplyEnvelopeItem> Items { get; set; }

        public void Persist()
        {
            throw MarketplaceStoreUnavailable.Error("ReplyEnvelope", "Persist");
        }
    }

    public partial class ReplyEnvelopeItem
    {
        public ReplyEnvelopeItem()
        {
            Documents = new EntityList<ReplyEnvelopeItemDoc>();
        }

        public EntityList<ReplyEnvelopeItemDoc> Documents { get; set; }
    }

    public partial class ReplyEnvelopeItemDocRepository
    {
        public void Save(EntityList<ReplyEnvelopeItemDoc> docs)
        {
            throw MarketplaceStoreUnavailable.Error("ReplyEnvelopeItemDoc", "Save");
        }
    }

    /// <summary>A document of a reply envelope item; once encrypted it carries the ciphered file id.
    /// It goes in entity lists, so it is an entity; it is never serialized here.</summary>
    public partial class ReplyEnvelopeItemDoc : IBaseEntity
    {
        private static readonly ReplyEnvelopeItemDocRepository _repository = new ReplyEnvelopeItemDocRepository();

        public static ReplyEnvelopeItemDocRepository Repository
        {
            get { return _repository; }
        }

        public long Id { get; set; }
        public bool IsNew { get { return Id == 0; } }
        public BaseEntityStateEnum RuntimeState { get; set; }
        public Fenlalio.CommonLibrary.Entities.Documents.Document OriginalDocument { get; set; }
        public bool? IsEncrypted { get; set; }
        public string CipheredFileId { get; set; }

        public int GetSerializationTypeCode()
        {
            throw new NotSupportedException("ReplyEnvelopeItemDoc is not serialized in this deployment.");
        }

        public XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            throw new NotSupportedException("ReplyEnvelopeItemDoc is not serialized in this deployment.");
        }

        public void SerializeToXml(XmlWriter writer, XmlSerializationConfig config)
        {
            throw new NotSupportedException("ReplyEnvelopeItemDoc is not serialized in this deployment.");
        }

        public void DeserializeFromXml(XmlReader reader, XmlSerializationConfig config)
        {
            throw new NotSupportedException("ReplyEnvelopeItemDoc is not serialized in this deployment.");
        }

        public void DeserializeFromBinary(BinaryReader br)
        {
            throw new NotSupportedException("ReplyEnvelopeItemDoc is not serialized in this deployment.");
        }
    }

    /// <summary>How many envelopes of an opening phase are still to be opened.</summary>
    public partial class CanUnlockProcedureInboxResult
    {
        public int NumberOfEnvelopes2Open { get; set; }
    }

    public partial class ProcedureInboxRepository
    {
        public CanUnlockProcedureInboxResult CanUnlockProcedureInbox(long openingPhaseId)
        {
            throw MarketplaceStoreUnavailable.Error("ProcedureInbox", "CanUnlockProcedureInbox");
        }
    }

    /// <summary>The inbox of a procedure, holding the envelopes received for it.</summary>
    public partial class ProcedureInbox
    {
        private static readonly ProcedureInboxRepository _repository = new ProcedureInboxRepository();

        public static ProcedureInboxRepository Repository
        {
            get { return _repository; }
        }
    }
}
