using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Generated
    /// </summary>
    [Serializable]
    public class FenlalioReceiptByDocumentSearchQueryResultSetModelValidator : FenlalioReceiptByDocumentSearchQueryResultSetModelValidatorGenerated
	{
        /// <summary>
        /// Generated
        /// </summary>
        public FenlalioReceiptByDocumentSearchQueryResultSetModelValidator()
        { }
	}
}
