/*
 * Converts interest notice records between the domain entity and the two contracts used to create
 * and update them, in both directions, one record or a list at a time. Each single-item method
 * returns null for null input. Each copies a reference-typed field only when the source value is
 * not null, so the target keeps its own default, and always copies ProcedureProfileVersion and Id.
 * Entity-to-contract methods also fill audit fields through SOAAdapter, while contract-to-entity
 * methods call MarkOld when Id is positive. The update variants differ from the create variants
 * only by also carrying VersionNumber, and each list overload hands its matching single-item
 * method to a shared list helper.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {

        #region InterestNotice

        /// <summary>
        /// Transforms given entity to its respecting generated create data contract.
        /// </summary>
        /// <param name="ent"></param>
        /// <returns></returns>
        public static InterestNoticeCreateDataContract TransformToCreateAttributeGroup(InterestNotice ent)
        {
            // Starts as null and stays null when ent is null, so a missing entity maps to a
            // missing contract instead of throwing.
            InterestNoticeCreateDataContract resultDc = null;

            if (ent != null)
            {
                resultDc = new InterestNoticeCreateDataContract();
                // InternalUID is copied without a null check, so whatever the entity holds,
                // including a null or default value, reaches the contract.
                resultDc.InternalUID = ent.InternalUID;
                // Audit fields are set by SOAAdapter from the entity before the business fields
                // are copied; this method does no audit handling of its own.
                SOAAdapter.SetAuditFieldsInDataContract(ent, resultDc);
                // This null-guard pattern repeats for every reference field below: a null on the
                // entity skips the assignment, so the new contract keeps whatever value its
                // constructor gave that property.
                if (ent.UniqueIdentifier != null)
                {
                    resultDc.UniqueIdentifier = ent.UniqueIdentifier;
                }
                if (ent.ContractIdentifier != null)
                {
                    resultDc.ContractIdentifier = ent.ContractIdentifier;
                }
                if (ent.PPI != null)
                {
                    resultDc.PPI = ent.PPI;
                }
                if (ent.ProcedureProfileName != null)
                {
                    resultDc.ProcedureProfileName = ent.ProcedureProfileName;
                }
                // Copied without a guard, unlike its neighbours, so the entity's value is always
                // transferred, even a default one.
                resultDc.ProcedureProfileVersion = ent.ProcedureProfileVersion;
                if (ent.RequestName != null)
                {
                    resultDc.RequestName = ent.RequestName;
                }
                if (ent.RequestDescription != null)
                {
                    resultDc.RequestDescription = ent.RequestDescription;
                }
                if (ent.RequestReference != null)
                {
                    resultDc.RequestReference = ent.RequestReference;
                }
                if (ent.BuyerCompanyCode != null)
                {
                    resultDc.BuyerCompanyCode = ent.BuyerCompanyCode;
                }
                if (ent.BuyerResponsibleUserCode != null)
                {
                    resultDc.BuyerResponsibleUserCode = ent.BuyerResponsibleUserCode;
                }
                if (ent.MessageBoxRequestAddress != null)
                {
                    resultDc.MessageBoxRequestAddress = ent.MessageBoxRequestAddress;
                }
                if (ent.RequestMarket != null)
                {
                    resultDc.RequestMarket = ent.RequestMarket;
                }
                if (ent.ContractNoticeUniqueName != null)
                {
                    resultDc.ContractNoticeUniqueName = ent.ContractNoticeUniqueName;
                }
                // Id is always copied; a contract built from an unsaved entity therefore carries
                // that entity's Id, and the reverse Transform uses Id > 0 to decide whether to
                // call MarkOld.
                resultDc.Id = ent.Id;
            }

            return resultDc;
        }

        /// <summary>
        /// Transforms given entities to list of their respecting generated create data contracts.
        /// </summary>
        /// <param name="ents"></param>
        /// <returns></returns>
        public static CustomListDataContract<InterestNoticeCreateDataContract> TransformToCreateAttributeGroup(Collections.CustomList<InterestNotice> ents)
        {
            // The method group resolves to the single-entity create overload above because of the
            // explicit type arguments, so each list element gets the same null handling and audit
            // copying.
            return TransformEntityListToDataContractList<InterestNoticeCreateDataContract, InterestNotice>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms given generated create data contract into inner data contract.
        /// </summary>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static InterestNotice Transform(InterestNoticeCreateDataContract dc)
        {
            // Null input gives null output, matching TransformToCreateAttributeGroup so a round
            // trip of null stays null.
            InterestNotice result = null;

            if (dc != null)
            {
                result = new InterestNotice();
                // InternalUID is copied unconditionally, like Id below, so these two values always
                // survive the round trip.
                result.InternalUID = dc.InternalUID;

                // A positive Id causes MarkOld on the new entity. For example, Id 42 yields an
                // entity marked old, while Id 0 or -1 leaves it in the state a freshly constructed
                // InterestNotice starts in. The check reads dc.Id, so it does not depend on the
                // later assignment to result.Id.
                if (dc.Id > 0)
                {
                    result.MarkOld();
                }
                // Because result is freshly constructed, skipping a null here leaves the entity's
                // default for that property rather than forcing null onto it; the same holds for
                // each guarded field below.
                if (dc.UniqueIdentifier != null)
                {
                    result.UniqueIdentifier = dc.UniqueIdentifier;
                }
                if (dc.ContractIdentifier != null)
                {
                    result.ContractIdentifier = dc.ContractIdentifier;
                }
                if (dc.PPI != null)
                {
                    result.PPI = dc.PPI;
                }
                if (dc.ProcedureProfileName != null)
                {
                    result.ProcedureProfileName = dc.ProcedureProfileName;
                }
                // Always copied, so a default value on the contract overwrites the entity's
                // initial value.
                result.ProcedureProfileVersion = dc.ProcedureProfileVersion;
                if (dc.RequestName != null)
                {
                    result.RequestName = dc.RequestName;
                }
                if (dc.RequestDescription != null)
                {
                    result.RequestDescription = dc.RequestDescription;
                }
                if (dc.RequestReference != null)
                {
                    result.RequestReference = dc.RequestReference;
                }
                if (dc.BuyerCompanyCode != null)
                {
                    result.BuyerCompanyCode = dc.BuyerCompanyCode;
                }
                if (dc.BuyerResponsibleUserCode != null)
                {
                    result.BuyerResponsibleUserCode = dc.BuyerResponsibleUserCode;
                }
                if (dc.MessageBoxRequestAddress != null)
                {
                    result.MessageBoxRequestAddress = dc.MessageBoxRequestAddress;
                }
                if (dc.RequestMarket != null)
                {
                    result.RequestMarket = dc.RequestMarket;
                }
                if (dc.ContractNoticeUniqueName != null)
                {
                    result.ContractNoticeUniqueName = dc.ContractNoticeUniqueName;
                }
                // Assigned after MarkOld. Nothing between those steps reads result.Id, so only the
                // dc.Id check decides the marking.
                result.Id = dc.Id;
            }

            return result;
        }

        /// <summary>
        /// Transforms given generated create data contracts to list of their inner entities.
        /// </summary>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static EntityList<InterestNotice> Transform(CustomListDataContract<InterestNoticeCreateDataContract> dcs)
        {
            // Each contract in the list goes through the single-contract create Transform above,
            // so the MarkOld rule applies per element.
            return TransformDataContractListToEntityList<InterestNotice, InterestNoticeCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms given entity to its respecting generated update data contract.
        /// </summary>
        /// <param name="ent"></param>
        /// <returns></returns>
        public static InterestNoticeUpdateDataContract TransformToUpdateAttributeGroup(InterestNotice ent)
        {
            // Stays null for a null entity, as in the create mapping.
            InterestNoticeUpdateDataContract resultDc = null;

            if (ent != null)
            {
                resultDc = new InterestNoticeUpdateDataContract();
                resultDc.InternalUID = ent.InternalUID;
                // Audit fields are copied the same way as for the create contract.
                SOAAdapter.SetAuditFieldsInDataContract(ent, resultDc);
                if (ent.UniqueIdentifier != null)
                {
                    resultDc.UniqueIdentifier = ent.UniqueIdentifier;
                }
                if (ent.ContractIdentifier != null)
                {
                    resultDc.ContractIdentifier = ent.ContractIdentifier;
                }
                if (ent.PPI != null)
                {
                    resultDc.PPI = ent.PPI;
                }
                if (ent.ProcedureProfileName != null)
                {
                    resultDc.ProcedureProfileName = ent.ProcedureProfileName;
                }
                // Always copied, as in the create mapping.
                resultDc.ProcedureProfileVersion = ent.ProcedureProfileVersion;
                if (ent.RequestName != null)
                {
                    resultDc.RequestName = ent.RequestName;
                }
                if (ent.RequestDescription != null)
                {
                    resultDc.RequestDescription = ent.RequestDescription;
                }
                if (ent.RequestReference != null)
                {
                    resultDc.RequestReference = ent.RequestReference;
                }
                if (ent.BuyerCompanyCode != null)
                {
                    resultDc.BuyerCompanyCode = ent.BuyerCompanyCode;
                }
                if (ent.BuyerResponsibleUserCode != null)
                {
                    resultDc.BuyerResponsibleUserCode = ent.BuyerResponsibleUserCode;
                }
                if (ent.MessageBoxRequestAddress != null)
                {
                    resultDc.MessageBoxRequestAddress = ent.MessageBoxRequestAddress;
                }
                if (ent.RequestMarket != null)
                {
                    resultDc.RequestMarket = ent.RequestMarket;
                }
                if (ent.ContractNoticeUniqueName != null)
                {
                    resultDc.ContractNoticeUniqueName = ent.ContractNoticeUniqueName;
                }
                // Id and VersionNumber are both copied without guards. An update contract
                // therefore always carries the entity's current version, which the matching
                // Transform restores.
                resultDc.Id = ent.Id;
                // VersionNumber is the one value the update mapping carries beyond the create
                // mapping.
                resultDc.VersionNumber = ent.VersionNumber;
            }

            return resultDc;
        }

        /// <summary>
        /// Transforms given entities to list of their respecting generated update data contracts.
        /// </summary>
        /// <param name="ents"></param>
        /// <returns></returns>
        public static CustomListDataContract<InterestNoticeUpdateDataContract> TransformToUpdateAttributeGroup(Collections.CustomList<InterestNotice> ents)
        {
            // Delegates each element to the single-entity update overload, so VersionNumber
            // travels with every item in the list.
            return TransformEntityListToDataContractList<InterestNoticeUpdateDataContract, InterestNotice>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Builds a new InterestNotice from an update contract, with the same null handling and Id
        /// &gt; 0 MarkOld rule as the create variant, and also restores VersionNumber. Null input
        /// gives null.
        /// </summary>
        public static InterestNotice Transform(InterestNoticeUpdateDataContract dc)
        {
            InterestNotice result = null;

            if (dc != null)
            {
                result = new InterestNotice();
                result.InternalUID = dc.InternalUID;

                // For example, an update contract with Id 7 produces an entity marked old, while
                // Id 0 leaves it unmarked even though it arrived as an update.
                if (dc.Id > 0)
                {
                    result.MarkOld();
                }
                // A null on the contract leaves the new entity's default for the field instead of
                // clearing it.
                if (dc.UniqueIdentifier != null)
                {
                    result.UniqueIdentifier = dc.UniqueIdentifier;
                }
                if (dc.ContractIdentifier != null)
                {
                    result.ContractIdentifier = dc.ContractIdentifier;
                }
                if (dc.PPI != null)
                {
                    result.PPI = dc.PPI;
                }
                if (dc.ProcedureProfileName != null)
                {
                    result.ProcedureProfileName = dc.ProcedureProfileName;
                }
                // Always copied, as in the other three single-item mappings.
                result.ProcedureProfileVersion = dc.ProcedureProfileVersion;
                if (dc.RequestName != null)
                {
                    result.RequestName = dc.RequestName;
                }
                if (dc.RequestDescription != null)
                {
                    result.RequestDescription = dc.RequestDescription;
                }
                if (dc.RequestReference != null)
                {
                    result.RequestReference = dc.RequestReference;
                }
                if (dc.BuyerCompanyCode != null)
                {
                    result.BuyerCompanyCode = dc.BuyerCompanyCode;
                }
                if (dc.BuyerResponsibleUserCode != null)
                {
                    result.BuyerResponsibleUserCode = dc.BuyerResponsibleUserCode;
                }
                if (dc.MessageBoxRequestAddress != null)
                {
                    result.MessageBoxRequestAddress = dc.MessageBoxRequestAddress;
                }
                if (dc.RequestMarket != null)
                {
                    result.RequestMarket = dc.RequestMarket;
                }
                if (dc.ContractNoticeUniqueName != null)
                {
                    result.ContractNoticeUniqueName = dc.ContractNoticeUniqueName;
                }
                // Id is assigned unconditionally after the MarkOld decision, which relies only on
                // dc.Id.
                result.Id = dc.Id;
                // Restores the version sent with the contract, so the entity reflects the
                // VersionNumber the caller supplied rather than the entity's initial one.
                result.VersionNumber = dc.VersionNumber;
            }

            return result;
        }

        /// <summary>
        /// Maps each update contract through the single-contract update Transform above, producing
        /// an entity list with VersionNumber set on every element.
        /// </summary>
        public static EntityList<InterestNotice> Transform(CustomListDataContract<InterestNoticeUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<InterestNotice, InterestNoticeUpdateDataContract>(dcs, Transform);
        }

        #endregion //InterestNotice

    }
}
