/*
 * Sample email sources: EmailTemplate is 0, EmailContent 1.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum SendSampleEmailTypeEnum
    {
        EmailTemplate,
        EmailContent
    }
}
