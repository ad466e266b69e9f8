/*
 * Kinds of contract document; ExecutionDocument, value 0, is the only member.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum ContractDocumentTypeEnum
    {
        ExecutionDocument,
    }
}
