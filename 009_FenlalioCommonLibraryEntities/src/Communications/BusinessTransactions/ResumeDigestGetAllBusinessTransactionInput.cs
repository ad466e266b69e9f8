/*
 * Extension point for the ResumeDigest get-all input; its flag is inherited.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
	public class ResumeDigestGetAllBusinessTransactionInput : ResumeDigestGetAllBusinessTransactionInputGenerated
	{
	}
}
