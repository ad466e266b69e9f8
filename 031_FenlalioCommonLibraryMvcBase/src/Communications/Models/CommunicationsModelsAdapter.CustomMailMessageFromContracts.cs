using System.Linq;

using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
	public static partial class CommunicationsModelsAdapter
	{
		#region CustomMailMessageModelList

		/// <summary>
		/// Transform from datacontract list to custom mail message model list
		/// </summary>
		/// <returns>CustomMailMessageModel list</returns>
		public static NodeBase<CustomMailMessageModelValueNode> Transform(NodeBase<CustomMailMessageModelValueNode> list, CustomListDataContract<CustomMailMessageDataContract> dcs)
		{
			// A null or empty contract list leaves the given list untouched, so null in gives null
			// out and HasMoreChildNodes keeps its earlier value.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CustomMailMessageModelValueNode>();
				}

				// Set only when the batch is non-empty, so an empty follow-up batch does not clear
				// the flag.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Keyed by InternalUID, so entries already in the list are updated in place
				// instead of added again. ToDictionary throws if two existing entries share an
				// InternalUID.
				var existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					// new instance
					if (!existingItems.ContainsKey(dc.InternalUID))
					{
						//Creating a model, assigning the properties and adding it to the list
						var m = Transform((CustomMailMessageModel)null, dc);
						list.AddChildNode(new CustomMailMessageModelValueNode(m));

						// Registering the new model means a later contract with the same
						// InternalUID in this batch updates it rather than adding a second node.
						existingItems.Add(dc.InternalUID, m);
					}
					//item already exists in the list
					else
					{
						//find the item and update its properties according to the new values
						Transform(existingItems[dc.InternalUID], dc);
					}

				}
			}

			return list;
		}

		#endregion

		/// <summary>
		/// Transform from datacontract to custom mail message model
		/// </summary>
		/// <param name="model">the model to populate data</param>
		/// <param name="dc">the data contract to read data from</param>
		/// <returns>CustomMailMessageModel</returns>
		public static CustomMailMessageModel Transform(CustomMailMessageModel model, CustomMailMessageCreateDataContract dc)
		{
			// A null contract returns the model unchanged, which may itself be null.
			if (dc != null)
			{
				if (model == null)
				{
					model = new CustomMailMessageModel();
				}

				// InternalUID is the key the list transforms match on, so it must be set before
				// the model is added to a list.
				model.InternalUID = dc.InternalUID;


				model.Id.Value = dc.Id;
				// Copying the loaded value into OriginalValue marks the field as unchanged, so
				// only later edits show up as differences.
				model.Id.OriginalValue = model.Id.Value;

				model.OwnerSide.Value = dc.OwnerSide;
				model.OwnerSide.OriginalValue = model.OwnerSide.Value;

				model.CustomEmailEventType.Value = dc.CustomEmailEventType;
				model.CustomEmailEventType.OriginalValue = model.CustomEmailEventType.Value;

				// Null reference fields in the contract are skipped, so a partial contract keeps
				// the model's earlier value and original value for that field.
				if (dc.Sender != null)
				{
					// The nested sender model is reused and updated in place when one already
					// exists.
					model.Sender.Value = Transform(model.Sender.Value, dc.Sender);
					model.Sender.OriginalValue = model.Sender.Value;
				}
				if (dc.Subject != null)
				{
					model.Subject.Value = dc.Subject;
					model.Subject.OriginalValue = model.Subject.Value;
				}
				if (dc.Body != null)
				{
					model.Body.Value = dc.Body;
					model.Body.OriginalValue = model.Body.Value;
				}

				if (dc.SignedMessage != null)
				{
					model.SignedMessage.Value = dc.SignedMessage;
					model.SignedMessage.OriginalValue = model.SignedMessage.Value;
				}

				if (dc.AddDispositionNotification != null)
				{
					model.AddDispositionNotification.Value = dc.AddDispositionNotification;
					model.AddDispositionNotification.OriginalValue = model.AddDispositionNotification.Value;
				}

				if (dc.Priority != null)
				{
					model.Priority.Value = dc.Priority;
					model.Priority.OriginalValue = model.Priority.Value;
				}

				if (dc.SignatureCertificateThumbprint != null)
				{
					model.SignatureCertificateThumbprint.Value = dc.SignatureCertificateThumbprint;
					model.SignatureCertificateThumbprint.OriginalValue = model.SignatureCertificateThumbprint.Value;
				}

				// Assigned without a null check, so every update overwrites it, unlike the
				// nullable fields above.
				model.OnlyProcessPETEvent.Value = dc.OnlyProcessPETEvent;
				model.OnlyProcessPETEvent.OriginalValue = model.OnlyProcessPETEvent.Value;
			}

			return model;
		}

		#region CustomMailMessageModelList

		/// <summary>
		/// Transform from datacontract list to custom mail message model list
		/// </summary>
		/// <returns>CustomMailMessageModel list</returns>
		public static NodeBase<CustomMailMessageModelValueNode> Transform(NodeBase<CustomMailMessageModelValueNode> list, CustomListDataContract<CustomMailMessageCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CustomMailMessageModelValueNode>();
				}

				// Only updated when the batch has entries.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Same merge rules as the other list transforms: match on InternalUID, update
				// existing entries, append new ones.
				var existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					// new instance
					if (!existingItems.ContainsKey(dc.InternalUID))
					{
						//Creating a model, assigning the properties and adding it to the list
						var m = Transform((CustomMailMessageModel)null, dc);
						list.AddChildNode(new CustomMailMessageModelValueNode(m));

						// Keeps later duplicates within this batch from being appended twice.
						existingItems.Add(dc.InternalUID, m);
					}
					//item already exists in the list
					else
					{
						//find the item and update its properties according to the new values
						Transform(existingItems[dc.InternalUID], dc);
					}

				}
			}

			return list;
		}

		#endregion

		/// <summary>
		/// Transform from datacontract to custom mail message model
		/// </summary>
		/// <param name="model">the model to populate data</param>
		/// <param name="dc">the data contract to read data from</param>
		/// <returns>CustomMailMessageModel</returns>
		public static CustomMailMessageModel Transform(CustomMailMessageModel model, CustomMailMessageUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new CustomMailMessageModel();
				}

				model.InternalUID = dc.InternalUID;


				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.OwnerSide.Value = dc.OwnerSide;
				model.OwnerSide.OriginalValue = model.OwnerSide.Value;

				model.CustomEmailEventType.Value = dc.CustomEmailEventType;
				model.CustomEmailEventType.OriginalValue = model.CustomEmailEventType.Value;

				// Null contract fields leave the current value and original value in place.
				if (dc.Sender != null)
				{
					model.Sender.Value = Transform(model.Sender.Value, dc.Sender);
					model.Sender.OriginalValue = model.Sender.Value;
				}
				if (dc.Subject != null)
				{
					model.Subject.Value = dc.Subject;
					model.Subject.OriginalValue = model.Subject.Value;
				}
				if (dc.Body != null)
				{
					model.Body.Value = dc.Body;
					model.Body.OriginalValue = model.Body.Value;
				}

				if (dc.SignedMessage != null)
				{
					model.SignedMessage.Value = dc.SignedMessage;
					model.SignedMessage.OriginalValue = model.SignedMessage.Value;
				}

				if (dc.AddDispositionNotification != null)
				{
					model.AddDispositionNotification.Value = dc.AddDispositionNotification;
					model.AddDispositionNotification.OriginalValue = model.AddDispositionNotification.Value;
				}

				if (dc.Priority != null)
				{
					model.Priority.Value = dc.Priority;
					model.Priority.OriginalValue = model.Priority.Value;
				}

				if (dc.SignatureCertificateThumbprint != null)
				{
					model.SignatureCertificateThumbprint.Value = dc.SignatureCertificateThumbprint;
					model.SignatureCertificateThumbprint.OriginalValue = model.SignatureCertificateThumbprint.Value;
				}

				model.OnlyProcessPETEvent.Value = dc.OnlyProcessPETEvent;
				model.OnlyProcessPETEvent.OriginalValue = model.OnlyProcessPETEvent.Value;

				// VersionNumber is set only by this update-contract overload, so models built from
				// other contracts keep whatever version they already had.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}

		#region CustomMailMessageModelList

		/// <summary>
		/// Transform from datacontract list to custom mail message model list
		/// </summary>
		/// <returns>CustomMailMessageModel list</returns>
		public static NodeBase<CustomMailMessageModelValueNode> Transform(NodeBase<CustomMailMessageModelValueNode> list, CustomListDataContract<CustomMailMessageUpdateDataContract> dcs)
		{
			// Null or empty input returns the list as given, without creating one or changing
			// HasMoreChildNodes.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<CustomMailMessageModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// ToDictionary throws if the existing list already holds two entries with the same
				// InternalUID.
				var existingItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var dc in dcs.Items)
				{
					// new instance
					if (!existingItems.ContainsKey(dc.InternalUID))
					{
						//Creating a model, assigning the properties and adding it to the list
						var m = Transform((CustomMailMessageModel)null, dc);
						list.AddChildNode(new CustomMailMessageModelValueNode(m));

						// Later contracts with the same InternalUID in this batch update this
						// model instead of adding a duplicate node.
						existingItems.Add(dc.InternalUID, m);
					}
					//item already exists in the list
					else
					{
						//find the item and update its properties according to the new values
						Transform(existingItems[dc.InternalUID], dc);
					}

				}
			}

			return list;
		}

		#endregion
	}
}
