/*
 * Defines the simple document view type, whose fields come from the generated base. This class
 * sets the contract name DocumentSimpleView and the namespace used on the wire.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
	[DataContract(Name = "DocumentSimpleView", Namespace = "http://www.docarchive.example/commonlibrary/Documents")]
    public class DocumentSimpleViewDataContract : Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated.DocumentSimpleViewDataContractGenerated
    {
        public DocumentSimpleViewDataContract() : base()
        {
        }
        
    }
}
