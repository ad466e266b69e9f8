namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Dynamic attributes of an entity, read by name.
    /// </summary>
    public interface IDynamicAttributeCollection
    {
        object GetElement(string name);
    }
}
