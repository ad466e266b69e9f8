/*
 * Concrete envelope validator; its generated base accepts every envelope without checking any
 * node.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class CommunicationEnvelopeModelValidator : CommunicationEnvelopeModelValidatorGenerated
    {
    }
}
