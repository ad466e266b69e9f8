/*
 * Serializable entity whose members all come from its base class. It adds only a public
 * parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    [Serializable]
    public class CreditQueueResourceConfiguration : CreditQueueResourceConfigurationGenerated
    {
        #region Constructors

        public CreditQueueResourceConfiguration()
        {
        }

        #endregion

    }
}
