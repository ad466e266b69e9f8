/*
 * Declares the serializable node that holds a collection of mail message model nodes; it adds
 * nothing, so the generated base defines all its behaviour.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
    {
    [Serializable]
    public class MailMessageModelValueNodeCollectionValueNode : MailMessageModelValueNodeCollectionValueNodeGenerated
        {
        }
    }
