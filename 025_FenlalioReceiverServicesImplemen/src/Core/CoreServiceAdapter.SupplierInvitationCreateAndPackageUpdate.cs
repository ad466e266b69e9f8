/*
 * Converts, in both directions, between receiver entities and their service data contracts for
 * supplier invitations, package updates, procedure rules and package destinations. Every
 * single-object method returns null for null input and otherwise copies fields one by one.
 * Entity-to-contract methods also copy audit fields through SOAAdapter. Contract-to-entity methods
 * call MarkOld when the contract carries a positive Id. Each list overload hands its per-item
 * method to a generic list helper, and nested values go through other Transform overloads chosen
 * by argument type, so conversions chain from one object into its children without any shared
 * state.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Entities.Core;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Services.Implementation.Core
{
    public partial class CoreServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds the create contract for one invitation. The list id is copied only when it is
        /// non-null, so a null entity value leaves the contract's own default untouched.
        /// </summary>
        public static SupplierInvitationCreateDataContract TransformToCreateAttributeGroup(SupplierInvitation ent)
        {
            SupplierInvitationCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new SupplierInvitationCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields flow only in this direction; the reverse Transform below never sets
                // them on the entity.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                dc.CompanyCode = ent.CompanyCode;
                dc.Country = ent.Country;
                dc.Id = ent.Id;
                if (ent.ProcedureRulesSupplierInvitationListId != null)
                {
                    dc.ProcedureRulesSupplierInvitationListId = ent.ProcedureRulesSupplierInvitationListId;
                }                
            }
            return dc;
        }

        /// <summary>
        /// The method group is wrapped in an explicit Func so the compiler picks the
        /// SupplierInvitation overload out of the several methods that share this name.
        /// </summary>
        public static CustomListDataContract<SupplierInvitationCreateDataContract> TransformToCreateAttributeGroup(CustomList<SupplierInvitation> ents)
        {
            return TransformEntityListToDataContractList(ents, new System.Func<SupplierInvitation, SupplierInvitationCreateDataContract>(TransformToCreateAttributeGroup));
        }

        /// <summary>
        /// Rebuilds an invitation entity from its create contract, skipping audit fields and
        /// copying the list id only when it is non-null.
        /// </summary>
        public static SupplierInvitation Transform(SupplierInvitationCreateDataContract dc)
        {
            SupplierInvitation ent = null;
            if (dc != null)
            {
                ent = new SupplierInvitation();
                ent.InternalUID = dc.InternalUID;
                // The persisted-or-new decision reads dc.Id before ent.Id is assigned, e.g. Id 42
                // triggers MarkOld while Id 0 or a negative Id leaves the entity as constructed.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }                
                ent.Name = dc.Name;
                ent.CompanyCode = dc.CompanyCode;
                ent.Country = dc.Country;
                ent.Id = dc.Id;
                if (dc.ProcedureRulesSupplierInvitationListId != null)
                {
                    ent.ProcedureRulesSupplierInvitationListId = dc.ProcedureRulesSupplierInvitationListId;
                }                
            }
            return ent;
        }

        /// <summary>
        /// Converts a whole contract list by applying the single-item Transform above to each
        /// element through the base helper.
        /// </summary>
        public static EntityList<SupplierInvitation> Transform(CustomListDataContract<SupplierInvitationCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, new System.Func<SupplierInvitationCreateDataContract, SupplierInvitation>(Transform));
        }


        /// <summary>
        /// Unlike the create mappings, this update mapping also carries VersionNumber, and it
        /// converts the nested From, DeliverTo and Receipt parties through other Transform
        /// overloads.
        /// </summary>
        public static FenlalioReceiverPackageUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceiverPackage ent)
        {
            FenlalioReceiverPackageUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new FenlalioReceiverPackageUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.PackageName = ent.PackageName;
                dc.PackageDescription = ent.PackageDescription;
                dc.PackageReference = ent.PackageReference;
                dc.PackagePurpose = ent.PackagePurpose;
                dc.RequestReceipt = ent.RequestReceipt;
                // From and DeliverTo are passed without a null guard, so null handling for them
                // rests with the called overload, whereas Receipt is converted only when present.
                dc.From = Transform(ent.From);
                dc.DeliverTo = Transform(ent.DeliverTo);
                if (ent.Receipt != null)
                {
                    dc.Receipt = Transform(ent.Receipt);
                }
                if (ent.CreatedReplyAnalysisCode != null)
                {
                    dc.CreatedReplyAnalysisCode = ent.CreatedReplyAnalysisCode;
                }
                // Id and VersionNumber are copied last and unchanged, letting the receiver match
                // the contract to a stored package and its version.
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Explicit Func selects the FenlalioReceiverPackage overload among the methods named
        /// TransformToUpdateAttributeGroup.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverPackageUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FenlalioReceiverPackage> ents)
        {
            return TransformEntityListToDataContractList(ents, new System.Func<FenlalioReceiverPackage, FenlalioReceiverPackageUpdateDataContract>(TransformToUpdateAttributeGroup));
        }

        /// <summary>
        /// Reverse of the package mapping, applying the same guards: From and DeliverTo are always
        /// converted, while Receipt and CreatedReplyAnalysisCode are only set when non-null.
        /// </summary>
        public static FenlalioReceiverPackage Transform(FenlalioReceiverPackageUpdateDataContract dc)
        {
            FenlalioReceiverPackage ent = null;
            if (dc != null)
            {
                ent = new FenlalioReceiverPackage();
                ent.InternalUID = dc.InternalUID;
                // A positive Id such as 7 marks the rebuilt package old, and an Id of 0 keeps it
                // in its freshly constructed state.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }                
                ent.PackageName = dc.PackageName;
                ent.PackageDescription = dc.PackageDescription;
                ent.PackageReference = dc.PackageReference;
                ent.PackagePurpose = dc.PackagePurpose;
                ent.RequestReceipt = dc.RequestReceipt;
                ent.From = Transform(dc.From);
                ent.DeliverTo = Transform(dc.DeliverTo);
                if (dc.Receipt != null)
                {
                    ent.Receipt = Transform(dc.Receipt);
                }
                if (dc.CreatedReplyAnalysisCode != null)
                {
                    ent.CreatedReplyAnalysisCode = dc.CreatedReplyAnalysisCode;
                }
                ent.Id = dc.Id;
                // VersionNumber is copied back so the entity keeps the version the caller sent.
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<FenlalioReceiverPackage> Transform(CustomListDataContract<FenlalioReceiverPackageUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, new System.Func<FenlalioReceiverPackageUpdateDataContract, FenlalioReceiverPackage>(Transform));
        }


        /// <summary>
        /// Maps procedure rules to the create contract, converting nested invitation and role lists
        /// only when non-null and delegating ReplyType and SubmissionType to adapters from other
        /// namespaces.
        /// </summary>
        public static ProcedureRulesCreateDataContract TransformToCreateAttributeGroup(ProcedureRules ent)
        {
            ProcedureRulesCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new ProcedureRulesCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.ProcedureRequestUniqueIdentifier = ent.ProcedureRequestUniqueIdentifier;
                dc.ContractNoticeUniqueIdentifier = ent.ContractNoticeUniqueIdentifier;
                dc.Country = ent.Country;
                dc.BuyerCompanyCode = ent.BuyerCompanyCode;
                dc.BuyerName = ent.BuyerName;
                if (ent.SupplierInvitationList != null)
                {
                    // The invitation list and roles are resolved to whichever Transform overload
                    // matches their types, and a null list is left unset rather than converted.
                    dc.SupplierInvitationList = Transform(ent.SupplierInvitationList);
                }
                if (ent.Roles != null)
                {
                    dc.Roles = Transform(ent.Roles);
                }
                // ProcedureType is converted unconditionally, so a null value reaches the called
                // overload directly.
                dc.ProcedureType = Transform(ent.ProcedureType);
                if (ent.RequestReference != null)
                {
                    dc.RequestReference = ent.RequestReference;
                }
                if (ent.ReplyType != null)
                {
                    // The global:: qualifier fixes the lookup at the root namespace, so the full
                    // adapter path cannot be captured by a similarly named namespace under the
                    // current one.
                    dc.ReplyType = global::Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver.VortalreceiverServiceAdapter.Transform(ent.ReplyType);
                }
                if (ent.SubmissionType != null)
                {
                    dc.SubmissionType = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.SubmissionType);
                }
                if (ent.ContractingAuthority != null)
                {
                    dc.ContractingAuthority = ent.ContractingAuthority;
                }
                // This create mapping copies Id but no VersionNumber, unlike the update mappings.
                dc.Id = ent.Id;
            }
            return dc;
        }

        /// <summary>
        /// Explicit Func selects the ProcedureRules overload for the generic list helper.
        /// </summary>
        public static CustomListDataContract<ProcedureRulesCreateDataContract> TransformToCreateAttributeGroup(CustomList<ProcedureRules> ents)
        {
            return TransformEntityListToDataContractList(ents, new System.Func<ProcedureRules, ProcedureRulesCreateDataContract>(TransformToCreateAttributeGroup));
        }

        /// <summary>
        /// Rebuilds procedure rules from the create contract with the same null guards as the
        /// forward mapping, plus the MarkOld step for positive Ids.
        /// </summary>
        public static ProcedureRules Transform(ProcedureRulesCreateDataContract dc)
        {
            ProcedureRules ent = null;
            if (dc != null)
            {
                ent = new ProcedureRules();
                ent.InternalUID = dc.InternalUID;
                // Ids of 1 or more mark the rules old, while 0 leaves them as newly constructed.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }                
                ent.ProcedureRequestUniqueIdentifier = dc.ProcedureRequestUniqueIdentifier;
                ent.ContractNoticeUniqueIdentifier = dc.ContractNoticeUniqueIdentifier;
                ent.Country = dc.Country;
                ent.BuyerCompanyCode = dc.BuyerCompanyCode;
                ent.BuyerName = dc.BuyerName;
                if (dc.SupplierInvitationList != null)
                {
                    ent.SupplierInvitationList = Transform(dc.SupplierInvitationList);
                }
                if (dc.Roles != null)
                {
                    ent.Roles = Transform(dc.Roles);
                }
                ent.ProcedureType = Transform(dc.ProcedureType);
                if (dc.RequestReference != null)
                {
                    ent.RequestReference = dc.RequestReference;
                }
                if (dc.ReplyType != null)
                {
                    // ReplyType and SubmissionType come back through the same external adapters
                    // used in the forward direction, keyed by argument type.
                    ent.ReplyType = global::Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver.VortalreceiverServiceAdapter.Transform(dc.ReplyType);
                }
                if (dc.SubmissionType != null)
                {
                    ent.SubmissionType = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.SubmissionType);
                }
                if (dc.ContractingAuthority != null)
                {
                    ent.ContractingAuthority = dc.ContractingAuthority;
                }
                ent.Id = dc.Id;
            }
            return ent;
        }

        /// <summary>
        /// Converts a list of procedure rule contracts by applying the single-item Transform to
        /// each element.
        /// </summary>
        public static EntityList<ProcedureRules> Transform(CustomListDataContract<ProcedureRulesCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList(dcs, new System.Func<ProcedureRulesCreateDataContract, ProcedureRules>(Transform));
        }


        /// <summary>
        /// Flat update mapping for a package destination: party, profile and document identifiers
        /// plus Id and VersionNumber, with no nested conversions.
        /// </summary>
        public static FenlalioReceiverPackageDestinationUpdateDataContract TransformToUpdateAttributeGroup(FenlalioReceiverPackageDestination ent)
        {
            FenlalioReceiverPackageDestinationUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new FenlalioReceiverPackageDestinationUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.PartyName = ent.PartyName;
                dc.PartyUniqueIdentifier = ent.PartyUniqueIdentifier;
                dc.ProcedureProfileId = ent.ProcedureProfileId;
                dc.ProcedureDocumentId = ent.ProcedureDocumentId;
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Explicit Func selects the destination overload so the list helper applies it to each
        /// element.
        /// </summary>
        public static CustomListDataContract<FenlalioReceiverPackageDestinationUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FenlalioReceiverPackageDestination> ents)
        {
            return TransformEntityListToDataContractList(ents, new System.Func<FenlalioReceiverPackageDestination, FenlalioReceiverPackageDestinationUpdateDataContract>(TransformToUpdateAttributeGroup));
        }
    }
}
