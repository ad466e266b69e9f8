using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    /// <summary>
    /// Model's value node class.
    /// </summary>
    [Serializable]
    public class QueryResultColumnModelValueNode : QueryResultColumnModelValueNodeGenerated
    {
        #region Life cycle management (constructor, destructor)
    
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryResultColumnModelValueNode"/> class.
        /// </summary>
        public QueryResultColumnModelValueNode():base()
        {}
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryResultColumnModelValueNode"/> class using the specified value.
        /// </summary>
        /// <param name="value">Value that will be used for node initialization.</param>
        public QueryResultColumnModelValueNode(QueryResultColumnModel value):base(value)
        {}
    
        #endregion
    }
}
