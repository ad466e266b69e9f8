using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Transforms reference data entity value into data contract
        /// </summary>
        /// <param name="ent">Reference data entity value</param>
        /// <returns>Reference data data contract</returns>
        public static IReferenceDataDataContract Transform(Fenlalio.ReferenceData.Entities.Core.IReferenceData ent)
        {
            IReferenceDataDataContract refDataDc = null;

            // Reverse of the contract-to-entity dispatch: a null entity, or any type not listed
            // here, gives null.
            if (ent is Fenlalio.ReferenceData.Entities.Core.TimeZoneRefData) refDataDc = Transform((Fenlalio.ReferenceData.Entities.Core.TimeZoneRefData)ent);
            else if (ent is Fenlalio.ReferenceData.Entities.Core.CurrencyRefData) refDataDc = Transform((Fenlalio.ReferenceData.Entities.Core.CurrencyRefData)ent);
            else if (ent is Fenlalio.ReferenceData.Entities.Core.CommercialTermRefData) refDataDc = Transform((Fenlalio.ReferenceData.Entities.Core.CommercialTermRefData)ent);
            else if (ent is Fenlalio.ReferenceData.Entities.Core.CultureRefData) refDataDc = Transform((Fenlalio.ReferenceData.Entities.Core.CultureRefData)ent);

            return refDataDc;
        }

        /// <summary>
        /// Transforms a list of reference data entities into a list of data contracts
        /// </summary>
        /// <param name="ents">Reference data entity list</param>
        /// <returns>Reference data data contract list</returns>
        public static CustomListDataContract<IReferenceDataDataContract> Transform(CustomList<Fenlalio.ReferenceData.Entities.Core.IReferenceData> ents)
        {
            return TransformEntityListToDataContractList<IReferenceDataDataContract, Fenlalio.ReferenceData.Entities.Core.IReferenceData>(ents, Transform);
        }
    }
}
