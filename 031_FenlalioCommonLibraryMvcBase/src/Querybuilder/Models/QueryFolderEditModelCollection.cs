using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    /// <summary>
    /// Model class for QueryFolderEditModel.
    /// </summary>
    [Serializable]
    public class QueryFolderEditModelCollection : QueryFolderEditModelCollectionGenerated
    {
        #region Life cycle management (constructor, destructor)

        /// <summary>
        /// Initializes a new instance of the <see cref="QueryFolderEditModelCollection"/> class.
        /// </summary>
        public QueryFolderEditModelCollection():base()
        {
        }

        #endregion
    }
}
