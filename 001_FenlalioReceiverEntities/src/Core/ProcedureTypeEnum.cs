/*
 * Procedure kinds: Limited, Open or EUDirect, numbered 0 to 2.
 */
namespace Fenlalio.Receiver.Entities.Core
{
    public enum ProcedureTypeEnum
    {
        Limited,
        Open,
        EUDirect
    }
}
