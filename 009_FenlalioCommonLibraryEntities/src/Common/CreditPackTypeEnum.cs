/*
 * Credit pack kinds, numbered 0 to 2 in declaration order.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum CreditPackTypeEnum
    {
        Timestamp,
        Fenlalio,
        Generic
    }
}
