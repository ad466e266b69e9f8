/*
 * Abstract RuleBase subclass that adds nothing. It inherits Enabled gating and the false
 * EvaluateIternal default.
 */
namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Validation
{
    public abstract class ValidationRuleBase : RuleBase
    {
    }
}
