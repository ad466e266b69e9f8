/*
 * Base for lazily computed values. Value and HasValue both call Evaluate, so every access
 * recomputes the result.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    public abstract class ExpressionBase<T> : IValueWrapper<T>
    {
        #region Abstract Methods

        public abstract T Evaluate();

        #endregion

        #region IExpression<T> Members

        public T Value
        {
            get { return Evaluate(); }
            set { throw new System.NotImplementedException(); }
        }

        #endregion

        #region IExpression Members

        public bool HasValue
        {
            // HasValue is false whenever the result equals default(T). For a Boolean expression,
            // false means no value.
            get { return !Equals(Evaluate(), default(T)); }
        }

        object IValueWrapper.Value
        {
            get { return Value; }
            set { throw new System.NotImplementedException(); }
        }

        #endregion
    }

    /// <summary>
    /// Common type for Boolean expressions, used by AndExpression, OrExpression, NotExpression and
    /// RuleBase.
    /// </summary>
    public abstract class BooleanExpressionBase : ExpressionBase<Boolean>
    {
    }
}
