using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    /// <summary>
    /// Shorthand for building expression wrappers, e.g. Expr.New&lt;bool&gt;(() =&gt; true) for an
    /// IsRequiredAttribute that is evaluated whenever it is read.
    /// </summary>
    public static class Expr
    {
        public static DelegateValueWrapper<T> New<T>(Func<T> value)
        {
            return new DelegateValueWrapper<T>(value);
        }
    }
}
