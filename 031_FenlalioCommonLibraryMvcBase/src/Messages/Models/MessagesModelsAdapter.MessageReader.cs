using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	/// <summary>
	/// Defines extensions for MessagesModel.
	/// </summary>
	public static partial class MessagesModelsAdapter
	{
		#region Methods
		/// <summary>
		/// Transforms the model MessageReader to a datacontract MessageReaderCreateDataContract.
		/// </summary>
		/// <param name="model">MessageReader model to transform.</param>
		/// <returns>The datacontract resulted from the transformed model.</returns>
		public static MessageReaderCreateDataContract TransformToCreate(MessageReaderModel model)
		{
			MessageReaderCreateDataContract dc = null;

			if (model != null)
			{
				dc = new MessageReaderCreateDataContract();
															// InternalUID is always copied so the service
															// response can be matched back to this model when
															// merged by identifier.
															dc.InternalUID = model.InternalUID;
					
				// Each field is copied only when the model holds a value, leaving the contract
				// default otherwise.
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
					dc.CompanyCode = model.CompanyCode.Value;

				if (model.UserCode != null && model.UserCode.HasValue)
					dc.UserCode = model.UserCode.Value;

				if (model.ReadDate != null && model.ReadDate.HasValue)
					dc.ReadDate = model.ReadDate.Value.Value;

				if (model.MessageState != null && model.MessageState.HasValue)
					dc.MessageState = model.MessageState.Value.Value;

				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;

				if (model.MessageReadersId != null && model.MessageReadersId.HasValue)
					dc.MessageReadersId = model.MessageReadersId.Value;

			}
			
			return dc;
		}

		/// <summary>
		/// Transforms the model list MessageReader to a datacontract list MessageReader, only if the original list has child nodes.
		/// </summary>
		/// <param name="models">MessageReaderModelValueNode model list to transform.</param>
		/// <returns>Returns all the transformed data contract list MessageReaderns.</returns>
		public static CustomListDataContract<MessageReaderCreateDataContract> TransformToCreate(NodeBase<MessageReaderModelValueNode> models)
		{
			CustomListDataContract<MessageReaderCreateDataContract> dc = null;

			// Returns null rather than an empty list when there are no child nodes, so callers
			// must check for null.
			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<MessageReaderCreateDataContract>();
				dc.Items = new CustomList<MessageReaderCreateDataContract>();
				
				foreach (var item in models.ChildNodes)
				{
					// Each child node's value is converted in tree order; a null value yields a
					// null entry in the list.
					dc.Items.Add(TransformToCreate(item.Value));
				}
			}
			
			return dc;
		}

		/// <summary>
		/// Transforms the model MessageReader to a datacontract MessageReaderUpdateDataContract.
		/// </summary>
		/// <param name="model">MessageReader model to transform.</param>
		/// <returns>The datacontract resulted from the transformed model.</returns>
		public static MessageReaderUpdateDataContract TransformToUpdate(MessageReaderModel model)
		{
			MessageReaderUpdateDataContract dc = null;

			if (model != null)
			{
				dc = new MessageReaderUpdateDataContract();
					dc.InternalUID = model.InternalUID;
					
				if (model.CompanyCode != null && model.CompanyCode.HasValue)
					dc.CompanyCode = model.CompanyCode.Value;

				if (model.UserCode != null && model.UserCode.HasValue)
					dc.UserCode = model.UserCode.Value;

				if (model.ReadDate != null && model.ReadDate.HasValue)
					dc.ReadDate = model.ReadDate.Value.Value;

				if (model.MessageState != null && model.MessageState.HasValue)
					dc.MessageState = model.MessageState.Value.Value;

				if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;

				if (model.MessageReadersId != null && model.MessageReadersId.HasValue)
					dc.MessageReadersId = model.MessageReadersId.Value;

				// VersionNumber is sent only on update, unlike the create contract.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
					dc.VersionNumber = model.VersionNumber.Value.Value;

			}
			
			return dc;
		}

		/// <summary>
		/// Transforms the model list MessageReader to a datacontract list MessageReader, only if the original list has child nodes.
		/// </summary>
		/// <param name="models">MessageReaderModelValueNode model list to transform.</param>
		/// <returns>Returns all the transformed data contract list MessageReaderns.</returns>
		public static CustomListDataContract<MessageReaderUpdateDataContract> TransformToUpdate(NodeBase<MessageReaderModelValueNode> models)
		{
			CustomListDataContract<MessageReaderUpdateDataContract> dc = null;

			// Returns null rather than an empty list when there are no child nodes, so callers
			// must check for null.
			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<MessageReaderUpdateDataContract>();
				dc.Items = new CustomList<MessageReaderUpdateDataContract>();
				
				foreach (var item in models.ChildNodes)
				{
					// Each child node's value is converted in tree order; a null value yields a
					// null entry in the list.
					dc.Items.Add(TransformToUpdate(item.Value));
				}
			}
			
			return dc;
		}

		/// <summary>
		/// Parses the MessageReader data contract to the MessageReader model.
		/// </summary>
		/// <param name="model">MessageReader model where the data contract data will be parsed.</param>
		/// <param name="dc">MessageReader data contract to be parsed.</param>
		/// <returns>Returns MessageReader model updated with the data contract data parsed.</returns>
		public static MessageReaderModel Transform(MessageReaderModel model, MessageReaderDataContract dc)
		{
			if (dc != null)
			{
				// A new model is created only when contract data exists; a null contract returns
				// the given model unchanged, possibly null.
				if (model == null)
					model = new MessageReaderModel();
					
				
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue to the loaded value marks the field unchanged, so later
				// edits can be detected against what the service returned.
				model.Id.OriginalValue = model.Id.Value;

				// CompanyCode, UserCode and MessageReadersId are copied only when present, so a
				// null from the service keeps whatever value the model already held.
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

				// ReadDate and MessageState are always overwritten, including with null, unlike
				// the guarded fields.
				model.ReadDate.Value = dc.ReadDate;
				model.ReadDate.OriginalValue = model.ReadDate.Value;

				model.MessageState.Value = dc.MessageState;
				model.MessageState.OriginalValue = model.MessageState.Value;

				if (dc.MessageReadersId.HasValue)
				{
					model.MessageReadersId.Value = dc.MessageReadersId;
					model.MessageReadersId.OriginalValue = model.MessageReadersId.Value;
				}


				//SOA entity contract fields:
				ModelAdapterHelper.FillModelAudit(model, dc);

			}
			
			return model;
		}

		/// <summary>
		/// Parses the MessageReader data contract list to the MessageReader model values node list.
		/// </summary>
		/// <param name="list">MessageReader model values node list where the data contract data will be parsed.</param>
		/// <param name="dcs">MessageReader data contract list to be parsed.</param>
		/// <returns>Returns MessageReader list updated with the data contract data parsed.</returns>
		public static NodeBase<MessageReaderModelValueNode> Transform(NodeBase<MessageReaderModelValueNode> list, CustomListDataContract<MessageReaderDataContract> dcs)
		{
			// A null or empty contract list leaves the node list untouched and may return null
			// when no list was passed in.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<MessageReaderModelValueNode>();

				// Copies the paging flag so the tree knows whether the service holds more records
				// than this batch.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Keyed by InternalUID, so existing nodes are updated in place rather than
				// duplicated; ToDictionary throws if two existing nodes already share an
				// InternalUID.
				var dictionary = list.ToDictionary(o => o.Value.InternalUID , o => o.Value);

				foreach (var item in dcs.Items)
				{
					if (!dictionary.ContainsKey(item.InternalUID))
					{
						var value = Transform(null, item);	
						list.AddChildNode(new MessageReaderModelValueNode(value));
						// Registering the new model means a later contract in the same batch with
						// the same InternalUID updates this node instead of adding a second one.
						dictionary.Add(item.InternalUID, value);
					}
					else
					{
						Transform(dictionary[item.InternalUID], item);
					}
				}
			}
			
			return list;
		}

		/// <summary>
		/// Parses the MessageReader create data contract to the MessageReader model.
		/// </summary>
		/// <param name="model">MessageReader model where the data contract data will be parsed.</param>
		/// <param name="dc">MessageReader create data contract to be parsed.</param>
		/// <returns>Returns MessageReader model updated with the data contract data parsed.</returns>
		public static MessageReaderModel Transform(MessageReaderModel model, MessageReaderCreateDataContract dc)
		{
			if (dc != null)
			{
				// A new model is created only when contract data exists; a null contract returns
				// the given model unchanged, possibly null.
				if (model == null)
					model = new MessageReaderModel();
					
				
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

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

				model.ReadDate.Value = dc.ReadDate;
				model.ReadDate.OriginalValue = model.ReadDate.Value;

				model.MessageState.Value = dc.MessageState;
				model.MessageState.OriginalValue = model.MessageState.Value;

				if (dc.MessageReadersId.HasValue)
				{
					model.MessageReadersId.Value = dc.MessageReadersId;
					model.MessageReadersId.OriginalValue = model.MessageReadersId.Value;
				}

			}
			
			return model;
		}

		/// <summary>
		/// Parses the MessageReader create data contract list to the MessageReader model values node list.
		/// </summary>
		/// <param name="list">MessageReader model values node list where the data contract data will be parsed.</param>
		/// <param name="dcs">MessageReader create data contract list to be parsed.</param>
		/// <returns>Returns MessageReader list updated with the data contract data parsed.</returns>
		public static NodeBase<MessageReaderModelValueNode> Transform(NodeBase<MessageReaderModelValueNode> list, CustomListDataContract<MessageReaderCreateDataContract> dcs)
		{
			// A null or empty contract list leaves the node list untouched and may return null
			// when no list was passed in.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<MessageReaderModelValueNode>();

				// Copies the paging flag so the tree knows whether the service holds more records
				// than this batch.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Keyed by InternalUID, so existing nodes are updated in place rather than
				// duplicated; ToDictionary throws if two existing nodes already share an
				// InternalUID.
				var dictionary = list.ToDictionary(o => o.Value.InternalUID , o => o.Value);

				foreach (var item in dcs.Items)
				{
					if (!dictionary.ContainsKey(item.InternalUID))
					{
						var value = Transform(null, item);	
						list.AddChildNode(new MessageReaderModelValueNode(value));
						// Registering the new model means a later contract in the same batch with
						// the same InternalUID updates this node instead of adding a second one.
						dictionary.Add(item.InternalUID, value);
					}
					else
					{
						Transform(dictionary[item.InternalUID], item);
					}
				}
			}
			
			return list;
		}
		#endregion
	}
}
