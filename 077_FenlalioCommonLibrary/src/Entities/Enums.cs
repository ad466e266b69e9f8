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
        // Numbers as stored before (the NIELog rows hold them)
        Create = 2,
        Delete = 4,
        ReIndex = 9,
        SoftDelete = 10,
        Update = 13,
        Read = 15,
        // Names the first commit's code uses, standing for the contract member of the same meaning
        ChangeState = Update,
        DEACTIVATE = Update,
        Edit = Update,
        PostUpdate = Update,
        StateChange = Update,
        Updated = Update
    }

    /// <summary>
    /// Indexing state of a NIE log entry.
    /// </summary>
    public enum NIELogIndexStateEnum
    {
        // Numbers as stored before (database/09_indexing.sql reads Pending as 9)
        Done = 3,
        Skipped = 11,
        Waiting = 9,
        InProgress = 6,
        SkippedWithError = 15,
        SkippedDuplicate = 16,
        SkippedNotFound = 17,
        // Names the first commit's code uses, standing for the contract member of the same meaning
        Complete = Done,
        Disabled = Skipped,
        InProcess = InProgress,
        Pending = Waiting,
        Ready = Waiting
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
