/*
 * Declares a serializable collection of DynamicItemParameterTypeValueNode, pairing the node type
 * with the nullable enum it holds. All of its behaviour is inherited from
 * PrimitiveValueNodeCollectionBase.
 */
using System;

using System.Web;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common; 

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    [Serializable]
    public class DynamicItemParameterTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<DynamicItemParameterTypeValueNode, DynamicItemParameterTypeDataContract?>
    {
        
    }//Class_End
}//Namespace_End
