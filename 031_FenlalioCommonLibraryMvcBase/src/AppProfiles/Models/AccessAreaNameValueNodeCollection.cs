/*
 * Declares a serializable collection of access-area-name value nodes holding nullable
 * AccessAreaNameDataContract values, inheriting all behavior.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    [Serializable]
    public class AccessAreaNameValueNodeCollection : PrimitiveValueNodeCollectionBase<AccessAreaNameValueNode, AccessAreaNameDataContract?>
    {
    }
}
