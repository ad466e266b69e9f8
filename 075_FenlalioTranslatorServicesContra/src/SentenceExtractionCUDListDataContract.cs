#pragma warning disable 1591

namespace Fenlalio.Translator.Services.Contracts.Core {
    
    
    /// <summary>
    /// Describes the list contract data used in the create, update and delete operation over a set of SentenceExtraction entities.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.translator.example/translator/Core")]
    public class SentenceExtractionCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<SentenceExtractionCreateDataContract, SentenceExtractionUpdateDataContract> {
        
        /// <summary>
        ///Instantiates a new SentenceExtractionCUDListDataContract
        ///</summary>
        public SentenceExtractionCUDListDataContract() {
        }
    }
}
#pragma warning restore 1591
