namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// A collection of hierarchy nodes, each enumerated item read as its node.
    /// </summary>
    public interface IFenlalioHierarchicalEnumerable : System.Collections.IEnumerable
    {
        IFenlalioHierarchyData GetHierarchyData(object enumeratedItem);
    }
}
