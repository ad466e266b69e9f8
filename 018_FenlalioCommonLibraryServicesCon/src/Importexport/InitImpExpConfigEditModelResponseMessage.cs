/*
 * Concrete edit-model response that takes all five body parts from the generated base and adds
 * only a public constructor.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated;
using System.ServiceModel;


namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport {
    [MessageContract]
    public class InitImpExpConfigEditModelResponseMessage : InitImpExpConfigEditModelResponseMessageGenerated {

        public InitImpExpConfigEditModelResponseMessage()
        {
        }
    }


}
