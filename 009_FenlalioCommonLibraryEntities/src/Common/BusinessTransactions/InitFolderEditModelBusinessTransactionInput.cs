/*
 * Input type for the folder-edit transaction; it adds nothing to its generated base.
 */
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
	public class InitFolderEditModelBusinessTransactionInput : InitFolderEditModelBusinessTransactionInputGenerated
	{
	}
}
