using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// Validator Class for SendReportModel
    /// <br />More info on Fluent-GUI.guientities.Models.SendReportModel.xml
    /// </summary>
    [Serializable()]
    public class SendReportModelValidator : Generated.SendReportModelValidatorGenerated
    {
        /// <summary>
        /// Default constructor for SendReportModel Adapter class
        /// </summary>
        public SendReportModelValidator() : base() { }
    }
}
