using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    /// <summary>
    /// Promijene na ovoj klasi će biti prepisane u generisanoj verziji!
    /// Promjene napraviti u MenuItemModelValueNode.cs klasi.
    /// </summary>
    [Serializable]
    public class MenuItemModelValueNode : MenuItemModelValueNodeGenerated { 
        /// <summary>
        /// Creates an empty node; both constructors only pass through to the base class so that
        /// serializers and callers can build this type.
        /// </summary>
        public MenuItemModelValueNode() : base() {}
        /// <summary>
        /// Wraps the given menu item.
        /// </summary>
        public MenuItemModelValueNode(MenuItemModel value) : base(value) {}
    }
}
