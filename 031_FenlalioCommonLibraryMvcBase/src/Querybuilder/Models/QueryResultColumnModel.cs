using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    /// <summary>
    /// Model class for QueryResultColumnModel.
    /// </summary>
    [Serializable]
    public class QueryResultColumnModel : QueryResultColumnModelGenerated
    {
        #region Life cycle management (constructor, destructor)
    
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryResultColumnModel"/> class.
        /// </summary>
        public QueryResultColumnModel():base()
        {	
        }
        #endregion
    }
}
