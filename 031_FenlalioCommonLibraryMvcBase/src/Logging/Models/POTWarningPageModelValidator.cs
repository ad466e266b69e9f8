using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// Validator Class for POTWarningPageModel
    /// <br />More info on Fluent-GUI.guientities.Models.POTWarningPageModel.xml
    /// </summary>
    [Serializable()]
    public class POTWarningPageModelValidator : Generated.POTWarningPageModelValidatorGenerated
    {
        /// <summary>
        /// Default constructor for POTWarningPageModel Adapter class
        /// </summary>
        public POTWarningPageModelValidator() : base() { }
    }
}
