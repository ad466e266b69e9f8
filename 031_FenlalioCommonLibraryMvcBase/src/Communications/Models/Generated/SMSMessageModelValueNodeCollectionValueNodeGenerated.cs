/*
 * Declares the abstract base for a value node that holds a collection of SMS message model value
 * nodes, with no added members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class SMSMessageModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<SMSMessageModelValueNode, SMSMessageModel>
    {
    }
}
