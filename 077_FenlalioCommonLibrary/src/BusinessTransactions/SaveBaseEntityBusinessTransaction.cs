using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    /// <summary>
    /// Saves an entity in the database.
    /// </summary>
    public class SaveBaseEntityBusinessTransaction<T> : BusinessTransaction
        where T : BaseEntity
    {
        private T _entity;
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        public SaveBaseEntityBusinessTransaction(T entity, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(string.Format("Save_{0}_{1}", entity.GetType().FullName, entity.ToString()), applicationInfo, sessionInfo, processInfo, false)
        {
            this._entity = entity;
        }

        ///<inheritdoc />
        protected override void ExecuteInternal()
        {
            // Persistence is delegated entirely to the entity.
            this._entity.Persist();    
        }
    }
}
