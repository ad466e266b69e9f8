using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    /// <summary>
    /// Model class for QueryResultRowItemModel.
    /// </summary>
    [Serializable]
    public class QueryResultRowItemModel : QueryResultRowItemModelGenerated
    {
        #region Life cycle management (constructor, destructor)
    
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryResultRowItemModel"/> class.
        /// </summary>
        public QueryResultRowItemModel():base()
        {	
        }
        #endregion
    }
}
