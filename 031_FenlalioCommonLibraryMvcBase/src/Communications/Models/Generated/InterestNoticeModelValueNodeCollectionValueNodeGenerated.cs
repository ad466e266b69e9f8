namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Communications.Models;

    /// <summary>
    /// A collection of value node objects of type InterestNoticeModelValueNode
    /// </summary>
    [Serializable]
    public abstract class InterestNoticeModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<InterestNoticeModelValueNode, InterestNoticeModel>
    {
    }
}
