/*
 * Validation message severities; Sucess is 0 and default, Error 3.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum ValidationMessageTypeEnum
    {
        Sucess,
        Info,
        Warning,
        Error
    }
}
