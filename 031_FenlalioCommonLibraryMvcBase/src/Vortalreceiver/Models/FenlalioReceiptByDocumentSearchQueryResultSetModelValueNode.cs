using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Generated
    /// </summary>
    [Serializable]
    public class FenlalioReceiptByDocumentSearchQueryResultSetModelValueNode : FenlalioReceiptByDocumentSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Generated
        /// </summary>
        public FenlalioReceiptByDocumentSearchQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Generated
        /// </summary>
        public FenlalioReceiptByDocumentSearchQueryResultSetModelValueNode(FenlalioReceiptByDocumentSearchQueryResultSetModel value) 
            : base(value)
        {
        }
    }

}
