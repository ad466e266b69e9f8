namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    /// <summary>
    /// Represents a value wrapper to be used on MVC Components.
    /// </summary>
    public interface IValueWrapper
    {
        /// <summary>
        /// Gets a value indicating whether a value is available.
        /// </summary>
        bool HasValue { get; }
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        object Value { get; set; }
    }

    /// <summary>
    /// Represents a value wrapper to be used on MVC Components that can cast the value to a specific type.
    /// </summary>
    public interface IValueWrapper<T> : IValueWrapper
    {
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        new T Value { get; set; }
    }
}
