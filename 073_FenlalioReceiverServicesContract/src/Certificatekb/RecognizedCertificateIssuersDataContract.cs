namespace Fenlalio.Receiver.Services.Contracts.Certificatekb {


	/// <summary>
	///  Data Contract that represents the RecognizedCertificateIssuers class
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="RecognizedCertificateIssuers", Namespace="http://www.alnedex.pt/vortalreceiver/Certificatekb")]
  [System.SerializableAttribute()]
  public class RecognizedCertificateIssuersDataContract : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.RecognizedCertificateIssuersDataContractGenerated {
        
	///<summary>
	///  Constructor for the RecognizedCertificateIssuers class
	///</summary>
  public RecognizedCertificateIssuersDataContract() {
    }
    
  }
}
