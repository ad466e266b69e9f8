/*
 * Collection of SubmissionTypeValueNode items that hold nullable SubmissionTypeDataContract
 * values; all behaviour comes from PrimitiveValueNodeCollectionBase.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class SubmissionTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<SubmissionTypeValueNode, SubmissionTypeDataContract?>
    {
    }
}
