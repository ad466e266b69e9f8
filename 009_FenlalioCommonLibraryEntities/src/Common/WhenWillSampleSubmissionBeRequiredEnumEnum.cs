/*
 * When sample submission is required: DuringRepliesEvaluation is 0, DuringContractAcceptance 1.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum WhenWillSampleSubmissionBeRequiredEnumEnum
    {
        DuringRepliesEvaluation,
        DuringContractAcceptance
    }
}
