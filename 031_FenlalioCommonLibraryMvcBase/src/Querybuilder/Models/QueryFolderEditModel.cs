using System;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    /// <summary>
    /// Model class for QueryFolderEditModel.
    /// </summary>
    [Serializable]
    public class QueryFolderEditModel : QueryFolderEditModelGenerated
    {
        #region Life cycle management (constructor, destructor)
        /// <summary>
        /// Initializes a new instance of the <see cref="QueryFolderEditModel" /> class
        /// using the specified initAction and initPerspective.
        /// </summary>
        /// <param name="initAction">Nullable QueryFolderEditInitActionEnum instance that will be used for initialization.</param>
        /// <param name="initPerspective">Nullable QueryFolderEditPerspectiveEnum instance that will be used for initialization.</param>
        public QueryFolderEditModel(QueryFolderEditInitActionEnum? initAction, QueryFolderEditPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
        #endregion
    }
}
