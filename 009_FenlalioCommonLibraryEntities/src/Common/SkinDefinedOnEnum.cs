/*
 * Where a skin is defined: Portal 0, Market 1, Company 2.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum SkinDefinedOnEnum
    {
        Portal,
        Market,
        Company,
    }
}
