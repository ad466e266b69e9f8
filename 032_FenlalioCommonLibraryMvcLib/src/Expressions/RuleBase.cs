/*
 * Base for named rules gated by an Enabled expression. A null or true Enabled runs
 * EvaluateIternal, while a false one makes the rule pass as true. The default EvaluateIternal
 * returns false.
 */
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public abstract class RuleBase
    {
        public string Name { get; set; }

        public BooleanExpressionBase Enabled { get; set; }

        public bool Evaluate()
        {
            var retVal = true;

            if (Enabled == null || Enabled.Evaluate())
            {
                retVal = EvaluateIternal();
            }

            return retVal;
        }

        protected virtual bool EvaluateIternal()
        {
            return false;
        }
    }
}
