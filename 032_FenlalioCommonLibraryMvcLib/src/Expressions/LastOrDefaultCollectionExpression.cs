/*
 * Evaluates to the last element, or default(T) for an empty sequence. ExpressionBase then reports
 * HasValue false for that default.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class LastOrDefaultCollectionExpression<T> : ExpressionBase<T>
    {

        public Func<IEnumerable<T>> Collection { get; set; }

        #region Override Methods

        public override T Evaluate()
        {
            return Collection().LastOrDefault();
        }

        #endregion
    }
}
