using System;
using System.Data.SqlTypes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    /// <summary>
    /// Promijene na ovoj klasi će biti prepisane u generisanoj verziji!
    /// Promjene napraviti u MenuItemParameterModelValidator.cs klasi.
    /// </summary>
    [Serializable]
    public class MenuItemParameterModelValidator : MenuItemParameterModelValidatorGenerated {
    }
}
