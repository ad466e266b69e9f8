namespace Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using SDC = Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
    using SE = Fenlalio.CommonLibrary.Entities.Vortalreceiver;

	public partial class VortalreceiverServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Maps a nullable contract attachment kind to the entity kind. Null gives null. Unknown is
		/// a real member and maps to Unknown. Only a value outside the listed members, such as an
		/// undeclared integer cast to the enum, throws NotSupportedException.
		/// </summary>
		public static SE::AttachmentTypeEnum? Transform(SDC::AttachmentTypeDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
				// Members are matched by name, not by number, so the two enums may number their
				// members differently. A member added to one enum must also get a branch here and
				// in the reverse methods, or it throws.
				if (enumDcValue.Value == SDC::AttachmentTypeDataContract.Unknown)
				{
					return SE::AttachmentTypeEnum.Unknown;
				}
				if (enumDcValue.Value == SDC::AttachmentTypeDataContract.CompanyBaseFile)
				{
					return SE::AttachmentTypeEnum.CompanyBaseFile;
				}
				if (enumDcValue.Value == SDC::AttachmentTypeDataContract.CompanyOtherInfoFile)
				{
					return SE::AttachmentTypeEnum.CompanyOtherInfoFile;
				}
				if (enumDcValue.Value == SDC::AttachmentTypeDataContract.UserBaseFile)
				{
					return SE::AttachmentTypeEnum.UserBaseFile;
				}
				if (enumDcValue.Value == SDC::AttachmentTypeDataContract.UserOtherInfoFile)
				{
					return SE::AttachmentTypeEnum.UserOtherInfoFile;
				}
				if (enumDcValue.Value == SDC::AttachmentTypeDataContract.ContractDoc)
				{
					return SE::AttachmentTypeEnum.ContractDoc;
				}
				if (enumDcValue.Value == SDC::AttachmentTypeDataContract.ContractEvidence)
				{
					return SE::AttachmentTypeEnum.ContractEvidence;
				}
				if (enumDcValue.Value == SDC::AttachmentTypeDataContract.BudgetRequestAttachment)
				{
					return SE::AttachmentTypeEnum.BudgetRequestAttachment;
				}
				if (enumDcValue.Value == SDC::AttachmentTypeDataContract.BudgetTransferAttachment)
				{
					return SE::AttachmentTypeEnum.BudgetTransferAttachment;
				}
				// Reaching here means the value matched no listed member. Throwing stops an
				// unmapped kind from passing through silently.
				throw new System.NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Converts a paged contract list to an entity list. A null or empty input returns null,
		/// not an empty list, so callers must check for null.
		/// </summary>
		public static CustomList<SE::AttachmentTypeEnum> Transform(CustomListDataContract<SDC::AttachmentTypeDataContract> enumDcListValue)
		{
			CustomList<SE::AttachmentTypeEnum> list = null;
			// The check uses the contract list's Count, but the loop walks Items. Both must
			// reflect the same elements for the result to be complete.
			if (enumDcListValue != null && enumDcListValue.Count > 0)
			{
				list = new CustomList<SE::AttachmentTypeEnum>();
				// Copies the paging flag so the caller still knows more pages exist after
				// conversion.
				list.HasMoreEntities = enumDcListValue.HasMoreEntities;
				// A single unmapped element throws and discards the whole list. No partial result
				// is returned.
				foreach (SDC::AttachmentTypeDataContract enumDcValue in enumDcListValue.Items)
				{
					list.Add(Transform(enumDcValue));
				}
			}
			return list;
		}

		/// <summary>
		/// Non-nullable entity-to-contract mapping. Any value outside the listed members throws
		/// NotSupportedException.
		/// </summary>
		public static SDC::AttachmentTypeDataContract Transform(SE::AttachmentTypeEnum enumValue)
		{
			if (enumValue == SE::AttachmentTypeEnum.Unknown)
			{
				return SDC::AttachmentTypeDataContract.Unknown;
			}
			if (enumValue == SE::AttachmentTypeEnum.CompanyBaseFile)
			{
				return SDC::AttachmentTypeDataContract.CompanyBaseFile;
			}
			if (enumValue == SE::AttachmentTypeEnum.CompanyOtherInfoFile)
			{
				return SDC::AttachmentTypeDataContract.CompanyOtherInfoFile;
			}
			if (enumValue == SE::AttachmentTypeEnum.UserBaseFile)
			{
				return SDC::AttachmentTypeDataContract.UserBaseFile;
			}
			if (enumValue == SE::AttachmentTypeEnum.UserOtherInfoFile)
			{
				return SDC::AttachmentTypeDataContract.UserOtherInfoFile;
			}
			if (enumValue == SE::AttachmentTypeEnum.ContractDoc)
			{
				return SDC::AttachmentTypeDataContract.ContractDoc;
			}
			if (enumValue == SE::AttachmentTypeEnum.ContractEvidence)
			{
				return SDC::AttachmentTypeDataContract.ContractEvidence;
			}
			if (enumValue == SE::AttachmentTypeEnum.BudgetRequestAttachment)
			{
				return SDC::AttachmentTypeDataContract.BudgetRequestAttachment;
			}
			if (enumValue == SE::AttachmentTypeEnum.BudgetTransferAttachment)
			{
				return SDC::AttachmentTypeDataContract.BudgetTransferAttachment;
			}
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Nullable form of the entity-to-contract mapping. Null passes through as null and is
		/// never treated as Unknown.
		/// </summary>
		public static SDC::AttachmentTypeDataContract? Transform(SE::AttachmentTypeEnum? enumValue)
		{
			if (enumValue != null)
			{
				if (enumValue.Value == SE::AttachmentTypeEnum.Unknown)
				{
					return SDC::AttachmentTypeDataContract.Unknown;
				}
				if (enumValue.Value == SE::AttachmentTypeEnum.CompanyBaseFile)
				{
					return SDC::AttachmentTypeDataContract.CompanyBaseFile;
				}
				if (enumValue.Value == SE::AttachmentTypeEnum.CompanyOtherInfoFile)
				{
					return SDC::AttachmentTypeDataContract.CompanyOtherInfoFile;
				}
				if (enumValue.Value == SE::AttachmentTypeEnum.UserBaseFile)
				{
					return SDC::AttachmentTypeDataContract.UserBaseFile;
				}
				if (enumValue.Value == SE::AttachmentTypeEnum.UserOtherInfoFile)
				{
					return SDC::AttachmentTypeDataContract.UserOtherInfoFile;
				}
				if (enumValue.Value == SE::AttachmentTypeEnum.ContractDoc)
				{
					return SDC::AttachmentTypeDataContract.ContractDoc;
				}
				if (enumValue.Value == SE::AttachmentTypeEnum.ContractEvidence)
				{
					return SDC::AttachmentTypeDataContract.ContractEvidence;
				}
				if (enumValue.Value == SE::AttachmentTypeEnum.BudgetRequestAttachment)
				{
					return SDC::AttachmentTypeDataContract.BudgetRequestAttachment;
				}
				if (enumValue.Value == SE::AttachmentTypeEnum.BudgetTransferAttachment)
				{
					return SDC::AttachmentTypeDataContract.BudgetTransferAttachment;
				}
				throw new System.NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Builds the contract page wrapper. As with the reverse direction, a null or empty list
		/// yields null rather than an empty wrapper.
		/// </summary>
		public static CustomListDataContract<SDC::AttachmentTypeDataContract> Transform(CustomList<SE::AttachmentTypeEnum> enumList)
		{
			CustomListDataContract<SDC::AttachmentTypeDataContract> list = null;
			if (enumList != null && enumList.Count > 0)
			{
				list = new CustomListDataContract<SDC::AttachmentTypeDataContract>();
				// Items is created before HasMoreEntities is set and elements are added. The Add
				// calls below depend on Items not being null.
				list.Items = new CustomList<SDC::AttachmentTypeDataContract>();
				list.HasMoreEntities = enumList.HasMoreEntities;
				foreach (SE::AttachmentTypeEnum enumValue in enumList)
				{
					list.Items.Add(Transform(enumValue));
				}
			}
			return list;
		}
		/// <summary>
		/// The scope mapping knows only UserApprove. Every other value, including a zero value not
		/// declared as a member, throws.
		/// </summary>
		public static SE::ScopeEnum Transform(SDC::ScopeDataContract enumDcValue)
		{
			if (enumDcValue == SDC::ScopeDataContract.UserApprove)
			{
				return SE::ScopeEnum.UserApprove;
			}
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Null stays null. A non-null value other than UserApprove throws, as in the non-nullable
		/// form.
		/// </summary>
		public static SE::ScopeEnum? Transform(SDC::ScopeDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
				if (enumDcValue.Value == SDC::ScopeDataContract.UserApprove)
				{
					return SE::ScopeEnum.UserApprove;
				}
				throw new System.NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Null or empty input returns null. The paging flag is carried over, and an unmapped
		/// element aborts the whole conversion.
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
			if (enumValue == SE::ScopeEnum.UserApprove)
			{
				return SDC::ScopeDataContract.UserApprove;
			}
			throw new System.NotSupportedException();
		}

		public static SDC::ScopeDataContract? Transform(SE::ScopeEnum? enumValue)
		{
			if (enumValue != null)
			{
				if (enumValue.Value == SE::ScopeEnum.UserApprove)
				{
					return SDC::ScopeDataContract.UserApprove;
				}
				throw new System.NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Same rules as the other list conversions: null for empty input, paging flag copied, and
		/// any unmapped element throws.
		/// </summary>
		public static CustomListDataContract<SDC::ScopeDataContract> Transform(CustomList<SE::ScopeEnum> enumList)
		{
			CustomListDataContract<SDC::ScopeDataContract> list = null;
			if (enumList != null && enumList.Count > 0)
			{
				list = new CustomListDataContract<SDC::ScopeDataContract>();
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
		/// Reply outcome mapping covers Accepted, Rejected and Rectification. Any other value
		/// throws NotSupportedException.
		/// </summary>
		public static SE::ReplyTypeEnum Transform(SDC::ReplyTypeDataContract enumDcValue)
		{
			if (enumDcValue == SDC::ReplyTypeDataContract.Accepted)
			{
				return SE::ReplyTypeEnum.Accepted;
			}
			if (enumDcValue == SDC::ReplyTypeDataContract.Rejected)
			{
				return SE::ReplyTypeEnum.Rejected;
			}
			if (enumDcValue == SDC::ReplyTypeDataContract.Rectification)
			{
				return SE::ReplyTypeEnum.Rectification;
			}
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Null passes through. Non-null values follow the same three-way mapping and throw on
		/// anything else.
		/// </summary>
		public static SE::ReplyTypeEnum? Transform(SDC::ReplyTypeDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
				if (enumDcValue.Value == SDC::ReplyTypeDataContract.Accepted)
				{
					return SE::ReplyTypeEnum.Accepted;
				}
				if (enumDcValue.Value == SDC::ReplyTypeDataContract.Rejected)
				{
					return SE::ReplyTypeEnum.Rejected;
				}
				if (enumDcValue.Value == SDC::ReplyTypeDataContract.Rectification)
				{
					return SE::ReplyTypeEnum.Rectification;
				}
				throw new System.NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Null or empty input returns null. HasMoreEntities is copied, and one bad element fails
		/// the whole list.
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

		/// <summary>
		/// Reverse reply mapping. It must list the same three members as the contract-to-entity
		/// direction so values round-trip.
		/// </summary>
		public static SDC::ReplyTypeDataContract Transform(SE::ReplyTypeEnum enumValue)
		{
			if (enumValue == SE::ReplyTypeEnum.Accepted)
			{
				return SDC::ReplyTypeDataContract.Accepted;
			}
			if (enumValue == SE::ReplyTypeEnum.Rejected)
			{
				return SDC::ReplyTypeDataContract.Rejected;
			}
			if (enumValue == SE::ReplyTypeEnum.Rectification)
			{
				return SDC::ReplyTypeDataContract.Rectification;
			}
			throw new System.NotSupportedException();
		}

		public static SDC::ReplyTypeDataContract? Transform(SE::ReplyTypeEnum? enumValue)
		{
			if (enumValue != null)
			{
				if (enumValue.Value == SE::ReplyTypeEnum.Accepted)
				{
					return SDC::ReplyTypeDataContract.Accepted;
				}
				if (enumValue.Value == SE::ReplyTypeEnum.Rejected)
				{
					return SDC::ReplyTypeDataContract.Rejected;
				}
				if (enumValue.Value == SE::ReplyTypeEnum.Rectification)
				{
					return SDC::ReplyTypeDataContract.Rectification;
				}
				throw new System.NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Entity list to contract wrapper. It returns null for null or empty input and fails on
		/// the first unmapped element.
		/// </summary>
		public static CustomListDataContract<SDC::ReplyTypeDataContract> Transform(CustomList<SE::ReplyTypeEnum> enumList)
		{
			CustomListDataContract<SDC::ReplyTypeDataContract> list = null;
			if (enumList != null && enumList.Count > 0)
			{
				list = new CustomListDataContract<SDC::ReplyTypeDataContract>();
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
		/// NA is a member of its own and maps to NA. It is distinct both from a null nullable value
		/// and from NotSigned.
		/// </summary>
		public static SE::IsSignedEnum Transform(SDC::IsSignedDataContract enumDcValue)
		{
			if (enumDcValue == SDC::IsSignedDataContract.NA)
			{
				return SE::IsSignedEnum.NA;
			}
			if (enumDcValue == SDC::IsSignedDataContract.Signed)
			{
				return SE::IsSignedEnum.Signed;
			}
			if (enumDcValue == SDC::IsSignedDataContract.NotSigned)
			{
				return SE::IsSignedEnum.NotSigned;
			}
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// A null input gives null, not NA. Callers that treat a missing state as NA must do that
		/// themselves.
		/// </summary>
		public static SE::IsSignedEnum? Transform(SDC::IsSignedDataContract? enumDcValue)
		{
			if (enumDcValue != null)
			{
				if (enumDcValue.Value == SDC::IsSignedDataContract.NA)
				{
					return SE::IsSignedEnum.NA;
				}
				if (enumDcValue.Value == SDC::IsSignedDataContract.Signed)
				{
					return SE::IsSignedEnum.Signed;
				}
				if (enumDcValue.Value == SDC::IsSignedDataContract.NotSigned)
				{
					return SE::IsSignedEnum.NotSigned;
				}
				throw new System.NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Null or empty input returns null, and the paging flag is preserved.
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
		/// Reverse signature mapping over NA, Signed and NotSigned. Anything else throws.
		/// </summary>
		public static SDC::IsSignedDataContract Transform(SE::IsSignedEnum enumValue)
		{
			if (enumValue == SE::IsSignedEnum.NA)
			{
				return SDC::IsSignedDataContract.NA;
			}
			if (enumValue == SE::IsSignedEnum.Signed)
			{
				return SDC::IsSignedDataContract.Signed;
			}
			if (enumValue == SE::IsSignedEnum.NotSigned)
			{
				return SDC::IsSignedDataContract.NotSigned;
			}
			throw new System.NotSupportedException();
		}

		/// <summary>
		/// Null stays null here too, so a missing state is never sent as NA.
		/// </summary>
		public static SDC::IsSignedDataContract? Transform(SE::IsSignedEnum? enumValue)
		{
			if (enumValue != null)
			{
				if (enumValue.Value == SE::IsSignedEnum.NA)
				{
					return SDC::IsSignedDataContract.NA;
				}
				if (enumValue.Value == SE::IsSignedEnum.Signed)
				{
					return SDC::IsSignedDataContract.Signed;
				}
				if (enumValue.Value == SE::IsSignedEnum.NotSigned)
				{
					return SDC::IsSignedDataContract.NotSigned;
				}
				throw new System.NotSupportedException();
			}
			return null;
		}

		/// <summary>
		/// Same list rules as the other conversions: null when empty, HasMoreEntities copied, and
		/// an exception on any unmapped element.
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
					list.Items.Add(Transform(enumValue));
				}
			}
			return list;
		}
	}
}
