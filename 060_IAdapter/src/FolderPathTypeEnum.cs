namespace IAdapter
{
    /// <summary>
    /// Storage an adapter serves; AdapterFactory sets it from the name the adapter was requested by,
    /// and the file adapters key their ArchiveFileResourceMap rows by it.
    /// </summary>
    public enum FolderPathTypeEnum
    {
        Any,

        AssemblyStorage,

        Backup,

        File,

        Public,

        Temp,

        SQL,

        SQLFileStream,

        UnusedStorage,

        AsyncStorage,

        TempFileAdapter,

        IncomingFileAdapter,
    }
}
