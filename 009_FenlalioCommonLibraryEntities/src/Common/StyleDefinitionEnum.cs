/*
 * Style variants: DarkVersion is 0 and default, then LightVersion, Custom.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum StyleDefinitionEnum
    {
        DarkVersion,
        LightVersion,
        Custom
    }
}
