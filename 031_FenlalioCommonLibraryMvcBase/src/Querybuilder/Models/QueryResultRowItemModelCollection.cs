using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    /// <summary>
    /// Model class for QueryResultRowItemModel.
    /// </summary>
    [Serializable]
    public class QueryResultRowItemModelCollection : QueryResultRowItemModelCollectionGenerated
    {
        #region Life cycle management (constructor, destructor)

        /// <summary>
        /// Initializes a new instance of the <see cref="QueryResultRowItemModelCollection"/> class.
        /// </summary>
        public QueryResultRowItemModelCollection():base()
        {}

        #endregion
    }
}
