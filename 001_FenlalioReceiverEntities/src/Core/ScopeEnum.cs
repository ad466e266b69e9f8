/*
 * Scope kinds; Procedure, with value 0, is the only member.
 */
namespace Fenlalio.Receiver.Entities.Core
{
    public enum ScopeEnum
    {
        Procedure
    }
}
