/*
 * Lets culture reference data be used through IReferenceData: each explicit interface member
 * forwards its arguments unchanged to the class's own Equals or Clone overload, so the comparison
 * and cloning rules live there.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.ReferenceData.Entities.Core
{
    [Serializable()]
    public class CultureRefData : CultureRefDataGenerated, IReferenceData
    {
        #region IReferenceData Members

        bool IReferenceData.Equals(IReferenceData other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            // The direct cast throws InvalidCastException when other is a different IReferenceData
            // type instead of returning false, while a null other passes through as null.
            return this.Equals((CultureRefData)other, compareOptionsList);
        }

        bool IReferenceData.Equals(IReferenceData other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            return this.Equals((CultureRefData)other, compareOptionsList, compareHandler);
        }

        IReferenceData IReferenceData.Clone(bool markAsNew)
        {
            return this.Clone(markAsNew);
        }

        IReferenceData IReferenceData.Clone(EntityCloneConfiguration configuration)
        {
            return this.Clone(configuration);
        }

        #endregion
    }
}
