/*
 * Declares a serializable collection of DynamicPageAreaNameValueNode, typed by the nullable
 * DynamicPageAreaNameDataContract the nodes hold. It inherits all behaviour from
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
    public class DynamicPageAreaNameValueNodeCollection : PrimitiveValueNodeCollectionBase<DynamicPageAreaNameValueNode, DynamicPageAreaNameDataContract?>
    {
        
    }//Class_End
}//Namespace_End
