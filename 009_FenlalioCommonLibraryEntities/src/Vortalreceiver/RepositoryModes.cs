namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    /// <summary>
    /// Mode a repository passes when it fills the parameters of an insert or an update command.
    /// </summary>
    public enum CRUDModes
    {
        INSERT = 1,
        UPDATE = 2
    }

    /// <summary>
    /// Mode a repository passes when it fills the parameters of an insert or an update command;
    /// the same numbers as CRUDModes.
    /// </summary>
    public enum DatabaseOperationMode
    {
        Insert = 1,
        Update = 2
    }

    /// <summary>
    /// Holds the parameter fill modes of the publish list repositories.
    /// </summary>
    public static class BaseRepository
    {
        /// <summary>
        /// Mode passed when filling insert or update parameters; the same numbers as CRUDModes.
        /// </summary>
        public enum ParameterReadModesEnum
        {
            Insert = 1,
            Update = 2
        }
    }
}
