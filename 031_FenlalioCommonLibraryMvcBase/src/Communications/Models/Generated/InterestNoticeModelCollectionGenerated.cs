namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Communications.Models;

    /// <summary>
    /// A collection of objects of type InterestNoticeModel
    /// </summary>
    [Serializable]
    public abstract class InterestNoticeModelCollectionGenerated : NodeBase<InterestNoticeModel>
    {
    }
}
