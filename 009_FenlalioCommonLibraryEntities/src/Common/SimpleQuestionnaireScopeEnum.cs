/*
 * Questionnaire scope: Private is 0 and default, Public 1.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum SimpleQuestionnaireScopeEnum
    {
        Private,
        Public
    }
}
