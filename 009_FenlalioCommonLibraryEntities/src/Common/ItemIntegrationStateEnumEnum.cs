/*
 * Item integration states numbered from NotStarted at 0 to Unknown at 16; inserting a member
 * shifts every later value.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum ItemIntegrationStateEnumEnum
    {
        NotStarted,
        PendingApproval,
        Approved,
        Refused,
        RefusedByBalance,
        Generated,
        WithObligation,
        Canceled,
        WithContract,
        WithCommitment,
        WithPrecontractualRegister,
        Transacted,
        Unauthorized,
        Transferred,
        Error,
        Exito,
        Unknown
    }
}
