/*
 * Concrete display-model response that inherits every body part from the generated base and adds
 * only a public constructor.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated;
using System.ServiceModel;


namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport {
    [MessageContract]
    public class InitImpExpConfigDisplayModelResponseMessage : InitImpExpConfigDisplayModelResponseMessageGenerated {

        public InitImpExpConfigDisplayModelResponseMessage()
        {
        }
    }


}
