using Fenlalio.CommonLibrary.SOA;
using System;
using System.Web;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Data contract of type response message for OperationContract method named UpdateSentenceTranslatorCaches in service contract ICoreService [Generated]
    ///     return type (key property) System.String
    /// </summary>    
    [MessageContract]
    public partial class UpdateSentenceTranslatorCachesResponseMessage: UpdateSentenceTranslatorCachesResponseMessageGenerated
    {
        /// <summary>
        /// Public parameterless constructor for deserializing the UpdateSentenceTranslatorCaches
        /// reply; the string result is in the base Result member.
        /// </summary>
        public UpdateSentenceTranslatorCachesResponseMessage()
        {
        }
    }
}
