using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Caches entities and query results for the current request.
    /// </summary>
    public class RepositoryContext : IDisposable
    {
        private Dictionary<Type, Dictionary<long, BaseEntity>> _list;
        private Dictionary<string, System.Collections.IList> _queryResultslist;
        private Dictionary<string, BaseEntity> _querySingleResultslist;
        /// <summary>
        /// Key under which the context is stored in request data. Renaming it breaks Current for
        /// any code that reads the same key.
        /// </summary>
        private static string FENLALIO_REPOSITORY_CONTEXT = "VORTALREPOSITORYCONTEXT";

        /// <summary>
        /// Current Repository Context
        /// Check whether we have a current context constructed in the current execuion context.
        /// 
        /// This will be reset to null when the the using statement is done.
        /// </summary>
        public static RepositoryContext Current
        {
            get
            {
                return (RepositoryContext)RequestHelper.GetData(FENLALIO_REPOSITORY_CONTEXT);
            }
            set
            {
                RequestHelper.SetData(FENLALIO_REPOSITORY_CONTEXT, value);
            }
        }

        public RepositoryContext()
        {
            // List to store all CRUD opertaions that have been reported
            _list = new Dictionary<Type, Dictionary<long, BaseEntity>>();
            _queryResultslist = new Dictionary<string, System.Collections.IList>();
            _querySingleResultslist = new Dictionary<string, BaseEntity>();
            // Store the current context
            Current = this;
        }

        /// <summary>
        /// Gets the entities of a certain type from the RepositoryContext
        /// </summary>
        /// <typeparam name="T">The type to search for.</typeparam>
        /// <returns>Returns an enumerator of the items or null if the type is not found</returns>
        public IEnumerable<T> GetEntities<T>() where T : BaseEntity
        {
            return this.GetEntities<T>(typeof(T));
        }

        /// <summary>
        /// Gets the entities of a certain type from the RepositoryContext
        /// </summary>
        /// <typeparam name="T">The type to search for.</typeparam>
        /// <returns>Returns an enumerator of the items or null if the type is not found</returns>
        public IEnumerable<T> GetEntities<T>(Type type) where T : BaseEntity
        {
            IEnumerable<T> theList = null;
            if (this._list.ContainsKey(type))
            {
                theList = this._list[type].Values.Cast<T>();
            }
            return theList;
        }

        /// <summary>
        /// Gets an entity from a certain type with a certain Id if in the RepositoryContext
        /// </summary>
        /// <typeparam name="T">The type to search for.</typeparam>
        /// <param name="id">The id of the item.</param>
        /// <returns>Returns an itemif it is found in the RepositoryContext or null</returns>
        public T GetEntity<T>(Type type, long id) where T : BaseEntity
        {
            T item = default(T);
            // Returns default (null) when the entity is absent. The cast throws if the stored
            // entity is not a T.
            if (this.ContainsEntity(type, id))
            {
                item = (T)this._list[type][id];
            }
            return item;
        }

        /// <summary>
        /// Checks an entity to see if its already there.
        /// </summary>
        /// <param name="type">The type to check for</param>
        /// <param name="entity">The item.</param>
        /// <returns>Returns true if the item is already stored in the RepositoryContext.</returns>
        public bool ContainsEntity(Type type, BaseEntity entity)
        {
            // A null entity throws here.
            return this.ContainsEntity(type, entity.Id);
        }

        /// <summary>
        /// Checks an entity to see if its already there.
        /// </summary>
        /// <typeparam name="T">The type to check for</typeparam>
        /// <param name="id">The if of the item.</param>
        /// <returns>Returns true if the item is already stored in the RepositoryContext.</returns>
        public bool ContainsEntity<T>(long id) where T : BaseEntity
        {
            return this.ContainsEntity(typeof(T), id);
        }

        /// <summary>
        /// Checks an entity to see if its already there.
        /// </summary>
        /// <param name="type">The type to check for</param>
        /// <param name="id">The if of the item.</param>
        /// <returns>Returns true if the item is already stored in the RepositoryContext.</returns>
        public bool ContainsEntity(Type type, long id)
        {
            return this._list.ContainsKey(type) && this._list[type].ContainsKey(id);
        }

        /// <summary>
        /// Removes an item from the RepositoryContext
        /// </summary>
        /// <param name="type">The type of the item.</param>
        /// <param name="entity">The item.</param>
        public void RemoveEntity(Type type, BaseEntity entity)
        {
            this.RemoveEntity(type, entity.Id);
        }

        /// <summary>
        /// Removes an item from the RepositoryContext
        /// </summary>
        /// <param name="type">The type of the item.</param>
        /// <param name="id">The id of the item.</param>
        public void RemoveEntity(Type type, long id)
        {
            if (this.ContainsEntity(type, id))
            {
                this._list[type].Remove(id);
            }
        }

        /// <summary>
        /// Adds an item to the RepositoryContext.
        /// </summary>
        /// <param name="type">The type of the item.</param>
        /// <param name="entity">The item.</param>
        public void AddEntity(Type type, BaseEntity entity)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }
            if (entity == null)
            {
                throw new ArgumentNullException("entity");
            }
            Dictionary<long, BaseEntity> theList;
            if (!this._list.ContainsKey(type))
            {
                // Create a list of entities
                theList = new Dictionary<long, BaseEntity>();
                theList.Add(entity.Id, entity);
                this._list.Add(type, theList);
            }
            else
            {
                theList = this._list[type];
                if (theList.ContainsKey(entity.Id))
                {
                    throw new ArgumentException(String.Format("Entity from type \"{0}\" with Id \"{1}\" was already in context!", type.FullName, entity.Id));
                }
                theList.Add(entity.Id, entity);
            }
        }

        /// <summary>
        /// Adds an query result to the RepositoryContext.
        /// </summary>
        /// <param name="UID">The unique id to query for the result.</param>
        /// <param name="result">The result.</param>
        public void AddQueryResult(string UID, System.Collections.IList result)
        {
            if (string.IsNullOrEmpty(UID))
            {
                throw new ArgumentNullException("UID");
            }
            if (!_queryResultslist.ContainsKey(UID))
            {
                _queryResultslist.Add(UID, result);
            }
        }

        /// <summary>
        /// Gets the query result.
        /// </summary>
        /// <param name="UID">The unique id to query for the result.</param>
        /// <returns>The query result or null if not present.</returns>
        public System.Collections.IList GetQueryResult(string UID)
        {
            // A null UID throws from the dictionary here. Callers cannot tell a missing result
            // from a stored null result except by using ContainsQueryResult.
            if (_queryResultslist.ContainsKey(UID))
            {
                return _queryResultslist[UID];
            }
            return null;
        }

        /// <summary>
        /// Checks whether a query result is present.
        /// </summary>
        /// <param name="UID">The unique id to query for the result.</param>
        /// <returns>True if the query result is present.</returns>
        public bool ContainsQueryResult(string UID)
        {
            return _queryResultslist.ContainsKey(UID);
        }

        /// <summary>
        /// Adds an query result to the RepositoryContext.
        /// </summary>
        /// <param name="UID">The unique id to query for the result.</param>
        /// <param name="result">The result.</param>
        public void AddQuerySingleResult(string UID, Fenlalio.CommonLibrary.Entities.BaseEntity result)
        {
            if (string.IsNullOrEmpty(UID))
            {
                throw new ArgumentNullException("UID");
            }
            if (!_querySingleResultslist.ContainsKey(UID))
            {
                _querySingleResultslist.Add(UID, result);
            }
        }

        /// <summary>
        /// Gets the query result.
        /// </summary>
        /// <param name="UID">The unique id to query for the result.</param>
        /// <returns>The query result or null if not present.</returns>
        public Fenlalio.CommonLibrary.Entities.BaseEntity GetQuerySingleResult(string UID)
        {
            if (_querySingleResultslist.ContainsKey(UID))
            {
                return _querySingleResultslist[UID];
            }
            return null;
        }

        /// <summary>
        /// Checks whether a single query result is present.
        /// </summary>
        /// <param name="UID">The unique id to query for the result.</param>
        /// <returns>True if the query result is present.</returns>
        public bool ContainsQuerySingleResult(string UID)
        {
            return _querySingleResultslist.ContainsKey(UID);
        }

        /// <summary>
        /// Called when the user exits the context.
        /// </summary>
        public void Dispose()
        {
            // When the user is done with the context set the current context back to null.
            Current = null;
        }
    }
}
