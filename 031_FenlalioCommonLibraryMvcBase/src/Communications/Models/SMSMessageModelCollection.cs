/*
 * Concrete collection of SMS message models, adding nothing to its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class SMSMessageModelCollection : SMSMessageModelCollectionGenerated
    {
    }
}
