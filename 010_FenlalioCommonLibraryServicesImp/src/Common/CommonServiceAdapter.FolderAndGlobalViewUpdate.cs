namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Service adapter for the common service
    /// </summary>
    public partial class CommonServiceAdapter : ServiceAdapterBase
    {

        /// <summary>
        /// Transforms the specified DC.
        /// </summary>
        /// <param name="dcs">The DCS.</param>
        /// <returns>Entity list of HorizontalTimelineItem</returns>
        public static EntityList<HorizontalTimelineItem> Transform(CustomListDataContract<HorizontalTimelineItemUpdateDataContract> dcs)
        {
            // Each contract in the list is converted by the single-item Transform, so a null item
            // maps to a null record.
            return TransformDataContractListToEntityList<HorizontalTimelineItem, HorizontalTimelineItemUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms the specified FolderUpdateDataContract_enumFolderType_enumOwnerType_VIEW.
        /// </summary>
        /// <param name="ent">The ent.</param>
        /// <returns>Data contract of FolderUpdateDataContract_enumFolderType_enumOwnerType_VIEW</returns>
        public static FolderUpdateDataContract TransformToUpdateAttributeGroup(Folder ent)
        {
            // ATTENTION - Do not delete the condition bellow
            if (ent == null)
	        {
                // Returning null for a null record lets nested calls such as Transform(ent.Owner)
                // pass a missing child through without a separate check.
                return null;
	        }

            FolderUpdateDataContract dc = new FolderUpdateDataContract();

            dc.InternalUID = ent.InternalUID;

            // The audit fields go only from record to contract; the reverse Transform never copies
            // them back, so audit values sent by a caller are not taken over into the record.
            SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
            
            dc.Name = ent.Name;
            dc.Label = ent.Label;
            dc.ScreenCode = ent.ScreenCode;
            dc.SentenceCode = ent.SentenceCode;
            dc.FolderCode = ent.FolderCode;

            // Owner is mapped with no null check, since the folder-owner transform itself returns
            // null for a null owner.
            dc.Owner = Transform(ent.Owner); 
            
	        // Arguments is assigned only when present, so a null leaves the contract's own default
	        // untouched instead of overwriting it with null.
	        if (ent.Arguments != null)            
	        {
                dc.Arguments = Transform(ent.Arguments); 
	        }
	        dc.FolderType = Transform(ent.FolderType);
	        // Query is mapped by the query builder adapter, and only when present, so a missing
	        // query leaves the contract's default in place.
	        if (ent.Query != null)            
	        {
                dc.Query = Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(ent.Query); 
	        }

            // Icon is copied only when set; a null icon keeps whatever default the contract gives
            // it.
            if (ent.Icon != null)
            {
                dc.Icon = ent.Icon;
            }

            dc.Id = ent.Id;

            // VersionNumber travels with the update contract so that the receiving side gets back
            // the same version that was read.
            dc.VersionNumber = ent.VersionNumber;

            return dc;
        }

        /// <summary>
        /// Transforms the specified queryable.
        /// </summary>
        /// <returns>Data contract of FolderUpdateDataContract_enumFolderType_enumOwnerType_VIEW</returns>
        public static CustomListDataContract<FolderUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Folder> ents)
        {
            // Each folder is converted with the single-item method, and null entries give null
            // contracts.
            return TransformEntityListToDataContractList<FolderUpdateDataContract, Folder>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms the specified dc.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns>Entity of Folder</returns>
        public static Folder Transform(FolderUpdateDataContract dc)
        {
            // ATTENTION - Do not delete the condition bellow
            if (dc == null)
            {
                // Returning null for a null contract lets the list transforms and nested owner
                // mapping handle missing items without a check of their own.
                return null;
            }

            Folder ent = new Folder();

            ent.InternalUID = dc.InternalUID;

	        // Only a positive Id marks the record as already stored, so an Id of zero or below
	        // leaves it new and it is treated as an insert rather than an update.
	        if (dc.Id > 0)
	        {
		        // MarkOld is called before any field is set, and Id itself is copied only near the
		        // end, so the stored state depends on the contract's Id and not on the order of
		        // the assignments below.
		        ent.MarkOld();
	        }

            ent.Name = dc.Name;
            ent.Label = dc.Label;
            ent.ScreenCode = dc.ScreenCode;
            ent.SentenceCode = dc.SentenceCode;
            ent.FolderCode = dc.FolderCode;

            ent.Owner = Transform(dc.Owner); 
            
	        // The same null guards as in the outgoing direction apply here, so a contract without
	        // Arguments, Query or Icon leaves the new Folder's defaults untouched.
	        if (dc.Arguments != null)            
	        {
                ent.Arguments = Transform(dc.Arguments); 
	        }
	        ent.FolderType = Transform(dc.FolderType);
	        if (dc.Query != null)            
	        {
                ent.Query = Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(dc.Query); 
	        }

            if (dc.Icon != null)
            {
                ent.Icon = dc.Icon;
            }

            ent.Id = dc.Id;

            // VersionNumber is taken from the contract as is; the record is given the version the
            // caller sent.
            ent.VersionNumber = dc.VersionNumber;

            return ent;
        }

        /// <summary>
        /// Transforms the specified DC.
        /// </summary>
        /// <param name="dcs">The DCS.</param>
        /// <returns>Entity list of Folder</returns>
        public static EntityList<Folder> Transform(CustomListDataContract<FolderUpdateDataContract> dcs)
        {
            // List conversion of folders; each item goes through the single-item Transform, which
            // also sets the stored state.
            return TransformDataContractListToEntityList<Folder, FolderUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms the specified GlobalViewUpdateDataContract.
        /// </summary>
        /// <param name="ent">The ent.</param>
        /// <returns>Data contract of GlobalViewUpdateDataContract</returns>
        public static GlobalViewUpdateDataContract TransformToUpdateAttributeGroup(GlobalView ent)
        {
            // ATTENTION - Do not delete the condition bellow
            if (ent == null)
	        {
                return null;
	        }

            GlobalViewUpdateDataContract dc = new GlobalViewUpdateDataContract();

            dc.InternalUID = ent.InternalUID;

            SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
            
            dc.ObjectType = Transform(ent.ObjectType);
            dc.ObjectId = ent.ObjectId;
            dc.CompanyCode = ent.CompanyCode;
            dc.UserCode = ent.UserCode;
	        // Only ObjectVersion values that are present are copied, so a null leaves the
	        // contract's default rather than assigning null explicitly.
	        if (ent.ObjectVersion.HasValue)
	        {
                dc.ObjectVersion = ent.ObjectVersion;
	        }
	        // ViewDateTime follows the same rule: it is copied only when it has a value.
	        if (ent.ViewDateTime.HasValue)
	        {
                dc.ViewDateTime = ent.ViewDateTime;
	        }

            dc.Id = ent.Id;

            dc.VersionNumber = ent.VersionNumber;

            return dc;
        }

        /// <summary>
        /// Transforms the specified queryable.
        /// </summary>
        /// <returns>Data contract of GlobalViewUpdateDataContract</returns>
        public static CustomListDataContract<GlobalViewUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<GlobalView> ents)
        {
            return TransformEntityListToDataContractList<GlobalViewUpdateDataContract, GlobalView>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms the specified dc.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns>Entity of GlobalView</returns>
        public static GlobalView Transform(GlobalViewUpdateDataContract dc)
        {
            // ATTENTION - Do not delete the condition bellow
            if (dc == null)
            {
                return null;
            }

            GlobalView ent = new GlobalView();

            ent.InternalUID = dc.InternalUID;

	        // As with folders, a GlobalView whose Id is zero or negative stays new; any positive
	        // Id marks it as already stored.
	        if (dc.Id > 0)
	        {
		        ent.MarkOld();
	        }

            ent.ObjectType = Transform(dc.ObjectType);
            ent.ObjectId = dc.ObjectId;
            ent.CompanyCode = dc.CompanyCode;
            ent.UserCode = dc.UserCode;
	        // Nullable fields are copied only when they have a value, so a null in the contract
	        // leaves the new record's default in place.
	        if (dc.ObjectVersion.HasValue)
	        {
                ent.ObjectVersion = dc.ObjectVersion;
	        }
	        if (dc.ViewDateTime.HasValue)
	        {
                ent.ViewDateTime = dc.ViewDateTime;
	        }

            ent.Id = dc.Id;

            ent.VersionNumber = dc.VersionNumber;

            return ent;
        }

        /// <summary>
        /// Transforms the specified DC.
        /// </summary>
        /// <param name="dcs">The DCS.</param>
        /// <returns>Entity list of GlobalView</returns>
        public static EntityList<GlobalView> Transform(CustomListDataContract<GlobalViewUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<GlobalView, GlobalViewUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms the specified PageIdentificationCreateDataContract.
        /// </summary>
        /// <param name="ent">The ent.</param>
        /// <returns>Data contract of PageIdentificationCreateDataContract</returns>
        public static PageIdentificationCreateDataContract TransformToCreateAttributeGroup(PageIdentification ent)
        {
            // ATTENTION - Do not delete the condition bellow
            if (ent == null)
	        {
                return null;
	        }

            PageIdentificationCreateDataContract dc = new PageIdentificationCreateDataContract();

            dc.InternalUID = ent.InternalUID;

            // This is the one create-group contract here, and it still receives audit fields and
            // the Id, but unlike the update contracts it carries no VersionNumber.
            SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
            
            dc.Name = ent.Name;
            dc.PageId = ent.PageId;
            dc.Description = ent.Description;
            dc.IsSelected = ent.IsSelected;

            dc.Id = ent.Id;

            // This link Id is copied verbatim in both directions, with no check that the
            // referenced record exists.
            dc.MetaObjectContextPageIdentificationId = ent.MetaObjectContextPageIdentificationId;

            return dc;
        }

        /// <summary>
        /// Transforms the specified queryable.
        /// </summary>
        /// <returns>Data contract of PageIdentificationCreateDataContract</returns>
        public static CustomListDataContract<PageIdentificationCreateDataContract> TransformToCreateAttributeGroup(CustomList<PageIdentification> ents)
        {
            // Page identifiers are sent with the create group, not an update group.
            return TransformEntityListToDataContractList<PageIdentificationCreateDataContract, PageIdentification>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms the specified dc.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns>Entity of PageIdentification</returns>
        public static PageIdentification Transform(PageIdentificationCreateDataContract dc)
        {
            // ATTENTION - Do not delete the condition bellow
            if (dc == null)
            {
                return null;
            }

            PageIdentification ent = new PageIdentification();

            ent.InternalUID = dc.InternalUID;

	        // PageIdentification uses the create contract in both directions, yet a positive Id
	        // still marks the record as stored, so a create contract that carries an existing Id
	        // comes back as an update.
	        if (dc.Id > 0)
	        {
		        ent.MarkOld();
	        }

            ent.Name = dc.Name;
            ent.PageId = dc.PageId;
            ent.Description = dc.Description;
            ent.IsSelected = dc.IsSelected;

            ent.Id = dc.Id;

            ent.MetaObjectContextPageIdentificationId = dc.MetaObjectContextPageIdentificationId;

            return ent;
        }

        /// <summary>
        /// Transforms the specified DC.
        /// </summary>
        /// <param name="dcs">The DCS.</param>
        /// <returns>Entity list of PageIdentification</returns>
        public static EntityList<PageIdentification> Transform(CustomListDataContract<PageIdentificationCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<PageIdentification, PageIdentificationCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms the specified FolderOwnerUpdateDataContract_enumOwnerType_VIEW.
        /// </summary>
        /// <param name="ent">The ent.</param>
        /// <returns>Data contract of FolderOwnerUpdateDataContract_enumOwnerType_VIEW</returns>
        public static FolderOwnerUpdateDataContract TransformToUpdateAttributeGroup(FolderOwner ent)
        {
            // ATTENTION - Do not delete the condition bellow
            if (ent == null)
	        {
                return null;
	        }

            FolderOwnerUpdateDataContract dc = new FolderOwnerUpdateDataContract();

            dc.InternalUID = ent.InternalUID;

            SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
            
            dc.CreatedByUserCode = ent.CreatedByUserCode;
            dc.OwnerCode = ent.OwnerCode;
            dc.OwnerType = Transform(ent.OwnerType);

            dc.Id = ent.Id;

            // FolderIdId is a raw key copied as is; the folder itself is not mapped here.
            dc.FolderIdId = ent.FolderIdId;
            dc.VersionNumber = ent.VersionNumber;

            return dc;
        }

        /// <summary>
        /// Transforms the specified queryable.
        /// </summary>
        /// <returns>Data contract of FolderOwnerUpdateDataContract_enumOwnerType_VIEW</returns>
        public static CustomListDataContract<FolderOwnerUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FolderOwner> ents)
        {
            // Each owner goes through the single-item method, which returns null for a null entry.
            return TransformEntityListToDataContractList<FolderOwnerUpdateDataContract, FolderOwner>(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms the specified dc.
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <returns>Entity of FolderOwner</returns>
        public static FolderOwner Transform(FolderOwnerUpdateDataContract dc)
        {
            // ATTENTION - Do not delete the condition bellow
            if (dc == null)
            {
                return null;
            }

            FolderOwner ent = new FolderOwner();

            ent.InternalUID = dc.InternalUID;

	        // A positive Id marks the owner as already stored; zero or below keeps it new.
	        if (dc.Id > 0)
	        {
		        ent.MarkOld();
	        }

            ent.CreatedByUserCode = dc.CreatedByUserCode;
            ent.OwnerCode = dc.OwnerCode;
            ent.OwnerType = Transform(dc.OwnerType);

            ent.Id = dc.Id;

            ent.FolderIdId = dc.FolderIdId;
            ent.VersionNumber = dc.VersionNumber;

            return ent;
        }

        /// <summary>
        /// Transforms the specified DC.
        /// </summary>
        /// <param name="dcs">The DCS.</param>
        /// <returns>Entity list of FolderOwner</returns>
        public static EntityList<FolderOwner> Transform(CustomListDataContract<FolderOwnerUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<FolderOwner, FolderOwnerUpdateDataContract>(dcs, Transform);
        }

    }
}
