/*
 * Gives each communication envelope its unique identifier by overriding the generated base class's
 * method to return the next value from the counter named ENG.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Common;
#region

#endregion

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    [Serializable]
    public class CommunicationEnvelope : CommunicationEnvelopeGenerated
    {
        public override string GenerateUniqueIdentifier()
        {
           return   Counter.NextValue(CounterName.ENG);

        }
    }
}
