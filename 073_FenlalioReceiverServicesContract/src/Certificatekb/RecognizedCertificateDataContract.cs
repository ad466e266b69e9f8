namespace Fenlalio.Receiver.Services.Contracts.Certificatekb {


	/// <summary>
	///  Data Contract that represents the RecognizedCertificate class
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="RecognizedCertificate", Namespace="http://www.alnedex.pt/vortalreceiver/Certificatekb")]
  [System.SerializableAttribute()]
  public class RecognizedCertificateDataContract : Fenlalio.Receiver.Services.Contracts.Certificatekb.Generated.RecognizedCertificateDataContractGenerated {
        
	///<summary>
	///  Constructor for the RecognizedCertificate class
	///</summary>
  public RecognizedCertificateDataContract() {
    }
    
  }
}
