using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    /// <summary>
    /// Promijene na ovoj klasi će biti prepisane u generisanoj verziji!
    /// Promjene napraviti u MenuItemParameterModelValueNode.cs klasi.
    /// </summary>
    [Serializable]
    public class MenuItemParameterModelValueNode : MenuItemParameterModelValueNodeGenerated { 
        /// <summary>
        /// Both constructors only pass through, so this type can be built empty or around an
        /// existing parameter model.
        /// </summary>
        public MenuItemParameterModelValueNode() : base() {}
        public MenuItemParameterModelValueNode(MenuItemParameterModel value) : base(value) {}
    }
}
