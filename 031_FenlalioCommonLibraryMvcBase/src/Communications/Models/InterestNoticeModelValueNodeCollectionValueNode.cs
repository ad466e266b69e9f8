namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

    /// <summary>
    /// A custom ValueNode collection object for InterestNoticeModel
    /// </summary>
    [Serializable]
    public class InterestNoticeModelValueNodeCollectionValueNode : InterestNoticeModelValueNodeCollectionValueNodeGenerated
    {
    }
}
