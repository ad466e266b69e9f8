/*
 * Converts an outbox item model into three service data contracts: a full update contract, a
 * smaller content contract and a management console contract. Each has a single-item form and a
 * list form. Each single-item method creates the contract and copies InternalUID. It then copies
 * each other field only when the model's wrapper for it is non-null and reports HasValue, and it
 * writes through the generated base type aliased as m, sm or smc. Each list form walks the
 * children of a tree node and calls the matching single-item method on each child's Value, so the
 * per-field rules are the same in both forms. A null model, or a null or childless node, gives
 * null back.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	using System.Web;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Serialization;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Communications;
	using Fenlalio.CommonLibrary.SOA;
	using m = Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.OutboxItemUpdateDataContractGenerated;
	using sm = Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.OutboxItemContentDataContractGenerated;
	using smc = Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.OutboxItemManagementConsoleDataContractGenerated;

	/// <summary>Adapter that transforms <see cref="OutboxItemModel">OutboxItemModel</see> instance into different types</summary>
	public static partial class CommunicationsModelsAdapter
	{
		#region OutboxItemUpdateDataContract(OutboxItemModel)

		/// <summary>Transforms <see cref="OutboxItemModel">OutboxItemModel</see> instance into <see cref="OutboxItemUpdateDataContract">OutboxItemUpdateDataContract</see> instance</summary>
		/// <param name="model">Specifies a <see cref="OutboxItemModel">OutboxItemModel</see> instance.</param>
		/// <returns>Returns a <see cref="OutboxItemUpdateDataContract">OutboxItemUpdateDataContract</see> instance.</returns>
		public static OutboxItemUpdateDataContract TransformToUpdate(OutboxItemModel model)
		{
			// Starts as null so that a null model falls through and null is returned, with no
			// empty contract created.
			OutboxItemUpdateDataContract transformed = null;
			if (model != null)
			{
				// InternalUID is copied with no presence check, unlike every field below it. The
				// casts to EntityDataContract and to the generated base m pick which declared
				// property gets the value.
				transformed = new OutboxItemUpdateDataContract();
				(transformed as EntityDataContract).InternalUID = model.InternalUID;
				// Every field follows the same guard: the wrapper must exist and report HasValue.
				// A field that fails the guard is never assigned, so the contract keeps whatever
				// its constructor left there. Fields read through Value.Value are unwrapped one
				// level further than those read through Value alone.
				if (model.State != null && model.State.HasValue) { (transformed as m).State = model.State.Value.Value; }
				if (model.Timestamp != null && model.Timestamp.HasValue) { (transformed as m).Timestamp = model.Timestamp.Value.Value; }
				if (model.AcknowledgeType != null && model.AcknowledgeType.HasValue) { (transformed as m).AcknowledgeType = model.AcknowledgeType.Value.Value; }
				if (model.RetryCounter != null && model.RetryCounter.HasValue) { (transformed as m).RetryCounter = model.RetryCounter.Value.Value; }
				if (model.ErrorMessage != null && model.ErrorMessage.HasValue) { (transformed as m).ErrorMessage = model.ErrorMessage.Value; }
				if (model.GlobalIdentifier != null && model.GlobalIdentifier.HasValue) { (transformed as m).GlobalIdentifier = model.GlobalIdentifier.Value.Value; }
				// Recipients is the one field checked only for null, not HasValue. The whole
				// collection is handed to TransformToCUDList in one call, not converted item by
				// item here.
				if (model.Recipients != null) { (transformed as m).Recipients = TransformToCUDList(model.Recipients); }
				// Sender is not copied as is; it goes through another Transform overload of this
				// same adapter before it is stored.
				if (model.Sender != null && model.Sender.HasValue) { (transformed as m).Sender = CommunicationsModelsAdapter.Transform(model.Sender.Value); }
				if (model.CompanyCode != null && model.CompanyCode.HasValue) { (transformed as m).CompanyCode = model.CompanyCode.Value; }
				if (model.UserCode != null && model.UserCode.HasValue) { (transformed as m).UserCode = model.UserCode.Value; }
				if (model.ContentType != null && model.ContentType.HasValue) { (transformed as m).ContentType = model.ContentType.Value.Value; }
				if (model.OriginalContentType != null && model.OriginalContentType.HasValue) { (transformed as m).OriginalContentType = model.OriginalContentType.Value.Value; }
				if (model.ContentClassName != null && model.ContentClassName.HasValue) { (transformed as m).ContentClassName = model.ContentClassName.Value; }
				if (model.ContentData != null && model.ContentData.HasValue) { (transformed as m).ContentData = model.ContentData.Value; }
				if (model.IsExternalTransaction != null && model.IsExternalTransaction.HasValue) { (transformed as m).IsExternalTransaction = model.IsExternalTransaction.Value.Value; }
				if (model.ObjectUniqueId != null && model.ObjectUniqueId.HasValue) { (transformed as m).ObjectUniqueId = model.ObjectUniqueId.Value; }
				if (model.ExternalId != null && model.ExternalId.HasValue) { (transformed as m).ExternalId = model.ExternalId.Value; }
				if (model.InternalId != null && model.InternalId.HasValue) { (transformed as m).InternalId = model.InternalId.Value; }
				if (model.EventDescription != null && model.EventDescription.HasValue) { (transformed as m).EventDescription = model.EventDescription.Value; }
				if (model.EventType != null && model.EventType.HasValue) { (transformed as m).EventType = model.EventType.Value.Value; }
				if (model.ContentFilename != null && model.ContentFilename.HasValue) { (transformed as m).ContentFilename = model.ContentFilename.Value; }
				if (model.Priority != null && model.Priority.HasValue) { (transformed as m).Priority = model.Priority.Value.Value; }
				if (model.Id != null && model.Id.HasValue) { (transformed as m).Id = model.Id.Value.Value; }
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) { (transformed as m).UniqueIdentifier = model.UniqueIdentifier.Value; }
				// VersionNumber is copied like any other field. When the model has no value for
				// it, the contract is left without one.
				if (model.VersionNumber != null && model.VersionNumber.HasValue) { (transformed as m).VersionNumber = model.VersionNumber.Value.Value; }
			}
			// The result is null only when the model was null; otherwise it is a contract with at
			// least InternalUID set.
			return transformed;
		}

		/// <summary>Transforms a node holding <see cref="OutboxItemModelValueNode">OutboxItemModelValueNode</see> children into <see cref="OutboxItemUpdateDataContract">OutboxItemUpdateDataContract</see> list</summary>
		/// <param name="models">Specifies a node holding <see cref="OutboxItemModelValueNode">OutboxItemModelValueNode</see> children.</param>
		/// <returns>Returns a <see cref="OutboxItemUpdateDataContract">OutboxItemUpdateDataContract</see> list.</returns>
		public static CustomListDataContract<OutboxItemUpdateDataContract> TransformToUpdate(NodeBase<OutboxItemModelValueNode> models)
		{
			// Stays null unless the node has children, so callers get null, not an empty list, for
			// a null or childless node.
			CustomListDataContract<OutboxItemUpdateDataContract> transformed = null;
			// Both checks are needed: models is dereferenced for HasChildNodes only after the null
			// check passes.
			if (models != null && models.HasChildNodes)
			{
				transformed = new CustomListDataContract<OutboxItemUpdateDataContract>();
				// The inner Items list has to be created before the loop, since the new list
				// contract is not shown to create one itself.
				transformed.Items = new CustomList<OutboxItemUpdateDataContract>();
				// Items are added in child order, one per child. For example, three children give
				// a list of three. A child whose Value is null adds a null entry, because
				// TransformToUpdate returns null for it.
				foreach (OutboxItemModelValueNode model in models.ChildNodes) { transformed.Items.Add(CommunicationsModelsAdapter.TransformToUpdate(model.Value)); }
			}
			return transformed;
		}

		#endregion

		#region OutboxItemContentDataContract(OutboxItemModel)

		/// <summary>Transforms <see cref="OutboxItemModel">OutboxItemModel</see> instance into <see cref="OutboxItemContentDataContract">OutboxItemContentDataContract</see> instance</summary>
		/// <param name="model">Specifies a <see cref="OutboxItemModel">OutboxItemModel</see> instance.</param>
		/// <returns>Returns a <see cref="OutboxItemContentDataContract">OutboxItemContentDataContract</see> instance.</returns>
		public static OutboxItemContentDataContract TransformToContent(OutboxItemModel model)
		{
			// Null is returned for a null model, as with the update contract.
			OutboxItemContentDataContract transformed = null;
			if (model != null)
			{
				// Besides InternalUID, the content contract carries just five fields:
				// GlobalIdentifier, CompanyCode, ContentType, ContentClassName and ContentData. It
				// gets no state, retry or recipient data.
				transformed = new OutboxItemContentDataContract();
				(transformed as EntityDataContract).InternalUID = model.InternalUID;
				// Same guard as the update path, but the writes go through the alias sm. Absent
				// values leave the content contract's fields untouched.
				if (model.GlobalIdentifier != null && model.GlobalIdentifier.HasValue) { (transformed as sm).GlobalIdentifier = model.GlobalIdentifier.Value.Value; }
				if (model.CompanyCode != null && model.CompanyCode.HasValue) { (transformed as sm).CompanyCode = model.CompanyCode.Value; }
				if (model.ContentType != null && model.ContentType.HasValue) { (transformed as sm).ContentType = model.ContentType.Value.Value; }
				if (model.ContentClassName != null && model.ContentClassName.HasValue) { (transformed as sm).ContentClassName = model.ContentClassName.Value; }
				// ContentData is read through a single Value, like the other fields here that take
				// the wrapper's value directly.
				if (model.ContentData != null && model.ContentData.HasValue) { (transformed as sm).ContentData = model.ContentData.Value; }
			}
			return transformed;
		}

		/// <summary>Transforms a node holding <see cref="OutboxItemModelValueNode">OutboxItemModelValueNode</see> children into <see cref="OutboxItemContentDataContract">OutboxItemContentDataContract</see> list</summary>
		/// <param name="models">Specifies a node holding <see cref="OutboxItemModelValueNode">OutboxItemModelValueNode</see> children.</param>
		/// <returns>Returns a <see cref="OutboxItemContentDataContract">OutboxItemContentDataContract</see> list.</returns>
		public static CustomListDataContract<OutboxItemContentDataContract> TransformToContent(NodeBase<OutboxItemModelValueNode> models)
		{
			CustomListDataContract<OutboxItemContentDataContract> transformed = null;
			// A null or childless node yields null here too, not an empty list.
			if (models != null && models.HasChildNodes)
			{
				transformed = new CustomListDataContract<OutboxItemContentDataContract>();
				transformed.Items = new CustomList<OutboxItemContentDataContract>();
				// Each child maps through TransformToContent in order. The output has one entry
				// per child, null entries included.
				foreach (OutboxItemModelValueNode model in models.ChildNodes) { transformed.Items.Add(CommunicationsModelsAdapter.TransformToContent(model.Value)); }
			}
			return transformed;
		}

		#endregion

		#region OutboxItemManagementConsoleDataContract(OutboxItemModel)

		/// <summary>Transforms <see cref="OutboxItemModel">OutboxItemModel</see> instance into <see cref="OutboxItemManagementConsoleDataContract">OutboxItemManagementConsoleDataContract</see> instance</summary>
		/// <param name="model">Specifies a <see cref="OutboxItemModel">OutboxItemModel</see> instance.</param>
		/// <returns>Returns a <see cref="OutboxItemManagementConsoleDataContract">OutboxItemManagementConsoleDataContract</see> instance.</returns>
		public static OutboxItemManagementConsoleDataContract TransformToManagementConsole(OutboxItemModel model)
		{
			// Null is returned for a null model; otherwise a console contract is built.
			OutboxItemManagementConsoleDataContract transformed = null;
			if (model != null)
			{
				// The console contract gets InternalUID plus six fields: Id, State, Timestamp,
				// AcknowledgeType, ContentType and ContentClassName. ContentData is not copied.
				transformed = new OutboxItemManagementConsoleDataContract();
				(transformed as EntityDataContract).InternalUID = model.InternalUID;
				// Writes go through the alias smc, with the same non-null and HasValue guard on
				// each field.
				if (model.Id != null && model.Id.HasValue) { (transformed as smc).Id = model.Id.Value.Value; }
				if (model.State != null && model.State.HasValue) { (transformed as smc).State = model.State.Value.Value; }
				if (model.Timestamp != null && model.Timestamp.HasValue) { (transformed as smc).Timestamp = model.Timestamp.Value.Value; }
				if (model.AcknowledgeType != null && model.AcknowledgeType.HasValue) { (transformed as smc).AcknowledgeType = model.AcknowledgeType.Value.Value; }
				if (model.ContentType != null && model.ContentType.HasValue) { (transformed as smc).ContentType = model.ContentType.Value.Value; }
				if (model.ContentClassName != null && model.ContentClassName.HasValue) { (transformed as smc).ContentClassName = model.ContentClassName.Value; }
			}
			return transformed;
		}

		/// <summary>Transforms a node holding <see cref="OutboxItemModelValueNode">OutboxItemModelValueNode</see> children into <see cref="OutboxItemManagementConsoleDataContract">OutboxItemManagementConsoleDataContract</see> list</summary>
		/// <param name="models">Specifies a node holding <see cref="OutboxItemModelValueNode">OutboxItemModelValueNode</see> children.</param>
		/// <returns>Returns a <see cref="OutboxItemManagementConsoleDataContract">OutboxItemManagementConsoleDataContract</see> list.</returns>
		public static CustomListDataContract<OutboxItemManagementConsoleDataContract> TransformToManagementConsole(NodeBase<OutboxItemModelValueNode> models)
		{
			CustomListDataContract<OutboxItemManagementConsoleDataContract> transformed = null;
			// Same null result for a null or childless node as the other two list forms.
			if (models != null && models.HasChildNodes)
			{
				transformed = new CustomListDataContract<OutboxItemManagementConsoleDataContract>();
				transformed.Items = new CustomList<OutboxItemManagementConsoleDataContract>();
				// One entry per child, in child order, each built by TransformToManagementConsole
				// from the child's Value.
				foreach (OutboxItemModelValueNode model in models.ChildNodes) { transformed.Items.Add(CommunicationsModelsAdapter.TransformToManagementConsole(model.Value)); }
			}
			return transformed;
		}

		#endregion
	}
}
