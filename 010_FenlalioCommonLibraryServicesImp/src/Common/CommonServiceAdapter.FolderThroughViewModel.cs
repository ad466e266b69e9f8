/*
 * Converts folders, meta user attributes, view model values, horizontal timeline items and view
 * models between their service data contracts and domain entities. Folder is converted only from
 * contract to entity; the other four types are converted both ways. Every single-item overload
 * returns null for null input; otherwise it builds a fresh object, copies InternalUID first and
 * then copies the fields. Conversions into entities call MarkOld when the contract's Id is
 * positive, while conversions into contracts first copy audit fields through SOAAdapter. Each list
 * overload hands the matching single-item Transform, as a method group, to a generic helper of the
 * base class.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {
		/// <summary>
		/// Rebuilds a Folder entity from its contract. Owner and FolderType are always passed to
		/// their Transform overloads, even when they are null. Arguments and Query are converted
		/// only when present, so a null there leaves the entity's own default untouched.
		/// </summary>
		public static Folder Transform(FolderDataContract dc)
        {
            Folder ent = null;
            if (dc != null)
            {
                ent = new Folder();

                ent.InternalUID = dc.InternalUID;

                // An Id above zero marks the entity as already persisted; for example Id 42 gives
                // an old entity, while Id 0 or a negative Id leaves it new. The test reads the
                // contract's Id, so it does not depend on the entity's Id being assigned later.
                if (dc.Id > 0) ent.MarkOld();

                ent.Name = dc.Name;
                ent.Label = dc.Label;
                ent.ScreenCode = dc.ScreenCode;
                ent.SentenceCode = dc.SentenceCode;
                ent.FolderCode = dc.FolderCode;
                ent.Owner = Transform(dc.Owner);
                if (dc.Arguments != null) ent.Arguments = Transform(dc.Arguments);
                ent.FolderType = Transform(dc.FolderType);
                // Query conversion is handed to the query-builder adapter rather than to an
                // overload of this class.
                if (dc.Query != null) ent.Query = Querybuilder.QuerybuilderServiceAdapter.Transform(dc.Query);
                if (dc.Icon != null) ent.Icon = dc.Icon;
                // VersionNumber is carried back into the entity with the Id.
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// The compiler picks Transform(FolderDataContract) from the helper's delegate type, so
        /// each list element goes through the method above.
        /// </summary>
        public static EntityList<Folder> Transform(CustomListDataContract<FolderDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Folder, FolderDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds the contract form of a meta user attribute. Audit fields are filled by the shared
        /// SOAAdapter helper before the attribute's own fields are copied.
        /// </summary>
        public static MetaUserAttributeDataContract Transform(MetaUserAttribute ent)
        {
            MetaUserAttributeDataContract dc = null;
            if (ent != null)
            {
                dc = new MetaUserAttributeDataContract();

                dc.InternalUID = ent.InternalUID;

				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.CompanyCode = ent.CompanyCode;
                dc.ObjectClassName = ent.ObjectClassName;
                dc.Name = ent.Name;
                dc.Key = ent.Key;
                // Text, LimitedValues and Deleted are assigned only when the source holds a value,
                // so a null keeps whatever the new contract already holds.
                if (ent.Text != null) dc.Text = ent.Text;
                dc.Type = ent.Type;
                dc.IsRequired = ent.IsRequired;
                if (ent.LimitedValues != null) dc.LimitedValues = ent.LimitedValues;
                dc.IsMultiSelection = ent.IsMultiSelection;
                if (ent.Deleted != null) dc.Deleted = ent.Deleted;
                dc.Id = ent.Id;
                // The link id is copied as is, with no check of its value.
                dc.MetaObjectContextMetaUserAttributeId = ent.MetaObjectContextMetaUserAttributeId;
            }
            return dc;
        }

        /// <summary>
        /// Entity list to contract list; each element passes through the single-item overload
        /// above.
        /// </summary>
        public static CustomListDataContract<MetaUserAttributeDataContract> Transform(CustomList<MetaUserAttribute> ents)
        {
            return TransformEntityListToDataContractList<MetaUserAttributeDataContract, MetaUserAttribute>(ents, Transform);
        }

        /// <summary>
        /// Mirrors the entity-to-contract method field for field. It applies the MarkOld rule and
        /// copies VersionNumber in place of setting audit fields.
        /// </summary>
        public static MetaUserAttribute Transform(MetaUserAttributeDataContract dc)
        {
            MetaUserAttribute ent = null;
            if (dc != null)
            {
                ent = new MetaUserAttribute();

                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0) ent.MarkOld();

                ent.CompanyCode = dc.CompanyCode;
                ent.ObjectClassName = dc.ObjectClassName;
                ent.Name = dc.Name;
                ent.Key = dc.Key;
                if (dc.Text != null) ent.Text = dc.Text;
                ent.Type = dc.Type;
                ent.IsRequired = dc.IsRequired;
                // The same null guards as in the opposite direction, so a missing value in the
                // contract never replaces the entity's default.
                if (dc.LimitedValues != null) ent.LimitedValues = dc.LimitedValues;
                ent.IsMultiSelection = dc.IsMultiSelection;
                if (dc.Deleted != null) ent.Deleted = dc.Deleted;
                ent.Id = dc.Id;
                ent.MetaObjectContextMetaUserAttributeId = dc.MetaObjectContextMetaUserAttributeId;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<MetaUserAttribute> Transform(CustomListDataContract<MetaUserAttributeDataContract> dcs)
        {
            return TransformDataContractListToEntityList<MetaUserAttribute, MetaUserAttributeDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Contract form of one property name/value pair of a view model. PropertyValueId is copied
        /// only when it is non-null.
        /// </summary>
        public static ViewModelValueDataContract Transform(ViewModelValue ent)
        {
            ViewModelValueDataContract dc = null;
            if (ent != null)
            {
                dc = new ViewModelValueDataContract();

                dc.InternalUID = ent.InternalUID;

				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.PropertyName = ent.PropertyName;
                dc.PropertyValue = ent.PropertyValue;
                if (ent.PropertyValueId != null) dc.PropertyValueId = ent.PropertyValueId;
                dc.Id = ent.Id;
            }
            return dc;
        }

        public static CustomListDataContract<ViewModelValueDataContract> Transform(CustomList<ViewModelValue> ents)
        {
            return TransformEntityListToDataContractList<ViewModelValueDataContract, ViewModelValue>(ents, Transform);
        }

        /// <summary>
        /// Entity form of a property pair. An Id greater than zero marks it old, exactly as for the
        /// other entities.
        /// </summary>
        public static ViewModelValue Transform(ViewModelValueDataContract dc)
        {
            ViewModelValue ent = null;
            if (dc != null)
            {
                ent = new ViewModelValue();

                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0) ent.MarkOld();

                ent.PropertyName = dc.PropertyName;
                ent.PropertyValue = dc.PropertyValue;
                if (dc.PropertyValueId != null) ent.PropertyValueId = dc.PropertyValueId;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<ViewModelValue> Transform(CustomListDataContract<ViewModelValueDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ViewModelValue, ViewModelValueDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Copies the date, text, property name and check flag of a timeline item, plus audit
        /// fields and Id.
        /// </summary>
        public static HorizontalTimelineItemDataContract Transform(HorizontalTimelineItem ent)
        {
            HorizontalTimelineItemDataContract dc = null;
            if (ent != null)
            {
                dc = new HorizontalTimelineItemDataContract();

                dc.InternalUID = ent.InternalUID;

				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Date = ent.Date;
                dc.TextValue = ent.TextValue;
                dc.PropertyName = ent.PropertyName;
                dc.HasCheck = ent.HasCheck;
                dc.Id = ent.Id;
            }
            return dc;
        }

        public static CustomListDataContract<HorizontalTimelineItemDataContract> Transform(CustomList<HorizontalTimelineItem> ents)
        {
            return TransformEntityListToDataContractList<HorizontalTimelineItemDataContract, HorizontalTimelineItem>(ents, Transform);
        }

        /// <summary>
        /// Reverse of the method above. VersionNumber is taken from the contract, and a positive Id
        /// marks the item old.
        /// </summary>
        public static HorizontalTimelineItem Transform(HorizontalTimelineItemDataContract dc)
        {
            HorizontalTimelineItem ent = null;
            if (dc != null)
            {
                ent = new HorizontalTimelineItem();

                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0) ent.MarkOld();

                ent.Date = dc.Date;
                ent.TextValue = dc.TextValue;
                ent.PropertyName = dc.PropertyName;
                ent.HasCheck = dc.HasCheck;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        public static EntityList<HorizontalTimelineItem> Transform(CustomListDataContract<HorizontalTimelineItemDataContract> dcs)
        {
            return TransformDataContractListToEntityList<HorizontalTimelineItem, HorizontalTimelineItemDataContract>(dcs, Transform);
        }

        /// <summary>
        /// A view model's only payload is its Values list. That list goes through the
        /// ViewModelValue list overload, which runs the single-value conversion for each element.
        /// </summary>
        public static ViewModelDataContract Transform(ViewModel ent)
        {
            ViewModelDataContract dc = null;
            if (ent != null)
            {
                dc = new ViewModelDataContract();

                dc.InternalUID = ent.InternalUID;

				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // When Values is null, the contract's Values is not assigned, rather than being
                // replaced with an empty list.
                if (ent.Values != null) dc.Values = Transform(ent.Values);
                dc.Id = ent.Id;
            }
            return dc;
        }

        public static CustomListDataContract<ViewModelDataContract> Transform(CustomList<ViewModel> ents)
        {
            return TransformEntityListToDataContractList<ViewModelDataContract, ViewModel>(ents, Transform);
        }

        /// <summary>
        /// Each value in the list goes through the contract-to-entity pair conversion. As a result,
        /// the view model and each of its values are marked old on their own Ids; an existing view
        /// model holding a value with Id 0 keeps that value new.
        /// </summary>
        public static ViewModel Transform(ViewModelDataContract dc)
        {
            ViewModel ent = null;
            if (dc != null)
            {
                ent = new ViewModel();

                ent.InternalUID = dc.InternalUID;

                if (dc.Id > 0) ent.MarkOld();

                if (dc.Values != null) ent.Values = Transform(dc.Values);
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }
            return ent;
        }

        /// <summary>
        /// Contract list to entity list; each element is converted by the ViewModel overload just
        /// above.
        /// </summary>
        public static EntityList<ViewModel> Transform(CustomListDataContract<ViewModelDataContract> dcs)
        {
            return TransformDataContractListToEntityList<ViewModel, ViewModelDataContract>(dcs, Transform);
        }
	}
}
