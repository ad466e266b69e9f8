/*
 * Integration states with explicit values; NotStarted 0 is the default, and casting an unlisted
 * integer such as 201 yields an unnamed value.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum SPGRIntegrationStateEnum
    {
        NotStarted = 0,
        Success = 200,
        NoMatch = 404,
        InvalidInput = 400,
        ConnectionError = 503,
        TransactionDenied = 505,
        Error = 500
    }
}
