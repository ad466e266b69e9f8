/*
 * Converts two enum types between their service-contract form (the DataContract types) and their
 * entity form, one value at a time or as lists. Every scalar overload maps member to member
 * through a switch on the member name and throws NotSupportedException for any value without a
 * case. The nullable overloads pass null through unchanged. The list overloads build a new list by
 * calling the scalar overload for each item and copying the HasMoreEntities paging flag. The
 * rule-type enum converts in both directions for scalars, nullables and lists, while the filtering
 * enum converts from contract to entity in all three shapes but from entity to contract only as a
 * plain scalar.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	public partial class CommonServiceAdapter: ServiceAdapterBase
	{
		#region [Enum DateSpecificRuleTypeEnum Transformation]
	
		/// <summary>
		/// Matches each contract member to the entity member with the same name, so the two enums
		/// need not share numeric values or ordering. Example:
		/// DateSpecificRuleTypeDataContract.HOURS_AFTER returns
		/// DateSpecificRuleTypeEnum.HOURS_AFTER whatever integer backs either member.
		/// </summary>
		public static DateSpecificRuleTypeEnum Transform(DateSpecificRuleTypeDataContract enumDcValue)
		{
			switch(enumDcValue)
			{
				case DateSpecificRuleTypeDataContract.WORKING_DAYS_BEFORE:
					return DateSpecificRuleTypeEnum.WORKING_DAYS_BEFORE;
				case DateSpecificRuleTypeDataContract.WORKING_DAYS_AFTER:
					return DateSpecificRuleTypeEnum.WORKING_DAYS_AFTER;
				case DateSpecificRuleTypeDataContract.PROCEDURE_VALUE_LOWER_THAN:
					return DateSpecificRuleTypeEnum.PROCEDURE_VALUE_LOWER_THAN;
				case DateSpecificRuleTypeDataContract.LOWER_THAN:
					return DateSpecificRuleTypeEnum.LOWER_THAN;
				case DateSpecificRuleTypeDataContract.LOWER_THAN_OR_EQUALS:
					return DateSpecificRuleTypeEnum.LOWER_THAN_OR_EQUALS;
				case DateSpecificRuleTypeDataContract.GREATER_THAN:
					return DateSpecificRuleTypeEnum.GREATER_THAN;
				case DateSpecificRuleTypeDataContract.GREATER_THAN_OR_EQUALS:
					return DateSpecificRuleTypeEnum.GREATER_THAN_OR_EQUALS;
				case DateSpecificRuleTypeDataContract.WORKING_HOURS:
					return DateSpecificRuleTypeEnum.WORKING_HOURS;
				case DateSpecificRuleTypeDataContract.EQUALS:
					return DateSpecificRuleTypeEnum.EQUALS;
				case DateSpecificRuleTypeDataContract.GREATER_THAN_TODAY:
					return DateSpecificRuleTypeEnum.GREATER_THAN_TODAY;
				case DateSpecificRuleTypeDataContract.HOURS_BEFORE:
					return DateSpecificRuleTypeEnum.HOURS_BEFORE;
				case DateSpecificRuleTypeDataContract.HOURS_AFTER:
					return DateSpecificRuleTypeEnum.HOURS_AFTER;
				case DateSpecificRuleTypeDataContract.WORKING_DAYS_HOURS_BEFORE:
					return DateSpecificRuleTypeEnum.WORKING_DAYS_HOURS_BEFORE;
				case DateSpecificRuleTypeDataContract.WORKING_DAYS_HOURS_AFTER:
					return DateSpecificRuleTypeEnum.WORKING_DAYS_HOURS_AFTER;
				case DateSpecificRuleTypeDataContract.LOWER_THAN_TODAY:
					return DateSpecificRuleTypeEnum.LOWER_THAN_TODAY;
				// Reached by an integer cast to the enum with no named member, or by a contract
				// member that has no case above. The value is rejected instead of being cast
				// through, so adding a member to the contract enum means adding a case here and in
				// the nullable overload.
				default:
					throw new NotSupportedException();
			}
		}
	
		/// <summary>
		/// Repeats the case table of the non-nullable overload instead of delegating to it, so the
		/// two tables must be kept in step. A non-null value with no case throws the same
		/// NotSupportedException.
		/// </summary>
		public static DateSpecificRuleTypeEnum? Transform(DateSpecificRuleTypeDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
				switch (enumDcValue.Value)
				{
					case DateSpecificRuleTypeDataContract.WORKING_DAYS_BEFORE:
						return DateSpecificRuleTypeEnum.WORKING_DAYS_BEFORE;
					case DateSpecificRuleTypeDataContract.WORKING_DAYS_AFTER:
						return DateSpecificRuleTypeEnum.WORKING_DAYS_AFTER;
					case DateSpecificRuleTypeDataContract.PROCEDURE_VALUE_LOWER_THAN:
						return DateSpecificRuleTypeEnum.PROCEDURE_VALUE_LOWER_THAN;
					case DateSpecificRuleTypeDataContract.LOWER_THAN:
						return DateSpecificRuleTypeEnum.LOWER_THAN;
					case DateSpecificRuleTypeDataContract.LOWER_THAN_OR_EQUALS:
						return DateSpecificRuleTypeEnum.LOWER_THAN_OR_EQUALS;
					case DateSpecificRuleTypeDataContract.GREATER_THAN:
						return DateSpecificRuleTypeEnum.GREATER_THAN;
					case DateSpecificRuleTypeDataContract.GREATER_THAN_OR_EQUALS:
						return DateSpecificRuleTypeEnum.GREATER_THAN_OR_EQUALS;
					case DateSpecificRuleTypeDataContract.WORKING_HOURS:
						return DateSpecificRuleTypeEnum.WORKING_HOURS;
					case DateSpecificRuleTypeDataContract.EQUALS:
						return DateSpecificRuleTypeEnum.EQUALS;
					case DateSpecificRuleTypeDataContract.GREATER_THAN_TODAY:
						return DateSpecificRuleTypeEnum.GREATER_THAN_TODAY;
					case DateSpecificRuleTypeDataContract.HOURS_BEFORE:
						return DateSpecificRuleTypeEnum.HOURS_BEFORE;
					case DateSpecificRuleTypeDataContract.HOURS_AFTER:
						return DateSpecificRuleTypeEnum.HOURS_AFTER;
					case DateSpecificRuleTypeDataContract.WORKING_DAYS_HOURS_BEFORE:
						return DateSpecificRuleTypeEnum.WORKING_DAYS_HOURS_BEFORE;
					case DateSpecificRuleTypeDataContract.WORKING_DAYS_HOURS_AFTER:
						return DateSpecificRuleTypeEnum.WORKING_DAYS_HOURS_AFTER;
					case DateSpecificRuleTypeDataContract.LOWER_THAN_TODAY:
						return DateSpecificRuleTypeEnum.LOWER_THAN_TODAY;
					default:
						throw new NotSupportedException();
				}
			}
			// Only a null input gets here, because every branch of the switch either returns or
			// throws.
			return null;
		}

		/// <summary>
		/// Returns null, not an empty list, for a null input and also for a list whose Count is
		/// zero. Example: a contract list with Count 0 and HasMoreEntities true converts to null,
		/// so callers must null-check and cannot read the paging flag from the result.
		/// </summary>
		public static CustomList<DateSpecificRuleTypeEnum> Transform(CustomListDataContract<DateSpecificRuleTypeDataContract> enumDcListValue)
		{
			CustomList<DateSpecificRuleTypeEnum> enumListValue = null;
			// The null check comes first so that the && short-circuits before Count is read on a
			// null list.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				enumListValue = new CustomList<DateSpecificRuleTypeEnum>();
				// The paging flag is copied to the new list before any item is converted.
				enumListValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
				// Each element goes through the non-nullable scalar overload. An element with no
				// mapping throws out of the loop, so the caller gets no partial list.
				foreach(var dcValue in enumDcListValue.Items)
				{
					enumListValue.Add(Transform(dcValue));
				}
			}
			return enumListValue;
		}
	
		/// <summary>
		/// Mirror of the contract-to-entity switch. Every case pairs members of the same name, so
		/// converting a value from contract to entity and back returns the member it started from.
		/// </summary>
		public static DateSpecificRuleTypeDataContract Transform(DateSpecificRuleTypeEnum enumValue)
		{
			switch(enumValue)
			{
				case DateSpecificRuleTypeEnum.WORKING_DAYS_BEFORE:
					return DateSpecificRuleTypeDataContract.WORKING_DAYS_BEFORE;
				case DateSpecificRuleTypeEnum.WORKING_DAYS_AFTER:
					return DateSpecificRuleTypeDataContract.WORKING_DAYS_AFTER;
				case DateSpecificRuleTypeEnum.PROCEDURE_VALUE_LOWER_THAN:
					return DateSpecificRuleTypeDataContract.PROCEDURE_VALUE_LOWER_THAN;
				case DateSpecificRuleTypeEnum.LOWER_THAN:
					return DateSpecificRuleTypeDataContract.LOWER_THAN;
				case DateSpecificRuleTypeEnum.LOWER_THAN_OR_EQUALS:
					return DateSpecificRuleTypeDataContract.LOWER_THAN_OR_EQUALS;
				case DateSpecificRuleTypeEnum.GREATER_THAN:
					return DateSpecificRuleTypeDataContract.GREATER_THAN;
				case DateSpecificRuleTypeEnum.GREATER_THAN_OR_EQUALS:
					return DateSpecificRuleTypeDataContract.GREATER_THAN_OR_EQUALS;
				case DateSpecificRuleTypeEnum.WORKING_HOURS:
					return DateSpecificRuleTypeDataContract.WORKING_HOURS;
				case DateSpecificRuleTypeEnum.EQUALS:
					return DateSpecificRuleTypeDataContract.EQUALS;
				case DateSpecificRuleTypeEnum.GREATER_THAN_TODAY:
					return DateSpecificRuleTypeDataContract.GREATER_THAN_TODAY;
				case DateSpecificRuleTypeEnum.HOURS_BEFORE:
					return DateSpecificRuleTypeDataContract.HOURS_BEFORE;
				case DateSpecificRuleTypeEnum.HOURS_AFTER:
					return DateSpecificRuleTypeDataContract.HOURS_AFTER;
				case DateSpecificRuleTypeEnum.WORKING_DAYS_HOURS_BEFORE:
					return DateSpecificRuleTypeDataContract.WORKING_DAYS_HOURS_BEFORE;
				case DateSpecificRuleTypeEnum.WORKING_DAYS_HOURS_AFTER:
					return DateSpecificRuleTypeDataContract.WORKING_DAYS_HOURS_AFTER;
				case DateSpecificRuleTypeEnum.LOWER_THAN_TODAY:
					return DateSpecificRuleTypeDataContract.LOWER_THAN_TODAY;
				// An entity value with no case is rejected here rather than sent to the client as
				// an unnamed contract value.
				default:
					throw new NotSupportedException();
			}
		}
	
		/// <summary>
		/// Nullable form of the entity-to-contract mapping with its own copy of the case table.
		/// Null in gives null out, and a non-null value without a case throws.
		/// </summary>
		public static DateSpecificRuleTypeDataContract? Transform(DateSpecificRuleTypeEnum? enumValue)
		{
			if (enumValue != null)
			{
				switch (enumValue.Value)
				{
					case DateSpecificRuleTypeEnum.WORKING_DAYS_BEFORE:
						return DateSpecificRuleTypeDataContract.WORKING_DAYS_BEFORE;
					case DateSpecificRuleTypeEnum.WORKING_DAYS_AFTER:
						return DateSpecificRuleTypeDataContract.WORKING_DAYS_AFTER;
					case DateSpecificRuleTypeEnum.PROCEDURE_VALUE_LOWER_THAN:
						return DateSpecificRuleTypeDataContract.PROCEDURE_VALUE_LOWER_THAN;
					case DateSpecificRuleTypeEnum.LOWER_THAN:
						return DateSpecificRuleTypeDataContract.LOWER_THAN;
					case DateSpecificRuleTypeEnum.LOWER_THAN_OR_EQUALS:
						return DateSpecificRuleTypeDataContract.LOWER_THAN_OR_EQUALS;
					case DateSpecificRuleTypeEnum.GREATER_THAN:
						return DateSpecificRuleTypeDataContract.GREATER_THAN;
					case DateSpecificRuleTypeEnum.GREATER_THAN_OR_EQUALS:
						return DateSpecificRuleTypeDataContract.GREATER_THAN_OR_EQUALS;
					case DateSpecificRuleTypeEnum.WORKING_HOURS:
						return DateSpecificRuleTypeDataContract.WORKING_HOURS;
					case DateSpecificRuleTypeEnum.EQUALS:
						return DateSpecificRuleTypeDataContract.EQUALS;
					case DateSpecificRuleTypeEnum.GREATER_THAN_TODAY:
						return DateSpecificRuleTypeDataContract.GREATER_THAN_TODAY;
					case DateSpecificRuleTypeEnum.HOURS_BEFORE:
						return DateSpecificRuleTypeDataContract.HOURS_BEFORE;
					case DateSpecificRuleTypeEnum.HOURS_AFTER:
						return DateSpecificRuleTypeDataContract.HOURS_AFTER;
					case DateSpecificRuleTypeEnum.WORKING_DAYS_HOURS_BEFORE:
						return DateSpecificRuleTypeDataContract.WORKING_DAYS_HOURS_BEFORE;
					case DateSpecificRuleTypeEnum.WORKING_DAYS_HOURS_AFTER:
						return DateSpecificRuleTypeDataContract.WORKING_DAYS_HOURS_AFTER;
					case DateSpecificRuleTypeEnum.LOWER_THAN_TODAY:
						return DateSpecificRuleTypeDataContract.LOWER_THAN_TODAY;
					default:
						throw new NotSupportedException();
				}
			}
			// Only a null input gets here, because every branch of the switch either returns or
			// throws.
			return null;
		}

		/// <summary>
		/// Same null-or-empty rule as the contract-to-entity list overload. A null or empty entity
		/// list returns null, and otherwise a new data-contract list is returned with one converted
		/// item per input item, in the same order.
		/// </summary>
		public static CustomListDataContract<DateSpecificRuleTypeDataContract> Transform(CustomList<DateSpecificRuleTypeEnum> enumList)
		{
			CustomListDataContract<DateSpecificRuleTypeDataContract> enumListDcValue = null;
			if (enumList != null && enumList.Count > 0)
			{
				// The data contract wraps its entries in an Items list, whereas the entity list
				// takes Add calls directly, so the wrapper and its inner list are built in two
				// steps.
				enumListDcValue = new CustomListDataContract<DateSpecificRuleTypeDataContract>();
				// Items is given a new list before the loop adds to it, so the additions do not
				// depend on what the data-contract constructor leaves in that property.
				enumListDcValue.Items = new CustomList<DateSpecificRuleTypeDataContract>();
				// Keeps the "more entities available" signal across the conversion so paging
				// information survives the trip to the contract form.
				enumListDcValue.HasMoreEntities = enumList.HasMoreEntities;
				foreach(var value in enumList)
				{
					enumListDcValue.Items.Add(Transform(value));
				}
			}
			return enumListDcValue;
		}
		#endregion
		#region [Enum OpportunityDossierWorkspaceFilteringEnum Transformation]
	
		/// <summary>
		/// Converts the seven filtering values by name in the same way as the rule-type mapping.
		/// Any other value, such as an undefined integer cast to the contract enum, throws
		/// NotSupportedException.
		/// </summary>
		public static OpportunityDossierWorkspaceFilteringEnum Transform(OpportunityDossierWorkspaceFilteringDataContract enumDcValue)
		{
			switch(enumDcValue)
			{
				case OpportunityDossierWorkspaceFilteringDataContract.All:
					return OpportunityDossierWorkspaceFilteringEnum.All;
				case OpportunityDossierWorkspaceFilteringDataContract.New:
					return OpportunityDossierWorkspaceFilteringEnum.New;
				case OpportunityDossierWorkspaceFilteringDataContract.Viewed:
					return OpportunityDossierWorkspaceFilteringEnum.Viewed;
				case OpportunityDossierWorkspaceFilteringDataContract.Invited:
					return OpportunityDossierWorkspaceFilteringEnum.Invited;
				case OpportunityDossierWorkspaceFilteringDataContract.Active:
					return OpportunityDossierWorkspaceFilteringEnum.Active;
				case OpportunityDossierWorkspaceFilteringDataContract.NoReplies:
					return OpportunityDossierWorkspaceFilteringEnum.NoReplies;
				case OpportunityDossierWorkspaceFilteringDataContract.WithReplies:
					return OpportunityDossierWorkspaceFilteringEnum.WithReplies;
				default:
					throw new NotSupportedException();
			}
		}
	
		/// <summary>
		/// Null passes through as null. A non-null value uses the same seven cases as the
		/// non-nullable overload, kept as a separate copy that must be updated alongside it.
		/// </summary>
		public static OpportunityDossierWorkspaceFilteringEnum? Transform(OpportunityDossierWorkspaceFilteringDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
				switch (enumDcValue.Value)
				{
					case OpportunityDossierWorkspaceFilteringDataContract.All:
						return OpportunityDossierWorkspaceFilteringEnum.All;
					case OpportunityDossierWorkspaceFilteringDataContract.New:
						return OpportunityDossierWorkspaceFilteringEnum.New;
					case OpportunityDossierWorkspaceFilteringDataContract.Viewed:
						return OpportunityDossierWorkspaceFilteringEnum.Viewed;
					case OpportunityDossierWorkspaceFilteringDataContract.Invited:
						return OpportunityDossierWorkspaceFilteringEnum.Invited;
					case OpportunityDossierWorkspaceFilteringDataContract.Active:
						return OpportunityDossierWorkspaceFilteringEnum.Active;
					case OpportunityDossierWorkspaceFilteringDataContract.NoReplies:
						return OpportunityDossierWorkspaceFilteringEnum.NoReplies;
					case OpportunityDossierWorkspaceFilteringDataContract.WithReplies:
						return OpportunityDossierWorkspaceFilteringEnum.WithReplies;
					default:
						throw new NotSupportedException();
				}
			}
			// Only a null input gets here, because every branch of the switch either returns or
			// throws.
			return null;
		}

		/// <summary>
		/// Returns null for a null or empty contract list rather than an empty entity list.
		/// Otherwise it copies HasMoreEntities and converts each item through the non-nullable
		/// overload, in order.
		/// </summary>
		public static CustomList<OpportunityDossierWorkspaceFilteringEnum> Transform(CustomListDataContract<OpportunityDossierWorkspaceFilteringDataContract> enumDcListValue)
		{
			CustomList<OpportunityDossierWorkspaceFilteringEnum> enumListValue = null;
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				enumListValue = new CustomList<OpportunityDossierWorkspaceFilteringEnum>();
				enumListValue.HasMoreEntities = enumDcListValue.HasMoreEntities;
				foreach(var dcValue in enumDcListValue.Items)
				{
					// An item with no mapping throws here and aborts the whole list conversion.
					enumListValue.Add(Transform(dcValue));
				}
			}
			return enumListValue;
		}
	
		/// <summary>
		/// Entity-to-contract direction for the filtering enum, member by name. It is the only
		/// entity-to-contract conversion for this enum, so nullable values or lists have to be
		/// converted item by item by the caller.
		/// </summary>
		public static OpportunityDossierWorkspaceFilteringDataContract Transform(OpportunityDossierWorkspaceFilteringEnum enumValue)
		{
			switch(enumValue)
			{
				case OpportunityDossierWorkspaceFilteringEnum.All:
					return OpportunityDossierWorkspaceFilteringDataContract.All;
				case OpportunityDossierWorkspaceFilteringEnum.New:
					return OpportunityDossierWorkspaceFilteringDataContract.New;
				case OpportunityDossierWorkspaceFilteringEnum.Viewed:
					return OpportunityDossierWorkspaceFilteringDataContract.Viewed;
				case OpportunityDossierWorkspaceFilteringEnum.Invited:
					return OpportunityDossierWorkspaceFilteringDataContract.Invited;
				case OpportunityDossierWorkspaceFilteringEnum.Active:
					return OpportunityDossierWorkspaceFilteringDataContract.Active;
				case OpportunityDossierWorkspaceFilteringEnum.NoReplies:
					return OpportunityDossierWorkspaceFilteringDataContract.NoReplies;
				case OpportunityDossierWorkspaceFilteringEnum.WithReplies:
					return OpportunityDossierWorkspaceFilteringDataContract.WithReplies;
				// An entity value with no case throws instead of being returned as an unnamed
				// contract value.
				default:
					throw new NotSupportedException();
			}
		}
		#endregion
	}
}
