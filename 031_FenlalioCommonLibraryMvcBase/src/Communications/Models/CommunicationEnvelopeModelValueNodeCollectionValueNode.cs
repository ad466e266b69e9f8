/*
 * Concrete collection value node for envelope value nodes, with no members beyond its generated
 * base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class CommunicationEnvelopeModelValueNodeCollectionValueNode : CommunicationEnvelopeModelValueNodeCollectionValueNodeGenerated
    {
    }
}
