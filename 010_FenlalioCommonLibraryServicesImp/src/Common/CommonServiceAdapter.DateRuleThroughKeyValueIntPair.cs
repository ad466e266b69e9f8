/*
 * Converts several domain entity types to and from their data-contract counterparts inside a
 * partial adapter class. Each single-object Transform returns null for null input, copies
 * InternalUID first and then copies the fields one by one. Entity-to-contract methods fill audit
 * fields through SOAAdapter and end with Id. Contract-to-entity methods call MarkOld when Id is
 * positive and end with Id and VersionNumber. List overloads pass the matching single-object
 * overload to a base helper, and nested values reach other Transform overloads through overload
 * resolution.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	public partial class CommonServiceAdapter : ServiceAdapterBase
	{
		#region DateRule
		/// <summary>
		/// Builds a DateRule from its contract; DateRule is converted only in this direction here.
		/// </summary>
		public static DateRule Transform(DateRuleDataContract dc)
		{
			DateRule ent = null;
			if (dc != null)
			{
				ent = new DateRule();
				ent.InternalUID = dc.InternalUID;
				// A positive Id decides the MarkOld call: a contract with Id 0 yields an entity
				// left as constructed, while Id 12 yields one marked old and then given Id 12
				// below.
				if (dc.Id > 0) ent.MarkOld();
				ent.ValidationMessage = dc.ValidationMessage;
				// Target and Type are converted without a null check, unlike Condition and
				// SpecificWorkingHours, so their overloads receive whatever value the contract
				// holds, null included.
				ent.Target = Transform(dc.Target);
				ent.Type = Transform(dc.Type);
				// Each guarded copy keeps the entity's own default for that property when the
				// contract value is null, instead of overwriting it with null.
				if (dc.MinNumber != null) ent.MinNumber = dc.MinNumber;
				if (dc.MaxNumber != null) ent.MaxNumber = dc.MaxNumber;
				if (dc.CurrencyCode != null) ent.CurrencyCode = dc.CurrencyCode;
				if (dc.RequestUniqueName != null) ent.RequestUniqueName = dc.RequestUniqueName;
				if (dc.OpeningEnvelopeIndex != null) ent.OpeningEnvelopeIndex = dc.OpeningEnvelopeIndex;
				if (dc.Condition != null) ent.Condition = Transform(dc.Condition);
				if (dc.UseDefaultWorkingHours != null) ent.UseDefaultWorkingHours = dc.UseDefaultWorkingHours;
				// The hours are converted by the overload for the contract's specific-hours type
				// and are left unset when the contract has none.
				if (dc.SpecificWorkingHours != null) ent.SpecificWorkingHours = Transform(dc.SpecificWorkingHours);
				#region Base members
				// The base members are copied after MarkOld, so the Id test above reads the
				// contract and not the entity.
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
				#endregion
			}
			return ent;
		}
		/// <summary>
		/// The list is converted element by element through the single DateRule overload, using the
		/// base list helper.
		/// </summary>
		public static EntityList<DateRule> Transform(CustomListDataContract<DateRuleDataContract> dcs)
		{
			return TransformDataContractListToEntityList<DateRule, DateRuleDataContract>(dcs, x => Transform(x));
		}
		#endregion
		#region ExpiringCredits
		/// <summary>
		/// Entity-to-contract conversion for ExpiringCredits; the count and queue fields are copied
		/// without null checks.
		/// </summary>
		public static ExpiringCreditsDataContract Transform(ExpiringCredits ent)
		{
			ExpiringCreditsDataContract dc = null;
			if (ent != null)
			{
				dc = new ExpiringCreditsDataContract();
				dc.InternalUID = ent.InternalUID;
				// The audit fields come from a shared helper that reads the entity and writes the
				// contract, and InternalUID has already been set at this point.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.CompanyCode = ent.CompanyCode;
				dc.CreditQueueId = ent.CreditQueueId;
				dc.CreditQueueName = ent.CreditQueueName;
				dc.ExpiringCreditsCount = ent.ExpiringCreditsCount;
				dc.Id = ent.Id;
			}
			return dc;
		}
		public static CustomListDataContract<ExpiringCreditsDataContract> Transform(CustomList<ExpiringCredits> ents)
		{
			return TransformEntityListToDataContractList<ExpiringCreditsDataContract, ExpiringCredits>(ents, x => Transform(x));
		}
		/// <summary>
		/// This is the reverse of the method above: the same four fields plus Id and VersionNumber
		/// are copied, and the positive-Id rule applies.
		/// </summary>
		public static ExpiringCredits Transform(ExpiringCreditsDataContract dc)
		{
			ExpiringCredits ent = null;
			if (dc != null)
			{
				ent = new ExpiringCredits();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0) ent.MarkOld();
				ent.CompanyCode = dc.CompanyCode;
				ent.CreditQueueId = dc.CreditQueueId;
				ent.CreditQueueName = dc.CreditQueueName;
				ent.ExpiringCreditsCount = dc.ExpiringCreditsCount;
				#region Base members
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
				#endregion
			}
			return ent;
		}
		public static EntityList<ExpiringCredits> Transform(CustomListDataContract<ExpiringCreditsDataContract> dcs)
		{
			return TransformDataContractListToEntityList<ExpiringCredits, ExpiringCreditsDataContract>(dcs, x => Transform(x));
		}
		#endregion
		#region StarredObject
		public static StarredObjectDataContract Transform(StarredObject ent)
		{
			StarredObjectDataContract dc = null;
			if (ent != null)
			{
				dc = new StarredObjectDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.SourceClassName = ent.SourceClassName;
				dc.Code = ent.Code;
				dc.Label = ent.Label;
				// CompanyCode and UserCode are copied only when they are set, so a null on the
				// entity leaves the contract's default in place.
				if (ent.CompanyCode != null) dc.CompanyCode = ent.CompanyCode;
				if (ent.UserCode != null) dc.UserCode = ent.UserCode;
				dc.Id = ent.Id;
			}
			return dc;
		}
		public static CustomListDataContract<StarredObjectDataContract> Transform(CustomList<StarredObject> ents)
		{
			return TransformEntityListToDataContractList<StarredObjectDataContract, StarredObject>(ents, x => Transform(x));
		}
		public static StarredObject Transform(StarredObjectDataContract dc)
		{
			StarredObject ent = null;
			if (dc != null)
			{
				ent = new StarredObject();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0) ent.MarkOld();
				ent.SourceClassName = dc.SourceClassName;
				ent.Code = dc.Code;
				ent.Label = dc.Label;
				// These are the same guards in the other direction; SourceClassName, Code and
				// Label are always copied, even when null.
				if (dc.CompanyCode != null) ent.CompanyCode = dc.CompanyCode;
				if (dc.UserCode != null) ent.UserCode = dc.UserCode;
				#region Base members
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
				#endregion
			}
			return ent;
		}
		public static EntityList<StarredObject> Transform(CustomListDataContract<StarredObjectDataContract> dcs)
		{
			return TransformDataContractListToEntityList<StarredObject, StarredObjectDataContract>(dcs, x => Transform(x));
		}
		#endregion
		#region BubbleChart
		public static BubbleChartDataContract Transform(BubbleChart ent)
		{
			BubbleChartDataContract dc = null;
			if (ent != null)
			{
				dc = new BubbleChartDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.DiameterMax = ent.DiameterMax;
				dc.DiameterMin = ent.DiameterMin;
				// Items is converted through the list overload for its element type; a null Items
				// leaves the contract property untouched.
				if (ent.Items != null) dc.Items = Transform(ent.Items);
				dc.Id = ent.Id;
			}
			return dc;
		}
		public static CustomListDataContract<BubbleChartDataContract> Transform(CustomList<BubbleChart> ents)
		{
			return TransformEntityListToDataContractList<BubbleChartDataContract, BubbleChart>(ents, x => Transform(x));
		}
		public static BubbleChart Transform(BubbleChartDataContract dc)
		{
			BubbleChart ent = null;
			if (dc != null)
			{
				ent = new BubbleChart();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0) ent.MarkOld();
				ent.DiameterMax = dc.DiameterMax;
				ent.DiameterMin = dc.DiameterMin;
				// When Items is null the entity keeps whatever Items value its constructor gave
				// it.
				if (dc.Items != null) ent.Items = Transform(dc.Items);
				#region Base members
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
				#endregion
			}
			return ent;
		}
		public static EntityList<BubbleChart> Transform(CustomListDataContract<BubbleChartDataContract> dcs)
		{
			return TransformDataContractListToEntityList<BubbleChart, BubbleChartDataContract>(dcs, x => Transform(x));
		}
		#endregion
		#region KeyValueIntPair
		public static KeyValueIntPairDataContract Transform(KeyValueIntPair ent)
		{
			KeyValueIntPairDataContract dc = null;
			if (ent != null)
			{
				dc = new KeyValueIntPairDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Key = ent.Key;
				// Key is always copied, but Value only when it is set, so the contract keeps its
				// default for a missing value.
				if (ent.Value != null) dc.Value = ent.Value;
				dc.Id = ent.Id;
			}
			return dc;
		}
		public static CustomListDataContract<KeyValueIntPairDataContract> Transform(CustomList<KeyValueIntPair> ents)
		{
			return TransformEntityListToDataContractList<KeyValueIntPairDataContract, KeyValueIntPair>(ents, x => Transform(x));
		}
		public static KeyValueIntPair Transform(KeyValueIntPairDataContract dc)
		{
			KeyValueIntPair ent = null;
			if (dc != null)
			{
				ent = new KeyValueIntPair();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0) ent.MarkOld();
				ent.Key = dc.Key;
				// This mirrors the guard above when building the entity from a contract.
				if (dc.Value != null) ent.Value = dc.Value;
				#region Base members
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
				#endregion
			}
			return ent;
		}
		public static EntityList<KeyValueIntPair> Transform(CustomListDataContract<KeyValueIntPairDataContract> dcs)
		{
			return TransformDataContractListToEntityList<KeyValueIntPair, KeyValueIntPairDataContract>(dcs, x => Transform(x));
		}
		#endregion
		#region DateRuleSpecificHours
		/// <summary>
		/// Converts specific-hours settings to a contract; this type is converted only in this
		/// direction here.
		/// </summary>
		public static DateRuleSpecificHoursDataContract Transform(DateRuleSpecificHours ent)
		{
			DateRuleSpecificHoursDataContract dc = null;
			if (ent != null)
			{
				dc = new DateRuleSpecificHoursDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.DateRuleStartTime = ent.DateRuleStartTime;
				dc.DateRuleEndTime = ent.DateRuleEndTime;
				dc.DateRuleDefaultHour = ent.DateRuleDefaultHour;
				// The working days go through another Transform overload without a null check, so
				// that overload decides what a null collection becomes.
				dc.DateRuleSpecificWorkingDays = Transform(ent.DateRuleSpecificWorkingDays);
				dc.Id = ent.Id;
			}
			return dc;
		}
		/// <summary>
		/// The list is converted element by element through the single-object overload above.
		/// </summary>
		public static CustomListDataContract<DateRuleSpecificHoursDataContract> Transform(CustomList<DateRuleSpecificHours> ents)
		{
			return TransformEntityListToDataContractList<DateRuleSpecificHoursDataContract, DateRuleSpecificHours>(ents, x => Transform(x));
		}
		#endregion
	}
}
