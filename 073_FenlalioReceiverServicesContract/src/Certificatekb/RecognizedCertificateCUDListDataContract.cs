namespace Fenlalio.Receiver.Services.Contracts.Certificatekb {


	/// <summary>
	///  Data Contract that represents the RecognizedCertificateCUDList class
	/// </summary>
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/vortalreceiver/Certificatekb")]
  [System.SerializableAttribute()]
  public class RecognizedCertificateCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateCreateDataContract, Fenlalio.Receiver.Services.Contracts.Certificatekb.RecognizedCertificateUpdateDataContract> {
        
	///<summary>
	///  Constructor for the RecognizedCertificateCUDList class
	///</summary>
  public RecognizedCertificateCUDListDataContract() {
    }
    
  }
}
