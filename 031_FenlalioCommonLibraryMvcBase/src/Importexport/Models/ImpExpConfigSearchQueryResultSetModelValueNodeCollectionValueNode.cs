/*
 * Concrete collection value node for result-set models; it has only a parameterless constructor
 * and an empty collection-management region.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models
{
    [Serializable]
    public class ImpExpConfigSearchQueryResultSetModelValueNodeCollectionValueNode : ImpExpConfigSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructor
        /// <summary>
        /// Without a constructor taking items, callers start from an empty base state and add items
        /// through the base class.
        /// </summary>
        public ImpExpConfigSearchQueryResultSetModelValueNodeCollectionValueNode() : base() { }

        #endregion

        #region Collection Management Data Control

        #endregion

    }
}
