/*
 * Custom email event kinds numbered 0 to 6; NewOppByInterest is the default.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public enum CustomEmailEventTypeEnum
    {
        NewOppByInterest,
        NewOppByInvite,
        RelatedWithProcedure,
        Resume,
        FenlalioComunications,
        Directory,
        User
    }
}
