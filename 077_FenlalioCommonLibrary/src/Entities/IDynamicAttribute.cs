namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// An attribute added to an entity at run time: a name and its value.
    /// </summary>
    public interface IDynamicAttribute
    {
        string Key { get; }
        object Value { get; }
    }
}
