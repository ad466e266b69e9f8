/*
 * Copies procedure-rules create and update data contracts onto the MVC ProcedureRulesModel. Each
 * field gets its Value and then the same value as its OriginalValue, so the loaded model starts
 * with no pending change. The single-item overloads fill the given model, or a new one when it is
 * null. The list overload merges contracts into a tree node by InternalUID, updating children that
 * match and appending the rest. The nested SupplierInvitationList and Roles go through whichever
 * Transform overloads match their types.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Core;

namespace Fenlalio.Receiver.Mvc.Core.Models
{
	public static partial class CoreModelsAdapter
	{

		/// <summary>
		/// Fills the given model from a create contract, or a new model when the model is null, and
		/// returns it; with a null contract it returns the model argument as passed, even if that
		/// is null.
		/// </summary>
		public static ProcedureRulesModel Transform( ProcedureRulesModel model, ProcedureRulesCreateDataContract dc )
		{
			if( dc != null )
			{
				if( model == null )
				{
					model = new ProcedureRulesModel();
				}

				// InternalUID is the key the list overload uses to find an existing child, so it
				// must be copied before the model is added to or matched in a list.
				model.InternalUID = dc.InternalUID;

				//3. map the entity contract to the MVC model, one prop at a time

				//map ordinary properties
				model.Id.Value = dc.Id;
				// Setting OriginalValue equal to Value makes the contract's data the baseline for
				// later change detection.
				model.Id.OriginalValue = model.Id.Value;

				model.ProcedureRequestUniqueIdentifier.Value = dc.ProcedureRequestUniqueIdentifier;
				model.ProcedureRequestUniqueIdentifier.OriginalValue = model.ProcedureRequestUniqueIdentifier.Value;

				model.ContractNoticeUniqueIdentifier.Value = dc.ContractNoticeUniqueIdentifier;
				model.ContractNoticeUniqueIdentifier.OriginalValue = model.ContractNoticeUniqueIdentifier.Value;

				model.Country.Value = dc.Country;
				model.Country.OriginalValue = model.Country.Value;

				model.BuyerCompanyCode.Value = dc.BuyerCompanyCode;
				model.BuyerCompanyCode.OriginalValue = model.BuyerCompanyCode.Value;

				model.BuyerName.Value = dc.BuyerName;
				model.BuyerName.OriginalValue = model.BuyerName.Value;

				// A null nested list leaves the model's current list alone, whereas scalars like
				// Id and BuyerName are overwritten even with null.
				if( dc.SupplierInvitationList != null )
				{
					model.SupplierInvitationList.Value = Transform( model.SupplierInvitationList.Value, dc.SupplierInvitationList );
					model.SupplierInvitationList.OriginalValue = model.SupplierInvitationList.Value;
				}

				if( dc.Roles != null )
				{
					model.Roles.Value = Transform( model.Roles.Value, dc.Roles );
					model.Roles.OriginalValue = model.Roles.Value;
				}

				model.ProcedureType.Value = dc.ProcedureType;
				model.ProcedureType.OriginalValue = model.ProcedureType.Value;

				if( dc.RequestReference != null )
				{
					model.RequestReference.Value = dc.RequestReference;
					model.RequestReference.OriginalValue = model.RequestReference.Value;
				}

				// Nullable fields are copied only when present, so a missing ReplyType in the
				// contract never clears one already on the model.
				if( dc.ReplyType.HasValue )
				{
					model.ReplyType.Value = dc.ReplyType;
					model.ReplyType.OriginalValue = model.ReplyType.Value;
				}

				if( dc.SubmissionType.HasValue )
				{
					model.SubmissionType.Value = dc.SubmissionType;
					model.SubmissionType.OriginalValue = model.SubmissionType.Value;
				}

				if( dc.ContractingAuthority != null )
				{
					model.ContractingAuthority.Value = dc.ContractingAuthority;
					model.ContractingAuthority.OriginalValue = model.ContractingAuthority.Value;
				}
			}

			//4. required
			return model;
		}

		public static NodeBase<ProcedureRulesModelValueNode> Transform( NodeBase<ProcedureRulesModelValueNode> list, CustomListDataContract<ProcedureRulesCreateDataContract> dcs )
		{
			// A null or empty contract list returns the node unchanged, possibly null, and leaves
			// HasMoreChildNodes as it was.
			if( dcs != null && dcs.Count > 0 )
			{
				//create a list
				if( list == null )
				{
					list = new NodeBase<ProcedureRulesModelValueNode>();
				}

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				//get the items in the list
				var itemList = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );
				ProcedureRulesModel localModel;

				//transform the data contracts
				foreach( var dc in dcs.Items )
				{
					// Example: children A and B plus contracts B and C leave A untouched, update B
					// in place and append C.
					if( !itemList.ContainsKey( dc.InternalUID ) )
					{
						localModel = Transform( null, dc );
						list.AddChildNode( new ProcedureRulesModelValueNode( localModel ) );
						// Registering the new model means a repeated InternalUID later in the same
						// batch updates this model instead of adding a second child.
						itemList.Add( dc.InternalUID, localModel );
					}
					else
					{
						// The existing model is changed in place, so the returned reference is not
						// needed.
						Transform( itemList[dc.InternalUID], dc );
					}
				}
			}

			//4. required
			return list;
		}

		/// <summary>
		/// Mirrors the create overload field for field and also copies VersionNumber.
		/// </summary>
		public static ProcedureRulesModel Transform( ProcedureRulesModel model, ProcedureRulesUpdateDataContract dc )
		{
			if( dc != null )
			{
				if( model == null )
				{
					model = new ProcedureRulesModel();
				}

				model.InternalUID = dc.InternalUID;

				//3. map the entity contract to the MVC model, one prop at a time

				//map ordinary properties
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.ProcedureRequestUniqueIdentifier.Value = dc.ProcedureRequestUniqueIdentifier;
				model.ProcedureRequestUniqueIdentifier.OriginalValue = model.ProcedureRequestUniqueIdentifier.Value;

				model.ContractNoticeUniqueIdentifier.Value = dc.ContractNoticeUniqueIdentifier;
				model.ContractNoticeUniqueIdentifier.OriginalValue = model.ContractNoticeUniqueIdentifier.Value;

				model.Country.Value = dc.Country;
				model.Country.OriginalValue = model.Country.Value;

				model.BuyerCompanyCode.Value = dc.BuyerCompanyCode;
				model.BuyerCompanyCode.OriginalValue = model.BuyerCompanyCode.Value;

				model.BuyerName.Value = dc.BuyerName;
				model.BuyerName.OriginalValue = model.BuyerName.Value;

				if( dc.SupplierInvitationList != null )
				{
					model.SupplierInvitationList.Value = Transform( model.SupplierInvitationList.Value, dc.SupplierInvitationList );
					model.SupplierInvitationList.OriginalValue = model.SupplierInvitationList.Value;
				}

				if( dc.Roles != null )
				{
					model.Roles.Value = Transform( model.Roles.Value, dc.Roles );
					model.Roles.OriginalValue = model.Roles.Value;
				}

				model.ProcedureType.Value = dc.ProcedureType;
				model.ProcedureType.OriginalValue = model.ProcedureType.Value;

				if( dc.RequestReference != null )
				{
					model.RequestReference.Value = dc.RequestReference;
					model.RequestReference.OriginalValue = model.RequestReference.Value;
				}

				if( dc.ReplyType.HasValue )
				{
					model.ReplyType.Value = dc.ReplyType;
					model.ReplyType.OriginalValue = model.ReplyType.Value;
				}

				if( dc.SubmissionType.HasValue )
				{
					model.SubmissionType.Value = dc.SubmissionType;
					model.SubmissionType.OriginalValue = model.SubmissionType.Value;
				}

				if( dc.ContractingAuthority != null )
				{
					model.ContractingAuthority.Value = dc.ContractingAuthority;
					model.ContractingAuthority.OriginalValue = model.ContractingAuthority.Value;
				}

				// VersionNumber is overwritten without a null check, like Id.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			//4. required
			return model;
		}
	}
}
