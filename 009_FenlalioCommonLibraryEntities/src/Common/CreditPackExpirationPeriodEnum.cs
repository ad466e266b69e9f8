/*
 * Credit pack expiration kinds: TimeFrame is 0, DatePeriod is 1.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum CreditPackExpirationPeriodEnum
    {
        TimeFrame,
        DatePeriod
    }
}
