using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    /// <summary>
    /// Model's value node class.
    /// </summary>
    [Serializable]
    public class QueryResultRowItemModelValueNodeCollectionValueNode : QueryResultRowItemModelValueNodeCollectionValueNodeGenerated
    {
        #region Life cycle management (constructor, destructor)
        /// <summary>
		/// Initializes a new instance of the <see cref="QueryResultRowItemModelValueNodeCollectionValueNode"/> class.
		/// </summary>
		public QueryResultRowItemModelValueNodeCollectionValueNode():base()
		{
		}
        #endregion
    }
}
