/*
 * Evaluates to the first element of the Collection delegate's sequence. Enumerable.First throws
 * InvalidOperationException on an empty sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class FirstCollectionExpression<T> : ExpressionBase<T>
    {

        public Func<IEnumerable<T>> Collection { get; set; }

        #region Override Methods

        public override T Evaluate()
        {
            return Collection().First();
        }

        #endregion
    }
}
