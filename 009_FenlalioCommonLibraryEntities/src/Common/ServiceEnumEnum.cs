/*
 * Service kinds: Simple is 0 and default, Universal 1.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum ServiceEnumEnum
    {
        Simple,
        Universal
    }
}
