/*
 * Converts an interest-notice MVC model into three service contract shapes: a full contract, a
 * create contract and an update contract. Each shape also has a list form that walks the child
 * nodes of a tree node. Each single-model method returns null for a null model. Otherwise it
 * copies InternalUID directly and every other field only when its wrapper exists and has a value,
 * so unset fields keep the contract's defaults. The list forms call the matching single-model
 * method on each child's Value, in child order. Only the full transform fills audit data, and only
 * the update transform carries VersionNumber.
 */
using Newtonsoft.Json;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using contracts = Fenlalio.CommonLibrary.Services.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
		
		/// <summary>
		/// Transform a MVC model of type <see cref="InterestNoticeModel" /> into it's data contract <see cref="Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestNoticeDataContract" />
		/// </summary>
		/// <param name="model">MVC model for <see cref="Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestNoticeDataContract" /> </param>
		/// <returns><see cref="Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestNoticeDataContract" />, or null when <paramref name="model" /> is null</returns>
		public static contracts.Communications.InterestNoticeDataContract Transform( InterestNoticeModel model ) {
			// Stays null unless a model is given, so callers must expect a null contract for a
			// null input.
			contracts.Communications.InterestNoticeDataContract result = null;
			if( model != null ) {
				result = new contracts.Communications.InterestNoticeDataContract();
// InternalUID is copied as it stands, with no HasValue test, so a model always sends its own
// value, even a default one.
if ( model != null ) {
    result.InternalUID = model.InternalUID;
}
// A field is copied only when its wrapper object exists and reports HasValue; otherwise the
// contract keeps the default from its constructor.
if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) {
    result.UniqueIdentifier = model.UniqueIdentifier.Value;
}

if (model.ContractIdentifier != null && model.ContractIdentifier.HasValue) {
    result.ContractIdentifier = model.ContractIdentifier.Value;
}

if (model.PPI != null && model.PPI.HasValue) {
    result.PPI = model.PPI.Value;
}

if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue) {
    result.ProcedureProfileName = model.ProcedureProfileName.Value;
}

// ProcedureProfileVersion is unwrapped twice: the wrapper's Value is itself read through a second
// Value before it is assigned.
if (model.ProcedureProfileVersion != null && model.ProcedureProfileVersion.HasValue) {
    result.ProcedureProfileVersion = model.ProcedureProfileVersion.Value.Value;
}

if (model.RequestName != null && model.RequestName.HasValue) {
    result.RequestName = model.RequestName.Value;
}

if (model.RequestDescription != null && model.RequestDescription.HasValue) {
    result.RequestDescription = model.RequestDescription.Value;
}

if (model.RequestReference != null && model.RequestReference.HasValue) {
    result.RequestReference = model.RequestReference.Value;
}

if (model.BuyerCompanyCode != null && model.BuyerCompanyCode.HasValue) {
    result.BuyerCompanyCode = model.BuyerCompanyCode.Value;
}

if (model.BuyerResponsibleUserCode != null && model.BuyerResponsibleUserCode.HasValue) {
    result.BuyerResponsibleUserCode = model.BuyerResponsibleUserCode.Value;
}

if (model.MessageBoxRequestAddress != null && model.MessageBoxRequestAddress.HasValue) {
    result.MessageBoxRequestAddress = model.MessageBoxRequestAddress.Value;
}

if (model.RequestMarket != null && model.RequestMarket.HasValue) {
    result.RequestMarket = model.RequestMarket.Value;
}

if (model.ContractNoticeUniqueName != null && model.ContractNoticeUniqueName.HasValue) {
    result.ContractNoticeUniqueName = model.ContractNoticeUniqueName.Value;
}

// Id is unwrapped twice, in the same way as ProcedureProfileVersion.
if (model.Id != null && model.Id.HasValue) {
    result.Id = model.Id.Value.Value;
}

