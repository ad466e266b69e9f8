/*
 * Makes the entity usable as IReferenceData by forwarding each interface member explicitly to the
 * same-named Equals and Clone it inherits from its generated base. These members are only
 * reachable through an IReferenceData reference.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core
{
    #region Entity: CommercialTermRefDataGenerated

    [Serializable]
    public class CommercialTermRefData
        : CommercialTermRefDataGenerated, IReferenceData
    {
        #region IReferenceData Members

        /// <summary>
        /// Custom IReferenceData impl
        /// </summary>
        bool IReferenceData.Equals(IReferenceData other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            // The cast requires other to be a CommercialTermRefData or null. Any other
            // IReferenceData implementation throws InvalidCastException rather than comparing
            // unequal.
            return Equals((CommercialTermRefData)other, compareOptionsList);
        }

        bool IReferenceData.Equals(IReferenceData other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            return Equals((CommercialTermRefData)other, compareOptionsList, compareHandler);
        }

        /// <summary>
        /// Casts the inherited clone result back to the interface type so callers holding
        /// IReferenceData get IReferenceData.
        /// </summary>
        IReferenceData IReferenceData.Clone(bool markAsNew)
        {
            return (IReferenceData)Clone(markAsNew);
        }

        IReferenceData IReferenceData.Clone(EntityCloneConfiguration configuration)
        {
            return (IReferenceData)Clone(configuration);
        }

        #endregion

        #region Constructors

        public CommercialTermRefData()
        {
        }

        #endregion
    }

    #endregion
}
