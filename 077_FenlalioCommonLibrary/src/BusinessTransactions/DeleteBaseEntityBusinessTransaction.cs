/*
 * Wraps an entity's Delete call in a business transaction. The transaction's name joins the
 * entity's runtime type name and its ToString text, and ExecuteInternal runs the deletion.
 */
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    /// <summary>
    /// Deletes an entity.
    /// </summary>
    public class DeleteBaseEntityBusinessTransaction<T> : BusinessTransaction
        where T : BaseEntity
    {
        /// <summary>
        /// Calling entity.GetType() before storing it means a null entity throws in the
        /// constructor.
        /// </summary>
        private T _entity;
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        public DeleteBaseEntityBusinessTransaction(T entity, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(string.Format("Delete_{0}_{1}", entity.GetType().FullName, entity.ToString()), applicationInfo, sessionInfo, processInfo, false)
        {
            this._entity = entity;
        }

        ///<inheritdoc />
        protected override void ExecuteInternal()
        {
            this._entity.Delete();
        }
    }
}
