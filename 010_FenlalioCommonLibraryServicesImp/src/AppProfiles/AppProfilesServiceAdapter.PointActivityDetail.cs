/*
 * Builds PointActivityDetail entities from their data contracts, singly or as a list. The list
 * overload hands each contract to the single-item Transform through the base-class helper. Only
 * the contract-to-entity direction appears here, and it copies no audit fields.
 */
#region

using System;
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
        public static PointActivityDetail Transform(PointActivityDetailDataContract dc)
        {
            // Remains null when dc is null, so a null contract returns null without creating an
            // entity.
            PointActivityDetail ent = null;

            if (dc != null)
            {
                ent = new PointActivityDetail();
                ent.InternalUID = dc.InternalUID;
                // Id greater than zero calls MarkOld. For example, Id 3 does and Id 0 does not.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                ent.CompanyCode = dc.CompanyCode;
                ent.UserCode = dc.UserCode;
                ent.CreditQueueId = dc.CreditQueueId;
                ent.UsedPoints = dc.UsedPoints;
                // CreditsJobMapped, Period, ServiceCode, ActionName and ExpirationDate are set
                // only when non-null. The entity keeps its own values for any that the contract
                // leaves null.
                if (dc.CreditsJobMapped != null)
                    ent.CreditsJobMapped = dc.CreditsJobMapped;
                if (dc.Period != null)
                    ent.Period = dc.Period;
                // Type is converted unconditionally through the Transform overload matching its
                // contract type, unlike the null-guarded fields around it.
                ent.Type = Transform(dc.Type);
                if (dc.ServiceCode != null)
                    ent.ServiceCode = dc.ServiceCode;
                ent.TransactionName = dc.TransactionName;
                ent.TransactionReference = dc.TransactionReference;
                if (dc.ActionName != null)
                    ent.ActionName = dc.ActionName;
                ent.Date = dc.Date;
                if (dc.ExpirationDate != null)
                    ent.ExpirationDate = dc.ExpirationDate;
                ent.NotCharged = dc.NotCharged;
                ent.Treated = dc.Treated;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        public static EntityList<PointActivityDetail> Transform(CustomListDataContract<PointActivityDetailDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
    }
}
