/*
 * Reports the IsNew flag of the model returned by the Value delegate, read at evaluation time.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class IsNewExpression : BooleanExpressionBase
    {
        public Func<IMVCEntityModel> Value { get; set; }

        #region /*** overrides ***/

        public override Boolean Evaluate()
        {
            return Value().IsNew;
        }

        #endregion
    }
}
