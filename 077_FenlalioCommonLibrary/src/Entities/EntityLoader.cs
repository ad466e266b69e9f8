using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Logging;


namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Base entity loader implementation
    /// </summary>
    public abstract class EntityLoader
    {
        /// <summary>
        /// logger object
        /// </summary>
        protected EntityLoaderLogger logger;

        /// <summary>
        /// Entity sınıfındaki tableName bilgisi
        /// </summary>
        protected virtual string ClassName
        {
            get
            {
                throw new NotImplementedException();
            }
        }
            
        /// <summary>
        /// default constructor
        /// </summary>
        protected EntityLoader()
        {
            // This throws if no business transaction exists, so root loaders must be created
            // inside a context.
            logger = new EntityLoaderLogger(BusinessTransaction.CurrentContext.UniqueId);
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="parentLoader"></param>
        protected EntityLoader(EntityLoader parentLoader)
        {
            // A child loader shares its parent's logger, so its entries go under the parent's
            // transaction id. The parent must not be null.
            this.logger = parentLoader.logger;
        }
    }
}
