namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// State of an entity instance through its life: loading, cloning, (de)serializing, persisting.
    /// </summary>
    public enum BaseEntityStateEnum
    {
        AggregationsLoading,
        BeingCloned,
        BeingDeserialized,
        Building,
        Clone,
        Cloned,
        Cloning,
        Closed,
        CreateFailed,
        Created,
        CreatedWithNoProperties,
        CreatingClone,
        DISPOSED,
        Delete,
        Deleted,
        DeletionPending,
        Deserialized,
        DeserializedOutput,
        Deserializing,
        ForCreation,
        IN_INSERT,
        Initial,
        Initializing,
        Invalid,
        Loaded,
        Loading,
        Merge,
        NEW,
        NONE,
        New,
        Nothing,
        ObjectToBeDeleted,
        POST_SERIALIZATION,
        PartiallyLoaded,
        PendingDelete,
        Persisted,
        Persistent,
        ReadOnly,
        Ready,
        Removed,
        Replaced,
        RolledBack,
        Serialized,
        Serializing,
        Uninitialized,
        WasMarkedForDeletion
    }

    /// <summary>
    /// Action that a non-indexed entity (NIE) log records for the search index.
    /// </summary>
    public enum NIEActionEnum
    {
        ChangeState,
        CherryPickPartial,
        Create,
        DEACTIVATE,
        Delete,
        Edit,
        Index,
        IndexAssociationInstructions,
        PostUpdate,
        ReIndex,
        SoftDelete,
        StateChange,
        Undefined,
        Update,
        Updated,
        Read
    }

    /// <summary>
    /// Indexing state of a NIE log entry.
    /// </summary>
    public enum NIELogIndexStateEnum
    {
        Complete,
        CompletePendingIndexAssociations,
        Disabled,
        Done,
        Fail,
        FailPendingIndexAssociations,
        InProcess,
        Partial,
        PartialPendingIndexAssociations,
        Pending,
        Ready,
        Skipped,
        Undefined,
        Waiting,
        InProgress,
        SkippedWithError,
        SkippedDuplicate,
        SkippedNotFound
    }

    /// <summary>
    /// Operation a repository event reports.
    /// </summary>
    public enum RepositoryCRUDOperation
    {
        Create,
        Update,
        Delete
    }

    /// <summary>
    /// Whether the listed properties are the ones compared (Inclusive) or the ones skipped (Exclusive).
    /// </summary>
    public enum BaseEntityPropertyComparionMode
    {
        Inclusive,
        Exclusive
    }

    /// <summary>
    /// Severity of a FenlalioMessage.
    /// </summary>
    public enum FenlalioMessageType
    {
        Information,
        Warning,
        Error
    }

    /// <summary>
    /// Mode a repository passes to its common parameters: which save procedure runs.
    /// </summary>
    public enum BasePersistEntityMode
    {
        Insert = 1,
        Update = 2
    }
}
