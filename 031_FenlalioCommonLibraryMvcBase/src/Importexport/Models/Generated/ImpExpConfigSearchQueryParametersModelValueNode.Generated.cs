/*
 * Abstract value node that wraps one ImpExpConfigSearchQueryParametersModel. Its two constructors
 * only forward to MVCModelValueNodeBase, one without a value and one with it.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Models.Generated
{
    [Serializable]
        abstract public class ImpExpConfigSearchQueryParametersModelValueNodeGenerated 
        : MVCModelValueNodeBase<ImpExpConfigSearchQueryParametersModel>

    {
        
        
        #region Constructor
        public ImpExpConfigSearchQueryParametersModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// The given model goes straight to the base constructor, with no checks made here.
        /// </summary>
        public ImpExpConfigSearchQueryParametersModelValueNodeGenerated(ImpExpConfigSearchQueryParametersModel value)
            : base(value)
        {
        }
        #endregion


    }
}
