using Fenlalio.CommonLibrary.SOA;
using System.Web;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Data contract of type response message for OperationContract method named SentenceValueGetById in service contract ICoreService [Generated]
    ///     return type (key property) SentenceValueDataContract
    /// </summary>    
    [MessageContract]
    public partial class SentenceValueGetByIdResponseMessage: SentenceValueGetByIdResponseMessageGenerated
    {
        /// <summary>
        /// Public parameterless constructor used when the SentenceValueGetById reply is
        /// deserialized; the returned sentence value is in the base QueryResult.
        /// </summary>
        public SentenceValueGetByIdResponseMessage()
        {
        }
    }
}
