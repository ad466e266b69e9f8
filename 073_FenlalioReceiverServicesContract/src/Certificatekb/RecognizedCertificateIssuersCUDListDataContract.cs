namespace Fenlalio.Receiver.Services.Contracts.Certificatekb {


	/// <summary>
	///  Data Contract that represents the RecognizedCertificateIssuersCUDList class
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/vortalreceiver/Certificatekb")]
  [System.SerializableAttribute()]
  public class RecognizedCertificateIssuersCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersCreateDataContract, Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateIssuersUpdateDataContract> {
        
	///<summary>
	///  Constructor for the RecognizedCertificateIssuersCUDList class
	///</summary>
  public RecognizedCertificateIssuersCUDListDataContract() {
    }
    
  }
}
