/*
 * Converts date-type enumeration values from the entity form into the contract form, both for one
 * nullable value and for a whole list. The list conversion wraps the converted items in a new
 * contract object. It also copies the source's HasMoreEntities flag and converts each item through
 * a Transform overload.
 */
#region using

using System;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

using ContractCommon = Fenlalio.CommonLibrary.Services.Contracts.Common;
using EntitiesCommon = Fenlalio.CommonLibrary.Entities.Common;

#endregion

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
        public static ContractCommon.DateTypeDataContract? Transform(EntitiesCommon.DateTypeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                // Both enumerations share the same underlying values for every supported date type.
                const int lastSupportedValue = 88;
                // The range check works on the raw integer: 88 maps straight across, while 89 or
                // -1 throws NotSupportedException. A null input skips the check and returns null.
                int value = (int)enumValue.Value;
                if (value >= 0 && value <= lastSupportedValue) return (ContractCommon.DateTypeDataContract)value;
                throw new NotSupportedException();
            }
            else return null;
        }

        public static CustomListDataContract<ContractCommon.DateTypeDataContract> Transform(CustomList<EntitiesCommon.DateTypeEnum> enumList)
        {
            CustomListDataContract<ContractCommon.DateTypeDataContract> dataContract = null;
            // A null or empty list yields null, not an empty contract.
            if (enumList != null && enumList.Count > 0)
            {
                dataContract = new CustomListDataContract<ContractCommon.DateTypeDataContract>();
                dataContract.Items = new CustomList<ContractCommon.DateTypeDataContract>();
                dataContract.HasMoreEntities = enumList.HasMoreEntities;
                foreach (var tmp in enumList) dataContract.Items.Add(Transform(tmp));
            }
            return dataContract;
        }
    }
}
