/*
 * Generated validator base for envelopes. Its validation hook performs no checks, so every
 * envelope it sees passes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class CommunicationEnvelopeModelValidatorGenerated : NodeValidator<CommunicationEnvelopeModel>
    {
        protected override bool OnValidate(CommunicationEnvelopeModel node)
        {
            var retVal = true;
            
            return retVal;
        }
    }
}
