#pragma warning disable CS1591
namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver {
    
    
    /// <summary>
    ///VortalreceiverServiceAdapter.
    ///</summary>
    public partial class VortalreceiverServiceAdapter : global::Fenlalio.CommonLibrary.SOA.ServiceAdapterBase {
        
        /// <summary>
        /// Transforms entity FenlalioPackage into  a  FenlalioPackageUpdateDataContract object.
        /// </summary>
        /// <param name="ent">The FenlalioPackage object</param>
        /// <returns>The instance of FenlalioPackageUpdateDataContract representing the passed in FenlalioPackage object.</returns>
        public static global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageUpdateDataContract TransformToUpdateAttributeGroup(global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage ent) {
            // The result stays null unless ent is non-null, so a null entity yields a null
            // contract instead of an exception.
            global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageUpdateDataContract fenlalioPackageUpdateDataContract = null;
            if ((ent != null)) {
                fenlalioPackageUpdateDataContract = new global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageUpdateDataContract();
                fenlalioPackageUpdateDataContract.InternalUID = ent.InternalUID;
                // Audit fields are not copied one by one here; the shared SOAAdapter helper
                // receives both the entity and the new contract and fills them in.
                global::Fenlalio.CommonLibrary.SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, fenlalioPackageUpdateDataContract);
                fenlalioPackageUpdateDataContract.PackageName = ent.PackageName;
                fenlalioPackageUpdateDataContract.PackageDescription = ent.PackageDescription;
                fenlalioPackageUpdateDataContract.PackageReference = ent.PackageReference;
                // PackagePurpose, like From and DeliverTo further down, is handed to its Transform
                // overload without any null or HasValue check, so that overload receives whatever
                // the entity holds.
                fenlalioPackageUpdateDataContract.PackagePurpose = VortalreceiverServiceAdapter.Transform(ent.PackagePurpose);
                // Optional reference fields are copied only when non-null; when the entity holds
                // null the assignment is skipped and the contract keeps whatever its constructor
                // set, rather than being given an explicit null.
                if ((ent.PackageVersion != null)) {
                    fenlalioPackageUpdateDataContract.PackageVersion = ent.PackageVersion;
                }
                if ((ent.RequestReference != null)) {
                    fenlalioPackageUpdateDataContract.RequestReference = ent.RequestReference;
                }
                if ((ent.DocumentReference != null)) {
                    fenlalioPackageUpdateDataContract.DocumentReference = ent.DocumentReference;
                }
                if ((ent.DocumentDescription != null)) {
                    fenlalioPackageUpdateDataContract.DocumentDescription = ent.DocumentDescription;
                }
                // RequestReceipt has no guard and is always copied, in both directions.
                fenlalioPackageUpdateDataContract.RequestReceipt = ent.RequestReceipt;
                // Nullable fields are guarded with HasValue: if ArrivalOrderNumber is 3 the
                // contract gets 3, and if it is empty the contract property is left untouched.
                if (ent.ArrivalOrderNumber.HasValue) {
                    fenlalioPackageUpdateDataContract.ArrivalOrderNumber = ent.ArrivalOrderNumber;
                }
                if (ent.PackageState.HasValue) {
                    // PackageState is converted only when it has a value, so its Transform
                    // overload is never called with an empty nullable from this method; ReplyType
                    // below follows the same rule.
                    fenlalioPackageUpdateDataContract.PackageState = VortalreceiverServiceAdapter.Transform(ent.PackageState);
                }
                if (ent.Observations != null) {
                    fenlalioPackageUpdateDataContract.Observations = ent.Observations;
                }
                if (ent.CreatedReplyAnalysisCode != null) {
                    fenlalioPackageUpdateDataContract.CreatedReplyAnalysisCode = ent.CreatedReplyAnalysisCode;
                }
                if (ent.RideUniqueIdentifier != null) {
                    fenlalioPackageUpdateDataContract.RideUniqueIdentifier = ent.RideUniqueIdentifier;
                }
                if (ent.LatePackage.HasValue) {
                    fenlalioPackageUpdateDataContract.LatePackage = ent.LatePackage;
                }
                if (ent.LotsRepliedTo != null) {
                    fenlalioPackageUpdateDataContract.LotsRepliedTo = ent.LotsRepliedTo;
                }
                if (ent.ReplyType.HasValue) {
                    fenlalioPackageUpdateDataContract.ReplyType = VortalreceiverServiceAdapter.Transform(ent.ReplyType);
                }
                if (ent.IsExternalProposal.HasValue) {
                    fenlalioPackageUpdateDataContract.IsExternalProposal = ent.IsExternalProposal;
                }
                if (ent.IsCounterProposal.HasValue) {
                    fenlalioPackageUpdateDataContract.IsCounterProposal = ent.IsCounterProposal;
                }
                if (ent.Notes != null) {
                    fenlalioPackageUpdateDataContract.Notes = ent.Notes;
                }
                if (ent.SubmissionType.HasValue) {
                    // The SubmissionType mapping is delegated to CommonServiceAdapter instead of
                    // an overload in this class.
                    fenlalioPackageUpdateDataContract.SubmissionType = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(ent.SubmissionType);
                }
                fenlalioPackageUpdateDataContract.From = VortalreceiverServiceAdapter.Transform(ent.From);
                fenlalioPackageUpdateDataContract.DeliverTo = VortalreceiverServiceAdapter.Transform(ent.DeliverTo);
                // Receipt is converted only when present, so its Transform overload is not called
                // with null from here.
                if ((ent.Receipt != null)) {
                    fenlalioPackageUpdateDataContract.Receipt = VortalreceiverServiceAdapter.Transform(ent.Receipt);
                }
                if (ent.BundleGuid != null) {
                    fenlalioPackageUpdateDataContract.BundleGuid = ent.BundleGuid;
                }
                if (ent.BuyerPPI != null) {
                    fenlalioPackageUpdateDataContract.BuyerPPI = ent.BuyerPPI;
                }
                if (ent.SupplierPPI != null) {
                    fenlalioPackageUpdateDataContract.SupplierPPI = ent.SupplierPPI;
                }
                if (ent.ReceiptSide.HasValue) {
                    // ReceiptSide mapping is delegated to MessagesServiceAdapter, and only when
                    // the entity has a value.
                    fenlalioPackageUpdateDataContract.ReceiptSide = global::Fenlalio.CommonLibrary.Services.Implementation.Messages.MessagesServiceAdapter.Transform(ent.ReceiptSide);
                }
                if (ent.SubmissionDateTime.HasValue) {
                    fenlalioPackageUpdateDataContract.SubmissionDateTime = ent.SubmissionDateTime;
                }
                if (ent.ProviderName != null) {
                    fenlalioPackageUpdateDataContract.ProviderName = ent.ProviderName;
                }
                // Id and VersionNumber are copied as they are, with no check, so a round trip from
                // entity to contract and back keeps both values unchanged.
                fenlalioPackageUpdateDataContract.Id = ent.Id;
                fenlalioPackageUpdateDataContract.VersionNumber = ent.VersionNumber;
            }
            // Returns either null or a fully populated contract; no partially filled object
            // escapes.
            return fenlalioPackageUpdateDataContract;
        }
        
        /// <summary>
        /// Transforms a list of entity objects to a list of  FenlalioPackageUpdateDataContract objects.
        /// </summary>
        /// <param name="ents">The list of FenlalioPackage objects to transform</param>
        /// <returns>The resulting list of FenlalioPackageUpdateDataContract objects.</returns>
        public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageUpdateDataContract> TransformToUpdateAttributeGroup(global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage> ents) {
            // The single-entity overload is passed as a method group; the compiler picks the
            // overload that matches the delegate the helper expects, so each list element is
            // converted with the same null and guard rules as above.
            return global::Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformEntityListToDataContractList<global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageUpdateDataContract, global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage>(ents, VortalreceiverServiceAdapter.TransformToUpdateAttributeGroup);
        }


        /// <summary>
        /// Transforms a data contract FenlalioPackageUpdateDataContract to an entity FenlalioPackage.
        /// </summary>
        /// <param name="dc">The data contract FenlalioPackageUpdateDataContract to transform</param>
        /// <returns>The resulting entity FenlalioPackage object.</returns>
        public static global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage Transform(global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageUpdateDataContract dc) {
            // Mirrors the other direction: a null contract yields a null entity.
            global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage vortalpackage = null;
            if ((dc != null)) {
                vortalpackage = new global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage();
                vortalpackage.InternalUID = dc.InternalUID;
                // A positive Id makes the new entity call MarkOld. For example, dc.Id = 42
                // triggers the call, while dc.Id = 0 or a negative value leaves the entity as
                // freshly constructed. The check reads dc.Id, because the entity's own Id is only
                // assigned near the end of this method.
                if ((dc.Id > 0)) {
                    vortalpackage.MarkOld();
                }
                vortalpackage.PackageName = dc.PackageName;
                vortalpackage.PackageDescription = dc.PackageDescription;
                vortalpackage.PackageReference = dc.PackageReference;
                // As in the other direction, PackagePurpose is converted without a guard, so its
                // Transform overload receives the contract's value directly.
                vortalpackage.PackagePurpose = VortalreceiverServiceAdapter.Transform(dc.PackagePurpose);
                if ((dc.PackageVersion != null)) {
                    vortalpackage.PackageVersion = dc.PackageVersion;
                }
                if ((dc.RequestReference != null)) {
                    vortalpackage.RequestReference = dc.RequestReference;
                }
                if ((dc.DocumentReference != null)) {
                    vortalpackage.DocumentReference = dc.DocumentReference;
                }
                if ((dc.DocumentDescription != null)) {
                    vortalpackage.DocumentDescription = dc.DocumentDescription;
                }
                // RequestReceipt is copied unconditionally, matching the entity-to-contract
                // direction.
                vortalpackage.RequestReceipt = dc.RequestReceipt;
                if (dc.ArrivalOrderNumber.HasValue) {
                    vortalpackage.ArrivalOrderNumber = dc.ArrivalOrderNumber;
                }
                if (dc.PackageState.HasValue) {
                    // Converted only when the contract has a value, otherwise the entity keeps its
                    // default PackageState.
                    vortalpackage.PackageState = VortalreceiverServiceAdapter.Transform(dc.PackageState);
                }
                if (dc.Observations != null) {
                    vortalpackage.Observations = dc.Observations;
                }
                if (dc.CreatedReplyAnalysisCode != null) {
                    vortalpackage.CreatedReplyAnalysisCode = dc.CreatedReplyAnalysisCode;
                }
                if (dc.RideUniqueIdentifier != null) {
                    vortalpackage.RideUniqueIdentifier = dc.RideUniqueIdentifier;
                }
                if (dc.LatePackage.HasValue) {
                    vortalpackage.LatePackage = dc.LatePackage;
                }
                if (dc.LotsRepliedTo != null) {
                    vortalpackage.LotsRepliedTo = dc.LotsRepliedTo;
                }
                if (dc.ReplyType.HasValue) {
                    vortalpackage.ReplyType = VortalreceiverServiceAdapter.Transform(dc.ReplyType);
                }
                if (dc.IsExternalProposal.HasValue) {
                    vortalpackage.IsExternalProposal = dc.IsExternalProposal;
                }
                if (dc.IsCounterProposal.HasValue) {
                    vortalpackage.IsCounterProposal = dc.IsCounterProposal;
                }
                if (dc.Notes != null) {
                    vortalpackage.Notes = dc.Notes;
                }
                if (dc.SubmissionType.HasValue) {
                    // SubmissionType uses the CommonServiceAdapter overload for the
                    // contract-to-entity direction.
                    vortalpackage.SubmissionType = global::Fenlalio.CommonLibrary.Services.Implementation.Common.CommonServiceAdapter.Transform(dc.SubmissionType);
                }
                // From and DeliverTo are converted unconditionally, so null handling for them
                // rests on the called overloads.
                vortalpackage.From = VortalreceiverServiceAdapter.Transform(dc.From);
                vortalpackage.DeliverTo = VortalreceiverServiceAdapter.Transform(dc.DeliverTo);
                if ((dc.Receipt != null)) {
                    // Receipt is converted only when the contract carries one.
                    vortalpackage.Receipt = VortalreceiverServiceAdapter.Transform(dc.Receipt);
                }
                if (dc.BundleGuid != null) {
                    vortalpackage.BundleGuid = dc.BundleGuid;
                }
                if (dc.BuyerPPI != null) {
                    vortalpackage.BuyerPPI = dc.BuyerPPI;
                }
                if (dc.SupplierPPI != null) {
                    vortalpackage.SupplierPPI = dc.SupplierPPI;
                }
                if (dc.ReceiptSide.HasValue) {
                    // ReceiptSide is converted through MessagesServiceAdapter only when the
                    // contract has a value.
                    vortalpackage.ReceiptSide = global::Fenlalio.CommonLibrary.Services.Implementation.Messages.MessagesServiceAdapter.Transform(dc.ReceiptSide);
                }
                if (dc.SubmissionDateTime.HasValue) {
                    vortalpackage.SubmissionDateTime = dc.SubmissionDateTime;
                }
                if (dc.ProviderName != null) {
                    vortalpackage.ProviderName = dc.ProviderName;
                }
                // Id is assigned after the MarkOld decision; moving the MarkOld check below this
                // line would not change its outcome, since it reads dc.Id, but the entity's Id is
                // set only here.
                vortalpackage.Id = dc.Id;
                vortalpackage.VersionNumber = dc.VersionNumber;
            }
            // Returns either null or a fully populated entity.
            return vortalpackage;
        }
        
        /// <summary>
        /// Transforms a list of data contract objects to a list of  FenlalioPackage entity objects.
        /// </summary>
        /// <param name="dcs">The list of FenlalioPackageUpdateDataContract objects to transform</param>
        /// <returns>The resulting list of FenlalioPackage entity objects.</returns>
        public static global::Fenlalio.CommonLibrary.Entities.EntityList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage> Transform(global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageUpdateDataContract> dcs) {
            // Converts each contract in the list through the single-object Transform, chosen by
            // delegate type, so every element gets the same MarkOld rule for positive Ids.
            return global::Fenlalio.CommonLibrary.SOA.ServiceAdapterBase.TransformDataContractListToEntityList<global::Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage, global::Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageUpdateDataContract>(dcs, VortalreceiverServiceAdapter.Transform);
        }
    }
}
#pragma warning restore CS1591
