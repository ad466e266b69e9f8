namespace Fenlalio.Receiver.Services.Contracts.Certificatekb {


	/// <summary>
	///  Data Contract that represents the RecognizedCertificateIssuersUpdate class
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="RecognizedCertificateIssuersUpdate", Namespace="http://www.alnedex.pt/vortalreceiver/Certificatekb")]
  [System.SerializableAttribute()]
  public class RecognizedCertificateIssuersUpdateDataContract : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.RecognizedCertificateIssuersUpdateDataContractGenerated {
        
	///<summary>
	///  Constructor for the RecognizedCertificateIssuersUpdate class
	///</summary>
  public RecognizedCertificateIssuersUpdateDataContract() {
    }
    
  }
}
