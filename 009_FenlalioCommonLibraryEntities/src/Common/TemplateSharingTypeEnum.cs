/*
 * Template sharing scopes numbered 0 to 3, Public being the default.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum TemplateSharingTypeEnum
    {
        Public,
        Private,
        OnlyToCompany,
        OnlyForObject
    }
}
