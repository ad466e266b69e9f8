using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    /// <summary>
    /// Promijene na ovoj klasi će biti prepisane u generisanoj verziji!
    /// Promjene napraviti u PageConfigurationElementModel.cs klasi.
    /// </summary>
    [Serializable]
    public class PageConfigurationElementModel : PageConfigurationElementModelGenerated { 
    }
}
