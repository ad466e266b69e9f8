/*
 * Evaluates to the element at Index() in Collection(). ElementAt throws
 * ArgumentOutOfRangeException for a negative index or one past the end, such as index 3 of three
 * items.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class GetCollectionItemExpression<T> : ExpressionBase<T>
    {

        public Func<IEnumerable<T>> Collection { get; set; }

        public Func<int> Index { get; set; }

        #region Override Methods

        public override T Evaluate()
        {
            return Collection().ElementAt(Index());
        }

        #endregion
    }
}
