/*
 * Converts the service's internal enums to and from their data-contract counterparts for
 * membership state, action order and document format, as single values, nullable values and lists.
 * Each conversion compares the input against the known members in turn and throws
 * NotSupportedException for anything else. Nullable overloads pass null through unchanged. List
 * overloads convert element by element through the single-value overloads and carry the
 * HasMoreEntities paging flag across. Membership state is converted here only from the internal
 * enum to the contract.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	public partial class CommonServiceAdapter : ServiceAdapterBase
	{
        // Enums
		#region MembershipState
		public static MembershipStateDataContract? Transform(MembershipStateEnum? enumValue)
		{
			// A null input maps to a null result, so callers can pass optional values without
			// checking them first.
			if(enumValue == null)
			    return null;

			if(enumValue == MembershipStateEnum.Member)
				return MembershipStateDataContract.Member;

			if(enumValue == MembershipStateEnum.Pending)
				return MembershipStateDataContract.Pending;

			if(enumValue == MembershipStateEnum.Rejected)
				return MembershipStateDataContract.Rejected;

			if(enumValue == MembershipStateEnum.Cancelled)
				return MembershipStateDataContract.Cancelled;

			// This is reached for any value outside the listed members, such as an integer cast to
			// the enum type.
			throw new NotSupportedException();
		}
		public static CustomListDataContract<MembershipStateDataContract> Transform(CustomList<MembershipStateEnum> enumList)
		{
			// Stays null for both a null and an empty input, so callers get null rather than an
			// empty contract list when there is nothing to send.
			CustomListDataContract<MembershipStateDataContract> list = null;

			if(enumList != null && enumList.Count > 0)
			{
				list = new CustomListDataContract<MembershipStateDataContract>();
				list.Items = new CustomList<MembershipStateDataContract>();
				// This copies the paging flag so the receiver still knows more entities exist
				// beyond this page.
				list.HasMoreEntities = enumList.HasMoreEntities;

				foreach(MembershipStateEnum eValue in enumList)
				{
					// Each element goes through the single-value conversion, so one unmapped
					// element throws and no partial list is returned.
					list.Items.Add(Transform(eValue));
				}
			}

			return list;
		}
		#endregion


	    // Enums
		#region ActionOrder
		public static ActionOrderEnum Transform(ActionOrderDataContract enumDcValue)
		{
			// The compiler picks this overload or the nullable one from the argument's static
			// type, so both must stay in step when a member is added.
			if(enumDcValue == ActionOrderDataContract.Before)
				return ActionOrderEnum.Before;

			if(enumDcValue == ActionOrderDataContract.After)
				return ActionOrderEnum.After;

			throw new NotSupportedException();
		}
		public static ActionOrderEnum? Transform(ActionOrderDataContract? enumDcValue)
		{
            if (enumDcValue == null)
                return null;

			if(enumDcValue == ActionOrderDataContract.Before)
				return ActionOrderEnum.Before;

			if(enumDcValue == ActionOrderDataContract.After)
				return ActionOrderEnum.After;

			throw new NotSupportedException();
		}
		public static CustomList<ActionOrderEnum> Transform(CustomListDataContract<ActionOrderDataContract> enumDcListValue)
		{
			CustomList<ActionOrderEnum> list = null;

			// The count is read from the contract wrapper while the loop walks its Items
			// collection, and the result is null when the input is null or empty.
			if(enumDcListValue != null && enumDcListValue.Count > 0)
			{
				list = new CustomList<ActionOrderEnum>();
				// For example, a contract list holding Before and After with HasMoreEntities true
				// becomes an internal list holding Before and After with HasMoreEntities true.
				list.HasMoreEntities = enumDcListValue.HasMoreEntities;

				foreach(ActionOrderDataContract eDcValue in enumDcListValue.Items)
				{
					list.Add(Transform(eDcValue));
				}
			}

			return list;
		}
		/// <summary>
		/// This is the reverse of the contract-to-enum mapping above, and any value other than
		/// Before or After throws.
		/// </summary>
		public static ActionOrderDataContract Transform(ActionOrderEnum enumValue)
		{
			if(enumValue == ActionOrderEnum.Before)
				return ActionOrderDataContract.Before;

			if(enumValue == ActionOrderEnum.After)
				return ActionOrderDataContract.After;

			throw new NotSupportedException();
		}
		public static ActionOrderDataContract? Transform(ActionOrderEnum? enumValue)
		{
		    // A null input returns null here rather than reaching the throw at the end.
		    if (enumValue == null)
		        return null;

			if(enumValue == ActionOrderEnum.Before)
				return ActionOrderDataContract.Before;

			if(enumValue == ActionOrderEnum.After)
				return ActionOrderDataContract.After;

			throw new NotSupportedException();
		}
		public static CustomListDataContract<ActionOrderDataContract> Transform(CustomList<ActionOrderEnum> enumList)
		{
			CustomListDataContract<ActionOrderDataContract> list = null;

			if(enumList != null && enumList.Count > 0)
			{
				list = new CustomListDataContract<ActionOrderDataContract>();
				// The contract wrapper keeps its elements in a separate Items collection, which
				// must be created before anything is added to it.
				list.Items = new CustomList<ActionOrderDataContract>();
				list.HasMoreEntities = enumList.HasMoreEntities;

				foreach(ActionOrderEnum eValue in enumList)
				{
					list.Items.Add(Transform(eValue));
				}
			}

			return list;
		}
		#endregion

	    // Enums
		#region DocumentFormat
		public static DocumentFormatEnum Transform(DocumentFormatDataContract enumDcValue)
		{
			// Only PDF and WORD are mapped, so any other contract value throws.
			if(enumDcValue == DocumentFormatDataContract.PDF)
				return DocumentFormatEnum.PDF;

			if(enumDcValue == DocumentFormatDataContract.WORD)
				return DocumentFormatEnum.WORD;

			throw new NotSupportedException();
		}
		public static DocumentFormatEnum? Transform(DocumentFormatDataContract? enumDcValue)
		{
            if (enumDcValue == null)
                return null;

			if(enumDcValue == DocumentFormatDataContract.PDF)
				return DocumentFormatEnum.PDF;

			if(enumDcValue == DocumentFormatDataContract.WORD)
				return DocumentFormatEnum.WORD;

			throw new NotSupportedException();
		}
		public static CustomList<DocumentFormatEnum> Transform(CustomListDataContract<DocumentFormatDataContract> enumDcListValue)
		{
			CustomList<DocumentFormatEnum> list = null;

			// A null or empty contract list gives a null result, not an empty list.
			if(enumDcListValue != null && enumDcListValue.Count > 0)
			{
				list = new CustomList<DocumentFormatEnum>();
				list.HasMoreEntities = enumDcListValue.HasMoreEntities;

				foreach(DocumentFormatDataContract eDcValue in enumDcListValue.Items)
				{
					list.Add(Transform(eDcValue));
				}
			}

			return list;
		}
		public static DocumentFormatDataContract Transform(DocumentFormatEnum enumValue)
		{
			if(enumValue == DocumentFormatEnum.PDF)
				return DocumentFormatDataContract.PDF;

			if(enumValue == DocumentFormatEnum.WORD)
				return DocumentFormatDataContract.WORD;

			throw new NotSupportedException();
		}
		/// <summary>
		/// A null input returns null, and any value other than PDF or WORD throws.
		/// </summary>
		public static DocumentFormatDataContract? Transform(DocumentFormatEnum? enumValue)
		{
			if(enumValue == null)
			    return null;

			if(enumValue == DocumentFormatEnum.PDF)
				return DocumentFormatDataContract.PDF;

			if(enumValue == DocumentFormatEnum.WORD)
				return DocumentFormatDataContract.WORD;

			throw new NotSupportedException();
		}
		public static CustomListDataContract<DocumentFormatDataContract> Transform(CustomList<DocumentFormatEnum> enumList)
		{
			CustomListDataContract<DocumentFormatDataContract> list = null;

			// As with the other lists, an empty input gives null and the paging flag is copied
			// onto the new wrapper.
			if(enumList != null && enumList.Count > 0)
			{
				list = new CustomListDataContract<DocumentFormatDataContract>();
				list.Items = new CustomList<DocumentFormatDataContract>();
				list.HasMoreEntities = enumList.HasMoreEntities;

				foreach(DocumentFormatEnum eValue in enumList)
				{
					list.Items.Add(Transform(eValue));
				}
			}

			return list;
		}
		#endregion
	}
}
