namespace Fenlalio.CommonLibrary.Attributes
{
    /// <summary>
    /// A value held per culture, read without knowing its type.
    /// </summary>
    public interface IMultiLanguageAttribute
    {
        object CurrentValue { get; }
        object DefaultValue { get; }
    }
}
