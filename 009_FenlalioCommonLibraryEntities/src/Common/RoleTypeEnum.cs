/*
 * Role kinds: Functional is 0 and default, Operational 1.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum RoleTypeEnum
    {
        Functional,
        Operational
    }
}
