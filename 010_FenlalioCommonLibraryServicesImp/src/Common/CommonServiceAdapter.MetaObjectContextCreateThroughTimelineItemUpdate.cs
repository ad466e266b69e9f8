/*
 * Converts several entity types to and from their create or update data contracts, either one
 * object at a time or a whole list at a time. Each single-object method returns null for null
 * input. Otherwise it builds a new target and copies fields one by one, and nested values go
 * through other Transform overloads chosen by each property's declared type. List methods pass
 * each element to the matching single-object method through TransformEntityListToDataContractList
 * or TransformDataContractListToEntityList. Going from entity to contract, InternalUID is copied
 * first and then the audit fields through SOAAdapter. Going from contract to entity, InternalUID
 * is copied and MarkOld is called when Id is positive, both before the other fields are assigned.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
	using System;


    #region Using Directives
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;


    #endregion Using Directives

	public partial class CommonServiceAdapter : ServiceAdapterBase
	{
        #region Contract Object Transform

        /// <summary>
        /// Builds a MetaObjectContext create contract. The four nested values
        /// (MetaObjectContextOption, PageIdentification, MetaUserAttribute, ActivationState) are
        /// converted by the Transform overloads for their own types, not copied by reference.
        /// </summary>
        public static MetaObjectContextCreateDataContract TransformToCreateAttributeGroup(MetaObjectContext ent)
        {
			MetaObjectContextCreateDataContract retObj = null;
            if (ent != null)
            {
                retObj = new MetaObjectContextCreateDataContract();

                retObj.InternalUID = ent.InternalUID;
                // Audit fields are read from the entity and written into the new contract, so the
                // contract must already exist at this point.
                SOAAdapter.SetAuditFieldsInDataContract(ent, retObj);

			    retObj.CompanyCode = ent.CompanyCode;
			    retObj.Name = ent.Name;
			    retObj.ObjectClassName = ent.ObjectClassName;
			    retObj.FieldName = ent.FieldName;
			    retObj.MetaObjectContextOption = Transform(ent.MetaObjectContextOption);
			    // Deleted is nullable and is copied only when it holds a value. An entity with no
			    // Deleted value leaves the contract's Deleted as the contract constructor set it.
			    if (ent.Deleted.HasValue)
			    {
			    retObj.Deleted = ent.Deleted;
			    }
			    retObj.Value = ent.Value;
			    retObj.PageIdentification = Transform(ent.PageIdentification);
			    retObj.MetaUserAttribute = Transform(ent.MetaUserAttribute);
			    retObj.Id = ent.Id;
			    retObj.ActivationState = Transform(ent.ActivationState);
            }

            return retObj;
        }

        public static CustomListDataContract<MetaObjectContextCreateDataContract> TransformToCreateAttributeGroup(CustomList<MetaObjectContext> ents)
        {
            // The explicit Func type chooses the MetaObjectContext overload out of the many
            // TransformToCreateAttributeGroup methods, so each list element goes through the
            // single-object method above.
            return TransformEntityListToDataContractList<MetaObjectContextCreateDataContract, MetaObjectContext>(ents, new Func<MetaObjectContext, MetaObjectContextCreateDataContract>(TransformToCreateAttributeGroup));
        }

        /// <summary>
        /// Rebuilds a MetaObjectContext entity from its create contract and returns null when the
        /// contract is null.
        /// </summary>
        public static MetaObjectContext Transform(MetaObjectContextCreateDataContract dc)
        {
            MetaObjectContext retObj = null;

            if (dc != null)
            {
                retObj = new MetaObjectContext();

                retObj.InternalUID = dc.InternalUID; 
                // Only a positive Id triggers MarkOld. For example, Id 42 calls it, while Id 0 or
                // -1 leaves the freshly constructed entity as it is. The check reads dc.Id, so it
                // does not matter that retObj.Id is assigned further down.
                if (dc.Id > 0)
                {
                    retObj.MarkOld();
                }

			    retObj.CompanyCode = dc.CompanyCode;
			    retObj.Name = dc.Name;
			    retObj.ObjectClassName = dc.ObjectClassName;
			    retObj.FieldName = dc.FieldName;
			    retObj.MetaObjectContextOption = Transform(dc.MetaObjectContextOption);
			    // As in the other direction, a Deleted value that is null does not overwrite
			    // whatever the new entity starts with.
			    if (dc.Deleted.HasValue)
			    {
			    retObj.Deleted = dc.Deleted;
			    }
			    retObj.Value = dc.Value;
			    retObj.PageIdentification = Transform(dc.PageIdentification);
			    retObj.MetaUserAttribute = Transform(dc.MetaUserAttribute);
			    retObj.Id = dc.Id;
			    retObj.ActivationState = Transform(dc.ActivationState);
            }

            return retObj;
        }

        public static EntityList<MetaObjectContext> Transform(CustomListDataContract<MetaObjectContextCreateDataContract> dcs)
        {
            // The explicit Func type selects the contract-to-entity Transform overload for each
            // element.
            return TransformDataContractListToEntityList<MetaObjectContext, MetaObjectContextCreateDataContract>(dcs, new Func<MetaObjectContextCreateDataContract, MetaObjectContext>(Transform));
        }

        /// <summary>
        /// ExpiringCredits holds only scalar fields, so every value is copied directly and none
        /// goes through a nested Transform.
        /// </summary>
        public static ExpiringCreditsCreateDataContract TransformToCreateAttributeGroup(ExpiringCredits ent)
        {
			ExpiringCreditsCreateDataContract retObj = null;
            if (ent != null)
            {
                retObj = new ExpiringCreditsCreateDataContract();

                retObj.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, retObj);

			    retObj.CompanyCode = ent.CompanyCode;
			    retObj.CreditQueueId = ent.CreditQueueId;
			    retObj.CreditQueueName = ent.CreditQueueName;
			    retObj.ExpiringCreditsCount = ent.ExpiringCreditsCount;
			    retObj.Id = ent.Id;
            }

            return retObj;
        }

        public static CustomListDataContract<ExpiringCreditsCreateDataContract> TransformToCreateAttributeGroup(CustomList<ExpiringCredits> ents)
        {
            return TransformEntityListToDataContractList<ExpiringCreditsCreateDataContract, ExpiringCredits>(ents, new Func<ExpiringCredits, ExpiringCreditsCreateDataContract>(TransformToCreateAttributeGroup));
        }

        public static ExpiringCredits Transform(ExpiringCreditsCreateDataContract dc)
        {
            ExpiringCredits retObj = null;

            if (dc != null)
            {
                retObj = new ExpiringCredits();

                retObj.InternalUID = dc.InternalUID; 
                // This uses the same rule: a positive Id marks the entity with MarkOld before its
                // fields are filled.
                if (dc.Id > 0)
                {
                    retObj.MarkOld();
                }

			    retObj.CompanyCode = dc.CompanyCode;
			    retObj.CreditQueueId = dc.CreditQueueId;
			    retObj.CreditQueueName = dc.CreditQueueName;
			    retObj.ExpiringCreditsCount = dc.ExpiringCreditsCount;
			    retObj.Id = dc.Id;
            }

            return retObj;
        }

        public static EntityList<ExpiringCredits> Transform(CustomListDataContract<ExpiringCreditsCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ExpiringCredits, ExpiringCreditsCreateDataContract>(dcs, new Func<ExpiringCreditsCreateDataContract, ExpiringCredits>(Transform));
        }

        /// <summary>
        /// Apart from identity and audit fields, a ViewModel contract carries only Values and Id.
        /// </summary>
        public static ViewModelCreateDataContract TransformToCreateAttributeGroup(ViewModel ent)
        {
			ViewModelCreateDataContract retObj = null;
            if (ent != null)
            {
                retObj = new ViewModelCreateDataContract();

                retObj.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, retObj);

			    // Values is converted only when it is present. A null Values is never passed to
			    // Transform and leaves the contract's Values at its default.
			    if (ent.Values != null)
			    {
			    retObj.Values = Transform(ent.Values);
			    }
			    retObj.Id = ent.Id;
            }

            return retObj;
        }

        public static CustomListDataContract<ViewModelCreateDataContract> TransformToCreateAttributeGroup(CustomList<ViewModel> ents)
        {
            // This dispatches each ViewModel in the list to the single-object converter above.
            return TransformEntityListToDataContractList<ViewModelCreateDataContract, ViewModel>(ents, new Func<ViewModel, ViewModelCreateDataContract>(TransformToCreateAttributeGroup));
        }

        public static ViewModel Transform(ViewModelCreateDataContract dc)
        {
            ViewModel retObj = null;

            if (dc != null)
            {
                retObj = new ViewModel();

                retObj.InternalUID = dc.InternalUID; 
                if (dc.Id > 0)
                {
                    retObj.MarkOld();
                }

			    // This null guard mirrors the entity-to-contract direction, so a missing Values
			    // leaves the new entity's Values as constructed.
			    if (dc.Values != null)
			    {
			    retObj.Values = Transform(dc.Values);
			    }
			    retObj.Id = dc.Id;
            }

            return retObj;
        }

        public static EntityList<ViewModel> Transform(CustomListDataContract<ViewModelCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ViewModel, ViewModelCreateDataContract>(dcs, new Func<ViewModelCreateDataContract, ViewModel>(Transform));
        }

        /// <summary>
        /// This converts a BubbleChartItem. Position goes through its own Transform overload, and
        /// the text, CSS class and item value are copied directly.
        /// </summary>
        public static BubbleChartItemCreateDataContract TransformToCreateAttributeGroup(BubbleChartItem ent)
        {
			BubbleChartItemCreateDataContract retObj = null;
            if (ent != null)
            {
                retObj = new BubbleChartItemCreateDataContract();

                retObj.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, retObj);

			    retObj.Text = ent.Text;
			    retObj.Position = Transform(ent.Position);
			    retObj.CssClass = ent.CssClass;
			    // IsPrivateProcedure is nullable and is assigned only when set, so an unset flag
			    // keeps the contract's default.
			    if (ent.IsPrivateProcedure.HasValue)
			    {
			    retObj.IsPrivateProcedure = ent.IsPrivateProcedure;
			    }
			    retObj.ItemValue = ent.ItemValue;
			    retObj.Id = ent.Id;
            }

            return retObj;
        }

        public static CustomListDataContract<BubbleChartItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<BubbleChartItem> ents)
        {
            return TransformEntityListToDataContractList<BubbleChartItemCreateDataContract, BubbleChartItem>(ents, new Func<BubbleChartItem, BubbleChartItemCreateDataContract>(TransformToCreateAttributeGroup));
        }

        /// <summary>
        /// This rebuilds a BubbleChartItem with the same null handling and MarkOld rule as the
        /// other contract-to-entity methods.
        /// </summary>
        public static BubbleChartItem Transform(BubbleChartItemCreateDataContract dc)
        {
            BubbleChartItem retObj = null;

            if (dc != null)
            {
                retObj = new BubbleChartItem();

                retObj.InternalUID = dc.InternalUID; 
                if (dc.Id > 0)
                {
                    retObj.MarkOld();
                }

			    retObj.Text = dc.Text;
			    retObj.Position = Transform(dc.Position);
			    retObj.CssClass = dc.CssClass;
			    // The flag is copied back only when it has a value. A contract with no value
			    // leaves the entity's own starting value.
			    if (dc.IsPrivateProcedure.HasValue)
			    {
			    retObj.IsPrivateProcedure = dc.IsPrivateProcedure;
			    }
			    retObj.ItemValue = dc.ItemValue;
			    retObj.Id = dc.Id;
            }

            return retObj;
        }

        public static EntityList<BubbleChartItem> Transform(CustomListDataContract<BubbleChartItemCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<BubbleChartItem, BubbleChartItemCreateDataContract>(dcs, new Func<BubbleChartItemCreateDataContract, BubbleChartItem>(Transform));
        }

        /// <summary>
        /// HorizontalTimelineItem maps to an update contract rather than a create contract, and
        /// unlike the create mappings it also carries VersionNumber.
        /// </summary>
        public static HorizontalTimelineItemUpdateDataContract TransformToUpdateAttributeGroup(HorizontalTimelineItem ent)
        {
			HorizontalTimelineItemUpdateDataContract retObj = null;
            if (ent != null)
            {
                retObj = new HorizontalTimelineItemUpdateDataContract();

                retObj.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, retObj);

			    retObj.Date = ent.Date;
			    retObj.TextValue = ent.TextValue;
			    retObj.PropertyName = ent.PropertyName;
			    retObj.HasCheck = ent.HasCheck;
			    retObj.Id = ent.Id;
			    // VersionNumber travels with Id, so the contract carries both the record's
			    // identity and its version.
			    retObj.VersionNumber = ent.VersionNumber;
            }

            return retObj;
        }

        public static CustomListDataContract<HorizontalTimelineItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<HorizontalTimelineItem> ents)
        {
            // Each HorizontalTimelineItem in the list goes through the update converter above.
            return TransformEntityListToDataContractList<HorizontalTimelineItemUpdateDataContract, HorizontalTimelineItem>(ents, new Func<HorizontalTimelineItem, HorizontalTimelineItemUpdateDataContract>(TransformToUpdateAttributeGroup));
        }

        /// <summary>
        /// This rebuilds a HorizontalTimelineItem from its update contract. A null contract gives
        /// null, and a positive Id calls MarkOld before the fields are copied.
        /// </summary>
        public static HorizontalTimelineItem Transform(HorizontalTimelineItemUpdateDataContract dc)
        {
            HorizontalTimelineItem retObj = null;

            if (dc != null)
            {
                retObj = new HorizontalTimelineItem();

                retObj.InternalUID = dc.InternalUID; 
                if (dc.Id > 0)
                {
                    retObj.MarkOld();
                }

			    retObj.Date = dc.Date;
			    retObj.TextValue = dc.TextValue;
			    retObj.PropertyName = dc.PropertyName;
			    retObj.HasCheck = dc.HasCheck;
			    retObj.Id = dc.Id;
			    // VersionNumber is restored from the contract together with Id.
			    retObj.VersionNumber = dc.VersionNumber;
            }

            return retObj;
        }
        #endregion
    }
}
