/*
 * Evaluates to the last element of the Collection delegate's sequence. Enumerable.Last throws
 * InvalidOperationException when the sequence is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class LastCollectionExpression<T> : ExpressionBase<T>
    {

        public Func<IEnumerable<T>> Collection { get; set; }

        #region Override Methods

        public override T Evaluate()
        {
            return Collection().Last();
        }

        #endregion
    }
}
