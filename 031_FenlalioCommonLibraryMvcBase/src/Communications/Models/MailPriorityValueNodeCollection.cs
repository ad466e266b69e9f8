/*
 * Declares a serializable collection of mail priority nodes, each paired with a nullable priority
 * value; it adds no members beyond its base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
    {
    [Serializable]
    public class MailPriorityValueNodeCollection : PrimitiveValueNodeCollectionBase<MailPriorityValueNode, MailPriorityDataContract?>
        {
        }
    }
