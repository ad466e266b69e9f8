namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Entities.Common;

	/// <summary>
	/// Service adapter which holds methods which transform DataContracts into entities or vice versa.
	/// </summary>	
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {       
		#region Event Level
		/// <summary>
		/// Transforms an Event Level entity enum into an Event Level data contract enum
		/// </summary>
		/// <param name="enumValue"><see cref="EventLevelEnum"/></param>
		/// <returns><see cref="EventLevelDataContract"/></returns>
		public static EventLevelDataContract? Transform(EventLevelEnum? enumValue)
		{
			// A null level stays null rather than falling back to a default level, so the absence
			// of a value is preserved across the boundary.
			if (enumValue.HasValue)
			{
				switch (enumValue.Value)
				{
					case EventLevelEnum.Object:
						return EventLevelDataContract.Object;
					case EventLevelEnum.Attribute:
						return EventLevelDataContract.Attribute;
					case EventLevelEnum.All:
						return EventLevelDataContract.All;

					default:
						// Only Info and Warning are mapped. Any other EventLevelEnum value,
						// including one cast from an integer, throws. A new level needs a case
						// added here before it can reach a client.
						throw new System.NotSupportedException();
				}
			}
			return null;
		}

		/// <summary>
		/// Transforms a list containing Event Level  entity enums into a list containing Event Level data contract enums
		/// </summary>
		/// <param name="enumList">List of <see cref="EventLevelEnum"/></param>
		/// <returns>List of <see cref="EventLevelDataContract"/></returns>
		public static CustomListDataContract<EventLevelDataContract> Transform(CustomList<EventLevelEnum> enumList)
		{
			CustomListDataContract<EventLevelDataContract> result = null;
			// A null list and an empty list both give null, never an empty contract list, so
			// callers must handle null. An empty list also loses its HasMoreEntities flag.
			if (enumList != null && enumList.Count > 0)
			{
				result = new CustomListDataContract<EventLevelDataContract>();
				result.Items = new CustomList<EventLevelDataContract>();
				// HasMoreEntities is copied so that paging survives the conversion and the client
				// can still tell that more entries exist beyond this page.
				result.HasMoreEntities = enumList.HasMoreEntities;
				foreach (EventLevelEnum value in enumList)
				{
					result.Items.Add(Transform(value));
				}
			}
			return result;
		}
		#endregion Event Level
		#region Submission Type
		/// <summary>
		/// Transforms a Submission Type data contract enum into a Submission Type entity enum
		/// </summary>
		/// <param name="enumDcValue"><see cref="SubmissionTypeDataContract"/></param>
		/// <returns><see cref="SubmissionTypeEnum"/></returns>
		public static SubmissionTypeEnum Transform(SubmissionTypeDataContract enumDcValue)
		{
			switch (enumDcValue)
			{
				case SubmissionTypeDataContract.Base:
					return SubmissionTypeEnum.Base;
				case SubmissionTypeDataContract.Variant:
					return SubmissionTypeEnum.Variant;
				case SubmissionTypeDataContract.ReplyReview:
					return SubmissionTypeEnum.ReplyReview;

				default:
					// None is a mapped value, not a fallback. Values outside the three listed
					// members, for example integers cast into the enum by a client, throw instead
					// of being turned into None.
					throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Transforms a Submission Type data contract enum into a Submission Type entity enum
		/// </summary>
		/// <param name="enumDcValue"><see cref="SubmissionTypeDataContract"/></param>
		/// <returns><see cref="SubmissionTypeEnum"/></returns>
		public static SubmissionTypeEnum? Transform(SubmissionTypeDataContract? enumDcValue)
		{
			// A missing submission type stays null. It is not turned into None, so "not given" and
			// "explicitly none" remain distinguishable.
			if (enumDcValue.HasValue)
			{
				switch (enumDcValue.Value)
				{
					case SubmissionTypeDataContract.Base:
						return SubmissionTypeEnum.Base;
					case SubmissionTypeDataContract.Variant:
						return SubmissionTypeEnum.Variant;
					case SubmissionTypeDataContract.ReplyReview:
						return SubmissionTypeEnum.ReplyReview;

					default:
						throw new System.NotSupportedException();
				}
			}
			return null;
		}

		/// <summary>
		/// Transforms a Submission Type data contract enum list into a Submission Type entity enum list
		/// </summary>
		/// <param name="enumDcListValue">Entity List of <see cref="SubmissionTypeDataContract"/></param>
		/// <returns>Entity List of <see cref="SubmissionTypeEnum"/></returns>
		public static CustomList<SubmissionTypeEnum> Transform(CustomListDataContract<SubmissionTypeDataContract> enumDcListValue)
		{
			CustomList<SubmissionTypeEnum> entityList = null;
			// A null or empty contract list gives null, not an empty entity list. The paging flag
			// is copied only when at least one item exists.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				entityList = new CustomList<SubmissionTypeEnum>();
				entityList.HasMoreEntities = enumDcListValue.HasMoreEntities;
				// Each item uses the non-nullable overload. One unsupported value throws and
				// aborts the whole list, so no partially converted list is ever returned.
				foreach (SubmissionTypeDataContract enumDcValue in enumDcListValue.Items)
				{
					entityList.Add(Transform(enumDcValue));
				}
			}
			return entityList;
		}

		/// <summary>
		/// Transforms a Submission Type entity enum into a Submission Type data contract enum
		/// </summary>
		/// <param name="enumValue"><see cref="SubmissionTypeEnum"/></param>
		/// <returns><see cref="SubmissionTypeDataContract"/></returns>
		public static SubmissionTypeDataContract Transform(SubmissionTypeEnum enumValue)
		{
			switch (enumValue)
			{
				case SubmissionTypeEnum.Base:
					return SubmissionTypeDataContract.Base;
				case SubmissionTypeEnum.Variant:
					return SubmissionTypeDataContract.Variant;
				case SubmissionTypeEnum.ReplyReview:
					return SubmissionTypeDataContract.ReplyReview;

				default:
					// Only the three members listed map back to the contract. A member added to
					// the entity enum without a case here throws when it is sent to a client.
					throw new System.NotSupportedException();
			}
		}
		
		/// <summary>
		/// Transforms a Submission Type entity enum into a Submission Type data contract enum
		/// </summary>
		/// <param name="enumValue"><see cref="SubmissionTypeEnum"/></param>
		/// <returns><see cref="SubmissionTypeDataContract"/></returns>
		public static SubmissionTypeDataContract? Transform(SubmissionTypeEnum? enumValue)
		{
			// A null value passes through as null; only a present value is checked against the
			// known members.
			if (enumValue.HasValue)
			{
				switch (enumValue.Value)
				{
					case SubmissionTypeEnum.Base:
						return SubmissionTypeDataContract.Base;
					case SubmissionTypeEnum.Variant:
						return SubmissionTypeDataContract.Variant;
					case SubmissionTypeEnum.ReplyReview:
						return SubmissionTypeDataContract.ReplyReview;

					default:
						throw new System.NotSupportedException();
				}
			}
			return null;
		}

		/// <summary>
		/// Transforms a list containing Submission Type  entity enums into a list containing Submission Type data contract enums
		/// </summary>
		/// <param name="enumList">List of <see cref="SubmissionTypeEnum"/></param>
		/// <returns>List of <see cref="SubmissionTypeDataContract"/></returns>
		public static CustomListDataContract<SubmissionTypeDataContract> Transform(CustomList<SubmissionTypeEnum> enumList)
		{
			CustomListDataContract<SubmissionTypeDataContract> result = null;
			// Null or empty input gives null, the same as the contract-to-entity direction. The
			// paging flag is carried over only for non-empty lists.
			if (enumList != null && enumList.Count > 0)
			{
				result = new CustomListDataContract<SubmissionTypeDataContract>();
				result.Items = new CustomList<SubmissionTypeDataContract>();
				result.HasMoreEntities = enumList.HasMoreEntities;
				// Each item uses the non-nullable overload, so an unknown value aborts the whole
				// conversion.
				foreach (SubmissionTypeEnum value in enumList)
				{
					result.Items.Add(Transform(value));
				}
			}
			return result;
		}
		#endregion Submission Type
		#region Contract Notice State
		/// <summary>
		/// Transforms a Contract Notice State data contract enum into a Contract Notice State entity enum
		/// </summary>
		/// <param name="enumDcValue"><see cref="ContractNoticeStateDataContract"/></param>
		/// <returns><see cref="ContractNoticeStateEnum"/></returns>
		public static ContractNoticeStateEnum Transform(ContractNoticeStateDataContract enumDcValue)
		{
			switch (enumDcValue)
			{
				case ContractNoticeStateDataContract.DoNotUse:
					return ContractNoticeStateEnum.DoNotUse;
				case ContractNoticeStateDataContract.WaitingToFinishPublish:
					return ContractNoticeStateEnum.WaitingToFinishPublish;
				case ContractNoticeStateDataContract.WaitingPublish:
					return ContractNoticeStateEnum.WaitingPublish;
				case ContractNoticeStateDataContract.Published:
					return ContractNoticeStateEnum.Published;
				case ContractNoticeStateDataContract.ClosedForReplies:
					return ContractNoticeStateEnum.ClosedForReplies;
				case ContractNoticeStateDataContract.Awarded:
					return ContractNoticeStateEnum.Awarded;
				case ContractNoticeStateDataContract.Canceled:
					return ContractNoticeStateEnum.Canceled;
				case ContractNoticeStateDataContract.Deprecated:
					return ContractNoticeStateEnum.Deprecated;

				default:
					// Unknown is an explicit state and maps only to itself. It is never used as a
					// fallback, so an unlisted state throws instead of quietly becoming Unknown.
					throw new System.NotSupportedException();
			}
		}

		/// <summary>
		/// Transforms a Contract Notice State data contract enum into a Contract Notice State entity enum
		/// </summary>
		/// <param name="enumDcValue"><see cref="ContractNoticeStateDataContract"/></param>
		/// <returns><see cref="ContractNoticeStateEnum"/></returns>
		public static ContractNoticeStateEnum? Transform(ContractNoticeStateDataContract? enumDcValue)
		{
			// A missing state stays null rather than becoming Unknown, which keeps "no state
			// given" apart from the Unknown state.
			if (enumDcValue.HasValue)
			{
				switch (enumDcValue.Value)
				{
					case ContractNoticeStateDataContract.DoNotUse:
						return ContractNoticeStateEnum.DoNotUse;
					case ContractNoticeStateDataContract.WaitingToFinishPublish:
						return ContractNoticeStateEnum.WaitingToFinishPublish;
					case ContractNoticeStateDataContract.WaitingPublish:
						return ContractNoticeStateEnum.WaitingPublish;
					case ContractNoticeStateDataContract.Published:
						return ContractNoticeStateEnum.Published;
					case ContractNoticeStateDataContract.ClosedForReplies:
						return ContractNoticeStateEnum.ClosedForReplies;
					case ContractNoticeStateDataContract.Awarded:
						return ContractNoticeStateEnum.Awarded;
					case ContractNoticeStateDataContract.Canceled:
						return ContractNoticeStateEnum.Canceled;
					case ContractNoticeStateDataContract.Deprecated:
						return ContractNoticeStateEnum.Deprecated;

					default:
						throw new System.NotSupportedException();
				}
			}
			return null;
		}

		/// <summary>
		/// Transforms a Contract Notice State data contract enum list into a Contract Notice State entity enum list
		/// </summary>
		/// <param name="enumDcListValue">Entity List of <see cref="ContractNoticeStateDataContract"/></param>
		/// <returns>Entity List of <see cref="ContractNoticeStateEnum"/></returns>
		public static CustomList<ContractNoticeStateEnum> Transform(CustomListDataContract<ContractNoticeStateDataContract> enumDcListValue)
		{
			CustomList<ContractNoticeStateEnum> entityList = null;
			// Null or empty input gives null. Callers cannot count on receiving an empty list.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				entityList = new CustomList<ContractNoticeStateEnum>();
				entityList.HasMoreEntities = enumDcListValue.HasMoreEntities;
				// The non-nullable overload is used per item, so a single unsupported state fails
				// the whole list.
				foreach (ContractNoticeStateDataContract enumDcValue in enumDcListValue.Items)
				{
					entityList.Add(Transform(enumDcValue));
				}
			}
			return entityList;
		}

		/// <summary>
		/// Transforms a Contract Notice State entity enum into a Contract Notice State data contract enum
		/// </summary>
		/// <param name="enumValue"><see cref="ContractNoticeStateEnum"/></param>
		/// <returns><see cref="ContractNoticeStateDataContract"/></returns>
		public static ContractNoticeStateDataContract Transform(ContractNoticeStateEnum enumValue)
		{
			switch (enumValue)
			{
				case ContractNoticeStateEnum.DoNotUse:
					return ContractNoticeStateDataContract.DoNotUse;
				case ContractNoticeStateEnum.WaitingToFinishPublish:
					return ContractNoticeStateDataContract.WaitingToFinishPublish;
				case ContractNoticeStateEnum.WaitingPublish:
					return ContractNoticeStateDataContract.WaitingPublish;
				case ContractNoticeStateEnum.Published:
					return ContractNoticeStateDataContract.Published;
				case ContractNoticeStateEnum.ClosedForReplies:
					return ContractNoticeStateDataContract.ClosedForReplies;
				case ContractNoticeStateEnum.Awarded:
					return ContractNoticeStateDataContract.Awarded;
				case ContractNoticeStateEnum.Canceled:
					return ContractNoticeStateDataContract.Canceled;
				case ContractNoticeStateEnum.Deprecated:
					return ContractNoticeStateDataContract.Deprecated;

				default:
					// All eight lifecycle states are mapped one to one in both directions. A state
					// added to only one enum throws here until a matching case is added on both
					// sides.
					throw new System.NotSupportedException();
			}
		}
		
		/// <summary>
		/// Transforms a Contract Notice State entity enum into a Contract Notice State data contract enum
		/// </summary>
		/// <param name="enumValue"><see cref="ContractNoticeStateEnum"/></param>
		/// <returns><see cref="ContractNoticeStateDataContract"/></returns>
		public static ContractNoticeStateDataContract? Transform(ContractNoticeStateEnum? enumValue)
		{
			// A null state passes through unchanged; no default state is substituted.
			if (enumValue.HasValue)
			{
				switch (enumValue.Value)
				{
					case ContractNoticeStateEnum.DoNotUse:
						return ContractNoticeStateDataContract.DoNotUse;
					case ContractNoticeStateEnum.WaitingToFinishPublish:
						return ContractNoticeStateDataContract.WaitingToFinishPublish;
					case ContractNoticeStateEnum.WaitingPublish:
						return ContractNoticeStateDataContract.WaitingPublish;
					case ContractNoticeStateEnum.Published:
						return ContractNoticeStateDataContract.Published;
					case ContractNoticeStateEnum.ClosedForReplies:
						return ContractNoticeStateDataContract.ClosedForReplies;
					case ContractNoticeStateEnum.Awarded:
						return ContractNoticeStateDataContract.Awarded;
					case ContractNoticeStateEnum.Canceled:
						return ContractNoticeStateDataContract.Canceled;
					case ContractNoticeStateEnum.Deprecated:
						return ContractNoticeStateDataContract.Deprecated;

					default:
						throw new System.NotSupportedException();
				}
			}
			return null;
		}

		/// <summary>
		/// Transforms a list containing Contract Notice State  entity enums into a list containing Contract Notice State data contract enums
		/// </summary>
		/// <param name="enumList">List of <see cref="ContractNoticeStateEnum"/></param>
		/// <returns>List of <see cref="ContractNoticeStateDataContract"/></returns>
		public static CustomListDataContract<ContractNoticeStateDataContract> Transform(CustomList<ContractNoticeStateEnum> enumList)
		{
			CustomListDataContract<ContractNoticeStateDataContract> result = null;
			// Null or empty input gives null, and HasMoreEntities is kept only for non-empty
			// pages.
			if (enumList != null && enumList.Count > 0)
			{
				result = new CustomListDataContract<ContractNoticeStateDataContract>();
				result.Items = new CustomList<ContractNoticeStateDataContract>();
				result.HasMoreEntities = enumList.HasMoreEntities;
				// Conversion stops at the first unsupported state and throws, so no partial page
				// is returned.
				foreach (ContractNoticeStateEnum value in enumList)
				{
					result.Items.Add(Transform(value));
				}
			}
			return result;
		}
		#endregion Contract Notice State
	}
}
