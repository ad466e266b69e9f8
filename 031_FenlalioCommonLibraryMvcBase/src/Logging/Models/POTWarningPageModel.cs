/*
 * Concrete POTWarningPageModel adds nothing to its generated base. It is the type that can be
 * instantiated, and it passes the optional init action and perspective unchanged to the generated
 * constructor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// Model POTWarningPageModel
    /// <br />More info on Fluent-GUI.guientities.Models.POTWarningPageModel.xml
    /// </summary>
    [Serializable]
    public class POTWarningPageModel : Generated.POTWarningPageModelGenerated
    {        
        /// <summary>
        /// Both arguments are nullable and are forwarded as given.
        /// </summary>
        public POTWarningPageModel(POTWarningPageInitActionEnum? initAction, POTWarningPagePerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }




    }
}
