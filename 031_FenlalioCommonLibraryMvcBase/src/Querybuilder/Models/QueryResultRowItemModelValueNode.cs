using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    /// <summary>
    /// Model's value node class.
    /// </summary>
    [Serializable]
    public class QueryResultRowItemModelValueNode : QueryResultRowItemModelValueNodeGenerated
    {
        #region Life cycle management (constructor, destructor)
    
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryResultRowItemModelValueNode"/> class.
        /// </summary>
        public QueryResultRowItemModelValueNode():base()
        {}
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryResultRowItemModelValueNode"/> class using the specified value.
        /// </summary>
        /// <param name="value">Value that will be used for node initialization.</param>
        public QueryResultRowItemModelValueNode(QueryResultRowItemModel value):base(value)
        {}
    
        #endregion
    }
}
