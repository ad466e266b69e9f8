/*
 * Defines the concrete collection of LogOutModelValueNode items. Its single constructor adds
 * nothing to LogOutModelValueNodeCollectionValueNodeGenerated, so all list behaviour comes from
 * the base.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class LogOutModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.LogOutModelValueNodeCollectionValueNodeGenerated
    {
        public LogOutModelValueNodeCollectionValueNode()
        {
        }
    }
}
