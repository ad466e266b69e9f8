using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    /// <summary>
    /// Promijene na ovoj klasi će biti prepisane u generisanoj verziji!
    /// Promjene napraviti u MenuItemTypeValueNodeCollection.cs klasi.
    /// </summary>
    [Serializable]
    public class MenuItemTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<MenuItemTypeValueNode, MenuItemTypeDataContract?> { 
    }
}
