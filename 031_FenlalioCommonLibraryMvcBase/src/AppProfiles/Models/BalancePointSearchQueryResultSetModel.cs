/*
 * Result row of a balance point search as a node tree; the generated base constructor creates
 * seven child value nodes (ids, name, point counts, balance), registers each, and assigns the
 * validator.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[global::System.Serializable]
    public class BalancePointSearchQueryResultSetModel : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.BalancePointSearchQueryResultSetModelGenerated
    {
        #region Constructors

        public BalancePointSearchQueryResultSetModel()
            : base()
        { }
        #endregion

        #region Private properties

        #endregion


    }
}
