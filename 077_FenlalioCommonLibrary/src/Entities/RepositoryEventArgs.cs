/*
 * Carries an entity and the CRUD operation performed on it to repository event handlers. The base
 * class takes the entity as BaseEntity. The generic subclass accepts a T and hands it back as T,
 * and each delegate takes the matching args type. Both properties are set once, in the
 * constructor.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities
{
    public class RepositoryEventArgs
    {
        #region Constructors

        public RepositoryEventArgs(BaseEntity entity, RepositoryCRUDOperation crudOperation)
        {
            // A null entity is rejected here, so Entity is never null on any instance.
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

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Repository event of an entity repository of T, with the entity already typed.
    /// </summary>
    public class RepositoryEventArgs<T> : RepositoryEventArgs where T : BaseEntity
    {
        public RepositoryEventArgs(T entity, RepositoryCRUDOperation crudOperation)
            : base(entity, crudOperation)
        {
        }

        public T TypedEntity
        {
            // The cast cannot fail, because the only constructor of this class stores a T.
            get { return (T)this.Entity; }
        }
    }

    public delegate void RepositoryEventHandler(RepositoryEventArgs args);

    public delegate void RepositoryEventHandler<T>(RepositoryEventArgs<T> args) where T : BaseEntity;
}
