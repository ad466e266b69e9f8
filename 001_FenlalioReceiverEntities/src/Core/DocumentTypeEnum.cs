/*
 * Document kinds; Proposal, with value 0, is the only member.
 */
namespace Fenlalio.Receiver.Entities.Core
{
    public enum DocumentTypeEnum
    {
        Proposal
    }
}
