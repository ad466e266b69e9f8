using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
    /// This class implements base structure for the input data of a generic Document entities query based
    /// on a set of Ids. It is supposed to be inherited by the extensor class that will actually be implemented 
    /// for the BusinessTransaction execution.
    /// </summary>
    /// <remarks>
    /// This is a base not meant for implementation. It is masked with the GetDocumentsZIPBusinessTransactionOuput at
    /// the constructor since there is no other reference existing to the component.
    /// </remarks>
    public class GetDocumentsZIPBusinessTransactionInput : GetDocumentsZIPBusinessTransactionInputGenerated
    {
        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GetDocumentsZIPBusinessTransactionInput"/> class.
        /// </summary>
        /// <remarks>
        /// This is a base not meant for implementation. It is masked with the GetDocumentsZIPBusinessTransactionOuput at
        /// the constructor.
        /// </remarks>
        public GetDocumentsZIPBusinessTransactionInput() : base()
        {

        }

        #endregion
    }
}
