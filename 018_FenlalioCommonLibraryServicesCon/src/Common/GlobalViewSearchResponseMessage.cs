/*
 * Concrete single-object search response message that only declares a public parameterless
 * constructor.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
	
    [System.ServiceModel.MessageContractAttribute()]
	public class GlobalViewSearchResponseMessage : GlobalViewSearchResponseMessageGenerated {
		
		public GlobalViewSearchResponseMessage() {
		}
	}
}
