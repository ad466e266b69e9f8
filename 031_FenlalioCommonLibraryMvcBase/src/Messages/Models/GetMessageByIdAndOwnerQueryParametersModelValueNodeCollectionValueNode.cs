namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
   
    /// <summary>
    /// ValueNodeCollection for GetMessageByIdAndOwnerQueryParametersModelValueNodeCollection
    /// </summary>
    [Serializable]
    public class GetMessageByIdAndOwnerQueryParametersModelValueNodeCollectionValueNode : GetMessageByIdAndOwnerQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
