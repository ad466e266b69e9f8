/*
 * Converts search-parameter objects and create/update/delete list contracts between the service
 * data-contract types and the domain entity types, in both directions, as overloads of one static
 * Transform method on the adapter. Each single-object converter returns null for null input.
 * Otherwise it builds a fresh target and copies only the fields that hold a value, so any skipped
 * field keeps whatever the target's constructor gives it. The list and CUD overloads hold no logic
 * of their own: they pass the single-item converters as delegates to generic helpers on
 * ServiceAdapterBase. Which Transform overload is chosen depends on the delegate type each helper
 * expects.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
	public partial class CommunicationsServiceAdapter : ServiceAdapterBase
	{
	/// <summary>
	/// Maps inbox search contract to entity. For example, a contract with InboxState unset and
	/// StartIdx 10 yields an entity with StartIdx 10 and InboxState left at its default, because
	/// only present values are copied.
	/// </summary>
	public static InboxItemSearchQueryParameters Transform(InboxItemSearchQueryParametersDataContract dc)
		{
			InboxItemSearchQueryParameters result = null;

			if (dc != null)
			{
				result = new InboxItemSearchQueryParameters();
				// InboxState goes through its own Transform overload rather than direct
				// assignment, since the contract and entity sides use different types for it; the
				// HasValue guard means that overload is only called with a present value.
				if (dc.InboxState.HasValue)
				{
					result.InboxState = Transform(dc.InboxState);
				}
				if (dc.StartIdx != null)
				{
					result.StartIdx = dc.StartIdx;
				}
				if (dc.EndIdx != null)
				{
					result.EndIdx = dc.EndIdx;
				}
				// OrderParam is converted like InboxState, through a Transform overload, and only
				// when a value is present.
				if (dc.OrderParam.HasValue)
				{
					result.OrderParam = Transform(dc.OrderParam);
				}
				if (dc.GetAuditFields.HasValue)
				{
					result.GetAuditFields = dc.GetAuditFields;
				}

			}
			return result;
		}
	/// <summary>
	/// The compiler binds the Transform method group to the contract-to-entity overload that
	/// matches the helper's delegate signature, so the helper applies the single-item mapping above
	/// to each element.
	/// </summary>
	public static CustomList<InboxItemSearchQueryParameters> Transform(CustomListDataContract<InboxItemSearchQueryParametersDataContract> dcs)
		{
			return TransformDataContractListToCustomList<InboxItemSearchQueryParameters, InboxItemSearchQueryParametersDataContract>(dcs, Transform);
		}
	/// <summary>
	/// Mirror of the contract-to-entity mapping above; keeping the field set and guards identical
	/// lets a set field survive a round trip unchanged.
	/// </summary>
	public static InboxItemSearchQueryParametersDataContract Transform(InboxItemSearchQueryParameters queryParams)
		{
			InboxItemSearchQueryParametersDataContract result = null;

			if (queryParams != null)
			{
				result = new InboxItemSearchQueryParametersDataContract();
				if (queryParams.InboxState.HasValue)
				{
					result.InboxState = Transform(queryParams.InboxState);
				}
				if (queryParams.StartIdx != null)
				{
					result.StartIdx = queryParams.StartIdx;
				}
				if (queryParams.EndIdx != null)
				{
					result.EndIdx = queryParams.EndIdx;
				}
				if (queryParams.OrderParam.HasValue)
				{
					result.OrderParam = Transform(queryParams.OrderParam);
				}
				if (queryParams.GetAuditFields.HasValue)
				{
					result.GetAuditFields = queryParams.GetAuditFields;
				}

			}
			return result;
		}
	/// <summary>
	/// Maps PET search contract to entity, field by field. Reference fields are null-checked and
	/// nullable fields are HasValue-checked before copying.
	/// </summary>
	public static PETSearchQueryParameters Transform(PETSearchQueryParametersDataContract dc)
		{
			PETSearchQueryParameters result = null;

			if (dc != null)
			{
				result = new PETSearchQueryParameters();
				if (dc.UniqueIdentifier != null)
				{
					result.UniqueIdentifier = dc.UniqueIdentifier;
				}
				if (dc.ExternalId != null)
				{
					result.ExternalId = dc.ExternalId;
				}
				if (dc.InternalId != null)
				{
					result.InternalId = dc.InternalId;
				}
				if (dc.EventType.HasValue)
				{
					// EventType needs a Transform overload, while ResultType below is assigned
					// directly, so ResultType must have the same type on both sides.
					result.EventType = Transform(dc.EventType);
				}
				if (dc.ResultType.HasValue)
				{
					result.ResultType = dc.ResultType;
				}
				if (dc.Origin != null)
				{
					result.Origin = dc.Origin;
				}
				if (dc.Destination != null)
				{
					result.Destination = dc.Destination;
				}
				if (dc.UserCode != null)
				{
					result.UserCode = dc.UserCode;
				}
				if (dc.CompanyCode != null)
				{
					result.CompanyCode = dc.CompanyCode;
				}
				// Unlike the other fields, the dates are copied without a guard, so a null or
				// default date in the contract always replaces whatever the new entity's
				// constructor set.
				result.StartDate = dc.StartDate;
				result.EndDate = dc.EndDate;
				if (dc.StartIdx != null)
				{
					result.StartIdx = dc.StartIdx;
				}
				if (dc.EndIdx != null)
				{
					result.EndIdx = dc.EndIdx;
				}

			}
			return result;
		}
	public static CustomList<PETSearchQueryParameters> Transform(CustomListDataContract<PETSearchQueryParametersDataContract> dcs)
		{
			return TransformDataContractListToCustomList<PETSearchQueryParameters, PETSearchQueryParametersDataContract>(dcs, Transform);
		}
	/// <summary>
	/// Reverse of the PET mapping above, with the same guards, including the unguarded date copy.
	/// </summary>
	public static PETSearchQueryParametersDataContract Transform(PETSearchQueryParameters queryParams)
		{
			PETSearchQueryParametersDataContract result = null;

			if (queryParams != null)
			{
				result = new PETSearchQueryParametersDataContract();
				if (queryParams.UniqueIdentifier != null)
				{
					result.UniqueIdentifier = queryParams.UniqueIdentifier;
				}
				if (queryParams.ExternalId != null)
				{
					result.ExternalId = queryParams.ExternalId;
				}
				if (queryParams.InternalId != null)
				{
					result.InternalId = queryParams.InternalId;
				}
				if (queryParams.EventType.HasValue)
				{
					result.EventType = Transform(queryParams.EventType);
				}
				if (queryParams.ResultType.HasValue)
				{
					result.ResultType = queryParams.ResultType;
				}
				if (queryParams.Origin != null)
				{
					result.Origin = queryParams.Origin;
				}
				if (queryParams.Destination != null)
				{
					result.Destination = queryParams.Destination;
				}
				if (queryParams.UserCode != null)
				{
					result.UserCode = queryParams.UserCode;
				}
				if (queryParams.CompanyCode != null)
				{
					result.CompanyCode = queryParams.CompanyCode;
				}
				// The dates again bypass the guards, so the contract always carries the entity's
				// date values as they stand.
				result.StartDate = queryParams.StartDate;
				result.EndDate = queryParams.EndDate;
				if (queryParams.StartIdx != null)
				{
					result.StartIdx = queryParams.StartIdx;
				}
				if (queryParams.EndIdx != null)
				{
					result.EndIdx = queryParams.EndIdx;
				}

			}
			return result;
		}
	/// <summary>
	/// Dashboard parameters carry the same five fields as the inbox search parameters but are
	/// separate types. A change to one mapping is not picked up by the other and has to be made in
	/// both.
	/// </summary>
	public static InboxItemDashboardSearchQueryParameters Transform(InboxItemDashboardSearchQueryParametersDataContract dc)
		{
			InboxItemDashboardSearchQueryParameters result = null;

			if (dc != null)
			{
				result = new InboxItemDashboardSearchQueryParameters();
				if (dc.InboxState.HasValue)
				{
					result.InboxState = Transform(dc.InboxState);
				}
				if (dc.StartIdx != null)
				{
					result.StartIdx = dc.StartIdx;
				}
				if (dc.EndIdx != null)
				{
					result.EndIdx = dc.EndIdx;
				}
				if (dc.OrderParam.HasValue)
				{
					result.OrderParam = Transform(dc.OrderParam);
				}
				if (dc.GetAuditFields.HasValue)
				{
					result.GetAuditFields = dc.GetAuditFields;
				}

			}
			return result;
		}
	/// <summary>
	/// List form of the dashboard mapping, built on the same base helper as the other list
	/// overloads.
	/// </summary>
	public static CustomList<InboxItemDashboardSearchQueryParameters> Transform(CustomListDataContract<InboxItemDashboardSearchQueryParametersDataContract> dcs)
		{
			return TransformDataContractListToCustomList<InboxItemDashboardSearchQueryParameters, InboxItemDashboardSearchQueryParametersDataContract>(dcs, Transform);
		}
	/// <summary>
	/// Entity-to-contract counterpart of the dashboard mapping; keep its guards in step with the
	/// method above.
	/// </summary>
	public static InboxItemDashboardSearchQueryParametersDataContract Transform(InboxItemDashboardSearchQueryParameters queryParams)
		{
			InboxItemDashboardSearchQueryParametersDataContract result = null;

			if (queryParams != null)
			{
				result = new InboxItemDashboardSearchQueryParametersDataContract();
				if (queryParams.InboxState.HasValue)
				{
					result.InboxState = Transform(queryParams.InboxState);
				}
				if (queryParams.StartIdx != null)
				{
					result.StartIdx = queryParams.StartIdx;
				}
				if (queryParams.EndIdx != null)
				{
					result.EndIdx = queryParams.EndIdx;
				}
				if (queryParams.OrderParam.HasValue)
				{
					result.OrderParam = Transform(queryParams.OrderParam);
				}
				if (queryParams.GetAuditFields.HasValue)
				{
					result.GetAuditFields = queryParams.GetAuditFields;
				}

			}
			return result;
		}
#region "InterestNotice CUD Transform"
		/// <summary>
		/// The helper receives two Transform method groups. Overload resolution binds one to the
		/// create-contract converter and the other to the update-contract converter, according to
		/// the helper's delegate parameter types.
		/// </summary>
		public static EntityList<InterestNotice> Transform(InterestNoticeCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<InterestNoticeCUDListDataContract, InterestNoticeCreateDataContract, InterestNoticeUpdateDataContract, InterestNotice>(dc, Transform, Transform);
		}

		/// <summary>
		/// The reverse direction takes a single converter, TransformToUpdateAttributeGroup, in
		/// place of separate create and update delegates.
		/// </summary>
		public static InterestNoticeCUDListDataContract Transform(EntityList<InterestNotice> list)
		{
			return TransformEntityListToCUDDataContractList<InterestNoticeCUDListDataContract, InterestNoticeCreateDataContract, InterestNoticeUpdateDataContract, InterestNotice>(list, TransformToUpdateAttributeGroup);
		}
#endregion
#region "SMSMessage CUD Transform"
		/// <summary>
		/// Same CUD pattern for SMS messages. The matching create and update contract converters
		/// must exist as Transform overloads, or this call will not compile.
		/// </summary>
		public static EntityList<SMSMessage> Transform(SMSMessageCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<SMSMessageCUDListDataContract, SMSMessageCreateDataContract, SMSMessageUpdateDataContract, SMSMessage>(dc, Transform, Transform);
		}

		/// <summary>
		/// Entity list to SMS CUD contract, using the same single TransformToUpdateAttributeGroup
		/// converter as the other reverse CUD overloads.
		/// </summary>
		public static SMSMessageCUDListDataContract Transform(EntityList<SMSMessage> list)
		{
			return TransformEntityListToCUDDataContractList<SMSMessageCUDListDataContract, SMSMessageCreateDataContract, SMSMessageUpdateDataContract, SMSMessage>(list, TransformToUpdateAttributeGroup);
		}
#endregion
#region "ResumeDigest CUD Transform"
		/// <summary>
		/// ResumeDigest follows the same CUD pattern, with create and update converters bound by
		/// type.
		/// </summary>
		public static EntityList<ResumeDigest> Transform(ResumeDigestCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<ResumeDigestCUDListDataContract, ResumeDigestCreateDataContract, ResumeDigestUpdateDataContract, ResumeDigest>(dc, Transform, Transform);
		}

		public static ResumeDigestCUDListDataContract Transform(EntityList<ResumeDigest> list)
		{
			return TransformEntityListToCUDDataContractList<ResumeDigestCUDListDataContract, ResumeDigestCreateDataContract, ResumeDigestUpdateDataContract, ResumeDigest>(list, TransformToUpdateAttributeGroup);
		}
#endregion
#region "NegotiationNotice CUD Transform"
		/// <summary>
		/// NegotiationNotice CUD conversion, built like the InterestNotice pair at the top of this
		/// group.
		/// </summary>
		public static EntityList<NegotiationNotice> Transform(NegotiationNoticeCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<NegotiationNoticeCUDListDataContract, NegotiationNoticeCreateDataContract, NegotiationNoticeUpdateDataContract, NegotiationNotice>(dc, Transform, Transform);
		}

		public static NegotiationNoticeCUDListDataContract Transform(EntityList<NegotiationNotice> list)
		{
			return TransformEntityListToCUDDataContractList<NegotiationNoticeCUDListDataContract, NegotiationNoticeCreateDataContract, NegotiationNoticeUpdateDataContract, NegotiationNotice>(list, TransformToUpdateAttributeGroup);
		}
#endregion
#region "MailContact CUD Transform"
		/// <summary>
		/// MailContact CUD conversion. It uses the same generic helper, so its behaviour on empty
		/// or null lists is whatever that helper defines.
		/// </summary>
		public static EntityList<MailContact> Transform(MailContactCUDListDataContract dc)
		{
			return TransformCUDDataContractListToEntityList<MailContactCUDListDataContract, MailContactCreateDataContract, MailContactUpdateDataContract, MailContact>(dc, Transform, Transform);
		}

		/// <summary>
		/// Reverse MailContact conversion through TransformToUpdateAttributeGroup, which closes the
		/// symmetric set of CUD overloads.
		/// </summary>
		public static MailContactCUDListDataContract Transform(EntityList<MailContact> list)
		{
			return TransformEntityListToCUDDataContractList<MailContactCUDListDataContract, MailContactCreateDataContract, MailContactUpdateDataContract, MailContact>(list, TransformToUpdateAttributeGroup);
		}
#endregion
	}
}
