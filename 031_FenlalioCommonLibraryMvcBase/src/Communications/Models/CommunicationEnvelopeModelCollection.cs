/*
 * Concrete collection type for envelope models, adding nothing to its generated NodeBase ancestor.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class CommunicationEnvelopeModelCollection : CommunicationEnvelopeModelCollectionGenerated
    {
    }
}
