namespace Fenlalio.Receiver.Services.Contracts.Certificatekb {
	using Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated;

	/// <summary>
	///  Message Contract that represents the RecognizedCertificateDeactivate class
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.MessageContractAttribute()]
	public class RecognizedCertificateDeactivateResponseMessage : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.RecognizedCertificateDeactivateResponseMessageGenerated {
        
		///<summary>
		///  Constructor for the RecognizedCertificateDeactivate class
		///</summary>
		public RecognizedCertificateDeactivateResponseMessage() {
    }
	}
}
