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
    /// Data contract of type request message for the operation SentenceValueGetById of service contract ICoreService [Generated]
    /// </summary>    
    [MessageContract]
    public partial class SentenceValueGetByIdRequestMessage : SentenceValueGetByIdRequestMessageGenerated
    { 
        /// <summary>
        /// Protected parameterless constructor kept for serialization; callers build requests
        /// through one of the two public constructors so that caller context is always set.
        /// </summary>
        protected SentenceValueGetByIdRequestMessage ()
            : base() { }

        /// <summary> 
        /// Constructor of SentenceValueGetByIdRequestMessage 
        /// Build operational request message of type SentenceValueGetByIdRequestMessage with userContext
        /// </summary>
        /// <param name="reqCaller"> UserContext has contextual information about the request, such as the culture, technological information </param>
        public SentenceValueGetByIdRequestMessage (IRequestCaller reqCaller)
            : base(reqCaller) { }
        
        /// <summary> 
        /// Constructor of SentenceValueGetByIdRequestMessage 
        /// Build operational request message of type SentenceValueGetByIdRequestMessage with userContext and IExtensibleDataObject
        /// </summary>
        /// <param name="reqInfo">UserContext has contextual information about the request, such as the culture, technological information</param>
        public SentenceValueGetByIdRequestMessage (RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
