/*
 * Hand-maintained request that adds nothing to the generated base beyond its three constructors,
 * so shared body parts belong in the generated class.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated;
using System.ServiceModel;


namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport {
    [MessageContract]
    public class InitImpExpConfigDisplayModelRequestMessage : InitImpExpConfigDisplayModelRequestMessageGenerated {

        /// <summary>
        /// Protected, like the base, so public creation still needs caller information.
        /// </summary>
        protected InitImpExpConfigDisplayModelRequestMessage()
        {
        }

        public InitImpExpConfigDisplayModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitImpExpConfigDisplayModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }


}
