/*
 * Address field names numbered Code 0 to MessageType 14; appending keeps existing values while
 * inserting shifts later ones.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public enum AddressFieldNameEnum
    {
        Code,
        Operation,
        Mode,
        Scope,
        Phone,
        Mail,
        Contract,
        Identifier,
        Other,
        ContractModification,
        IPPClass,
        BASEMode,
        COMMUNITY_CODE,
        CommunicationPlatformInternalCode,
        MessageType
    }
}
