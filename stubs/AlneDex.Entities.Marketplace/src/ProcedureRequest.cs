// Stand-in for the AlneDex Marketplace members that part 017 (republish notice dispatcher agent)
// uses to copy a request's data and opening phases to a new request: plain data holders whose
// repositories fail because the Marketplace store is not available here. Request data is copied
// division by division. Only the members this project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using AlneDex.Entities.Marketplace.TenderingSupport;
using AlneDex.ProcurementProcedureProfile.Engine.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.Entities.Marketplace.ProcedureProfile
{
    public partial class ProcedureProfileInstance
    {
        public ProcedureProfileCatalog Catalog { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.Tendering
{
    public partial class ProcedureRequestRepository
    {
        public ProcedureRequest GetById(long id)
        {
            throw MarketplaceStoreUnavailable.Error("ProcedureRequest", "GetById");
        }
    }

    public partial class ProcedureRequest
    {
        public bool? UnderRequestDataCreation { get; set; }
        public string ProfileDocUniqueName { get; set; }
        public EntityList<OpeningPhaseConfig> OpeningPhasesConfiguration { get; set; }

        public void Persist()
        {
            throw MarketplaceStoreUnavailable.Error("ProcedureRequest", "Persist");
        }
    }

    public partial class RequestData
    {
        /// <summary>A copy with its own divisions and outlines (the business items are shared).</summary>
        public RequestData Clone(bool markAsNew)
        {
            RequestData copy = new RequestData();
            foreach (BusinessItemOutlineContainer division in DataSheetDivisions)
            {
                BusinessItemOutlineContainer divisionCopy = new BusinessItemOutlineContainer
                {
                    Type = division.Type,
                    FirstChildLine = division.FirstChildLine
                };
                foreach (BusinessItemOutline outline in division.Outlines)
                {
                    divisionCopy.Outlines.Add(new BusinessItemOutline { LotCode = outline.LotCode, Position = outline.Position, BusinessItem = outline.BusinessItem });
                }
                copy.DataSheetDivisions.Add(divisionCopy);
            }
            return copy;
        }

        /// <summary>Turns the questionnaire questions into data sheet items; this needs the Marketplace store.</summary>
        public void ConvertQuestionsToItems()
        {
            throw MarketplaceStoreUnavailable.Error("RequestData", "ConvertQuestionsToItems");
        }
    }

    public class ProcedureRequestEnvelope
    {
        public long Id { get; set; }
    }

    public class OpeningPhaseConfigRepository
    {
        public void Save(EntityList<OpeningPhaseConfig> phases)
        {
            throw MarketplaceStoreUnavailable.Error("OpeningPhaseConfig", "Save");
        }
    }

    /// <summary>An opening phase of a request: the envelopes it opens and when. It goes in entity
    /// lists, so it is an entity; it is never serialized here.</summary>
    public class OpeningPhaseConfig : IBaseEntity
    {
        private static readonly OpeningPhaseConfigRepository _repository = new OpeningPhaseConfigRepository();

        public OpeningPhaseConfig()
        {
            EnvelopesToOpenIds = new CustomList<long>();
            EnvelopesToOpen = new CustomList<ProcedureRequestEnvelope>();
        }

        public static OpeningPhaseConfigRepository Repository
        {
            get { return _repository; }
        }

        public long Id { get; set; }
        public bool IsNew { get { return Id == 0; } }
        public BaseEntityStateEnum RuntimeState { get; set; }
        public ProcedureRequest ProcedureRequestOpeningPhasesConfiguration { get; set; }
        public CustomList<long> EnvelopesToOpenIds { get; set; }
        public CustomList<ProcedureRequestEnvelope> EnvelopesToOpen { get; set; }
        public DateTime? EstimatedOpeningDateTime { get; set; }

        public int GetSerializationTypeCode()
        {
            throw new NotSupportedException("OpeningPhaseConfig is not serialized in this deployment.");
        }

        public XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            throw new NotSupportedException("OpeningPhaseConfig is not serialized in this deployment.");
        }

        public void SerializeToXml(XmlWriter writer, XmlSerializationConfig config)
        {
            throw new NotSupportedException("OpeningPhaseConfig is not serialized in this deployment.");
        }

        public void DeserializeFromXml(XmlReader reader, XmlSerializationConfig config)
        {
            throw new NotSupportedException("OpeningPhaseConfig is not serialized in this deployment.");
        }

        public void DeserializeFromBinary(BinaryReader br)
        {
            throw new NotSupportedException("OpeningPhaseConfig is not serialized in this deployment.");
        }
    }
}
