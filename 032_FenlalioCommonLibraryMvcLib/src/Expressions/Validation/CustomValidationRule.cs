/*
 * Empty class with no members.
 */
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Validation
{
    public class CustomValidationRule
    {
    }
}
