using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Caching;


namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    /// <summary>
	/// Class input for Tag.
	/// </summary>
    public class CUDTagBusinessTransactionInput : CUDTagBusinessTransactionInputGenerated
    {
    }
}
