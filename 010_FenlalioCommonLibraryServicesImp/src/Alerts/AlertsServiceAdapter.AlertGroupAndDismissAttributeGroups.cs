/*
 * Converts alert entities to service data contracts and back, for alert group recipients, alert
 * groups and home page alert dismissals. Entity-to-contract methods copy InternalUID, then let
 * SOAAdapter fill the audit fields, then copy the remaining properties. Contract-to-entity methods
 * build a fresh entity and call MarkOld when the incoming Id is positive. Each list overload hands
 * the matching single-item converter, as a method group, to a ServiceAdapterBase helper that
 * applies it element by element. Every single-item converter returns null for null input.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using aToDC = Fenlalio.CommonLibrary.Services.Contracts.Alerts;
using aToE = Fenlalio.CommonLibrary.Entities.Alerts;

namespace Fenlalio.CommonLibrary.Services.Implementation.Alerts
{
	public partial class AlertsServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Builds a dismissal entity from a create contract; unlike the update-contract overload
		/// further down, it does not copy VersionNumber.
		/// </summary>
		public static aToE.HomePageAlertDismiss Transform(HomePageAlertDismissCreateDataContract dc)
		{
			aToE.HomePageAlertDismiss e = null;
			if(dc != null)
			{
				e = new aToE.HomePageAlertDismiss();
				e.InternalUID = dc.InternalUID;
				// The entity's state follows the incoming Id: Id 0 or any negative value leaves it
				// as freshly constructed, while Id 7 marks it old. Only dc.Id is read, so this
				// test does not depend on Id being assigned later.
				if(dc.Id > 0)
                {
                    e.MarkOld();
                }
				e.HomePageAlertId = dc.HomePageAlertId;
				e.UserCode = dc.UserCode;
				e.CompanyCode = dc.CompanyCode;
				e.Id = dc.Id;
			}
			return e;
		}
		/// <summary>
		/// The method group Transform resolves by parameter type to the create-contract overload
		/// above, so each list element goes through that converter.
		/// </summary>
		public static EntityList<aToE.HomePageAlertDismiss> Transform(CustomListDataContract<HomePageAlertDismissCreateDataContract> dcs)
		{
			return ServiceAdapterBase.TransformDataContractListToEntityList(dcs, Transform);
		}
		/// <summary>
		/// Converts a recipient entity into an update contract; audit fields come from SOAAdapter,
		/// not from explicit assignments here.
		/// </summary>
		public static AlertGroupRecipientUpdateDataContract TransformToUpdateAttributeGroup(aToE.AlertGroupRecipient ent)
		{
			AlertGroupRecipientUpdateDataContract dc = null;
			if(ent != null)
			{
				dc = new AlertGroupRecipientUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				// Every reference-typed property is copied only when non-null, so a null value on
				// the entity leaves the contract's own default in place instead of writing null
				// over it.
				if(ent.Name != null)
				{
					dc.Name = ent.Name;
				}
				dc.SendToMe = ent.SendToMe;
				dc.SendToMyCompanies = ent.SendToMyCompanies;
				dc.SendToMyGroups = ent.SendToMyGroups;
				if(ent.TargetBusinessUnitCode != null)
				{
					dc.TargetBusinessUnitCode = ent.TargetBusinessUnitCode;
				}
				if(ent.TargetUserCode != null)
				{
					dc.TargetUserCode = ent.TargetUserCode;
				}
				if(ent.EmailAddress != null)
				{
					dc.EmailAddress = ent.EmailAddress;
				}
				if(ent.SecuritySMSNumber != null)
				{
					dc.SecuritySMSNumber = ent.SecuritySMSNumber;
				}
				dc.Id = ent.Id;
				// The three recipient-list ids share the same null guard as the strings; Id itself
				// is copied unconditionally.
				if(ent.AlertGroupEmailRecipientsId != null)
				{
					dc.AlertGroupEmailRecipientsId = ent.AlertGroupEmailRecipientsId;
				}
				if(ent.AlertGroupSmsRecipientsId != null)
				{
					dc.AlertGroupSmsRecipientsId = ent.AlertGroupSmsRecipientsId;
				}
				if(ent.AlertGroupHomePageRecipientsId != null) 
				{
					dc.AlertGroupHomePageRecipientsId = ent.AlertGroupHomePageRecipientsId;
				}
				// VersionNumber is copied back onto the update contract alongside the other
				// fields.
				dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
		}
		public static CustomListDataContract<AlertGroupRecipientUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<aToE.AlertGroupRecipient> ents)
		{
			return ServiceAdapterBase.TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
		}
		/// <summary>
		/// Reverse of the converter above: it builds a recipient entity from an update contract and
		/// applies the same null guards in the opposite direction.
		/// </summary>
		public static aToE.AlertGroupRecipient Transform(AlertGroupRecipientUpdateDataContract dc)
		{
			aToE.AlertGroupRecipient e = null;
			if(dc != null)
			{
				e = new aToE.AlertGroupRecipient();
				e.InternalUID = dc.InternalUID;
				// Same rule as for dismissals: a positive Id such as 12 calls MarkOld, and Id 0
				// does not.
				if(dc.Id > 0)
                {
                    e.MarkOld();
                }
				if(dc.Name != null)
				{
					e.Name = dc.Name;
				}
				e.SendToMe = dc.SendToMe;
				e.SendToMyCompanies = dc.SendToMyCompanies;
				e.SendToMyGroups = dc.SendToMyGroups;
				if(dc.TargetBusinessUnitCode != null)
				{
					e.TargetBusinessUnitCode = dc.TargetBusinessUnitCode;
				}
				if(dc.TargetUserCode != null)
				{
					e.TargetUserCode = dc.TargetUserCode;
				}
				if(dc.EmailAddress != null)
				{
					e.EmailAddress = dc.EmailAddress;
				}
				if(dc.SecuritySMSNumber != null)
				{
					e.SecuritySMSNumber = dc.SecuritySMSNumber;
				}
				e.Id = dc.Id;
				if(dc.AlertGroupEmailRecipientsId != null)
				{
					e.AlertGroupEmailRecipientsId = dc.AlertGroupEmailRecipientsId;
				}
				if(dc.AlertGroupSmsRecipientsId != null)
				{
					e.AlertGroupSmsRecipientsId = dc.AlertGroupSmsRecipientsId;
				}
				if(dc.AlertGroupHomePageRecipientsId != null) 
				{
					e.AlertGroupHomePageRecipientsId = dc.AlertGroupHomePageRecipientsId;
				}
				// VersionNumber moves from the contract onto the entity together with the other
				// values.
				e.VersionNumber = dc.VersionNumber;
			}
			return e;
		}
		public static EntityList<aToE.AlertGroupRecipient> Transform(CustomListDataContract<AlertGroupRecipientUpdateDataContract> dcs)
		{
			return ServiceAdapterBase.TransformDataContractListToEntityList(dcs, Transform);
		}
		/// <summary>
		/// Converts an alert group into a create contract; Name, Code and the four flags are copied
		/// without null checks.
		/// </summary>
		public static AlertGroupCreateDataContract TransformToCreateAttributeGroup(aToE.AlertGroup ent)
		{
			AlertGroupCreateDataContract dc = null;
			if(ent != null)
			{
				dc = new AlertGroupCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ent.Name;
				dc.Code = ent.Code;
				if(ent.Description != null)
				{
					dc.Description = ent.Description;
				}
				dc.Active = ent.Active;
				dc.SendMail = ent.SendMail;
				dc.SendSms = ent.SendSms;
				dc.SendHomePage = ent.SendHomePage;
				// Recipient collections go through whichever Transform overload matches their
				// type, and only when present; a null collection leaves the contract's default.
				if(ent.EmailRecipients != null)
				{
					dc.EmailRecipients = AlertsServiceAdapter.Transform(ent.EmailRecipients);
				}
				if(ent.SmsRecipients != null)
				{
					dc.SmsRecipients = AlertsServiceAdapter.Transform(ent.SmsRecipients);
				}
				dc.Id = ent.Id;
				// UniqueIdentifier is carried across here and again by the reverse converter, so
				// it survives a round trip.
				dc.UniqueIdentifier = ent.UniqueIdentifier;
			}
			return dc;
		}
		public static CustomListDataContract<AlertGroupCreateDataContract> TransformToCreateAttributeGroup(CustomList<aToE.AlertGroup> ents)
		{
			return ServiceAdapterBase.TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
		}
		/// <summary>
		/// Builds an alert group entity from a create contract, converting its nested recipient
		/// collections with the matching overloads.
		/// </summary>
		public static aToE.AlertGroup Transform(AlertGroupCreateDataContract dc)
		{
			aToE.AlertGroup e = null;
			if(dc != null)
			{
				e = new aToE.AlertGroup();
				e.InternalUID = dc.InternalUID;
				// A positive Id marks the group old before any field, including the nested
				// recipient lists, is assigned.
				if(dc.Id > 0)
                {
                    e.MarkOld();
                }
				e.Name = dc.Name;
				e.Code = dc.Code;
				if(dc.Description != null)
				{
					e.Description = dc.Description;
				}
				e.Active = dc.Active;
				e.SendMail = dc.SendMail;
				e.SendSms = dc.SendSms;
				e.SendHomePage = dc.SendHomePage;
				// A null collection on the contract leaves the entity's own default for that
				// property untouched.
				if(dc.EmailRecipients != null)
				{
					e.EmailRecipients = AlertsServiceAdapter.Transform(dc.EmailRecipients);
				}
				if(dc.SmsRecipients != null)
				{
					e.SmsRecipients = AlertsServiceAdapter.Transform(dc.SmsRecipients);
				}
				e.Id = dc.Id;
				e.UniqueIdentifier = dc.UniqueIdentifier;
			}
			return e;
		}
		public static EntityList<aToE.AlertGroup> Transform(CustomListDataContract<AlertGroupCreateDataContract> dcs)
		{
			return ServiceAdapterBase.TransformDataContractListToEntityList(dcs, Transform);
		}
		/// <summary>
		/// Converts a dismissal entity into an update contract, including VersionNumber, which the
		/// create-contract path leaves out.
		/// </summary>
		public static HomePageAlertDismissUpdateDataContract TransformToUpdateAttributeGroup(aToE.HomePageAlertDismiss ent)
		{
			HomePageAlertDismissUpdateDataContract dc = null;
			if(ent != null)
			{
				dc = new HomePageAlertDismissUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.HomePageAlertId = ent.HomePageAlertId;
				dc.UserCode = ent.UserCode;
				dc.CompanyCode = ent.CompanyCode;
				dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
		}
		public static CustomListDataContract<HomePageAlertDismissUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<aToE.HomePageAlertDismiss> ents)
		{
			return ServiceAdapterBase.TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
		}
		public static aToE.HomePageAlertDismiss Transform(HomePageAlertDismissUpdateDataContract dc)
		{
			aToE.HomePageAlertDismiss e = null;
			if(dc != null)
			{
				e = new aToE.HomePageAlertDismiss();
				e.InternalUID = dc.InternalUID;
				// Same positive-Id rule as the other contract-to-entity converters.
				if(dc.Id > 0)
                {
                    e.MarkOld();
                }
				e.HomePageAlertId = dc.HomePageAlertId;
				e.UserCode = dc.UserCode;
				e.CompanyCode = dc.CompanyCode;
				e.Id = dc.Id;
				// VersionNumber is copied from the update contract, so this dismissal entity
				// carries the version it was sent with.
				e.VersionNumber = dc.VersionNumber;
			}
			return e;
		}
	}
}
