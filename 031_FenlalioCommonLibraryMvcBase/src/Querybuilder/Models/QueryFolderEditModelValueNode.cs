using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    /// <summary>
    /// Model's value node class.
    /// </summary>
    [Serializable]
    public class QueryFolderEditModelValueNode : QueryFolderEditModelValueNodeGenerated
    {
        #region Life cycle management (constructor, destructor)
    
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryFolderEditModelValueNode"/> class.
        /// </summary>
        public QueryFolderEditModelValueNode():base()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryFolderEditModelValueNode"/> class using the specified value.
        /// </summary>
        /// <param name="value">Value that will be used for node initialization.</param>
        public QueryFolderEditModelValueNode(QueryFolderEditModel value):base(value)
        {
        }
    
        #endregion
    }
}
