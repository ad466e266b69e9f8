/*
 * Converts Vortalreceiver entities to their data contracts and back, for package destinations,
 * package lots, document receivers and package senders. Each type has overloads that differ only
 * in argument type: one item each way, plus list versions that hand each element to the
 * single-item overload through base-class helpers. Turning a contract into an entity marks it old
 * when its Id is above zero and carries VersionNumber across. Turning an entity into a contract
 * copies the audit fields instead. Guarded fields are copied only when the source has a value, so
 * a null leaves the target's constructed value in place.
 */
using static Fenlalio.CommonLibrary.SOA.SOAAdapter;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using ECL = Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using DC = Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

#pragma warning disable 108

namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
    public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
    {
        // ------------------ FenlalioPackageDestination ------------------
        public static SOA.CustomListDataContract<DC.FenlalioPackageDestinationDataContract> Transform(Collections.CustomList<Entities.Vortalreceiver.FenlalioPackageDestination> ents)
        {
            // The helper walks the list and calls the single-item Transform on each element, so
            // per-item null handling follows that overload.
            return TransformEntityListToDataContractList<Services.Contracts.Vortalreceiver.FenlalioPackageDestinationDataContract, Entities.Vortalreceiver.FenlalioPackageDestination>(ents,
                ent => Transform(ent));
        }

        /// <summary>
        /// Returns null for a null contract; otherwise builds a new entity and fills it field by
        /// field.
        /// </summary>
        public static ECL.FenlalioPackageDestination Transform(DC.FenlalioPackageDestinationDataContract dc)
        {
            ECL.FenlalioPackageDestination ent = null;
            if (dc != null)
            {
                ent = new ECL.FenlalioPackageDestination();
                ent.InternalUID = dc.InternalUID;

                // The test reads dc.Id because ent.Id is not assigned until further down. For
                // example, a contract with Id 42 gets MarkOld, while Id 0 does not, and that
                // entity keeps the state it was constructed with.
                if(dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.PartyName = dc.PartyName;

                ent.PartyUniqueIdentifier = dc.PartyUniqueIdentifier;

                ent.ProcedureProfileId = dc.ProcedureProfileId;

                ent.ProcedureDocumentId = dc.ProcedureDocumentId;

                // ProcedureMarket and ProcedurePortal are copied only when non-null, so a null on
                // the contract leaves whatever the new entity's constructor set. PartyName and the
                // other plain fields are copied as they are, nulls included.
                if(dc.ProcedureMarket != null)
                {
                    ent.ProcedureMarket = dc.ProcedureMarket;
                }

                if(dc.ProcedurePortal != null)
                {
                    ent.ProcedurePortal = dc.ProcedurePortal;
                }

                ent.Id = dc.Id;

                ent.FenlalioPackageDeliverToId = dc.FenlalioPackageDeliverToId;

                // VersionNumber goes only from contract to entity; the entity-to-contract
                // overloads in this class do not set it.
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Reverse list conversion: the base helper applies the contract-to-entity overload to each
        /// element and collects the results into an EntityList.
        /// </summary>
        public static EntityList<ECL.FenlalioPackageDestination> Transform(SOA.CustomListDataContract<DC.FenlalioPackageDestinationDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ECL.FenlalioPackageDestination, Services.Contracts.Vortalreceiver.FenlalioPackageDestinationDataContract>(dcs,
                dc => Transform(dc));
        }

        // ------------------ FenlalioPackageLot ------------------
        public static Services.Contracts.Vortalreceiver.FenlalioPackageLotDataContract Transform(ECL.FenlalioPackageLot ent)
        {
            // A null entity gives a null contract; otherwise a new contract is filled from the
            // entity.
            Services.Contracts.Vortalreceiver.FenlalioPackageLotDataContract dc = null;
            if (ent != null)
            {
                dc = new Services.Contracts.Vortalreceiver.FenlalioPackageLotDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied by the base helper rather than field by field.
                // InternalUID is set first, so the contract carries the same identifier as the
                // entity.
                SetAuditFieldsInDataContract(ent, dc);

                dc.Identifier = ent.Identifier;

                dc.LotReplied = ent.LotReplied;

                dc.Id = ent.Id;

                // PackageId is nullable and is assigned only when it has a value. A null PackageId
                // leaves the contract's own value unchanged rather than overwriting it.
                if(ent.PackageId.HasValue)
                {
dc.PackageId = ent.PackageId;
                }
            }

            return dc;
        }
        public static SOA.CustomListDataContract<DC.FenlalioPackageLotDataContract> Transform(Collections.CustomList<ECL.FenlalioPackageLot> ents)
        {
            return TransformEntityListToDataContractList<Services.Contracts.Vortalreceiver.FenlalioPackageLotDataContract, ECL.FenlalioPackageLot>(ents,
                ent => Transform(ent));
        }

        /// <summary>
        /// Follows the same steps as the destination conversion: null check, InternalUID, MarkOld
        /// when Id is above zero, then fields and finally VersionNumber.
        /// </summary>
        public static ECL.FenlalioPackageLot Transform(DC.FenlalioPackageLotDataContract dc)
        {
            ECL.FenlalioPackageLot ent = null;
            if (dc != null)
            {
                ent = new ECL.FenlalioPackageLot();
                ent.InternalUID = dc.InternalUID;

                if(dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.Identifier = dc.Identifier;

                ent.LotReplied = dc.LotReplied;

                ent.Id = dc.Id;

                // As with the other direction, a PackageId without a value is skipped and the
                // entity keeps its constructed value.
                if(dc.PackageId.HasValue)
                {
ent.PackageId = dc.PackageId;
                }

                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        public static EntityList<ECL.FenlalioPackageLot> Transform(SOA.CustomListDataContract<DC.FenlalioPackageLotDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ECL.FenlalioPackageLot, Services.Contracts.Vortalreceiver.FenlalioPackageLotDataContract>(dcs,
                dc => Transform(dc));
        }

        // ------------------ DocumentReceiver ------------------
        public static Services.Contracts.Vortalreceiver.DocumentReceiverDataContract Transform(ECL.DocumentReceiver ent)
        {
            Services.Contracts.Vortalreceiver.DocumentReceiverDataContract dc = null;
            if (ent != null)
            {
                dc = new Services.Contracts.Vortalreceiver.DocumentReceiverDataContract();
                dc.InternalUID = ent.InternalUID;
                // Unlike the lot, every string field on the receiver is guarded, so only non-null
                // values reach the contract.
                SetAuditFieldsInDataContract(ent, dc);

                if(ent.UserCode != null)
                {
dc.UserCode = ent.UserCode;
                }

                if(ent.Country != null)
                {
dc.Country = ent.Country;
                }

                if(ent.CompanyCode != null)
                {
dc.CompanyCode = ent.CompanyCode;
                }

                if(ent.Username != null)
                {
dc.Username = ent.Username;
                }

                // The nested Document is converted by the documents adapter, and only when
                // present. A receiver without a document produces a contract whose Document was
                // never set here.
                if(ent.Document != null)
                {
                    dc.Document = Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(ent.Document);
                }

                dc.Id = ent.Id;
            }

            return dc;
        }
        public static SOA.CustomListDataContract<DC.DocumentReceiverDataContract> Transform(Collections.CustomList<ECL.DocumentReceiver> ents)
        {
            return TransformEntityListToDataContractList<Services.Contracts.Vortalreceiver.DocumentReceiverDataContract, ECL.DocumentReceiver>(ents,
                ent => Transform(ent));
        }

        /// <summary>
        /// Mirrors the receiver-to-contract overload, adding MarkOld for positive Ids and copying
        /// VersionNumber.
        /// </summary>
        public static ECL.DocumentReceiver Transform(DC.DocumentReceiverDataContract dc)
        {
            ECL.DocumentReceiver ent = null;
            if (dc != null)
            {
                ent = new ECL.DocumentReceiver();
                ent.InternalUID = dc.InternalUID;

                if(dc.Id > 0)
                {
                    ent.MarkOld();
                }

                if(dc.UserCode != null)
                {
ent.UserCode = dc.UserCode;
                }

                if(dc.Country != null)
                {
ent.Country = dc.Country;
                }

                if(dc.CompanyCode != null)
                {
ent.CompanyCode = dc.CompanyCode;
                }

                if(dc.Username != null)
                {
ent.Username = dc.Username;
                }

                if(dc.Document != null)
                {
                    // The document's contract is turned back into an entity by the documents
                    // adapter's matching overload.
                    ent.Document = Fenlalio.CommonLibrary.Services.Implementation.Documents.DocumentsServiceAdapter.Transform(dc.Document);
                }

                ent.Id = dc.Id;

                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        public static EntityList<ECL.DocumentReceiver> Transform(SOA.CustomListDataContract<DC.DocumentReceiverDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ECL.DocumentReceiver, Services.Contracts.Vortalreceiver.DocumentReceiverDataContract>(dcs,
                dc => Transform(dc));
        }

        // ------------------ FenlalioPackageSender ------------------
        public static Services.Contracts.Vortalreceiver.FenlalioPackageSenderDataContract Transform(ECL.FenlalioPackageSender ent)
        {
            Services.Contracts.Vortalreceiver.FenlalioPackageSenderDataContract dc = null;
            if (ent != null)
            {
                dc = new Services.Contracts.Vortalreceiver.FenlalioPackageSenderDataContract();
                dc.InternalUID = ent.InternalUID;
                SetAuditFieldsInDataContract(ent, dc);

                // The sender mixes plain and guarded copies. PartyExternalId, PartyExternalIdType,
                // PartyUniqueIdentifier, PartyCountry and SenderUserCode are assigned directly,
                // nulls included. PartyName, ProcedureProfileId, SenderCompanyCode and SenderEmail
                // are assigned only when non-null.
                dc.PartyExternalId = ent.PartyExternalId;

                dc.PartyExternalIdType = ent.PartyExternalIdType;

                dc.PartyUniqueIdentifier = ent.PartyUniqueIdentifier;

                if(ent.PartyName != null)
                {
dc.PartyName = ent.PartyName;
                }

                dc.PartyCountry = ent.PartyCountry;

                if(ent.ProcedureProfileId != null)
                {
dc.ProcedureProfileId = ent.ProcedureProfileId;
                }

                dc.SenderUserCode = ent.SenderUserCode;

                if(ent.SenderCompanyCode != null)
                {
dc.SenderCompanyCode = ent.SenderCompanyCode;
                }

                if(ent.SenderEmail != null)
                {
dc.SenderEmail = ent.SenderEmail;
                }

                dc.Id = ent.Id;

                // FenlalioPackageFromId is copied as a plain value next to Id, with no null or
                // range check.
                dc.FenlalioPackageFromId = ent.FenlalioPackageFromId;
            }

            return dc;
        }
        public static SOA.CustomListDataContract<DC.FenlalioPackageSenderDataContract> Transform(Collections.CustomList<ECL.FenlalioPackageSender> ents)
        {
            return TransformEntityListToDataContractList<Services.Contracts.Vortalreceiver.FenlalioPackageSenderDataContract, ECL.FenlalioPackageSender>(ents,
                ent => Transform(ent));
        }

        public static ECL.FenlalioPackageSender Transform(DC.FenlalioPackageSenderDataContract dc)
        {
            ECL.FenlalioPackageSender ent = null;
            if (dc != null)
            {
                ent = new ECL.FenlalioPackageSender();
                ent.InternalUID = dc.InternalUID;

                // A contract sender with Id 0 stays unmarked, while any positive Id gets MarkOld
                // before the rest of the fields are set.
                if(dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.PartyExternalId = dc.PartyExternalId;

                ent.PartyExternalIdType = dc.PartyExternalIdType;

                ent.PartyUniqueIdentifier = dc.PartyUniqueIdentifier;

                if(dc.PartyName != null)
                {
ent.PartyName = dc.PartyName;
                }

                ent.PartyCountry = dc.PartyCountry;

                // The guarded fields match the other direction, so a round trip keeps which fields
                // are skipped when null.
                if(dc.ProcedureProfileId != null)
                {
ent.ProcedureProfileId = dc.ProcedureProfileId;
                }

                ent.SenderUserCode = dc.SenderUserCode;

                if(dc.SenderCompanyCode != null)
                {
ent.SenderCompanyCode = dc.SenderCompanyCode;
                }

                if(dc.SenderEmail != null)
                {
ent.SenderEmail = dc.SenderEmail;
                }

                ent.Id = dc.Id;

                ent.FenlalioPackageFromId = dc.FenlalioPackageFromId;

                // VersionNumber is the last field set, after the Id and FenlalioPackageFromId have
                // been copied.
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        public static EntityList<ECL.FenlalioPackageSender> Transform(SOA.CustomListDataContract<DC.FenlalioPackageSenderDataContract> dcs)
        {
            // Each sender contract in the list goes through the single-item overload above, so the
            // guarded-field rules apply to every element.
            return TransformDataContractListToEntityList<ECL.FenlalioPackageSender, Services.Contracts.Vortalreceiver.FenlalioPackageSenderDataContract>(dcs,
                dc => Transform(dc));
        }

    }
}
#pragma warning restore 108
