/*
 * Maps inbox item create contracts into InboxItemModel instances, either singly or merged into a
 * node list keyed by InternalUID. The list overload calls the single-item overload for both new
 * and existing items. Each copied field gets the same current and original value. Optional
 * contract values that are null or have no value are skipped, so a reused model keeps what it had
 * there.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	public static partial class CommunicationsModelsAdapter
	{
		/// <summary>
		/// Returns model, creating one only when model is null and dc is not. A null dc returns
		/// model unchanged, which may be null.
		/// </summary>
		public static InboxItemModel Transform(InboxItemModel model, InboxItemCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new InboxItemModel();
				}

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Copying Value into OriginalValue right after each assignment makes the loaded
				// data the field's baseline instead of a change over the old value.
				model.Id.OriginalValue = model.Id.Value;
				model.State.Value = dc.State;
				model.State.OriginalValue = model.State.Value;
				model.Timestamp.Value = dc.Timestamp;
				model.Timestamp.OriginalValue = model.Timestamp.Value;
				model.AcknowledgeType.Value = dc.AcknowledgeType;
				model.AcknowledgeType.OriginalValue = model.AcknowledgeType.Value;
				model.RetryCounter.Value = dc.RetryCounter;
				model.RetryCounter.OriginalValue = model.RetryCounter.Value;
				// Null optional values are skipped, not cleared. A reused model whose ErrorMessage
				// is "x" keeps "x" when the contract carries null.
				if (dc.ErrorMessage != null)
				{
					model.ErrorMessage.Value = dc.ErrorMessage;
					model.ErrorMessage.OriginalValue = model.ErrorMessage.Value;
				}

				model.GlobalIdentifier.Value = dc.GlobalIdentifier;
				model.GlobalIdentifier.OriginalValue = model.GlobalIdentifier.Value;
				if (dc.Recipients != null)
				{
					// Passes the existing nested value so the matching overload can update it
					// rather than start from nothing.
					model.Recipients.Value = Transform(model.Recipients.Value, dc.Recipients);
					model.Recipients.OriginalValue = model.Recipients.Value;
				}

				if (dc.Sender != null)
				{
					model.Sender.Value = Transform(model.Sender.Value, dc.Sender);
					model.Sender.OriginalValue = model.Sender.Value;
				}

				if (dc.CompanyCode != null)
				{
					model.CompanyCode.Value = dc.CompanyCode;
					model.CompanyCode.OriginalValue = model.CompanyCode.Value;
				}

				if (dc.UserCode != null)
				{
					model.UserCode.Value = dc.UserCode;
					model.UserCode.OriginalValue = model.UserCode.Value;
				}

				model.ContentType.Value = dc.ContentType;
				model.ContentType.OriginalValue = model.ContentType.Value;
				if (dc.OriginalContentType.HasValue)
				{
					model.OriginalContentType.Value = dc.OriginalContentType;
					model.OriginalContentType.OriginalValue = model.OriginalContentType.Value;
				}

				if (dc.ContentClassName != null)
				{
					model.ContentClassName.Value = dc.ContentClassName;
					model.ContentClassName.OriginalValue = model.ContentClassName.Value;
				}

				model.ContentData.Value = dc.ContentData;
				model.ContentData.OriginalValue = model.ContentData.Value;
				model.IsExternalTransaction.Value = dc.IsExternalTransaction;
				model.IsExternalTransaction.OriginalValue = model.IsExternalTransaction.Value;
				if (dc.ObjectUniqueId != null)
				{
					model.ObjectUniqueId.Value = dc.ObjectUniqueId;
					model.ObjectUniqueId.OriginalValue = model.ObjectUniqueId.Value;
				}

				if (dc.ExternalId != null)
				{
					model.ExternalId.Value = dc.ExternalId;
					model.ExternalId.OriginalValue = model.ExternalId.Value;
				}

				if (dc.InternalId != null)
				{
					model.InternalId.Value = dc.InternalId;
					model.InternalId.OriginalValue = model.InternalId.Value;
				}

				if (dc.EventDescription != null)
				{
					model.EventDescription.Value = dc.EventDescription;
					model.EventDescription.OriginalValue = model.EventDescription.Value;
				}

				if (dc.EventType.HasValue)
				{
					model.EventType.Value = dc.EventType;
					model.EventType.OriginalValue = model.EventType.Value;
				}

				if (dc.ContentFilename != null)
				{
					model.ContentFilename.Value = dc.ContentFilename;
					model.ContentFilename.OriginalValue = model.ContentFilename.Value;
				}

				model.Priority.Value = dc.Priority;
				model.Priority.OriginalValue = model.Priority.Value;
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
			}

			return model;
		}

		/// <summary>
		/// A null or empty dcs leaves list untouched, including HasMoreChildNodes, and a null list
		/// stays null.
		/// </summary>
		public static NodeBase<InboxItemModelValueNode> Transform(NodeBase<InboxItemModelValueNode> list, CustomListDataContract<InboxItemCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<InboxItemModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The existing nodes must have distinct InternalUIDs, since ToDictionary throws on
				// a duplicate key.
				var dict = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
				foreach (InboxItemCreateDataContract dc in dcs.Items)
				{
					if (!dict.ContainsKey(dc.InternalUID))
					{
						// The cast selects the single-item overload, because a bare null would
						// match both overloads.
						var model = Transform((InboxItemModel)null, dc);
						list.AddChildNode(new InboxItemModelValueNode(model));
						// Indexing the new model means a later contract with the same UID updates
						// it. For dcs [A, B, B] against a list holding A, A is updated, B is added
						// once and then updated.
						dict.Add(dc.InternalUID, model);
					}
					else
					{
						// The return value is ignored because the indexed model is updated in
						// place.
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}
	}
}
