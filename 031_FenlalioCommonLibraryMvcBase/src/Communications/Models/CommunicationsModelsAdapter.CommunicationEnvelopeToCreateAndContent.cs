/*
 * Converts a CommunicationEnvelopeModel into three service contracts: a full envelope, a create
 * contract and a content-only contract. Each single-model converter copies a field only when the
 * model's wrapper for it is non-null and has a value, so unset fields keep the contract's
 * defaults. Each list overload walks the direct child nodes of a tree node and feeds every child's
 * Value to the matching single-model converter. Only the full-envelope conversion adds audit data
 * through ModelHelper.FillAuditData.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	public static partial class CommunicationsModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model; otherwise builds a full envelope contract, including the
		/// converted sender and audit data.
		/// </summary>
		public static CommunicationEnvelopeDataContract Transform(CommunicationEnvelopeModel model)
		{
			CommunicationEnvelopeDataContract result = null;
			if (model != null) { result = new CommunicationEnvelopeDataContract();
				// The inner null test repeats the outer one, so InternalUID is always copied,
				// whatever its value.
				if (model != null) {result.InternalUID = model.InternalUID;}
				// The first Value unwraps the model's optional wrapper and the second unwraps the
				// value held inside it, so the contract receives the bare value.
				if ((model.GlobalIdentifier != null) && (model.GlobalIdentifier.HasValue)) {result.GlobalIdentifier = model.GlobalIdentifier.Value.Value;}
				// The sender is converted by another Transform overload, chosen by the type of
				// model.Sender.Value.
				if ((model.Sender != null) && (model.Sender.HasValue)) {result.Sender = Transform(model.Sender.Value);}
				if ((model.CompanyCode != null) && (model.CompanyCode.HasValue)) {result.CompanyCode = model.CompanyCode.Value;}
				if ((model.UserCode != null) && (model.UserCode.HasValue)) {result.UserCode = model.UserCode.Value;}
				if ((model.ContentType != null) && (model.ContentType.HasValue)) {result.ContentType = model.ContentType.Value.Value;}
				if ((model.OriginalContentType != null) && (model.OriginalContentType.HasValue)) {result.OriginalContentType = model.OriginalContentType.Value.Value;}
				if ((model.ContentClassName != null) && (model.ContentClassName.HasValue)) {result.ContentClassName = model.ContentClassName.Value;}
				if ((model.ContentData != null) && (model.ContentData.HasValue)) {result.ContentData = model.ContentData.Value;}
				if ((model.ContentFilename != null) && (model.ContentFilename.HasValue)) {result.ContentFilename = model.ContentFilename.Value;}
				if ((model.Priority != null) && (model.Priority.HasValue)) {result.Priority = model.Priority.Value.Value;}
				if ((model.Id != null) && (model.Id.HasValue)) {result.Id = model.Id.Value.Value;}
				if ((model.UniqueIdentifier != null) && (model.UniqueIdentifier.HasValue)) {result.UniqueIdentifier = model.UniqueIdentifier.Value;}
				// Runs after every field copy and only in this full conversion; the create and
				// content conversions do not fill audit data.
				ModelHelper.FillAuditData(result, model);}
			return result;
		}
		/// <summary>
		/// Returns null rather than an empty list when the node is null or has no children, so
		/// callers must check for null.
		/// </summary>
		public static CustomListDataContract<CommunicationEnvelopeDataContract> Transform(NodeBase<CommunicationEnvelopeModelValueNode> models)
		{
			CustomListDataContract<CommunicationEnvelopeDataContract> result = null;
			if ((models != null) && models.HasChildNodes)
			{
				result = new CustomListDataContract<CommunicationEnvelopeDataContract>();
				result.Items = new CustomList<CommunicationEnvelopeDataContract>(); ;
				// Only direct children are visited, in their node order; deeper descendants are
				// not converted. Each child's Value goes to the single-model Transform, which
				// returns null for a null value, so such a child adds a null item instead of being
				// skipped.
				foreach (var model in models.ChildNodes)
					result.Items.Add(Transform(model.Value));
			}
			return result;
		}

		/// <summary>
		/// Copies the same fields as Transform, sender included, but fills no audit data.
		/// </summary>
		public static CommunicationEnvelopeCreateDataContract TransformToCreate(CommunicationEnvelopeModel model)
		{
			CommunicationEnvelopeCreateDataContract result = null;
			if (model != null) { result = new CommunicationEnvelopeCreateDataContract();
				if (model != null) {result.InternalUID = model.InternalUID;}
				if ((model.GlobalIdentifier != null) && (model.GlobalIdentifier.HasValue)) {result.GlobalIdentifier = model.GlobalIdentifier.Value.Value;}
				// The sender goes through the full Transform overload for its type, the same call
				// the full conversion makes.
				if ((model.Sender != null) && (model.Sender.HasValue)) {result.Sender = Transform(model.Sender.Value);}
				if ((model.CompanyCode != null) && (model.CompanyCode.HasValue)) {result.CompanyCode = model.CompanyCode.Value;}
				if ((model.UserCode != null) && (model.UserCode.HasValue)) {result.UserCode = model.UserCode.Value;}
				if ((model.ContentType != null) && (model.ContentType.HasValue)) {result.ContentType = model.ContentType.Value.Value;}
				if ((model.OriginalContentType != null) && (model.OriginalContentType.HasValue)) {result.OriginalContentType = model.OriginalContentType.Value.Value;}
				if ((model.ContentClassName != null) && (model.ContentClassName.HasValue)) {result.ContentClassName = model.ContentClassName.Value;}
				if ((model.ContentData != null) && (model.ContentData.HasValue)) {result.ContentData = model.ContentData.Value;}
				if ((model.ContentFilename != null) && (model.ContentFilename.HasValue)) {result.ContentFilename = model.ContentFilename.Value;}
				if ((model.Priority != null) && (model.Priority.HasValue)) {result.Priority = model.Priority.Value.Value;}
				if ((model.Id != null) && (model.Id.HasValue)) {result.Id = model.Id.Value.Value;}
				if ((model.UniqueIdentifier != null) && (model.UniqueIdentifier.HasValue)) {result.UniqueIdentifier = model.UniqueIdentifier.Value;}
			}
			return result;
		}
		/// <summary>
		/// Follows the list pattern of Transform: null for a missing or childless node, otherwise
		/// one item per direct child in node order.
		/// </summary>
		public static CustomListDataContract<CommunicationEnvelopeCreateDataContract> TransformToCreate(NodeBase<CommunicationEnvelopeModelValueNode> models)
		{
			CustomListDataContract<CommunicationEnvelopeCreateDataContract> result = null;
			if ((models != null) && models.HasChildNodes)
			{
				result = new CustomListDataContract<CommunicationEnvelopeCreateDataContract>();
				result.Items = new CustomList<CommunicationEnvelopeCreateDataContract>(); ;
				foreach (var model in models.ChildNodes)
					result.Items.Add(TransformToCreate(model.Value));
			}
			return result;
		}

		/// <summary>
		/// Copies a narrower set of fields than the other two conversions: no Sender,
		/// ContentFilename, Id, UniqueIdentifier or audit data.
		/// </summary>
		public static CommunicationEnvelopeContentDataContract TransformToContent(CommunicationEnvelopeModel model)
		{
			CommunicationEnvelopeContentDataContract result = null;
			if (model != null) { result = new CommunicationEnvelopeContentDataContract();
				// InternalUID is copied for every non-null model because the test repeats the
				// outer check.
				if (model != null) {result.InternalUID = model.InternalUID;}
				if ((model.GlobalIdentifier != null) && (model.GlobalIdentifier.HasValue)) {result.GlobalIdentifier = model.GlobalIdentifier.Value.Value;}
				if ((model.CompanyCode != null) && (model.CompanyCode.HasValue)) {result.CompanyCode = model.CompanyCode.Value;}
				if ((model.UserCode != null) && (model.UserCode.HasValue)) {result.UserCode = model.UserCode.Value;}
				if ((model.ContentType != null) && (model.ContentType.HasValue)) {result.ContentType = model.ContentType.Value.Value;}
				if ((model.OriginalContentType != null) && (model.OriginalContentType.HasValue)) {result.OriginalContentType = model.OriginalContentType.Value.Value;}
				if ((model.ContentClassName != null) && (model.ContentClassName.HasValue)) {result.ContentClassName = model.ContentClassName.Value;}
				if ((model.ContentData != null) && (model.ContentData.HasValue)) {result.ContentData = model.ContentData.Value;}
				if ((model.Priority != null) && (model.Priority.HasValue)) {result.Priority = model.Priority.Value.Value;}
			}
			return result;
		}
		/// <summary>
		/// Returns null for a null or childless node; otherwise each direct child's Value is
		/// converted with TransformToContent, keeping node order.
		/// </summary>
		public static CustomListDataContract<CommunicationEnvelopeContentDataContract> TransformToContent(NodeBase<CommunicationEnvelopeModelValueNode> models)
		{
			CustomListDataContract<CommunicationEnvelopeContentDataContract> result = null;
			if ((models != null) && models.HasChildNodes)
			{
				result = new CustomListDataContract<CommunicationEnvelopeContentDataContract>();
				result.Items = new CustomList<CommunicationEnvelopeContentDataContract>(); ;
				foreach (var model in models.ChildNodes)
					result.Items.Add(TransformToContent(model.Value));
			}
			return result;
		}
	}
}
