/*
 * Converts four enum kinds (attachment type, scope, reply type and signed state) between the
 * service contract form and the entity form, in both directions, as static Transform overloads
 * that the compiler picks by argument type. For each kind there are plain, nullable and list
 * overloads. The list overloads map items one at a time through a single-value overload of the
 * same direction. The nullable overloads repeat the comparisons instead of delegating, so a new
 * enum member has to be added to every branch chain. A value with no matching branch throws
 * NotSupportedException; a null value gives null, and a null or empty list gives null. No state is
 * shared between calls.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using SDC = Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
    using SE = Fenlalio.CommonLibrary.Entities.Vortalreceiver;

	public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Maps a nullable contract attachment kind to the entity kind. Null gives null. Only a
		/// value outside the listed members, such as an undeclared integer cast to the enum, throws
		/// NotSupportedException.
		/// </summary>
		public static SE::AttachmentTypeEnum? Transform(SDC::AttachmentTypeDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
				if (enumDcValue.Value == SDC::AttachmentTypeDataContract.File)
				{
					return SE::AttachmentTypeEnum.File;
				}
				if (enumDcValue.Value == SDC::AttachmentTypeDataContract.InvitedParticipant)
				{
					return SE::AttachmentTypeEnum.InvitedParticipant;
				}
				if (enumDcValue.Value == SDC::AttachmentTypeDataContract.BidParticipant)
				{
					return SE::AttachmentTypeEnum.BidParticipant;
				}
				if (enumDcValue.Value == SDC::AttachmentTypeDataContract.Jury)
				{
					return SE::AttachmentTypeEnum.Jury;
				}
				if (enumDcValue.Value == SDC::AttachmentTypeDataContract.Bid)
				{
					return SE::AttachmentTypeEnum.Bid;
				}
				if (enumDcValue.Value == SDC::AttachmentTypeDataContract.Text)
				{
					return SE::AttachmentTypeEnum.Text;
				}
				if (enumDcValue.Value == SDC::AttachmentTypeDataContract.Space)
				{
					return SE::AttachmentTypeEnum.Space;
				}
				if (enumDcValue.Value == SDC::AttachmentTypeDataContract.Header)
				{
					return SE::AttachmentTypeEnum.Header;
				}
				if (enumDcValue.Value == SDC::AttachmentTypeDataContract.ProcurementContracts)
				{
					return SE::AttachmentTypeEnum.ProcurementContracts;
				}
				throw new System.NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Converts a contract list to an entity list. Null or empty input (Count 0) returns null,
		/// not an empty list, so callers must check for null. An empty contract list whose
		/// HasMoreEntities is true also returns null, and that flag is lost.
		/// </summary>
		public static CustomList<SE::AttachmentTypeEnum> Transform(CustomListDataContract<SDC::AttachmentTypeDataContract> enumDcListValue)
		{
			CustomList<SE::AttachmentTypeEnum> list = null;
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				list = new CustomList<SE::AttachmentTypeEnum>();
				// The paging flag is copied onto the new list so that a caller reading one page
				// still knows whether more pages follow.
				list.HasMoreEntities = enumDcListValue.HasMoreEntities;
				// Items are read from the wrapper's Items property. An item with no mapping throws
				// partway through the loop, and the partly filled list is never returned.
				foreach (SDC::AttachmentTypeDataContract enumDcValue in enumDcListValue.Items)
				{
					list.Add(Transform(enumDcValue));
				}
			}
			return list;
		}

		/// <summary>
		/// Non-nullable counterpart of the nullable entity-to-contract mapping below. For example,
		/// entity Bid fails the first four equality tests and returns contract Bid; any value
		/// outside the nine members reaches the throw.
		/// </summary>
		public static SDC::AttachmentTypeDataContract Transform(SE::AttachmentTypeEnum enumValue)
		{
			if (enumValue == SE::AttachmentTypeEnum.File)
			{
				return SDC::AttachmentTypeDataContract.File;
			}
			if (enumValue == SE::AttachmentTypeEnum.InvitedParticipant)
			{
				return SDC::AttachmentTypeDataContract.InvitedParticipant;
			}
			if (enumValue == SE::AttachmentTypeEnum.BidParticipant)
			{
				return SDC::AttachmentTypeDataContract.BidParticipant;
			}
			if (enumValue == SE::AttachmentTypeEnum.Jury)
			{
				return SDC::AttachmentTypeDataContract.Jury;
			}
			if (enumValue == SE::AttachmentTypeEnum.Bid)
			{
				return SDC::AttachmentTypeDataContract.Bid;
			}
			if (enumValue == SE::AttachmentTypeEnum.Text)
			{
				return SDC::AttachmentTypeDataContract.Text;
			}
			if (enumValue == SE::AttachmentTypeEnum.Space)
			{
				return SDC::AttachmentTypeDataContract.Space;
			}
			if (enumValue == SE::AttachmentTypeEnum.Header)
			{
				return SDC::AttachmentTypeDataContract.Header;
			}
			if (enumValue == SE::AttachmentTypeEnum.ProcurementContracts)
			{
				return SDC::AttachmentTypeDataContract.ProcurementContracts;
			}
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Nullable form of the entity-to-contract mapping.
		/// </summary>
		public static SDC::AttachmentTypeDataContract? Transform(SE::AttachmentTypeEnum? enumValue)
		{
			// A null input returns null right away, so only a value that is present can throw.
			if (enumValue != null)
			{
				if (enumValue.Value == SE::AttachmentTypeEnum.File)
				{
					return SDC::AttachmentTypeDataContract.File;
				}
				if (enumValue.Value == SE::AttachmentTypeEnum.InvitedParticipant)
				{
					return SDC::AttachmentTypeDataContract.InvitedParticipant;
				}
				if (enumValue.Value == SE::AttachmentTypeEnum.BidParticipant)
				{
					return SDC::AttachmentTypeDataContract.BidParticipant;
				}
				if (enumValue.Value == SE::AttachmentTypeEnum.Jury)
				{
					return SDC::AttachmentTypeDataContract.Jury;
				}
				if (enumValue.Value == SE::AttachmentTypeEnum.Bid)
				{
					return SDC::AttachmentTypeDataContract.Bid;
				}
				if (enumValue.Value == SE::AttachmentTypeEnum.Text)
				{
					return SDC::AttachmentTypeDataContract.Text;
				}
				if (enumValue.Value == SE::AttachmentTypeEnum.Space)
				{
					return SDC::AttachmentTypeDataContract.Space;
				}
				if (enumValue.Value == SE::AttachmentTypeEnum.Header)
				{
					return SDC::AttachmentTypeDataContract.Header;
				}
				if (enumValue.Value == SE::AttachmentTypeEnum.ProcurementContracts)
				{
					return SDC::AttachmentTypeDataContract.ProcurementContracts;
				}
				throw new System.NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Converts an entity list to a contract list. The Items collection is created here because
		/// the contract wrapper holds its elements in Items rather than in itself. Null or empty
		/// input returns null, so an empty page is not sent as an empty wrapper.
		/// </summary>
		public static CustomListDataContract<SDC::AttachmentTypeDataContract> Transform(CustomList<SE::AttachmentTypeEnum> enumList)
		{
			CustomListDataContract<SDC::AttachmentTypeDataContract> list = null;
			if (enumList != null && enumList.Count > 0)
			{
				list = new CustomListDataContract<SDC::AttachmentTypeDataContract>();
				list.Items = new CustomList<SDC::AttachmentTypeDataContract>();
				list.HasMoreEntities = enumList.HasMoreEntities;
				// The entity list is enumerated directly, and each element goes through the
				// non-nullable overload above. One unmapped element therefore aborts the whole
				// conversion.
				foreach (SE::AttachmentTypeEnum enumValue in enumList)
				{
					list.Items.Add(Transform(enumValue));
				}
			}
			return list;
		}
		/// <summary>
		/// A value without a branch, including a zero value not declared as a member, throws.
		/// </summary>
		public static SE::ScopeEnum Transform(SDC::ScopeDataContract enumDcValue)
		{
			// Scope has one mapped member: only Procedure returns, and every other value falls
			// through to the throw.
			if (enumDcValue == SDC::ScopeDataContract.Procedure)
			{
				return SE::ScopeEnum.Procedure;
			}
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Null stays null.
		/// </summary>
		public static SE::ScopeEnum? Transform(SDC::ScopeDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
				// Same single check as the plain overload, repeated here, with null passed through
				// before it is reached.
				if (enumDcValue.Value == SDC::ScopeDataContract.Procedure)
				{
					return SE::ScopeEnum.Procedure;
				}
				throw new System.NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Same list pattern as the attachment lists: null or empty input gives null,
		/// HasMoreEntities is carried over, and each element goes through a single-value
		/// contract-to-entity overload.
		/// </summary>
		public static CustomList<SE::ScopeEnum> Transform(CustomListDataContract<SDC::ScopeDataContract> enumDcListValue)
		{
			CustomList<SE::ScopeEnum> list = null;
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				list = new CustomList<SE::ScopeEnum>();
				list.HasMoreEntities = enumDcListValue.HasMoreEntities;
				foreach (SDC::ScopeDataContract enumDcValue in enumDcListValue.Items)
				{
					list.Add(Transform(enumDcValue));
				}
			}
			return list;
		}

		public static SDC::ScopeDataContract Transform(SE::ScopeEnum enumValue)
		{
			// Entity-to-contract direction for scope. As in the other direction, only Procedure is
			// mapped.
			if (enumValue == SE::ScopeEnum.Procedure)
			{
				return SDC::ScopeDataContract.Procedure;
			}
			throw new System.NotSupportedException();
		}

		public static SDC::ScopeDataContract? Transform(SE::ScopeEnum? enumValue)
		{
			// A null entity scope maps to a null contract scope without being compared.
			if (enumValue != null)
			{
				if (enumValue.Value == SE::ScopeEnum.Procedure)
				{
					return SDC::ScopeDataContract.Procedure;
				}
				throw new System.NotSupportedException();
			}
			return null;
		}

		public static CustomListDataContract<SDC::ScopeDataContract> Transform(CustomList<SE::ScopeEnum> enumList)
		{
			// Stays null unless the entity list has at least one element. An empty entity list
			// becomes null on the contract side, not an empty wrapper.
			CustomListDataContract<SDC::ScopeDataContract> list = null;
			if (enumList != null && enumList.Count > 0)
			{
				list = new CustomListDataContract<SDC::ScopeDataContract>();
				// Items must be created before the loop because the loop adds to list.Items.
				list.Items = new CustomList<SDC::ScopeDataContract>();
				list.HasMoreEntities = enumList.HasMoreEntities;
				foreach (SE::ScopeEnum enumValue in enumList)
				{
					list.Items.Add(Transform(enumValue));
				}
			}
			return list;
		}
		/// <summary>
		/// A value without a branch throws NotSupportedException.
		/// </summary>
		public static SE::ReplyTypeEnum Transform(SDC::ReplyTypeDataContract enumDcValue)
		{
			// Each test is a plain equality, so the order of the three branches does not change
			// the result. For example, Solution fails two tests and returns entity Solution.
			if (enumDcValue == SDC::ReplyTypeDataContract.Proposal)
			{
				return SE::ReplyTypeEnum.Proposal;
			}
			if (enumDcValue == SDC::ReplyTypeDataContract.Candidacy)
			{
				return SE::ReplyTypeEnum.Candidacy;
			}
			if (enumDcValue == SDC::ReplyTypeDataContract.Solution)
			{
				return SE::ReplyTypeEnum.Solution;
			}
			throw new System.NotSupportedException();
		}

		public static SE::ReplyTypeEnum? Transform(SDC::ReplyTypeDataContract? enumDcValue)
		{
			// Null passes through as null. The three equality tests are repeated from the plain
			// overload and must be kept in line with it.
			if (enumDcValue != null)
			{
				if (enumDcValue.Value == SDC::ReplyTypeDataContract.Proposal)
				{
					return SE::ReplyTypeEnum.Proposal;
				}
				if (enumDcValue.Value == SDC::ReplyTypeDataContract.Candidacy)
				{
					return SE::ReplyTypeEnum.Candidacy;
				}
				if (enumDcValue.Value == SDC::ReplyTypeDataContract.Solution)
				{
					return SE::ReplyTypeEnum.Solution;
				}
				throw new System.NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Contract-to-entity list for reply types: null or empty gives null, the paging flag is
		/// copied, and items are mapped one by one.
		/// </summary>
		public static CustomList<SE::ReplyTypeEnum> Transform(CustomListDataContract<SDC::ReplyTypeDataContract> enumDcListValue)
		{
			CustomList<SE::ReplyTypeEnum> list = null;
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				list = new CustomList<SE::ReplyTypeEnum>();
				list.HasMoreEntities = enumDcListValue.HasMoreEntities;
				foreach (SDC::ReplyTypeDataContract enumDcValue in enumDcListValue.Items)
				{
					list.Add(Transform(enumDcValue));
				}
			}
			return list;
		}

		public static SDC::ReplyTypeDataContract Transform(SE::ReplyTypeEnum enumValue)
		{
			// Mirror of the contract-to-entity reply mapping, member for member: Proposal,
			// Candidacy and Solution.
			if (enumValue == SE::ReplyTypeEnum.Proposal)
			{
				return SDC::ReplyTypeDataContract.Proposal;
			}
			if (enumValue == SE::ReplyTypeEnum.Candidacy)
			{
				return SDC::ReplyTypeDataContract.Candidacy;
			}
			if (enumValue == SE::ReplyTypeEnum.Solution)
			{
				return SDC::ReplyTypeDataContract.Solution;
			}
			throw new System.NotSupportedException();
		}

		public static SDC::ReplyTypeDataContract? Transform(SE::ReplyTypeEnum? enumValue)
		{
			// A null entity reply type gives null; a value outside the three members throws.
			if (enumValue != null)
			{
				if (enumValue.Value == SE::ReplyTypeEnum.Proposal)
				{
					return SDC::ReplyTypeDataContract.Proposal;
				}
				if (enumValue.Value == SE::ReplyTypeEnum.Candidacy)
				{
					return SDC::ReplyTypeDataContract.Candidacy;
				}
				if (enumValue.Value == SE::ReplyTypeEnum.Solution)
				{
					return SDC::ReplyTypeDataContract.Solution;
				}
				throw new System.NotSupportedException();
			}
			return null;
		}

		public static CustomListDataContract<SDC::ReplyTypeDataContract> Transform(CustomList<SE::ReplyTypeEnum> enumList)
		{
			// Result list for the entity-to-contract reply conversion. It stays null for null or
			// empty input.
			CustomListDataContract<SDC::ReplyTypeDataContract> list = null;
			if (enumList != null && enumList.Count > 0)
			{
				list = new CustomListDataContract<SDC::ReplyTypeDataContract>();
				// The contract wrapper's Items is created empty before the elements are added in
				// their original order.
				list.Items = new CustomList<SDC::ReplyTypeDataContract>();
				list.HasMoreEntities = enumList.HasMoreEntities;
				foreach (SE::ReplyTypeEnum enumValue in enumList)
				{
					list.Items.Add(Transform(enumValue));
				}
			}
			return list;
		}
		/// <summary>
		/// Maps the contract signed state to the entity state across three members. For example,
		/// contract Partial fails the Yes and No tests and returns entity Partial; any other value
		/// throws.
		/// </summary>
		public static SE::IsSignedEnum Transform(SDC::IsSignedDataContract enumDcValue)
		{
			if (enumDcValue == SDC::IsSignedDataContract.Yes)
			{
				return SE::IsSignedEnum.Yes;
			}
			if (enumDcValue == SDC::IsSignedDataContract.No)
			{
				return SE::IsSignedEnum.No;
			}
			if (enumDcValue == SDC::IsSignedDataContract.Partial)
			{
				return SE::IsSignedEnum.Partial;
			}
			throw new System.NotSupportedException();
		}

		public static SE::IsSignedEnum? Transform(SDC::IsSignedDataContract? enumDcValue)
		{
			// Nullable form: null gives null, and the three comparisons repeat those of the plain
			// overload.
			if (enumDcValue != null)
			{
				if (enumDcValue.Value == SDC::IsSignedDataContract.Yes)
				{
					return SE::IsSignedEnum.Yes;
				}
				if (enumDcValue.Value == SDC::IsSignedDataContract.No)
				{
					return SE::IsSignedEnum.No;
				}
				if (enumDcValue.Value == SDC::IsSignedDataContract.Partial)
				{
					return SE::IsSignedEnum.Partial;
				}
				throw new System.NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Null or empty input gives null. Otherwise HasMoreEntities is copied and each item is
		/// mapped, so the order of the output matches the input.
		/// </summary>
		public static CustomList<SE::IsSignedEnum> Transform(CustomListDataContract<SDC::IsSignedDataContract> enumDcListValue)
		{
			CustomList<SE::IsSignedEnum> list = null;
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				list = new CustomList<SE::IsSignedEnum>();
				list.HasMoreEntities = enumDcListValue.HasMoreEntities;
				foreach (SDC::IsSignedDataContract enumDcValue in enumDcListValue.Items)
				{
					list.Add(Transform(enumDcValue));
				}
			}
			return list;
		}

		/// <summary>
		/// A value without a branch throws.
		/// </summary>
		public static SDC::IsSignedDataContract Transform(SE::IsSignedEnum enumValue)
		{
			// The tests run in the order Yes, No, Partial; since each is an equality check, only
			// an undeclared value reaches the throw.
			if (enumValue == SE::IsSignedEnum.Yes)
			{
				return SDC::IsSignedDataContract.Yes;
			}
			if (enumValue == SE::IsSignedEnum.No)
			{
				return SDC::IsSignedDataContract.No;
			}
			if (enumValue == SE::IsSignedEnum.Partial)
			{
				return SDC::IsSignedDataContract.Partial;
			}
			throw new System.NotSupportedException();
		}

		public static SDC::IsSignedDataContract? Transform(SE::IsSignedEnum? enumValue)
		{
			// A null entity signed state skips every comparison and returns null.
			if (enumValue != null)
			{
				if (enumValue.Value == SE::IsSignedEnum.Yes)
				{
					return SDC::IsSignedDataContract.Yes;
				}
				if (enumValue.Value == SE::IsSignedEnum.No)
				{
					return SDC::IsSignedDataContract.No;
				}
				if (enumValue.Value == SE::IsSignedEnum.Partial)
				{
					return SDC::IsSignedDataContract.Partial;
				}
				throw new System.NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Entity-to-contract list for signed states, following the same null-or-empty-gives-null
		/// rule as the other list conversions.
		/// </summary>
		public static CustomListDataContract<SDC::IsSignedDataContract> Transform(CustomList<SE::IsSignedEnum> enumList)
		{
			CustomListDataContract<SDC::IsSignedDataContract> list = null;
			if (enumList != null && enumList.Count > 0)
			{
				list = new CustomListDataContract<SDC::IsSignedDataContract>();
				list.Items = new CustomList<SDC::IsSignedDataContract>();
				list.HasMoreEntities = enumList.HasMoreEntities;
				foreach (SE::IsSignedEnum enumValue in enumList)
				{
					// Each element goes through the non-nullable entity-to-contract overload, so
					// an unmapped state throws and stops the conversion.
					list.Items.Add(Transform(enumValue));
				}
			}
			return list;
		}
	}
}
