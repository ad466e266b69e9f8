namespace Fenlalio.Receiver.Services.Contracts.Certificatekb {


	/// <summary>
	///  Data Contract that represents the RecognizedCertificateIssuersCreate class
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="RecognizedCertificateIssuersCreate", Namespace="http://www.alnedex.pt/vortalreceiver/Certificatekb")]
  [System.SerializableAttribute()]
  public class RecognizedCertificateIssuersCreateDataContract : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.RecognizedCertificateIssuersCreateDataContractGenerated {
        
	///<summary>
	///  Constructor for the RecognizedCertificateIssuersCreate class
	///</summary>
  public RecognizedCertificateIssuersCreateDataContract() {
    }
    
  }
}
