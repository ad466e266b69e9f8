using Fenlalio.CommonLibrary.SOA;
using System.Web;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Data contract of type response message for OperationContract method named SentenceValuesUpdate in service contract ICoreService [Generated]
    ///     return type (key property) None
    /// </summary>    
    [MessageContract]
    public partial class SentenceValuesUpdateResponseMessage: SentenceValuesUpdateResponseMessageGenerated
    {
        /// <summary>
        /// Public parameterless constructor for deserializing the SentenceValuesUpdate reply, which
        /// carries no result member of its own.
        /// </summary>
        public SentenceValuesUpdateResponseMessage()
        {
        }
    }
}
