/*
 * Concrete SMS message model; all its fields and behavior come from SMSMessageModelGenerated.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class SMSMessageModel : SMSMessageModelGenerated
    {
    }
}
