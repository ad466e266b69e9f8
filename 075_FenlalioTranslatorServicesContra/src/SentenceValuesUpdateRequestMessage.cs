using Fenlalio.CommonLibrary.SOA;
using System.Web;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;


namespace Fenlalio.Translator.Services.Contracts.Core
{
    /// <summary>
    /// Data contract of type request message for the operation SentenceValuesUpdate of service contract ICoreService [Generated]
    /// </summary>    
    [MessageContract]
    public partial class SentenceValuesUpdateRequestMessage : SentenceValuesUpdateRequestMessageGenerated
    { 
        /// <summary>
        /// Protected parameterless constructor kept for serialization; use a public constructor so
        /// the caller context is filled in.
        /// </summary>
        protected SentenceValuesUpdateRequestMessage ()
            : base() { }

        /// <summary> 
        /// Constructor of SentenceValuesUpdateRequestMessage 
        /// Build operational request message of type SentenceValuesUpdateRequestMessage with userContext
        /// </summary>
        /// <param name="reqCaller"> UserContext has contextual information about the request, such as the culture, technological information </param>
        public SentenceValuesUpdateRequestMessage (IRequestCaller reqCaller)
            : base(reqCaller) { }
        
        /// <summary> 
        /// Constructor of SentenceValuesUpdateRequestMessage 
        /// Build operational request message of type SentenceValuesUpdateRequestMessage with userContext and IExtensibleDataObject
        /// </summary>
        /// <param name="reqInfo">UserContext has contextual information about the request, such as the culture, technological information</param>
        public SentenceValuesUpdateRequestMessage (RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
