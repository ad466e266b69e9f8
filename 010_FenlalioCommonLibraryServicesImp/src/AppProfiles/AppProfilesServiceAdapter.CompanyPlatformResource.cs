/*
 * Maps CompanyPlatformResource between its entity and data contract forms in both directions,
 * singly and as lists. Each list overload passes the matching single-item Transform as a delegate
 * to a base-class helper, so the field mapping for each direction is written once. The two
 * directions differ. Entity to contract copies audit fields but not VersionNumber. Contract to
 * entity copies VersionNumber and calls MarkOld depending on Id.
 */
#region

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        public static CompanyPlatformResourceDataContract Transform(CompanyPlatformResource ent)
        {
            CompanyPlatformResourceDataContract dc = null;

            if (ent != null)
            {
                dc = new CompanyPlatformResourceDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.CompanyCode = ent.CompanyCode;
                // Marketplace is copied only when non-null, leaving the contract's own value
                // otherwise.
                if (ent.Marketplace != null)
                    dc.Marketplace = ent.Marketplace;
                dc.ResourceName = ent.ResourceName;
                dc.IsActive = ent.IsActive;
                dc.StartDate = ent.StartDate;
                dc.EndDate = ent.EndDate;
                dc.Id = ent.Id;
            }

            return dc;
        }

        public static CustomListDataContract<CompanyPlatformResourceDataContract> Transform(CustomList<CompanyPlatformResource> ents)
        {
            return TransformEntityListToDataContractList(ents, Transform);
        }

        public static CompanyPlatformResource Transform(CompanyPlatformResourceDataContract dc)
        {
            CompanyPlatformResource ent = null;

            if (dc != null)
            {
                ent = new CompanyPlatformResource();
                ent.InternalUID = dc.InternalUID;
                // A positive Id calls MarkOld before any other field is set. For example, Id 12
                // triggers it, while Id 0 or a negative Id leaves the new entity's state as
                // constructed.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.CompanyCode = dc.CompanyCode;
                // The same null guard applies on the way in: a null Marketplace in the contract
                // leaves the entity's value untouched.
                if (dc.Marketplace != null)
                    ent.Marketplace = dc.Marketplace;
                ent.ResourceName = dc.ResourceName;
                ent.IsActive = dc.IsActive;
                ent.StartDate = dc.StartDate;
                ent.EndDate = dc.EndDate;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        public static EntityList<CompanyPlatformResource> Transform(CustomListDataContract<CompanyPlatformResourceDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
    }
}
