using System;

namespace Fenlalio.CommonLibrary.Entities
{
    public class RepositoryEventArgs
    {
        #region Constructors

        /// <summary>
        /// Entity is required. The operation is stored as given.
        /// </summary>
        public RepositoryEventArgs(BaseEntity entity, RepositoryCRUDOperation crudOperation)
        {
            if (entity == null)
                throw new ArgumentNullException("entity");
            this.Entity = entity;
            this.CRUDOperation = crudOperation;
        }

        #endregion

        #region Properties

        public RepositoryCRUDOperation CRUDOperation
        {
            get;
            private set;
        }

        public BaseEntity Entity
        {
            get;
            private set;
        }

        #endregion
    }
}
