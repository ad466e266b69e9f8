using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Generated
    /// </summary>
    [Serializable]
    public class FenlalioReceiptByDocumentSearchQueryResultSetModel : FenlalioReceiptByDocumentSearchQueryResultSetModelGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FenlalioReceiptByDocumentSearchQueryResultSetModel"/> class.</summary>
        public FenlalioReceiptByDocumentSearchQueryResultSetModel()
        {
        }
    }
}
