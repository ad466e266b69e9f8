namespace Fenlalio.Receiver.Services.Contracts.Certificatekb {
	using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;

	/// <summary>
	///  Message Contract that represents the RecognizedCertificateDeactivate class
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute()]
	public class RecognizedCertificateDeactivateRequestMessage : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.RecognizedCertificateDeactivateRequestMessageGenerated {
        
		///<summary>
		///  Constructor for the RecognizedCertificateDeactivate class
		///</summary>
		protected RecognizedCertificateDeactivateRequestMessage() {
    }
    
		///<summary>
		///  Constructor for the RecognizedCertificateDeactivate class
		///</summary>
		public RecognizedCertificateDeactivateRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
    }
    
		///<summary>
		///  Constructor for the RecognizedCertificateDeactivate class
		///</summary>
		public RecognizedCertificateDeactivateRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
    }
    
	}
}
