/*
 * Application profile entity model; the generated base builds three string child nodes, and its
 * Clone copies them plus Id and, when asked, marks the copy new with a random Id.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[global::System.Serializable]
    public class CompanyPlatformApplicationProfileModel : Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated.CompanyPlatformApplicationProfileModelGenerated
    {
        #region Constructors

        /// <summary>
        /// The generated Clone calls this constructor to build the copy.
        /// </summary>
        public CompanyPlatformApplicationProfileModel()
            : base()
        { }
        #endregion

        #region Private properties

        #endregion


    }
}
