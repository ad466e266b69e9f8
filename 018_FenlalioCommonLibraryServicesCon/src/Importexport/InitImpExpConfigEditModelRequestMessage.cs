/*
 * Hand-maintained edit-model request that adds nothing to the generated base beyond its three
 * constructors, so body parts are defined in the generated class.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated;
using System.ServiceModel;


namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport {
    [MessageContract]
    public class InitImpExpConfigEditModelRequestMessage : InitImpExpConfigEditModelRequestMessageGenerated {

        /// <summary>
        /// Protected, like the base, so public callers must pass caller information.
        /// </summary>
        protected InitImpExpConfigEditModelRequestMessage()
        {
        }

        public InitImpExpConfigEditModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitImpExpConfigEditModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }


}
