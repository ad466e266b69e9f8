/*
 * Concrete envelope model; all of its nodes, its dirty tracking and its cloning come from the
 * generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class CommunicationEnvelopeModel : CommunicationEnvelopeModelGenerated
    {
    }
}
