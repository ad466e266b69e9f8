/*
 * Copies a package update data contract into a package MVC model whose fields are tree value
 * nodes. It either fills the model the caller passes in or builds a new one. Transform writes each
 * field's Value from the update and then sets that node's OriginalValue to the same value, so
 * every node it touches ends with the two equal. A few fields are written on every call, even when
 * the update holds null, while most are written only when the update carries a value; otherwise
 * the model's earlier contents stay in place. The sender, destination and receipt sub-objects go
 * to other Transform overloads of this partial class, each given the nested model the node already
 * holds, and the caller must use the returned model because a model created here reaches it no
 * other way.
 */
using System;
using System.ServiceModel;
using System.Transactions;
using Newtonsoft.Json.Linq;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;



namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
        public static partial class VortalreceiverModelsAdapter
    {
        /// <summary>
        /// Takes the model to fill, which may be null, and the update to read. Every update field
        /// is read through the generated contract type, and InternalUID through EntityDataContract.
        /// Every model field is reached through the ValueNodeBase&lt;T, INode&gt; cast that matches
        /// its value type, so a node of any other type makes that cast throw InvalidCastException
        /// at the line that touches it.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.FenlalioPackageModel Transform(Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.FenlalioPackageModel model,Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageUpdateDataContract dc)
        {
            // With a null update nothing is created or changed, and the model comes back exactly
            // as it was passed. A null model with a null update therefore yields null rather than
            // an empty model.
            if (dc != null)
            {
            // A new model is only built when there is an update to copy into it. Its fields start
            // from whatever FenlalioPackageModel's constructor gives them, and only the fields
            // this update carries are then filled.
            if (model == null)
            {
            // Reassigning the parameter does not reach the caller's variable, so a model built
            // here is only handed out by the return at the end. From here on, InternalUID, Id,
            // PackageName, PackageDescription, PackageReference and PackagePurpose are copied with
            // no check. A null in the update clears whatever an existing model held for them.
            model = new Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.FenlalioPackageModel();
            }
            ((Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase)(model)).InternalUID = ((Fenlalio.CommonLibrary.SOA.EntityDataContract)(dc)).InternalUID;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.Id)).Value = ((System.Nullable<long>)(((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).Id));
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.Id)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.Id)).Value;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.PackageName)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).PackageName;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.PackageName)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.PackageName)).Value;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.PackageDescription)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).PackageDescription;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.PackageDescription)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.PackageDescription)).Value;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.PackageReference)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).PackageReference;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.PackageReference)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.PackageReference)).Value;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackagePurposeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.PackagePurpose)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).PackagePurpose;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackagePurposeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.PackagePurpose)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackagePurposeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.PackagePurpose)).Value;
            // From here most fields follow a guard, and only a value present in the update is
            // copied. On a Nullable<int> the != null test means the same as HasValue. For example,
            // if the model has PackageVersion 3 and the update has null, the model keeps 3 and its
            // OriginalValue is untouched. If the update has 4, Value becomes 4 and so does
            // OriginalValue.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).PackageVersion != null)
            {
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.PackageVersion)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).PackageVersion;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.PackageVersion)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.PackageVersion)).Value;
            }
            // String fields are guarded only against null. Any non-null string, whatever its
            // content, replaces both Value and OriginalValue of RequestReference.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).RequestReference != null){
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.RequestReference)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).RequestReference;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.RequestReference)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.RequestReference)).Value;
            }
            // With the same null guard, a DocumentReference set by an earlier call survives a
            // later update whose DocumentReference is null. Repeated calls on one model therefore
            // accumulate values rather than resetting them.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).DocumentReference != null){
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.DocumentReference)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).DocumentReference;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.DocumentReference)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.DocumentReference)).Value;
            }
            // DocumentDescription is guarded, but the RequestReceipt copy right after this block
            // is not. An update with RequestReceipt null sets both that node's Value and its
            // OriginalValue to null, even if the model held true.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).DocumentDescription != null){
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.DocumentDescription)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).DocumentDescription;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.DocumentDescription)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.DocumentDescription)).Value;
            }
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.RequestReceipt)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).RequestReceipt;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.RequestReceipt)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.RequestReceipt)).Value;
            // Here the guard and both writes sit on a single line, closing brace included, and
            // they behave the same as the other HasValue guards. For example, an update
            // ArrivalOrderNumber of 7 gives Value 7 and OriginalValue 7, while an update with no
            // value leaves the model's number as it was.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).ArrivalOrderNumber.HasValue){
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.ArrivalOrderNumber)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).ArrivalOrderNumber;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.ArrivalOrderNumber)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.ArrivalOrderNumber)).Value;}
            // Enum-valued fields are carried as nullable enums and copied as they are, with no
            // check here that the value is a defined member. Only a missing value is filtered out.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).PackageState.HasValue)
            {
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.PackageState)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).PackageState;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.PackageState)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.PackageState)).Value;
            }
            // Observations follows the string pattern, where null means leave the model alone
            // rather than clear it. This mapping therefore cannot empty a guarded field by sending
            // null; the node keeps its earlier text.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).Observations != null){
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.Observations)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).Observations;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.Observations)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.Observations)).Value;
            }
            // Each guarded block writes Value first and then copies Value into OriginalValue.
            // Swapping the two lines would set OriginalValue from the model's previous value
            // instead of from the update.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).CreatedReplyAnalysisCode != null){
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.CreatedReplyAnalysisCode)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).CreatedReplyAnalysisCode;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.CreatedReplyAnalysisCode)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.CreatedReplyAnalysisCode)).Value;
            }
            // Guarded fields are independent of each other. An update may fill
            // RideUniqueIdentifier while neighbours such as Observations or LotsRepliedTo keep
            // their earlier model values.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).RideUniqueIdentifier != null){
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.RideUniqueIdentifier)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).RideUniqueIdentifier;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.RideUniqueIdentifier)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.RideUniqueIdentifier)).Value;
            }
            // LatePackage is tested with != null, whereas IsExternalProposal and IsCounterProposal
            // use HasValue. On a bool? the two tests are equivalent, so false is copied just like
            // true and only a missing value is skipped. For example, an update of false over a
            // model holding true leaves false.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).LatePackage != null)
            {
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.LatePackage)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).LatePackage;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.LatePackage)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.LatePackage)).Value;
            }
            // LotsRepliedTo is held as a string node and copied unchanged, with no splitting or
            // parsing here.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).LotsRepliedTo != null){
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.LotsRepliedTo)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).LotsRepliedTo;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.LotsRepliedTo)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.LotsRepliedTo)).Value;
            }
            // ReplyType is only written when the update has a value, so a reply type set earlier
            // on the model survives an update that omits it.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).ReplyType.HasValue)
            {
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReplyTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.ReplyType)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).ReplyType;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReplyTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.ReplyType)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReplyTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.ReplyType)).Value;
            }
            // For example, if the model has IsExternalProposal true and the update has false,
            // HasValue is true, so Value and OriginalValue both become false. An update with no
            // value leaves true in place.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).IsExternalProposal.HasValue)
            {
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.IsExternalProposal)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).IsExternalProposal;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.IsExternalProposal)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.IsExternalProposal)).Value;
            }
            // IsCounterProposal is checked on its own, and nothing here keeps it consistent with
            // IsExternalProposal. Depending on the update and on earlier values, both flags may
            // end up true, or both false.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).IsCounterProposal.HasValue)
            {
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.IsCounterProposal)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).IsCounterProposal;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.IsCounterProposal)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.IsCounterProposal)).Value;
            }
            // Notes, like the other string fields, is assigned as given, with no trimming, length
            // limit or other change applied here.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).Notes != null){
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.Notes)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).Notes;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.Notes)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.Notes)).Value;
            }
            // SubmissionType comes from the common contracts namespace rather than the receiver
            // one, and it is copied only when present. Right after this block, From and DeliverTo
            // are always mapped. The node's current nested model goes in as the target, and the
            // overload's result always replaces Value and then OriginalValue.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).SubmissionType.HasValue)
            {
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.SubmissionType)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).SubmissionType;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.SubmissionType)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.SubmissionTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.SubmissionType)).Value;
            }
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.FenlalioPackageSenderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.From)).Value = Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.FenlalioPackageSenderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.From)).Value,((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).From);
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.FenlalioPackageSenderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.From)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.FenlalioPackageSenderModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.From)).Value;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.FenlalioPackageDestinationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.DeliverTo)).Value = Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.FenlalioPackageDestinationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.DeliverTo)).Value,((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).DeliverTo);
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.FenlalioPackageDestinationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.DeliverTo)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.FenlalioPackageDestinationModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.DeliverTo)).Value;
            // Unlike From and DeliverTo above, the receipt is only mapped when the update has one.
            // From and DeliverTo are passed to their Transform overloads even when the update
            // holds null. A missing receipt leaves the model's existing receipt model and its
            // OriginalValue in place. When the update has a receipt, the node's current receipt
            // model is passed as the target, so the overload can fill what is already there.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).Receipt != null)
            {
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.FenlalioReceiptModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.Receipt)).Value = Transform(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.FenlalioReceiptModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.Receipt)).Value,((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).Receipt);
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.FenlalioReceiptModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.Receipt)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.FenlalioReceiptModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.Receipt)).Value;
            }
            // BundleGuid is a string node, so no GUID format is checked here, and any non-null
            // text is copied.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).BundleGuid != null){
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.BundleGuid)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).BundleGuid;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.BundleGuid)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.BundleGuid)).Value;
            }
            // BuyerPPI and the SupplierPPI block that follows are separate string fields with the
            // same null guard. A null in one of them does not affect the other.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).BuyerPPI != null){
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.BuyerPPI)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).BuyerPPI;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.BuyerPPI)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.BuyerPPI)).Value;
            }
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).SupplierPPI != null){
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.SupplierPPI)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).SupplierPPI;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.SupplierPPI)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.SupplierPPI)).Value;
            }
            // ReceiptSide uses an enum from the messages contracts. As with the other enums, only
            // a missing value is skipped, and any present value is copied as it is.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).ReceiptSide.HasValue)
            {
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.ReceiptSide)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).ReceiptSide;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.ReceiptSide)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.ReceiptSide)).Value;
            }
            // The DateTime is copied as it is, with its Kind and with no time zone conversion. A
            // missing value keeps the model's earlier submission date and its OriginalValue.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).SubmissionDateTime.HasValue)
            {
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.DateTime>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.SubmissionDateTime)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).SubmissionDateTime;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.DateTime>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.SubmissionDateTime)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<System.DateTime>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.SubmissionDateTime)).Value;
            }
            // ProviderName is the last guarded field. VersionNumber, written just after this
            // block, is unguarded. For example, an update with VersionNumber null turns a model's
            // 5 into null, while PackageVersion in the same situation would keep its value.
            if (((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).ProviderName != null){
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.ProviderName)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).ProviderName;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.ProviderName)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.ProviderName)).Value;
            }
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.VersionNumber)).Value = ((Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated.FenlalioPackageUpdateDataContractGenerated)(dc)).VersionNumber;
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.VersionNumber)).OriginalValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<int>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(model.VersionNumber)).Value;
            }
            // Returns one of three things: the passed model updated in place when one was given, a
            // new model when only the update was given, or null when both are null.
            return model;
        }

        }
    }
