/*
 * Concrete SendReportModel adds nothing to its generated base. It forwards the optional init
 * action and perspective, which fall back to Index and Default there when null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// Model SendReportModel
    /// <br />More info on Fluent-GUI.guientities.Models.SendReportModel.xml
    /// </summary>
    [Serializable]
    public class SendReportModel : Generated.SendReportModelGenerated
    {        
        /// <summary>
        /// Null for either argument is allowed; the generated base supplies the fallback on read.
        /// </summary>
        public SendReportModel(SendReportInitActionEnum? initAction, SendReportPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }




    }
}
