/*
 * Converts message box models into service data contracts in three shapes: a general contract, a
 * create contract and an update contract. Each single-model method copies InternalUID
 * unconditionally, and copies every other field only when its wrapper on the model is non-null and
 * reports HasValue, so unset fields keep whatever the new contract holds by default. The overloads
 * taking a NodeBase walk only the direct ChildNodes and pass each node's Value to the matching
 * single-model method, collecting the results in a CustomList. Only Transform also fills audit
 * data, and only TransformToUpdate copies VersionNumber.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models {
	#region Usings

	using SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
	#endregion
	public static partial class MessagesModelsAdapter {
		/// <summary>
		/// Returns null for a null model, so list builders that call this add a null entry for a
		/// child node whose Value is null.
		/// </summary>
		public static MessageBoxDataContract Transform( MessageBoxModel model ) {
			if ( model == null ) return null;
			MessageBoxDataContract toReturn = new MessageBoxDataContract();
			toReturn.InternalUID = model.InternalUID;
			// The null check comes first because the wrapper object itself may be absent; HasValue
			// then separates a present but empty field from a set one, and both cases leave
			// Address untouched on the contract.
			if ( model.Address != null && model.Address.HasValue ) {
				toReturn.Address = model.Address.Value;
			}
			if ( model.AddressFriendlyname != null && model.AddressFriendlyname.HasValue ) {
				toReturn.AddressFriendlyname = model.AddressFriendlyname.Value;
			}
			if ( model.MessageBoxOwnerCode != null && model.MessageBoxOwnerCode.HasValue ) {
				toReturn.MessageBoxOwnerCode = model.MessageBoxOwnerCode.Value;
			}
			if ( model.MessageBoxOwnerCompanyCode != null && model.MessageBoxOwnerCompanyCode.HasValue ) {
				toReturn.MessageBoxOwnerCompanyCode = model.MessageBoxOwnerCompanyCode.Value;
			}
			if ( model.MessageBoxType != null && model.MessageBoxType.HasValue ) {
				// Unlike Address, the owner codes and ExtraInfo, the fields MessageBoxType,
				// ReadType, DefaultMessageType and Id are read through Value twice before
				// assignment.
				toReturn.MessageBoxType = model.MessageBoxType.Value.Value;
			}
			if ( model.ExtraInfo != null && model.ExtraInfo.HasValue ) {
				toReturn.ExtraInfo = model.ExtraInfo.Value;
			}
			if ( model.ReadType != null && model.ReadType.HasValue ) {
				toReturn.ReadType = model.ReadType.Value.Value;
			}
			if ( model.DefaultMessageType != null && model.DefaultMessageType.HasValue ) {
				toReturn.DefaultMessageType = model.DefaultMessageType.Value.Value;
			}
			if ( model.Id != null && model.Id.HasValue ) {
				toReturn.Id = model.Id.Value.Value;
			}
			// Audit fields are added after the plain fields are copied; neither the create nor the
			// update conversion makes this call.
			Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData( toReturn , model );
			return toReturn;
		}
		public static CustomListDataContract<MessageBoxDataContract> Transform( Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MessageBoxModelValueNode> models ) {
			// An absent tree and a tree with no children both give null rather than an empty list,
			// so callers cannot tell the two apart and must handle null.
			if ( models == null || !models.HasChildNodes ) return null;
			CustomListDataContract<MessageBoxDataContract> toReturn = new CustomListDataContract<MessageBoxDataContract>();
			// Items is set before the loop because the loop adds to it directly.
			toReturn.Items = new Collections.CustomList<MessageBoxDataContract>();
			// Only direct children are visited, in ChildNodes order; a root with three children
			// yields three contracts, and any grandchildren are ignored.
			foreach ( MessageBoxModelValueNode item in models.ChildNodes )
				toReturn.Items.Add( Transform( item.Value ) );
			return toReturn;
		}
		/// <summary>
		/// Copies the same fields as Transform, including Id, but adds no audit data and no
		/// VersionNumber.
		/// </summary>
		public static MessageBoxCreateDataContract TransformToCreate( MessageBoxModel model ) {
			if ( model == null ) return null;
			MessageBoxCreateDataContract toReturn = new MessageBoxCreateDataContract();
			toReturn.InternalUID = model.InternalUID;
			if ( model.Address != null && model.Address.HasValue ) {
				toReturn.Address = model.Address.Value;
			}
			if ( model.AddressFriendlyname != null && model.AddressFriendlyname.HasValue ) {
				toReturn.AddressFriendlyname = model.AddressFriendlyname.Value;
			}
			if ( model.MessageBoxOwnerCode != null && model.MessageBoxOwnerCode.HasValue ) {
				toReturn.MessageBoxOwnerCode = model.MessageBoxOwnerCode.Value;
			}
			if ( model.MessageBoxOwnerCompanyCode != null && model.MessageBoxOwnerCompanyCode.HasValue ) {
				toReturn.MessageBoxOwnerCompanyCode = model.MessageBoxOwnerCompanyCode.Value;
			}
			if ( model.MessageBoxType != null && model.MessageBoxType.HasValue ) {
				toReturn.MessageBoxType = model.MessageBoxType.Value.Value;
			}
			if ( model.ExtraInfo != null && model.ExtraInfo.HasValue ) {
				toReturn.ExtraInfo = model.ExtraInfo.Value;
			}
			if ( model.ReadType != null && model.ReadType.HasValue ) {
				toReturn.ReadType = model.ReadType.Value.Value;
			}
			if ( model.DefaultMessageType != null && model.DefaultMessageType.HasValue ) {
				toReturn.DefaultMessageType = model.DefaultMessageType.Value.Value;
			}
			if ( model.Id != null && model.Id.HasValue ) {
				toReturn.Id = model.Id.Value.Value;
			}
			return toReturn;
		}
		/// <summary>
		/// Same null-or-childless rule and child-order walk as the Transform list overload,
		/// producing create contracts.
		/// </summary>
		public static CustomListDataContract<MessageBoxCreateDataContract> TransformToCreate( Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MessageBoxModelValueNode> models ) {
			if ( models == null || !models.HasChildNodes ) return null;
			CustomListDataContract<MessageBoxCreateDataContract> toReturn = new CustomListDataContract<MessageBoxCreateDataContract>();
			toReturn.Items = new Collections.CustomList<MessageBoxCreateDataContract>();
			foreach ( MessageBoxModelValueNode item in models.ChildNodes )
				toReturn.Items.Add( TransformToCreate( item.Value ) );
			return toReturn;
		}
		/// <summary>
		/// Copies the same fields as TransformToCreate, plus VersionNumber, and likewise adds no
		/// audit data.
		/// </summary>
		public static MessageBoxUpdateDataContract TransformToUpdate( MessageBoxModel model ) {
			if ( model == null ) return null;
			MessageBoxUpdateDataContract toReturn = new MessageBoxUpdateDataContract();
			toReturn.InternalUID = model.InternalUID;
			if ( model.Address != null && model.Address.HasValue ) {
				toReturn.Address = model.Address.Value;
			}
			if ( model.AddressFriendlyname != null && model.AddressFriendlyname.HasValue ) {
				toReturn.AddressFriendlyname = model.AddressFriendlyname.Value;
			}
			if ( model.MessageBoxOwnerCode != null && model.MessageBoxOwnerCode.HasValue ) {
				toReturn.MessageBoxOwnerCode = model.MessageBoxOwnerCode.Value;
			}
			if ( model.MessageBoxOwnerCompanyCode != null && model.MessageBoxOwnerCompanyCode.HasValue ) {
				toReturn.MessageBoxOwnerCompanyCode = model.MessageBoxOwnerCompanyCode.Value;
			}
			if ( model.MessageBoxType != null && model.MessageBoxType.HasValue ) {
				toReturn.MessageBoxType = model.MessageBoxType.Value.Value;
			}
			if ( model.ExtraInfo != null && model.ExtraInfo.HasValue ) {
				toReturn.ExtraInfo = model.ExtraInfo.Value;
			}
			if ( model.ReadType != null && model.ReadType.HasValue ) {
				toReturn.ReadType = model.ReadType.Value.Value;
			}
			if ( model.DefaultMessageType != null && model.DefaultMessageType.HasValue ) {
				toReturn.DefaultMessageType = model.DefaultMessageType.Value.Value;
			}
			if ( model.Id != null && model.Id.HasValue ) {
				toReturn.Id = model.Id.Value.Value;
			}
			// VersionNumber is copied by this method only; if it is unset, the contract keeps its
			// default value.
			if ( model.VersionNumber != null && model.VersionNumber.HasValue ) {
				toReturn.VersionNumber = model.VersionNumber.Value.Value;
			}
			return toReturn;
		}
		/// <summary>
		/// Same null-or-childless rule and child-order walk as the other list overloads, producing
		/// update contracts.
		/// </summary>
		public static CustomListDataContract<MessageBoxUpdateDataContract> TransformToUpdate( Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MessageBoxModelValueNode> models ) {
			if ( models == null || !models.HasChildNodes ) return null;
			CustomListDataContract<MessageBoxUpdateDataContract> toReturn = new CustomListDataContract<MessageBoxUpdateDataContract>();
			toReturn.Items = new Collections.CustomList<MessageBoxUpdateDataContract>();
			foreach ( MessageBoxModelValueNode item in models.ChildNodes )
				toReturn.Items.Add( TransformToUpdate( item.Value ) );
			return toReturn;
		}
	}
}
