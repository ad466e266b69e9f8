namespace Fenlalio.CommonLibrary.Entities.Indexing
{
    /// <summary>
    /// What the indexer is to do with the index data handed out, in the order of
    /// NIEIndexActionDataContract; None means no log entry was waiting.
    /// </summary>
    public enum NIEIndexActionEnum
    {
        Create,
        ReIndex,
        Delete,
        None
    }

    /// <summary>
    /// Where indexed data may be found by searches. The first members follow
    /// GlobalIndexSearchVisibilityTypeDataContract in its order; the values are stored as numbers.
    /// </summary>
    public enum GlobalIndexSearchVisibilityTypeEnum
    {
        GlobalAndManagement,
        Global,
        Management,
        NoSearch,
        None,
        Existence,
        Restrict_Global,
        Private
    }
}
