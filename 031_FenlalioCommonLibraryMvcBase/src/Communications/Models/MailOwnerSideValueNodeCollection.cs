/*
 * Declares a serializable collection of mail owner side nodes, each paired with a nullable enum
 * value; the base class supplies all its behaviour.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
    {
    [Serializable]
    public class MailOwnerSideValueNodeCollection : PrimitiveValueNodeCollectionBase<MailOwnerSideValueNode, MailOwnerSideDataContract?>
        {
        }
    }
