namespace Fenlalio.CommonLibrary.MvcLib.Expressions.Validation
{
    /// <summary>
    /// Validation mode to be used.
    /// </summary>
    public enum ValueMode
    {
        /// <summary>
        /// Inclusive lets a value equal to the bound pass; Exclusive rejects it.
        /// </summary>
        Inclusive,
        Exclusive
    }
}
