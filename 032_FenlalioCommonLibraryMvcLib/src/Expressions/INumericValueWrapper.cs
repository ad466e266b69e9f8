namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;

    /// <summary>
    /// Represents a value wrapper to be used on MVC Components.
    /// </summary>
    public interface INumericValueWrapper : IValueWrapper
    {
        /// <summary>
        /// Returns the string representation for the numeric value.
        /// </summary>
        /// <param name="provider">The provider.</param>
        string ToNumericString(IFormatProvider provider);
    }
}
