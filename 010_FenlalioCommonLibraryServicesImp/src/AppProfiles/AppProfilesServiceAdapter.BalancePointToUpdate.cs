/*
 * Converts BalancePoint entities into the update form of their data contract, one at a time or as
 * a list. The single-item method builds the contract field by field. The list overload hands each
 * item to it through the base-class list helper. No method here converts in the other direction.
 */
#region

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace Fenlalio.CommonLibrary.Services.Implementation.AppProfiles
{
    public partial class AppProfilesServiceAdapter : ServiceAdapterBase
    {
        public static BalancePointUpdateDataContract TransformToUpdateAttributeGroup(BalancePoint ent)
        {
            // Stays null when ent is null, so a null input gives back a null contract instead of
            // an exception.
            BalancePointUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new BalancePointUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.UnLimited = ent.UnLimited;
                dc.CompanyCode = ent.CompanyCode;
                // UserCode, and FallBackCreditQueueName further down, are assigned only when
                // non-null; otherwise the contract keeps whatever value its constructor gave them.
                if (ent.UserCode != null)
                    dc.UserCode = ent.UserCode;
                dc.CreditQueueId = ent.CreditQueueId;
                dc.CreditPoints = ent.CreditPoints;
                dc.DebitPoints = ent.DebitPoints;
                dc.OriginalCreditPoints = ent.OriginalCreditPoints;
                dc.OriginalDebitPoints = ent.OriginalDebitPoints;
                dc.Balance = ent.Balance;
                dc.PreviousBalance = ent.PreviousBalance;
                dc.NotChargedPoints = ent.NotChargedPoints;
                dc.FirstMovement = ent.FirstMovement;
                dc.LastMovement = ent.LastMovement;
                dc.IsVisible = ent.IsVisible;
                if (ent.FallBackCreditQueueName != null)
                    dc.FallBackCreditQueueName = ent.FallBackCreditQueueName;
                dc.CanGoNegative = ent.CanGoNegative;
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        public static CustomListDataContract<BalancePointUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BalancePoint> ents)
        {
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }
    }
}
