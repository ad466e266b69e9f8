/*
 * Converts counters, meta user actions, date rules and vertical timeline items between domain
 * entities and their update or create data contracts, as one part of the shared service adapter
 * class. Converters from a contract to an entity build a fresh entity, copy the internal UID, call
 * MarkOld when the incoming Id is positive, then copy fields. Converters from an entity to a
 * contract also copy audit fields through SOAAdapter. Each list overload hands its single-item
 * converter to a base-class helper. Each single-item converter returns null for null input.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	public partial class CommonServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Builds a new Counter from an update contract. Name, Value, Id and VersionNumber are
		/// copied with no null checks.
		/// </summary>
		public static Counter Transform(CounterUpdateDataContract dc)
		{
			Counter ent = null;
			if( dc != null )
			{
				ent = new Counter();
				ent.InternalUID = dc.InternalUID;
				// MarkOld is called only for a positive Id. For example, an Id of 7 calls it,
				// while an Id of 0 or -1 leaves the entity unmarked.
				if ( dc.Id > 0 ) ent.MarkOld();
				ent.Name = dc.Name;
				ent.Value = dc.Value;
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}

		/// <summary>
		/// The Transform method group resolves to the CounterUpdateDataContract overload because of
		/// the converter type the helper expects.
		/// </summary>
		public static EntityList<Counter> Transform(CustomListDataContract<CounterUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList(dcs, Transform);
		}
		
		/// <summary>
		/// Maps a MetaUserAction entity to its update contract. Event and ActionOrder go through
		/// their own Transform overloads, but only when they are non-null. EventLevel is always
		/// passed to its converter.
		/// </summary>
		public static MetaUserActionUpdateDataContract TransformToUpdateAttributeGroup(MetaUserAction ent)
		{
			MetaUserActionUpdateDataContract dc = null;
			if( ent != null )
			{
				dc = new MetaUserActionUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				// Copies the entity's audit fields into the contract before the mapped attributes
				// are set.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				if ( ent.Event != null )
				{
					dc.Event = Transform(ent.Event);
				}
				dc.EventLevel = Transform(ent.EventLevel);
				if ( ent.ActionOrder != null )
				{
					dc.ActionOrder = Transform(ent.ActionOrder);
				}
				// Each null-guarded copy below skips null source values. In that case the contract
				// keeps whatever value its constructor left.
				if ( ent.MetaUserAttributeId != null )
				{
					dc.MetaUserAttributeId = ent.MetaUserAttributeId;
				}
				if ( ent.MVCViewName != null )
				{
					dc.MVCViewName = ent.MVCViewName;
				}
				if ( ent.CompanyCode != null )
				{
					dc.CompanyCode = ent.CompanyCode;
				}
				if ( ent.MVCViewActionName != null )
				{
					dc.MVCViewActionName = ent.MVCViewActionName;
				}
				if ( ent.EventTarget != null )
				{
					dc.EventTarget = ent.EventTarget;
				}
				if ( ent.AssemblyLocation != null )
				{
					dc.AssemblyLocation = ent.AssemblyLocation;
				}
				if ( ent.AssemblyClass != null )
				{
					dc.AssemblyClass = ent.AssemblyClass;
				}
				if ( ent.AssemblyMethod != null )
				{
					dc.AssemblyMethod = ent.AssemblyMethod;
				}
				// Id, PlatformResourceMetaActionMetaActionId and VersionNumber are copied on every
				// call, whether or not they hold values.
				dc.Id = ent.Id;
				dc.PlatformResourceMetaActionMetaActionId = ent.PlatformResourceMetaActionMetaActionId;
				dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
		}
		/// <summary>
		/// Selects the entity-to-update-contract converter above for each element of the list.
		/// </summary>
		public static CustomListDataContract<MetaUserActionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MetaUserAction> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
		}
		/// <summary>
		/// The reverse of the MetaUserAction mapping above, using the same null guards, so a null
		/// contract field leaves the new entity's default in place.
		/// </summary>
		public static MetaUserAction Transform(MetaUserActionUpdateDataContract dc)
		{
			MetaUserAction ent = null;
			if( dc != null )
			{
				ent = new MetaUserAction();
				ent.InternalUID = dc.InternalUID;
				if ( dc.Id > 0 ) ent.MarkOld();
				if ( dc.Event != null )
				{
					ent.Event = Transform(dc.Event);
				}
				ent.EventLevel = Transform(dc.EventLevel);
				if ( dc.ActionOrder != null )
				{
					ent.ActionOrder = Transform(dc.ActionOrder);
				}
				if ( dc.MetaUserAttributeId != null )
				{
					ent.MetaUserAttributeId = dc.MetaUserAttributeId;
				}
				if ( dc.MVCViewName != null )
				{
					ent.MVCViewName = dc.MVCViewName;
				}
				if ( dc.CompanyCode != null )
				{
					ent.CompanyCode = dc.CompanyCode;
				}
				if ( dc.MVCViewActionName != null )
				{
					ent.MVCViewActionName = dc.MVCViewActionName;
				}
				if ( dc.EventTarget != null )
				{
					ent.EventTarget = dc.EventTarget;
				}
				if ( dc.AssemblyLocation != null )
				{
					ent.AssemblyLocation = dc.AssemblyLocation;
				}
				if ( dc.AssemblyClass != null )
				{
					ent.AssemblyClass = dc.AssemblyClass;
				}
				if ( dc.AssemblyMethod != null )
				{
					ent.AssemblyMethod = dc.AssemblyMethod;
				}
				ent.Id = dc.Id;
				ent.PlatformResourceMetaActionMetaActionId = dc.PlatformResourceMetaActionMetaActionId;
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}

		/// <summary>
		/// Turns a list of MetaUserAction update contracts into an entity list, one element at a
		/// time, through the converter above.
		/// </summary>
		public static EntityList<MetaUserAction> Transform(CustomListDataContract<MetaUserActionUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList(dcs, Transform);
		}
		
		/// <summary>
		/// Maps a DateRule to its update contract. ValidationMessage is copied with no check.
		/// Target and Type are always converted, while Condition and SpecificWorkingHours are
		/// converted only when present.
		/// </summary>
		public static DateRuleUpdateDataContract TransformToUpdateAttributeGroup(DateRule ent)
		{
			DateRuleUpdateDataContract dc = null;
			if( ent != null )
			{
				dc = new DateRuleUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.ValidationMessage = ent.ValidationMessage;
				dc.Target = Transform(ent.Target);
				dc.Type = Transform(ent.Type);
				if ( ent.MinNumber != null )
				{
					dc.MinNumber = ent.MinNumber;
				}
				if ( ent.MaxNumber != null )
				{
					dc.MaxNumber = ent.MaxNumber;
				}
				if ( ent.CurrencyCode != null )
				{
					dc.CurrencyCode = ent.CurrencyCode;
				}
				if ( ent.RequestUniqueName != null )
				{
					dc.RequestUniqueName = ent.RequestUniqueName;
				}
				if ( ent.OpeningEnvelopeIndex != null )
				{
					dc.OpeningEnvelopeIndex = ent.OpeningEnvelopeIndex;
				}
				if ( ent.Condition != null )
				{
					dc.Condition = Transform(ent.Condition);
				}
				if ( ent.UseDefaultWorkingHours != null )
				{
					dc.UseDefaultWorkingHours = ent.UseDefaultWorkingHours;
				}
				if ( ent.SpecificWorkingHours != null )
				{
					dc.SpecificWorkingHours = Transform(ent.SpecificWorkingHours);
				}
				dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
		}
		/// <summary>
		/// Builds the DateRule update-contract list through the single-entity converter.
		/// </summary>
		public static CustomListDataContract<DateRuleUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DateRule> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
		}
		/// <summary>
		/// Rebuilds a DateRule from its update contract. The same fields are guarded here as in the
		/// outbound mapping, so a round trip leaves null optional values unset on both sides.
		/// </summary>
		public static DateRule Transform(DateRuleUpdateDataContract dc)
		{
			DateRule ent = null;
			if( dc != null )
			{
				ent = new DateRule();
				ent.InternalUID = dc.InternalUID;
				if ( dc.Id > 0 ) ent.MarkOld();
				ent.ValidationMessage = dc.ValidationMessage;
				ent.Target = Transform(dc.Target);
				ent.Type = Transform(dc.Type);
				if ( dc.MinNumber != null )
				{
					ent.MinNumber = dc.MinNumber;
				}
				if ( dc.MaxNumber != null )
				{
					ent.MaxNumber = dc.MaxNumber;
				}
				if ( dc.CurrencyCode != null )
				{
					ent.CurrencyCode = dc.CurrencyCode;
				}
				if ( dc.RequestUniqueName != null )
				{
					ent.RequestUniqueName = dc.RequestUniqueName;
				}
				if ( dc.OpeningEnvelopeIndex != null )
				{
					ent.OpeningEnvelopeIndex = dc.OpeningEnvelopeIndex;
				}
				if ( dc.Condition != null )
				{
					ent.Condition = Transform(dc.Condition);
				}
				if ( dc.UseDefaultWorkingHours != null )
				{
					ent.UseDefaultWorkingHours = dc.UseDefaultWorkingHours;
				}
				if ( dc.SpecificWorkingHours != null )
				{
					ent.SpecificWorkingHours = Transform(dc.SpecificWorkingHours);
				}
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}
			return ent;
		}

		/// <summary>
		/// Converts each DateRule update contract in the list through the converter above.
		/// </summary>
		public static EntityList<DateRule> Transform(CustomListDataContract<DateRuleUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList(dcs, Transform);
		}

		/// <summary>
		/// Builds a create contract for a timeline item. Unlike the update mappings, it carries no
		/// VersionNumber. Date1, TextValue and HasCheck are copied on every call, while Date2 is
		/// copied only when non-null.
		/// </summary>
		public static VerticalTimelineItemCreateDataContract TransformToCreateAttributeGroup(VerticalTimelineItem ent)
		{
			VerticalTimelineItemCreateDataContract dc = null;
			if( ent != null )
			{
				dc = new VerticalTimelineItemCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				// Position and Type are converted through their own overloads without a null
				// check.
				dc.Position = Transform(ent.Position);
				dc.Type = Transform(ent.Type);
				dc.Date1 = ent.Date1;
				if ( ent.Date2 != null )
				{
					dc.Date2 = ent.Date2;
				}
				dc.TextValue = ent.TextValue;
				dc.HasCheck = ent.HasCheck;
				// Id is copied even though this is a create contract.
				dc.Id = ent.Id;
			}
			return dc;
		}
		/// <summary>
		/// Applies the create-contract converter to every timeline item in the list.
		/// </summary>
		public static CustomListDataContract<VerticalTimelineItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<VerticalTimelineItem> ents)
		{
			return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
		}

	}
}
