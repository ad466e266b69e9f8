/*
 * Alert groups take their unique identifier from Counter.NextValue with the AlertDocuments counter
 * name, overriding the generated base class.
 */
using System;
using Fenlalio.CommonLibrary.MetaModels;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
    [Serializable]
    public class AlertGroup : AlertGroupGenerated
    {
        public override string GenerateUniqueIdentifier() => Fenlalio.CommonLibrary.Entities.Common.Counter.NextValue(Fenlalio.CommonLibrary.Entities.Common.CounterName.AlertDocuments);
    }
}
