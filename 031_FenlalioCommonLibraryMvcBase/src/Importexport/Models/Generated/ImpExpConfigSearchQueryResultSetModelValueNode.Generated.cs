/*
 * Abstract value node that wraps one ImpExpConfigSearchQueryResultSetModel. Both constructors
 * forward to MVCModelValueNodeBase, one with no value and one with the given model.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
    [Serializable]
        abstract public class ImpExpConfigSearchQueryResultSetModelValueNodeGenerated 
        : MVCModelValueNodeBase<ImpExpConfigSearchQueryResultSetModel>

    {
        
        
        #region Constructor
        public ImpExpConfigSearchQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// The given model is handed to the base constructor unchanged and unchecked.
        /// </summary>
        public ImpExpConfigSearchQueryResultSetModelValueNodeGenerated(ImpExpConfigSearchQueryResultSetModel value)
            : base(value)
        {
        }
        #endregion


    }
}
