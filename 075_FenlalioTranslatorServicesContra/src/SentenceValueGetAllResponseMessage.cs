using Fenlalio.CommonLibrary.SOA;
using System.Web;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Data contract of type response message for OperationContract method named SentenceValueGetAll in service contract ICoreService [Generated]
    ///     return type (key property) SentenceValueDataContract[]
    /// </summary>    
    [MessageContract]
    public partial class SentenceValueGetAllResponseMessage: SentenceValueGetAllResponseMessageGenerated
    {
        /// <summary>
        /// Public parameterless constructor so the message can be created when a
        /// SentenceValueGetAll reply is deserialized; the result members come from the generated
        /// base class.
        /// </summary>
        public SentenceValueGetAllResponseMessage()
        {
        }
    }
}
