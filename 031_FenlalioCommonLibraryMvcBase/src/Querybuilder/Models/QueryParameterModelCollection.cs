using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    /// <summary>
    /// Model class for QueryParameterModel.
    /// </summary>
    [Serializable]
    public class QueryParameterModelCollection : QueryParameterModelCollectionGenerated
    {
        #region Life cycle management (constructor, destructor)

        /// <summary>
        /// Initializes a new instance of the <see cref="QueryParameterModelCollection"/> class.
        /// </summary>
        public QueryParameterModelCollection():base()
        {}

        #endregion
    }
}
