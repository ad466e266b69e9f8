/*
 * Converts several entity types to and from their update or create data contracts by copying
 * fields one at a time. Each entity-to-contract method copies the identity and the audit fields
 * (through SOAAdapter) and reads the other properties through a cast to the generated base type.
 * Nested values pass through other Transform overloads. Each contract-to-entity method builds a
 * fresh entity and calls MarkOld when the incoming Id is positive. The list overloads pass the
 * single-item method as a delegate to a generic list helper, and every single-item method returns
 * null for null input.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.CommonLibrary.Entities.Common;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Attributes;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

	public partial class CommonServiceAdapter : ServiceAdapterBase
	{
		/// <summary>
		/// Builds the update contract for a MetaObjectContext. Plain fields are copied directly.
		/// The option, page identification, user attribute and activation state go through their
		/// own Transform overloads, so the nested conversions follow whatever rules those overloads
		/// keep.
		/// </summary>
		public static MetaObjectContextUpdateDataContract TransformToUpdateAttributeGroup(MetaObjectContext ent)
		{
			MetaObjectContextUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new MetaObjectContextUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.CompanyCode = ((MetaObjectContextGenerated)(ent)).CompanyCode;
				dc.Name = ((MetaObjectContextGenerated)(ent)).Name;
				dc.ObjectClassName = ((MetaObjectContextGenerated)(ent)).ObjectClassName;
				dc.FieldName = ((MetaObjectContextGenerated)(ent)).FieldName;
				dc.MetaObjectContextOption = Transform(((MetaObjectContextGenerated)(ent)).MetaObjectContextOption);
				// Deleted is assigned only when the entity holds a value. When the entity's
				// Deleted is null, the contract keeps whatever value its constructor gave that
				// property instead of getting null assigned explicitly.
				if (((MetaObjectContextGenerated)(ent)).Deleted.HasValue)
				{
					dc.Deleted = ((MetaObjectContextGenerated)(ent)).Deleted;
				}
				dc.Value = ((MetaObjectContextGenerated)(ent)).Value;
				dc.PageIdentification = Transform(((MetaObjectContextGenerated)(ent)).PageIdentification);
				dc.MetaUserAttribute = Transform(((MetaObjectContextGenerated)(ent)).MetaUserAttribute);
				dc.Id = ent.Id;
				dc.ActivationState = Transform(((MetaObjectContextGenerated)(ent)).ActivationState);
				dc.VersionNumber = ent.VersionNumber;
			}

			return dc;
		}

		/// <summary>
		/// Converts a whole list by handing the single-item overload above to
		/// TransformEntityListToDataContractList as the per-element delegate.
		/// </summary>
		public static CustomListDataContract<MetaObjectContextUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MetaObjectContext> ents)
		{
			return TransformEntityListToDataContractList<MetaObjectContextUpdateDataContract, MetaObjectContext>(ents, TransformToUpdateAttributeGroup);
		}

		/// <summary>
		/// Works in the opposite direction from the method above. A new entity is created and
		/// filled from the contract, using the same nested Transform calls in reverse.
		/// </summary>
		public static MetaObjectContext Transform(MetaObjectContextUpdateDataContract dc)
		{
			MetaObjectContext ent = null;
			if (dc != null)
			{
				ent = new MetaObjectContext();
				ent.InternalUID = dc.InternalUID;
				// Only a positive Id calls MarkOld. For example, Id 15 triggers MarkOld, while Id
				// 0 or a negative Id leaves the entity in the state its constructor gave it.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}

				((MetaObjectContextGenerated)(ent)).CompanyCode = dc.CompanyCode;
				((MetaObjectContextGenerated)(ent)).Name = dc.Name;
				((MetaObjectContextGenerated)(ent)).ObjectClassName = dc.ObjectClassName;
				((MetaObjectContextGenerated)(ent)).FieldName = dc.FieldName;
				((MetaObjectContextGenerated)(ent)).MetaObjectContextOption = Transform(dc.MetaObjectContextOption);
				// This follows the same rule as the outgoing direction. A contract whose Deleted
				// is null leaves the entity's Deleted untouched.
				if (dc.Deleted.HasValue)
				{
					((MetaObjectContextGenerated)(ent)).Deleted = dc.Deleted;
				}
				((MetaObjectContextGenerated)(ent)).Value = dc.Value;
				((MetaObjectContextGenerated)(ent)).PageIdentification = Transform(dc.PageIdentification);
				((MetaObjectContextGenerated)(ent)).MetaUserAttribute = Transform(dc.MetaUserAttribute);
				// The MarkOld check above reads dc.Id, not ent.Id, so assigning Id here, after
				// that check, does not change the decision.
				ent.Id = dc.Id;
				((MetaObjectContextGenerated)(ent)).ActivationState = Transform(dc.ActivationState);
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		/// <summary>
		/// Converts the list of contracts back into an EntityList, using the single-item Transform
		/// above for each element.
		/// </summary>
		public static EntityList<MetaObjectContext> Transform(CustomListDataContract<MetaObjectContextUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<MetaObjectContext, MetaObjectContextUpdateDataContract>(dcs, Transform);
		}

		/// <summary>
		/// A ViewModel carries only Values beyond the identity, audit and version fields.
		/// </summary>
		public static ViewModelUpdateDataContract TransformToUpdateAttributeGroup(ViewModel ent)
		{
			ViewModelUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new ViewModelUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				// Values is converted only when present, so a null collection stays null on the
				// contract instead of being passed to Transform.
				if (((ViewModelGenerated)(ent)).Values != null)
				{
					dc.Values = Transform(((ViewModelGenerated)(ent)).Values);
				}
				dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;
			}

			return dc;
		}

		public static CustomListDataContract<ViewModelUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ViewModel> ents)
		{
			return TransformEntityListToDataContractList<ViewModelUpdateDataContract, ViewModel>(ents, TransformToUpdateAttributeGroup);
		}

		/// <summary>
		/// This mirrors the outgoing ViewModel conversion, including MarkOld for a positive Id.
		/// </summary>
		public static ViewModel Transform(ViewModelUpdateDataContract dc)
		{
			ViewModel ent = null;
			if (dc != null)
			{
				ent = new ViewModel();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}
				// The null check means a contract without Values produces an entity whose Values
				// keeps its constructor default.
				if (dc.Values != null)
				{
					((ViewModelGenerated)(ent)).Values = Transform(dc.Values);
				}
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		public static EntityList<ViewModel> Transform(CustomListDataContract<ViewModelUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<ViewModel, ViewModelUpdateDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Position is converted through its own Transform overload. Text, CssClass and ItemValue
		/// are copied as they are.
		/// </summary>
		public static BubbleChartItemUpdateDataContract TransformToUpdateAttributeGroup(BubbleChartItem ent)
		{
			BubbleChartItemUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new BubbleChartItemUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Text = ((BubbleChartItemGenerated)(ent)).Text;
				dc.Position = Transform(((BubbleChartItemGenerated)(ent)).Position);
				dc.CssClass = ((BubbleChartItemGenerated)(ent)).CssClass;
				// IsPrivateProcedure is copied only when it has a value, so a null flag leaves the
				// contract's default in place.
				if (((BubbleChartItemGenerated)(ent)).IsPrivateProcedure.HasValue)
				{
					dc.IsPrivateProcedure = ((BubbleChartItemGenerated)(ent)).IsPrivateProcedure;
				}
				dc.ItemValue = ((BubbleChartItemGenerated)(ent)).ItemValue;
				dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;
			}

			return dc;
		}

		public static CustomListDataContract<BubbleChartItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BubbleChartItem> ents)
		{
			return TransformEntityListToDataContractList<BubbleChartItemUpdateDataContract, BubbleChartItem>(ents, TransformToUpdateAttributeGroup);
		}

		/// <summary>
		/// Rebuilds a BubbleChartItem from its update contract. MarkOld is called only for a
		/// positive Id, and the optional IsPrivateProcedure flag gets the same HasValue guard.
		/// </summary>
		public static BubbleChartItem Transform(BubbleChartItemUpdateDataContract dc)
		{
			BubbleChartItem ent = null;
			if (dc != null)
			{
				ent = new BubbleChartItem();
				ent.InternalUID = dc.InternalUID;
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}

				((BubbleChartItemGenerated)(ent)).Text = dc.Text;
				((BubbleChartItemGenerated)(ent)).Position = Transform(dc.Position);
				((BubbleChartItemGenerated)(ent)).CssClass = dc.CssClass;
				if (dc.IsPrivateProcedure.HasValue)
				{
					((BubbleChartItemGenerated)(ent)).IsPrivateProcedure = dc.IsPrivateProcedure;
				}
				((BubbleChartItemGenerated)(ent)).ItemValue = dc.ItemValue;
				ent.Id = dc.Id;
				ent.VersionNumber = dc.VersionNumber;
			}

			return ent;
		}

		public static EntityList<BubbleChartItem> Transform(CustomListDataContract<BubbleChartItemUpdateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<BubbleChartItem, BubbleChartItemUpdateDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Uses the create attribute group rather than the update one. Unlike the update
		/// conversions in this file, no VersionNumber is copied. HTMLCode is moved across with an
		/// explicit cast from the entity's property type to
		/// MultiLanguageDataContractValueCollection&lt;string&gt;.
		/// </summary>
		public static ContentItemCreateDataContract TransformToCreateAttributeGroup(ContentItem ent)
		{
			ContentItemCreateDataContract dc = null;
			if (ent != null)
			{
				dc = new ContentItemCreateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				dc.Name = ((ContentItemGenerated)(ent)).Name;
				dc.Description = ((ContentItemGenerated)(ent)).Description;
				dc.Code = ((ContentItemGenerated)(ent)).Code;
				// The cast is explicit in both directions. This method and the reverse one depend
				// on the multi-language entity and contract types converting into each other.
				dc.HTMLCode = (MultiLanguageDataContractValueCollection<System.String>)((ContentItemGenerated)(ent)).HTMLCode;
				dc.Id = ent.Id;
				dc.DefaultLanguage = ((ContentItemGenerated)(ent)).DefaultLanguage;
			}

			return dc;
		}

		public static CustomListDataContract<ContentItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<ContentItem> ents)
		{
			return TransformEntityListToDataContractList<ContentItemCreateDataContract, ContentItem>(ents, TransformToCreateAttributeGroup);
		}

		/// <summary>
		/// Rebuilds a ContentItem from its create contract. HTMLCode is cast back to
		/// MultiLanguageAttribute&lt;string&gt;, and VersionNumber is never read.
		/// </summary>
		public static ContentItem Transform(ContentItemCreateDataContract dc)
		{
			ContentItem ent = null;
			if (dc != null)
			{
				ent = new ContentItem();
				ent.InternalUID = dc.InternalUID;
				// A create contract that arrives with a positive Id still calls MarkOld, exactly
				// as the update contracts do.
				if (dc.Id > 0)
				{
					ent.MarkOld();
				}

				((ContentItemGenerated)(ent)).Name = dc.Name;
				((ContentItemGenerated)(ent)).Description = dc.Description;
				((ContentItemGenerated)(ent)).Code = dc.Code;
				((ContentItemGenerated)(ent)).HTMLCode = (MultiLanguageAttribute<System.String>)(dc.HTMLCode);
				ent.Id = dc.Id;
				((ContentItemGenerated)(ent)).DefaultLanguage = dc.DefaultLanguage;
			}

			return ent;
		}

		/// <summary>
		/// Converts a list of create contracts into an EntityList of ContentItem, one element at a
		/// time through the method above.
		/// </summary>
		public static EntityList<ContentItem> Transform(CustomListDataContract<ContentItemCreateDataContract> dcs)
		{
			return TransformDataContractListToEntityList<ContentItem, ContentItemCreateDataContract>(dcs, Transform);
		}

		/// <summary>
		/// Builds the update contract for a VerticalTimeline. The item list is converted only when
		/// present. Dates, texts, phase flags and BaseUnit are copied directly.
		/// </summary>
		public static VerticalTimelineUpdateDataContract TransformToUpdateAttributeGroup(VerticalTimeline ent)
		{
			VerticalTimelineUpdateDataContract dc = null;
			if (ent != null)
			{
				dc = new VerticalTimelineUpdateDataContract();
				dc.InternalUID = ent.InternalUID;
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
				// Guarding the item list keeps a null list null on the contract, so the list
				// Transform overload is never called with null.
				if (((VerticalTimelineGenerated)(ent)).VerticalTimelineItemList != null)
				{
					dc.VerticalTimelineItemList = Transform(((VerticalTimelineGenerated)(ent)).VerticalTimelineItemList);
				}
				dc.StartDate = ((VerticalTimelineGenerated)(ent)).StartDate;
				dc.EndDate = ((VerticalTimelineGenerated)(ent)).EndDate;
				dc.StartText = ((VerticalTimelineGenerated)(ent)).StartText;
				dc.EndText = ((VerticalTimelineGenerated)(ent)).EndText;
				dc.HasPreviousPhase = ((VerticalTimelineGenerated)(ent)).HasPreviousPhase;
				dc.HasNextPhase = ((VerticalTimelineGenerated)(ent)).HasNextPhase;
				dc.BaseUnit = ((VerticalTimelineGenerated)(ent)).BaseUnit;
				dc.Id = ent.Id;
				dc.VersionNumber = ent.VersionNumber;
			}

			return dc;
		}
	}
}
