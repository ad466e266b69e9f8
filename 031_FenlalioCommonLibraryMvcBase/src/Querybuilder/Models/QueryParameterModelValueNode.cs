using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    /// <summary>
    /// Model's value node class.
    /// </summary>
    [Serializable]
    public class QueryParameterModelValueNode : QueryParameterModelValueNodeGenerated
    {
        #region Life cycle management (constructor, destructor)
    
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryParameterModelValueNode"/> class.
        /// </summary>
        public QueryParameterModelValueNode():base()
        {}
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryParameterModelValueNode"/> class using the specified value.
        /// </summary>
        /// <param name="value">Value that will be used for node initialization.</param>
        public QueryParameterModelValueNode(QueryParameterModel value):base(value)
        {}
    
        #endregion
    }
}
