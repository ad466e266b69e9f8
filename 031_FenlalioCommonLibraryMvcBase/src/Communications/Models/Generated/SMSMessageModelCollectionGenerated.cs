/*
 * Declares the serializable abstract base for a collection of SMS message models: a
 * NodeBase<SMSMessageModel> with no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Logging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class SMSMessageModelCollectionGenerated:NodeBase<SMSMessageModel>
    {
    }
}
