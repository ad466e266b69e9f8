namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    /// <summary>
    /// Marks the pagination data kept for a flat tree, one kind per paging style.
    /// </summary>
    public interface IMVCViewFlatTreePaginationData
    {
    }
}
