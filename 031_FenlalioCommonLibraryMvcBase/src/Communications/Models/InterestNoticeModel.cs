namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

    /// <summary>
    /// Custom Model implementation for the InterestNotice object
    /// </summary>
    [Serializable]
    public class InterestNoticeModel : InterestNoticeModelGenerated
    {
    }
}
