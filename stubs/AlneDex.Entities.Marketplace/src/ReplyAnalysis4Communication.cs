// Stand-in for the AlneDex Marketplace tendering entities that part 026 (reply analysis dispatcher
// agent) calls: the queued reply analysis request and the lookup of inbox envelopes by id. The
// request is read from its XML content; the lookup fails because the Marketplace store is not
// available here (see MarketplaceStoreUnavailable). Only the members this project calls.
using System.Collections.Generic;
using System.Xml;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Entities.Marketplace.Tendering
{
    /// <summary>A request to create the reply analysis of inbox envelopes, on behalf of a user
    /// and company of a buyer procedure profile.</summary>
    public partial class ReplyAnalysis4Communication
    {
        public ReplyAnalysis4Communication()
        {
            InboxEnvelopeIds = new List<long?>();
        }

        public List<long?> InboxEnvelopeIds { get; set; }
        public string UserCode { get; set; }
        public string CompanyCode { get; set; }
        public string BuyerPPI { get; set; }
        public bool AutomaticallyOpened { get; set; }
        public bool IsExternalProposal { get; set; }

        /// <summary>Reads the request from an XML document whose root holds one element per
        /// property, the envelope ids as child elements of InboxEnvelopeIds.</summary>
        public void DeserializeFromXml(string data)
        {
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(data);
            XmlElement root = document.DocumentElement;
            UserCode = Text(root, "UserCode");
            CompanyCode = Text(root, "CompanyCode");
            BuyerPPI = Text(root, "BuyerPPI");
            AutomaticallyOpened = Text(root, "AutomaticallyOpened") == "true";
            IsExternalProposal = Text(root, "IsExternalProposal") == "true";
            InboxEnvelopeIds = new List<long?>();
            XmlElement ids = root["InboxEnvelopeIds"];
            if (ids != null)
            {
                foreach (XmlNode id in ids.ChildNodes)
                {
                    if (id.NodeType == XmlNodeType.Element)
                    {
                        InboxEnvelopeIds.Add(XmlConvert.ToInt64(id.InnerText));
                    }
                }
            }
        }

        private static string Text(XmlElement root, string name)
        {
            XmlElement element = root[name];
            return element == null ? null : element.InnerText;
        }
    }

    public partial class InboxEnvelopeRepository
    {
        public CustomList<InboxEnvelope> GetByIds(EntityIdListDataRecord ids)
        {
            throw MarketplaceStoreUnavailable.Error("InboxEnvelope", "GetByIds");
        }
    }
}
