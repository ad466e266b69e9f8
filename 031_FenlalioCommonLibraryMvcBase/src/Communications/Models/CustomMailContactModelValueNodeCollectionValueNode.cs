/*
 * Concrete collection of CustomMailContactModelValueNode items carrying CustomMailContactModel
 * values; all members come from the generated base and MVCEntityModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;


using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class CustomMailContactModelValueNodeCollectionValueNode : CustomMailContactModelValueNodeCollectionValueNodeGenerated
    {
    }
}
