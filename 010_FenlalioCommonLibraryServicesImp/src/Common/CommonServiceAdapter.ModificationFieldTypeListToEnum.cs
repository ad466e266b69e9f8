/*
 * Converts a data-contract list of modification field types into a list of enum values, keeping
 * the paging flag and mapping each element through the single-item Transform overload.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {

        public static CustomList<ContractDetailModificationDetailFieldTypeEnum> Transform(CustomListDataContract<Services.Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract> enumDcListValue)
        {
            CustomList<ContractDetailModificationDetailFieldTypeEnum> targetEnumListItem = null;
            // A null or empty input yields null rather than an empty list, so callers must check
            // for null.
            if(enumDcListValue != null && enumDcListValue.Count > 0)
            {
                targetEnumListItem = new CustomList<ContractDetailModificationDetailFieldTypeEnum>();
                // Carries over the flag saying more entities exist beyond this page.
                targetEnumListItem.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach(Services.Contracts.Common.ContractDetailModificationDetailFieldTypeDataContract cEnum in enumDcListValue.Items)
                {
                    // Each element is converted in input order, so output positions match input
                    // positions.
                    targetEnumListItem.Add(Transform(cEnum));
                }
            }
            return targetEnumListItem;
        }

    }
}
