/*
 * Item kind: Acquisition is 0 and default, Need 1.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum TypeLOVEnum
    {
        Acquisition,
        Need
    }
}
