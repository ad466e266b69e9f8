/*
 * Wraps a negotiation notice model as a serializable tree value node. Its two constructors forward
 * straight to the generated base, either empty or holding the given model.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
    {
    [Serializable]
    public class NegotiationNoticeModelValueNode : NegotiationNoticeModelValueNodeGenerated
        {
        public NegotiationNoticeModelValueNode() : base() { }

        public NegotiationNoticeModelValueNode(NegotiationNoticeModel value) : base(value) { }
        }
    }