// Copies the audit information from the model onto the finished contract. Neither the create
// transform nor the update transform makes this call.
ModelHelper.FillAuditData(result, model);
			}
			return result;
		}

		

		/// <summary>
		/// Builds a contract list from the child nodes of a tree node. For example, a node with
		/// three children gives a list of three items in child order.
		/// </summary>
		public static CustomListDataContract<contracts.Communications.InterestNoticeDataContract> Transform(NodeBase<InterestNoticeModelValueNode> models) {
			CustomListDataContract<contracts.Communications.InterestNoticeDataContract> result = null;
			// A null node or a node without children returns null rather than an empty list. A
			// caller must therefore handle null even when the node itself exists.
			if (models != null && models.HasChildNodes) {
				result = new CustomListDataContract<contracts.Communications.InterestNoticeDataContract>();
				result.Items = new CustomList<contracts.Communications.InterestNoticeDataContract>();
            foreach (InterestNoticeModelValueNode mModel in models.ChildNodes) {
                // Each child's Value goes through the single-model Transform. A child whose Value
                // is null adds a null entry, so the item count always matches the child count.
                result.Items.Add(Transform(mModel.Value));
            }
			}
			return result;
		}

		/// <summary>
		/// Builds the create contract with the same field rules as Transform. It does not fill
		/// audit data.
		/// </summary>
		public static contracts.Communications.InterestNoticeCreateDataContract TransformToCreate(InterestNoticeModel model) {
			contracts.Communications.InterestNoticeCreateDataContract result = null;
			if( model != null ) {
				// Assignments below follow the same pattern: copy only wrappers that are present
				// and have a value.
				result = new contracts.Communications.InterestNoticeCreateDataContract();
if ( model != null )
{
    result.InternalUID = model.InternalUID;
}
if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
{
    result.UniqueIdentifier = model.UniqueIdentifier.Value;
}

if (model.ContractIdentifier != null && model.ContractIdentifier.HasValue)
{
    result.ContractIdentifier = model.ContractIdentifier.Value;
}

if (model.PPI != null && model.PPI.HasValue)
{
    result.PPI = model.PPI.Value;
}

if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue)
{
    result.ProcedureProfileName = model.ProcedureProfileName.Value;
}

// Double unwrap, matching the full transform's handling of ProcedureProfileVersion.
if (model.ProcedureProfileVersion != null && model.ProcedureProfileVersion.HasValue)
{
    result.ProcedureProfileVersion = model.ProcedureProfileVersion.Value.Value;
}

if (model.RequestName != null && model.RequestName.HasValue)
{
    result.RequestName = model.RequestName.Value;
}

if (model.RequestDescription != null && model.RequestDescription.HasValue)
{
    result.RequestDescription = model.RequestDescription.Value;
}

if (model.RequestReference != null && model.RequestReference.HasValue)
{
    result.RequestReference = model.RequestReference.Value;
}

if (model.BuyerCompanyCode != null && model.BuyerCompanyCode.HasValue)
{
    result.BuyerCompanyCode = model.BuyerCompanyCode.Value;
}

if (model.BuyerResponsibleUserCode != null && model.BuyerResponsibleUserCode.HasValue)
{
    result.BuyerResponsibleUserCode = model.BuyerResponsibleUserCode.Value;
}

if (model.MessageBoxRequestAddress != null && model.MessageBoxRequestAddress.HasValue)
{
    result.MessageBoxRequestAddress = model.MessageBoxRequestAddress.Value;
}
if (model.RequestMarket != null && model.RequestMarket.HasValue)
{
    result.RequestMarket = model.RequestMarket.Value;
}

if (model.ContractNoticeUniqueName != null && model.ContractNoticeUniqueName.HasValue)
{
    result.ContractNoticeUniqueName = model.ContractNoticeUniqueName.Value;
}

// Id is still copied into the create contract when the model has one. Whether the service uses it
// is not decided here.
if (model.Id != null && model.Id.HasValue)
{
    result.Id = model.Id.Value.Value;
}

			}
			return result;
		}

		/// <summary>
		/// List form of TransformToCreate. It has the same null-for-empty rule and one item per
		/// child node, in child order.
		/// </summary>
		public static CustomListDataContract<contracts.Communications.InterestNoticeCreateDataContract> TransformToCreate(NodeBase<InterestNoticeModelValueNode> models) {
			CustomListDataContract<contracts.Communications.InterestNoticeCreateDataContract> result = null;
			if (models != null && models.HasChildNodes) {
				result = new CustomListDataContract<contracts.Communications.InterestNoticeCreateDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<contracts.Communications.InterestNoticeCreateDataContract>();
				// A child with a null Value yields a null item, as in the list form of Transform.
				foreach (InterestNoticeModelValueNode mModel in models.ChildNodes) {
					result.Items.Add(TransformToCreate(mModel.Value));
				}
			}
			return result;
		}

		/// <summary>
		/// Builds the update contract with the same field rules as the create transform. It adds
		/// VersionNumber, which neither the full nor the create contract receives here.
		/// </summary>
		public static contracts.Communications.InterestNoticeUpdateDataContract TransformToUpdate(InterestNoticeModel model) {
			contracts.Communications.InterestNoticeUpdateDataContract result = null;
			if( model != null ) {
				// No audit data is filled for updates; only the mapped fields below are set.
				result = new contracts.Communications.InterestNoticeUpdateDataContract();
if ( model != null )
{
    result.InternalUID = model.InternalUID;
}
if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
{
    result.UniqueIdentifier = model.UniqueIdentifier.Value;
}

if (model.ContractIdentifier != null && model.ContractIdentifier.HasValue)
{
    result.ContractIdentifier = model.ContractIdentifier.Value;
}

if (model.PPI != null && model.PPI.HasValue)
{
    result.PPI = model.PPI.Value;
}

if (model.ProcedureProfileName != null && model.ProcedureProfileName.HasValue)
{
    result.ProcedureProfileName = model.ProcedureProfileName.Value;
}

if (model.ProcedureProfileVersion != null && model.ProcedureProfileVersion.HasValue)
{
    result.ProcedureProfileVersion = model.ProcedureProfileVersion.Value.Value;
}

if (model.RequestName != null && model.RequestName.HasValue)
{
    result.RequestName = model.RequestName.Value;
}

if (model.RequestDescription != null && model.RequestDescription.HasValue)
{
    result.RequestDescription = model.RequestDescription.Value;
}

if (model.RequestReference != null && model.RequestReference.HasValue)
{
    result.RequestReference = model.RequestReference.Value;
}

if (model.BuyerCompanyCode != null && model.BuyerCompanyCode.HasValue)
{
    result.BuyerCompanyCode = model.BuyerCompanyCode.Value;
}

if (model.BuyerResponsibleUserCode != null && model.BuyerResponsibleUserCode.HasValue)
{
    result.BuyerResponsibleUserCode = model.BuyerResponsibleUserCode.Value;
}

if (model.MessageBoxRequestAddress != null && model.MessageBoxRequestAddress.HasValue)
{
    result.MessageBoxRequestAddress = model.MessageBoxRequestAddress.Value;
}
if (model.RequestMarket != null && model.RequestMarket.HasValue)
{
    result.RequestMarket = model.RequestMarket.Value;
}

if (model.ContractNoticeUniqueName != null && model.ContractNoticeUniqueName.HasValue)
{
    result.ContractNoticeUniqueName = model.ContractNoticeUniqueName.Value;
}

if (model.Id != null && model.Id.HasValue)
{
    result.Id = model.Id.Value.Value;
}

// VersionNumber is unwrapped twice, like Id. When the model has no version, the contract keeps its
// default.
if (model.VersionNumber != null && model.VersionNumber.HasValue)
{
    result.VersionNumber = model.VersionNumber.Value.Value;
}
			}
			// Null when the model was null; otherwise the populated update contract.
			return result;
		}
    }
}
