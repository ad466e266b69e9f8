/*
 * Submission kinds with explicit values 0, 10 and 20; Base is the default.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum SubmissionTypeEnum
    {
        Base = 0,
        Variant = 10,
        ReplyReview = 20
    }
}
