// Stand-in for the AlneDex CommonBusiness business events and event box addresses that part 067
// (related PPI dispatcher agent) uses: a business event is a plain data holder that is not
// serialized here; a PPI's event box address has the form "PPI:<marketplace code>:<PPI>", with the
// marketplace this application runs in. Only the members this project calls.
using System;
using System.IO;
using System.Xml;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.CommonBusiness.Entities.Helpers
{
    public static partial class EventBoxHelper
    {
        /// <summary>The address of the event box of a procedure profile instance.</summary>
        public static string GetEventBoxAddress(string ppiUniqueIdentifier)
        {
            return ProcedurePrefix + CommonSettings.MarketPlaceName + ":" + ppiUniqueIdentifier;
        }
    }
}

namespace AlneDex.CommonBusiness.Entities.Events
{
    /// <summary>An event of a business process, raised by a company and told to event boxes.</summary>
    public partial class BusinessEvent : IBaseEntity
    {
        public long Id { get; set; }
        public bool IsNew { get { return Id == 0; } }
        public BaseEntityStateEnum RuntimeState { get; set; }
        public string ClassName { get; set; }
        public string AuthorCompanyCode { get; set; }
        public string SourceClassName { get; set; }
        public string SourceTranslatorKey { get; set; }
        public string SourceIdentifier { get; set; }

        public int GetSerializationTypeCode()
        {
            throw new NotSupportedException("BusinessEvent is not serialized in this deployment.");
        }

        public XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            throw new NotSupportedException("BusinessEvent is not serialized in this deployment.");
        }

        public string SerializeToXml()
        {
            throw new NotSupportedException("BusinessEvent is not serialized in this deployment.");
        }

        public void SerializeToXml(XmlWriter writer, XmlSerializationConfig config)
        {
            throw new NotSupportedException("BusinessEvent is not serialized in this deployment.");
        }

        public void DeserializeFromXml(XmlReader reader, XmlSerializationConfig config)
        {
            throw new NotSupportedException("BusinessEvent is not serialized in this deployment.");
        }

        public void DeserializeFromBinary(BinaryReader br)
        {
            throw new NotSupportedException("BusinessEvent is not serialized in this deployment.");
        }
    }
}
