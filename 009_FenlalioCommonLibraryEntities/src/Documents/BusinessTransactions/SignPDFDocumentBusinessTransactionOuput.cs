using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
	/// <summary>
	/// Encapsulates SignPDFDocument BusinessTransaction
	/// <br/>
	/// <br/>Provides the base class to extend, adding/overriding methods for internal execution or event handling
	/// <br/>DO NOT change manually
	/// </summary>
	public class SignPDFDocumentBusinessTransactionOuput : SignPDFDocumentBusinessTransactionOuputGenerated
    {
		/// <summary>
		/// Creates a new instance of <see cref="Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions.SignPDFDocumentBusinessTransaction"/>
		/// </summary>
		public SignPDFDocumentBusinessTransactionOuput()
        {
		}
	}

}
