using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    /// <summary>
    /// Promijene na ovoj klasi će biti prepisane u generisanoj verziji!
    /// Promjene napraviti u PageConfigurationElementModelValueNode.cs klasi.
    /// </summary>
    [Serializable]
    public class PageConfigurationElementModelValueNode : PageConfigurationElementModelValueNodeGenerated { 
        /// <summary>
        /// Both constructors only pass through, so this node can be created empty or around an
        /// existing element model.
        /// </summary>
        public PageConfigurationElementModelValueNode() : base() {}
        public PageConfigurationElementModelValueNode(PageConfigurationElementModel value) : base(value) {}
    }
}
