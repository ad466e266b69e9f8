namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    using System;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

    /// <summary>
    /// Custom validator implementation for InterestNotice
    /// </summary>
    [Serializable]
    public class InterestNoticeModelValidator : InterestNoticeModelValidatorGenerated
    {
    }
}
