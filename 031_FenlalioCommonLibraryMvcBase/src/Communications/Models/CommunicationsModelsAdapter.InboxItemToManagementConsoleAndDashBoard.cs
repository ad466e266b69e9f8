/*
 * Converts inbox item models into service data contracts of four shapes: the plain Transform list,
 * management console, dashboard and create. Each list overload walks the direct child nodes of a
 * tree node in order and passes each node's Value to the single-item overload with the same name
 * and the same target type. Each single-item method returns null for a null model, copies
 * InternalUID without a check, and copies every other field only when its wrapper is non-null and
 * HasValue is true, so absent fields keep the contract's own defaults. The list overloads return
 * null, not an empty list, when the node is null or has no children.
 */
using System; using System.Collections.Generic; using System.Linq; using System.Text; using Fenlalio.CommonLibrary.Collections; using Fenlalio.CommonLibrary.MvcLib.TreeModel; using Fenlalio.CommonLibrary.Services.Contracts.Communications; using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated; using Fenlalio.CommonLibrary.SOA; using System.Threading.Tasks; using System.Text.RegularExpressions;   using Fenlalio.CommonLibrary.MvcLib.Models; 
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	public static partial class CommunicationsModelsAdapter
	{
		/// <summary>
		/// Returns null for a null node and for a node whose HasChildNodes is false, so callers
		/// must null-check the result before reading Items. Otherwise the list holds one entry per
		/// child node, in ChildNodes order.
		/// </summary>
		public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<InboxItemDataContract> Transform(NodeBase<InboxItemModelValueNode> models)
		{
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<InboxItemDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				// Items is assigned a new list before the loop so the Add calls below have a
				// collection to fill.
				result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemDataContract>();
				foreach (InboxItemModelValueNode node in models.ChildNodes)
				{
					// Each child's Value goes through the single-item Transform overload of this
					// class.
					result.Items.Add(CommunicationsModelsAdapter.Transform(node.Value));
				}
			}
			return result;
		}
		/// <summary>
		/// Builds the management console contract from InternalUID, Id, State, Timestamp,
		/// AcknowledgeType, ContentType and ContentClassName. For example, a model with State set
		/// and Timestamp empty yields a contract with State copied and Timestamp left at its
		/// default value.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemManagementConsoleDataContract TransformToManagementConsole(InboxItemModel model)
		{
			Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemManagementConsoleDataContract result = null;
			if (model != null)
			{
				result = new Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemManagementConsoleDataContract();
				// InternalUID is copied with no HasValue test, unlike every field after it.
				if (model != null)
					result.InternalUID = model.InternalUID;
				// The double Value first reads the wrapper's Value and then that value's own
				// Value; the null and HasValue tests before it keep the first step from running on
				// an empty wrapper.
				if (model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}
				if (model.State != null && model.State.HasValue)
				{
					result.State = model.State.Value.Value;
				}
				if (model.Timestamp != null && model.Timestamp.HasValue)
				{
					result.Timestamp = model.Timestamp.Value.Value;
				}
				if (model.AcknowledgeType != null && model.AcknowledgeType.HasValue)
				{
					result.AcknowledgeType = model.AcknowledgeType.Value.Value;
				}
				if (model.ContentType != null && model.ContentType.HasValue)
				{
					result.ContentType = model.ContentType.Value.Value;
				}
				// ContentClassName is read with a single Value, unlike the fields above.
				if (model.ContentClassName != null && model.ContentClassName.HasValue)
				{
					result.ContentClassName = model.ContentClassName.Value;
				}
			}
			return result;
		}
		/// <summary>
		/// Same traversal as the plain list Transform, but each child goes through the management
		/// console overload. A node with no children gives null.
		/// </summary>
		public static CustomListDataContract<InboxItemManagementConsoleDataContract> TransformToManagementConsole(NodeBase<InboxItemModelValueNode> models)
		{
			CustomListDataContract<InboxItemManagementConsoleDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<InboxItemManagementConsoleDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemManagementConsoleDataContract>();
				foreach (InboxItemModelValueNode node in models.ChildNodes)
				{
					result.Items.Add(CommunicationsModelsAdapter.TransformToManagementConsole(node.Value));
				}
			}
			return result;
		}
		/// <summary>
		/// Builds the dashboard contract from a smaller set than the console: InternalUID, State,
		/// ContentType, Timestamp and RetryCounter. It copies no Id and no ContentClassName.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemDashBoardDataContract TransformToDashBoard(InboxItemModel model)
		{
			Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemDashBoardDataContract result = null;
			if (model != null)
			{
				result = new Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemDashBoardDataContract();
				if (model != null)
					result.InternalUID = model.InternalUID;
				if (model.State != null && model.State.HasValue)
				{
					result.State = model.State.Value.Value;
				}
				if (model.ContentType != null && model.ContentType.HasValue)
				{
					result.ContentType = model.ContentType.Value.Value;
				}
				if (model.Timestamp != null && model.Timestamp.HasValue)
				{
					result.Timestamp = model.Timestamp.Value.Value;
				}
				if (model.RetryCounter != null && model.RetryCounter.HasValue)
				{
					result.RetryCounter = model.RetryCounter.Value.Value;
				}
			}
			return result;
		}
		/// <summary>
		/// Converts each child node with the dashboard overload; a null node or a node without
		/// children gives null.
		/// </summary>
		public static CustomListDataContract<InboxItemDashBoardDataContract> TransformToDashBoard(NodeBase<InboxItemModelValueNode> models)
		{
			CustomListDataContract<InboxItemDashBoardDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<InboxItemDashBoardDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemDashBoardDataContract>();
				foreach (InboxItemModelValueNode node in models.ChildNodes)
				{
					result.Items.Add(CommunicationsModelsAdapter.TransformToDashBoard(node.Value));
				}
			}
			return result;
		}
		/// <summary>
		/// Builds the create contract from the widest set of fields in this class, including nested
		/// Recipients and Sender values that other overloads of this class convert.
		/// </summary>
		public static Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemCreateDataContract TransformToCreate(InboxItemModel model)
		{
			Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemCreateDataContract result = null;
			if (model != null)
			{
				result = new Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemCreateDataContract();
				if (model != null)
					result.InternalUID = model.InternalUID;
				if (model.State != null && model.State.HasValue)
				{
					result.State = model.State.Value.Value;
				}
				if (model.Timestamp != null && model.Timestamp.HasValue)
				{
					result.Timestamp = model.Timestamp.Value.Value;
				}
				if (model.AcknowledgeType != null && model.AcknowledgeType.HasValue)
				{
					result.AcknowledgeType = model.AcknowledgeType.Value.Value;
				}
				if (model.RetryCounter != null && model.RetryCounter.HasValue)
				{
					result.RetryCounter = model.RetryCounter.Value.Value;
				}
				if (model.ErrorMessage != null && model.ErrorMessage.HasValue)
				{
					// ErrorMessage, CompanyCode, UserCode, ContentData and the other single-Value
					// fields are assigned from the wrapper's Value directly, without a second
					// unwrap.
					result.ErrorMessage = model.ErrorMessage.Value;
				}
				if (model.GlobalIdentifier != null && model.GlobalIdentifier.HasValue)
				{
					result.GlobalIdentifier = model.GlobalIdentifier.Value.Value;
				}
				// Recipients is tested only for null, with no HasValue check, and is passed whole
				// to TransformToCUDList.
				if (model.Recipients != null)
				{
					result.Recipients = CommunicationsModelsAdapter.TransformToCUDList(model.Recipients);
				}
				// Sender is unwrapped once, and the inner value is converted by a Transform
				// overload rather than assigned directly.
				if (model.Sender != null && model.Sender.HasValue)
				{
					result.Sender = CommunicationsModelsAdapter.Transform(model.Sender.Value);
				}
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
				{
					result.CompanyCode = model.CompanyCode.Value;
				}
				if (model.UserCode != null && model.UserCode.HasValue)
				{
					result.UserCode = model.UserCode.Value;
				}
				if (model.ContentType != null && model.ContentType.HasValue)
				{
					result.ContentType = model.ContentType.Value.Value;
				}
				if (model.OriginalContentType != null && model.OriginalContentType.HasValue)
				{
					result.OriginalContentType = model.OriginalContentType.Value.Value;
				}
				if (model.ContentClassName != null && model.ContentClassName.HasValue)
				{
					result.ContentClassName = model.ContentClassName.Value;
				}
				if (model.ContentData != null && model.ContentData.HasValue)
				{
					result.ContentData = model.ContentData.Value;
				}
				if (model.IsExternalTransaction != null && model.IsExternalTransaction.HasValue)
				{
					result.IsExternalTransaction = model.IsExternalTransaction.Value.Value;
				}
				if (model.ObjectUniqueId != null && model.ObjectUniqueId.HasValue)
				{
					result.ObjectUniqueId = model.ObjectUniqueId.Value;
				}
				if (model.ExternalId != null && model.ExternalId.HasValue)
				{
					result.ExternalId = model.ExternalId.Value;
				}
				if (model.InternalId != null && model.InternalId.HasValue)
				{
					result.InternalId = model.InternalId.Value;
				}
				if (model.EventDescription != null && model.EventDescription.HasValue)
				{
					result.EventDescription = model.EventDescription.Value;
				}
				if (model.EventType != null && model.EventType.HasValue)
				{
					result.EventType = model.EventType.Value.Value;
				}
				if (model.ContentFilename != null && model.ContentFilename.HasValue)
				{
					result.ContentFilename = model.ContentFilename.Value;
				}
				if (model.Priority != null && model.Priority.HasValue)
				{
					result.Priority = model.Priority.Value.Value;
				}
				// Id is copied here as well, so a create contract can carry an Id whenever the
				// model has one.
				if (model.Id != null && model.Id.HasValue)
				{
					result.Id = model.Id.Value.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					result.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
			}
			return result;
		}
		/// <summary>
		/// Converts each child node with TransformToCreate. As in the other list overloads, a null
		/// node or a node without children returns null rather than an empty Items list.
		/// </summary>
		public static CustomListDataContract<InboxItemCreateDataContract> TransformToCreate(NodeBase<InboxItemModelValueNode> models)
		{
			CustomListDataContract<InboxItemCreateDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<InboxItemCreateDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.InboxItemCreateDataContract>();
				foreach (InboxItemModelValueNode node in models.ChildNodes)
				{
					result.Items.Add(CommunicationsModelsAdapter.TransformToCreate(node.Value));
				}
			}
			return result;
		}
	}
}
