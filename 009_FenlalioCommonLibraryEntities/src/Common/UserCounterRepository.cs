using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Custom repository class used to insert, delete, update or select 
    /// UserCounter entities to and from the database.
    /// </summary>
    /// <remarks>
    /// - This class overrides the auto-generated class, which means custom methods override auto-generated methods.
    /// </remarks>
    public class UserCounterRepository : UserCounterRepositoryGenerated
    {
        #region <=====Constructor=====>
        /// <summary> 
        /// Constructs a new instance of the UserCounterRepository
        /// </summary>
        /// <param name="databaseName"> 
        /// The name of the database to use for database actions. 
        /// This name should be a key in the Database.LocalConnectionStrings appSetting.
        /// </param>
        public UserCounterRepository(string databaseName) : base(databaseName) { }
        #endregion
    } // class
}
