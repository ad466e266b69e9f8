/*
 * Abstract value-node base for a single envelope model. One constructor leaves the node empty, and
 * the other hands the given envelope to MVCEntityModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class CommunicationEnvelopeModelValueNodeGenerated : MVCEntityModelValueNodeBase<CommunicationEnvelopeModel>
    {
        public CommunicationEnvelopeModelValueNodeGenerated()
        {
        }
    
        public CommunicationEnvelopeModelValueNodeGenerated(CommunicationEnvelopeModel value)
            : base(value)
        {
        }
    }
}
