/*
 * Evaluates to the Count of the collection from the Collection delegate, read afresh each time. A
 * count of zero makes HasValue false.
 */
using System;
using System.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public class CountCollectionExpression : ExpressionBase<int>
    {

        public Func<ICollection> Collection { get; set; }

        #region Override Methods

        public override int Evaluate()
        {
            return Collection().Count;
        }

        #endregion
    }
}
