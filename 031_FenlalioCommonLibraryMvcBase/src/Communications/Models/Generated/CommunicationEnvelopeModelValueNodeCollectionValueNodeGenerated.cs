/*
 * Abstract base that fixes the generic entity value-node collection to envelope value nodes
 * holding envelope models.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class CommunicationEnvelopeModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CommunicationEnvelopeModelValueNode, CommunicationEnvelopeModel>
    {
    }
}
