/*
 * Comparison operators with explicit values 0 to 5; Equal is the default.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum MetaObjectContextOptionEnum
    {
        Equal = 0,
        Greater = 1,
        GreaterOrEqual = 2,
        Lesser = 3,
        LesserOrEqual = 4,
        Different = 5
    }
}
