// Stand-in for the AlneDex Marketplace procedure request XML serialization that part 036 (finish
// publish contract create receipt consumer agent) uses to put a request into its receipt (the
// request is written with the XmlSerializer), and its lookup by unique identifier, which fails
// because the Marketplace store is not available here. Only the members this project calls.
using System.IO;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Serialization;

namespace AlneDex.Entities.Marketplace.Tendering
{
    public static partial class ProcedureRequestExtensions
    {
        public static ProcedureRequest GetByUniqueIdentifier(this ProcedureRequestRepository repository, string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ProcedureRequest", "GetByUniqueIdentifier");
        }

        /// <summary>The default serialization configuration of a request (all its members).</summary>
        public static XmlSerializationConfig GetDefaultXmlSerializationConfigurationBase(this ProcedureRequest request)
        {
            return new XmlSerializationConfig();
        }

        /// <summary>Writes the request as XML to the stream.</summary>
        public static void SerializeToXml(this ProcedureRequest request, Stream stream, XmlSerializationConfig config)
        {
            new XmlSerializer(request.GetType()).Serialize(stream, request);
        }
    }
}
