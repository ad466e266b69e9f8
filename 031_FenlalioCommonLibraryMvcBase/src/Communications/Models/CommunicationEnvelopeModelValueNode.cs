/*
 * Value node wrapping a single envelope model. Both constructors forward to the generated base,
 * the second passing along the envelope the node should hold.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class CommunicationEnvelopeModelValueNode : CommunicationEnvelopeModelValueNodeGenerated
    {
        public CommunicationEnvelopeModelValueNode()
        {
        }
    
        public CommunicationEnvelopeModelValueNode(CommunicationEnvelopeModel value)
            : base(value)
        {
        }
    }
}
