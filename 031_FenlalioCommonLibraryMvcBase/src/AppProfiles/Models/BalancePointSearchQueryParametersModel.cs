/*
 * Search parameters for balance points, held as a node tree; the generated base constructor
 * creates and registers six child value nodes and assigns the validator, and IsDirty is true if
 * any child is dirty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[global::System.Serializable]
    public class BalancePointSearchQueryParametersModel : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.BalancePointSearchQueryParametersModelGenerated
    {
        #region Constructors

        public BalancePointSearchQueryParametersModel()
            : base()
        { }
        #endregion

        #region Private properties

        #endregion


    }
}
