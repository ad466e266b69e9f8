using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    /// <summary>
    /// Model class for QueryParameterModel.
    /// </summary>
    [Serializable]
    public class QueryParameterModel : QueryParameterModelGenerated
    {
        #region Life cycle management (constructor, destructor)
    
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryParameterModel"/> class.
        /// </summary>
        public QueryParameterModel():base()
        {	
        }
        #endregion
    }
}
