/*
 * Wraps a FolderOwnerModel in a tree value node by subclassing the generated value node. Both
 * constructors only forward to the base: one takes the base default, and the other hands over the
 * model.
 */
using Newtonsoft.Json;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class FolderOwnerModelValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.FolderOwnerModelValueNodeGenerated
    {
        public FolderOwnerModelValueNode() { }

        /// <summary>
        /// Passes the model straight to the generated base constructor.
        /// </summary>
        public FolderOwnerModelValueNode(FolderOwnerModel value) : base(value) { }
    }
}
