/*
 * Evaluates to the element at Index() in Collection(). ElementAtOrDefault returns default(T) for
 * an out-of-range index, so index 3 of three reference-type items gives null.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class GetCollectionItemOrDefaultExpression<T> : ExpressionBase<T>
    {

        public Func<IEnumerable<T>> Collection { get; set; }

        public Func<int> Index { get; set; }

        #region Override Methods

        public override T Evaluate()
        {
            return Collection().ElementAtOrDefault(Index());
        }

        #endregion
    }
}
