namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// A node of a hierarchy that can be selected, with its parent and children.
    /// </summary>
    public interface IFenlalioHierarchyData
    {
        IFenlalioHierarchyData Parent { get; }
        bool HasChildren { get; }
        bool Selected { get; }
        IFenlalioHierarchicalEnumerable GetChildren();
    }
}
