namespace Fenlalio.CommonLibrary.Services.Implementation.Common
{
    using System.Collections.Generic;

    using __SOA = Fenlalio.CommonLibrary.SOA;
    using __ENTITIES = Fenlalio.CommonLibrary.Entities;
    using __BASEENTITIES = Fenlalio.CommonLibrary.Entities;
    using __DCCONTRACTS = Fenlalio.CommonLibrary.Services.Contracts.Common;

    using __VORTALCONTRACTSENTITIES = Fenlalio.CommonLibrary.Services.Contracts;
    using __VORTALSERVICESCONTRACTS = Fenlalio.CommonLibrary.Services.Contracts;
    using __VORTALCOLLECTIONS = Fenlalio.CommonLibrary.Collections;

    public partial class CommonServiceAdapter : __SOA.ServiceAdapterBase
    {
        #region Attribute group

        /// <summary>
        ///  Transforms a Entity class <see cref="__ENTITIES.Common.Folder" /> into a transferable class <see cref="__DCCONTRACTS.FolderCreateDataContract" />. <para />
        /// </summary>
        /// <param name="ent">Entity to transform. <see cref="__ENTITIES.Common.Folder" />. Can be null.</param>
        /// <returns><see cref="__DCCONTRACTS.FolderCreateDataContract" /> containing values of a <see cref="__ENTITIES.Common.Folder" />. <para />If <i>ent</i> is <b>null</b> the result is null.</returns>        
        public static __DCCONTRACTS.FolderCreateDataContract TransformToCreateAttributeGroup(__ENTITIES.Common.Folder ent)
        {
             __DCCONTRACTS.FolderCreateDataContract result = null;
            if (ent != null)
            {
                result = new __DCCONTRACTS.FolderCreateDataContract();
                result.InternalUID = ent.InternalUID;

                // Audit fields are copied only in this entity-to-contract direction. The reverse
                // Transform for Folder does not copy them back, so a round trip does not carry
                // them into a new entity.
                __SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                result.Name = ent.Name;
                result.Label = ent.Label;
                result.ScreenCode = ent.ScreenCode;
                result.SentenceCode = ent.SentenceCode;
                result.FolderCode = ent.FolderCode;
                // Owner and FolderType are passed on without a null check, so the Transform
                // overloads chosen here must accept null input.
                result.Owner = Transform(ent.Owner);

                // Arguments is converted only when present. Otherwise the contract keeps whatever
                // Arguments value a new instance starts with.
                if(ent.Arguments != null)
                result.Arguments = Transform(ent.Arguments);
                result.FolderType = Transform(ent.FolderType);

                // The guard keeps a null Query from reaching the query builder adapter, so the
                // contract's Query keeps its constructor default when the entity has none.
                if(ent.Query != null)
                    result.Query = Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(ent.Query);

                // Icon is copied only when non-null, so a null Icon on the entity never overwrites
                // the contract's default.
                if(ent.Icon != null)
                 result.Icon = ent.Icon;
                result.Id = ent.Id;
            }
            return result;
        }

        /// <summary>
        ///  Transforms a list of Entity class <see cref="__ENTITIES.Common.Folder" /> into a list of transferable class <see cref="__DCCONTRACTS.FolderCreateDataContract" />. <para />
        /// </summary>
        /// <param name="ents">List of Entities to transform. <see cref="__VORTALCOLLECTIONS.CustomList{__ENTITIES.Common.Folder}" />. Can be null.</param>
        /// <returns>List of <see cref="__DCCONTRACTS.FolderCreateDataContract" /> containing values of <see cref="__VORTALCOLLECTIONS.CustomList{__ENTITIES.Common.Folder}" /> instance. <para />If <i>ents</i> is <b>null</b> the result is <i>null</i>.</returns>
        public static __SOA.CustomListDataContract<__DCCONTRACTS.FolderCreateDataContract> TransformToCreateAttributeGroup(__VORTALCOLLECTIONS.CustomList<__ENTITIES.Common.Folder> ents)
        {
            // The method group resolves to the single-item overload for Folder, so every element
            // goes through the conversion above. Null handling of the list itself is left to the
            // base helper.
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms a DataContract class <see cref="__DCCONTRACTS.FolderCreateDataContract"/> into a business class <see cref="__ENTITIES.Common.Folder" />
        /// </summary>
        /// <param name="dc">DataContract to transform. <see cref="__DCCONTRACTS.FolderCreateDataContract"/>. Can be null.</param>
        /// <returns><see cref="__ENTITIES.Common.Folder"/> containing values of a <see cref="__DCCONTRACTS.FolderCreateDataContract"/> instance. <para />If <i>dc</i> is <b>null</b> the result is <i>null</i>.</returns>               
        public static __ENTITIES.Common.Folder Transform(__DCCONTRACTS.FolderCreateDataContract dc)
        {
            __ENTITIES.Common.Folder result = null;

            if (dc != null)
            {
                result = new __ENTITIES.Common.Folder();
                result.InternalUID = dc.InternalUID;

                // An Id above zero means the record already exists, so the entity is flagged as
                // not new; an Id of 0 or below leaves it in the default new state. The check reads
                // dc.Id, not result.Id, because result.Id is only assigned further down.
                if (dc.Id > 0)
                    result.MarkOld();

                result.Name = dc.Name;
                result.Label = dc.Label;
                result.ScreenCode = dc.ScreenCode;
                result.SentenceCode = dc.SentenceCode;
                result.FolderCode = dc.FolderCode;
                // Owner and FolderType are passed without a null guard, so the overloads that
                // receive them must cope with a null argument.
                result.Owner = Transform(dc.Owner);

                // Arguments is converted only when present. Otherwise the new entity keeps its own
                // default for Arguments.
                if(dc.Arguments != null)
                result.Arguments = Transform(dc.Arguments);
                result.FolderType = Transform(dc.FolderType);

                // The query builder adapter is called only for a non-null Query. Otherwise the
                // entity keeps the Query value the new instance was built with.
                if(dc.Query != null)
                    result.Query = Fenlalio.CommonLibrary.Services.Implementation.Querybuilder.QuerybuilderServiceAdapter.Transform(dc.Query);

                // Icon is copied only when non-null. A null Icon leaves the entity's default in
                // place rather than clearing it.
                if(dc.Icon != null)
                 result.Icon = dc.Icon;
                result.Id = dc.Id;
            }

            return result;
        }

        /// <summary>
        ///  Transforms a list of DataContracts <see cref="__DCCONTRACTS.FolderCreateDataContract"/> into a list of business class <see cref="__ENTITIES.Common.Folder"/>. <para />
        /// </summary>
        /// <param name="dcs">List of DataContracts to transform. <see cref="__SOA.CustomListDataContract{__DCCONTRACTS.FolderCreateDataContract}"/>. Can be null.</param>
        /// <returns>List of <see cref="__ENTITIES.EntityList{__ENTITIES.Common.Folder}" /> containing values of <see cref="__SOA.CustomListDataContract{__DCCONTRACTS.FolderCreateDataContract}" /> instance. <para />If <i>dcs</i> is <b>null</b> the result is <i>null</i>.</returns>
        public static __ENTITIES.EntityList<__ENTITIES.Common.Folder> Transform(__SOA.CustomListDataContract<__DCCONTRACTS.FolderCreateDataContract> dcs)
        {
            // Each element is converted by the Folder Transform overload, so the Id rule for
            // marking records old applies to each element separately.
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        #endregion

        #region Attribute group

        /// <summary>
        ///  Transforms a Entity class <see cref="__ENTITIES.Common.FolderOwner" /> into a transferable class <see cref="__DCCONTRACTS.FolderOwnerCreateDataContract" />. <para />
        /// </summary>
        /// <param name="ent">Entity to transform. <see cref="__ENTITIES.Common.FolderOwner" />. Can be null.</param>
        /// <returns><see cref="__DCCONTRACTS.FolderOwnerCreateDataContract" /> containing values of a <see cref="__ENTITIES.Common.FolderOwner" />. <para />If <i>ent</i> is <b>null</b> the result is null.</returns>        
        public static __DCCONTRACTS.FolderOwnerCreateDataContract TransformToCreateAttributeGroup(__ENTITIES.Common.FolderOwner ent)
        {
             __DCCONTRACTS.FolderOwnerCreateDataContract result = null;
            if (ent != null)
            {
                result = new __DCCONTRACTS.FolderOwnerCreateDataContract();
                result.InternalUID = ent.InternalUID;

                // Audit fields travel only from entity to contract here. Transform for FolderOwner
                // does not read them back.
                __SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                result.CreatedByUserCode = ent.CreatedByUserCode;
                result.OwnerCode = ent.OwnerCode;
                result.OwnerType = Transform(ent.OwnerType);
                result.Id = ent.Id;
                // FolderIdId is copied as is, with no check that the folder it refers to exists.
                result.FolderIdId = ent.FolderIdId;
            }
            return result;
        }

        /// <summary>
        ///  Transforms a list of Entity class <see cref="__ENTITIES.Common.FolderOwner" /> into a list of transferable class <see cref="__DCCONTRACTS.FolderOwnerCreateDataContract" />. <para />
        /// </summary>
        /// <param name="ents">List of Entities to transform. <see cref="__VORTALCOLLECTIONS.CustomList{__ENTITIES.Common.FolderOwner}" />. Can be null.</param>
        /// <returns>List of <see cref="__DCCONTRACTS.FolderOwnerCreateDataContract" /> containing values of <see cref="__VORTALCOLLECTIONS.CustomList{__ENTITIES.Common.FolderOwner}" /> instance. <para />If <i>ents</i> is <b>null</b> the result is <i>null</i>.</returns>
        public static __SOA.CustomListDataContract<__DCCONTRACTS.FolderOwnerCreateDataContract> TransformToCreateAttributeGroup(__VORTALCOLLECTIONS.CustomList<__ENTITIES.Common.FolderOwner> ents)
        {
            // The method group binds to the FolderOwner single-item overload based on the list's
            // element type.
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms a DataContract class <see cref="__DCCONTRACTS.FolderOwnerCreateDataContract"/> into a business class <see cref="__ENTITIES.Common.FolderOwner" />
        /// </summary>
        /// <param name="dc">DataContract to transform. <see cref="__DCCONTRACTS.FolderOwnerCreateDataContract"/>. Can be null.</param>
        /// <returns><see cref="__ENTITIES.Common.FolderOwner"/> containing values of a <see cref="__DCCONTRACTS.FolderOwnerCreateDataContract"/> instance. <para />If <i>dc</i> is <b>null</b> the result is <i>null</i>.</returns>               
        public static __ENTITIES.Common.FolderOwner Transform(__DCCONTRACTS.FolderOwnerCreateDataContract dc)
        {
            __ENTITIES.Common.FolderOwner result = null;

            if (dc != null)
            {
                result = new __ENTITIES.Common.FolderOwner();
                result.InternalUID = dc.InternalUID;

                // An Id above zero marks the owner as an existing record. Zero or a negative Id
                // keeps it new. The test is on dc.Id because result.Id has not been set yet at
                // this point.
                if (dc.Id > 0)
                    result.MarkOld();

                result.CreatedByUserCode = dc.CreatedByUserCode;
                result.OwnerCode = dc.OwnerCode;
                result.OwnerType = Transform(dc.OwnerType);
                result.Id = dc.Id;
                result.FolderIdId = dc.FolderIdId;
            }

            return result;
        }

        /// <summary>
        ///  Transforms a list of DataContracts <see cref="__DCCONTRACTS.FolderOwnerCreateDataContract"/> into a list of business class <see cref="__ENTITIES.Common.FolderOwner"/>. <para />
        /// </summary>
        /// <param name="dcs">List of DataContracts to transform. <see cref="__SOA.CustomListDataContract{__DCCONTRACTS.FolderOwnerCreateDataContract}"/>. Can be null.</param>
        /// <returns>List of <see cref="__ENTITIES.EntityList{__ENTITIES.Common.FolderOwner}" /> containing values of <see cref="__SOA.CustomListDataContract{__DCCONTRACTS.FolderOwnerCreateDataContract}" /> instance. <para />If <i>dcs</i> is <b>null</b> the result is <i>null</i>.</returns>
        public static __ENTITIES.EntityList<__ENTITIES.Common.FolderOwner> Transform(__SOA.CustomListDataContract<__DCCONTRACTS.FolderOwnerCreateDataContract> dcs)
        {
            // Each element goes through the FolderOwner overload, so a positive Id marks that
            // element old.
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        #endregion

        #region Attribute group

        /// <summary>
        ///  Transforms a Entity class <see cref="__ENTITIES.Common.StringValuePair" /> into a transferable class <see cref="__DCCONTRACTS.StringValuePairCreateDataContract" />. <para />
        /// </summary>
        /// <param name="ent">Entity to transform. <see cref="__ENTITIES.Common.StringValuePair" />. Can be null.</param>
        /// <returns><see cref="__DCCONTRACTS.StringValuePairCreateDataContract" /> containing values of a <see cref="__ENTITIES.Common.StringValuePair" />. <para />If <i>ent</i> is <b>null</b> the result is null.</returns>        
        public static __DCCONTRACTS.StringValuePairCreateDataContract TransformToCreateAttributeGroup(__ENTITIES.Common.StringValuePair ent)
        {
             __DCCONTRACTS.StringValuePairCreateDataContract result = null;
            if (ent != null)
            {
                result = new __DCCONTRACTS.StringValuePairCreateDataContract();
                result.InternalUID = ent.InternalUID;

                // Audit fields are copied only into the contract. The reverse Transform does not
                // set them on the entity.
                __SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                result.Key = ent.Key;

                // Value is copied only when non-null. A null Value leaves the contract's default,
                // and Key is always copied, even when null.
                if(ent.Value != null)
                 result.Value = ent.Value;
                result.Id = ent.Id;
            }
            return result;
        }

        /// <summary>
        ///  Transforms a list of Entity class <see cref="__ENTITIES.Common.StringValuePair" /> into a list of transferable class <see cref="__DCCONTRACTS.StringValuePairCreateDataContract" />. <para />
        /// </summary>
        /// <param name="ents">List of Entities to transform. <see cref="__VORTALCOLLECTIONS.CustomList{__ENTITIES.Common.StringValuePair}" />. Can be null.</param>
        /// <returns>List of <see cref="__DCCONTRACTS.StringValuePairCreateDataContract" /> containing values of <see cref="__VORTALCOLLECTIONS.CustomList{__ENTITIES.Common.StringValuePair}" /> instance. <para />If <i>ents</i> is <b>null</b> the result is <i>null</i>.</returns>
        public static __SOA.CustomListDataContract<__DCCONTRACTS.StringValuePairCreateDataContract> TransformToCreateAttributeGroup(__VORTALCOLLECTIONS.CustomList<__ENTITIES.Common.StringValuePair> ents)
        {
            // The method group binds to the StringValuePair single-item overload, so each element
            // goes through the null-guarded conversion above.
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms a DataContract class <see cref="__DCCONTRACTS.StringValuePairCreateDataContract"/> into a business class <see cref="__ENTITIES.Common.StringValuePair" />
        /// </summary>
        /// <param name="dc">DataContract to transform. <see cref="__DCCONTRACTS.StringValuePairCreateDataContract"/>. Can be null.</param>
        /// <returns><see cref="__ENTITIES.Common.StringValuePair"/> containing values of a <see cref="__DCCONTRACTS.StringValuePairCreateDataContract"/> instance. <para />If <i>dc</i> is <b>null</b> the result is <i>null</i>.</returns>               
        public static __ENTITIES.Common.StringValuePair Transform(__DCCONTRACTS.StringValuePairCreateDataContract dc)
        {
            __ENTITIES.Common.StringValuePair result = null;

            if (dc != null)
            {
                result = new __ENTITIES.Common.StringValuePair();
                result.InternalUID = dc.InternalUID;

                // Same rule as for folders: a positive Id marks the pair as existing, and zero or
                // below leaves it new. The test reads the contract's Id, since the entity's Id is
                // assigned later.
                if (dc.Id > 0)
                    result.MarkOld();

                result.Key = dc.Key;

                // Value is assigned only when the contract carries one, and Key is copied
                // unconditionally.
                if(dc.Value != null)
                    result.Value = dc.Value;
                result.Id = dc.Id;
            }

            return result;
        }

        /// <summary>
        ///  Transforms a list of DataContracts <see cref="__DCCONTRACTS.StringValuePairCreateDataContract"/> into a list of business class <see cref="__ENTITIES.Common.StringValuePair"/>. <para />
        /// </summary>
        /// <param name="dcs">List of DataContracts to transform. <see cref="__SOA.CustomListDataContract{__DCCONTRACTS.StringValuePairCreateDataContract}"/>. Can be null.</param>
        /// <returns>List of <see cref="__ENTITIES.EntityList{__ENTITIES.Common.StringValuePair}" /> containing values of <see cref="__SOA.CustomListDataContract{__DCCONTRACTS.StringValuePairCreateDataContract}" /> instance. <para />If <i>dcs</i> is <b>null</b> the result is <i>null</i>.</returns>
        public static __ENTITIES.EntityList<__ENTITIES.Common.StringValuePair> Transform(__SOA.CustomListDataContract<__DCCONTRACTS.StringValuePairCreateDataContract> dcs)
        {
            // Each element is converted on its own, and existing pairs are marked old one by one.
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        #endregion

        #region Attribute group

        /// <summary>
        ///  Transforms a Entity class <see cref="__ENTITIES.Common.StarredObject" /> into a transferable class <see cref="__DCCONTRACTS.StarredObjectUpdateDataContract" />. <para />
        /// </summary>
        /// <param name="ent">Entity to transform. <see cref="__ENTITIES.Common.StarredObject" />. Can be null.</param>
        /// <returns><see cref="__DCCONTRACTS.StarredObjectUpdateDataContract" /> containing values of a <see cref="__ENTITIES.Common.StarredObject" />. <para />If <i>ent</i> is <b>null</b> the result is null.</returns>        
        public static __DCCONTRACTS.StarredObjectUpdateDataContract TransformToUpdateAttributeGroup(__ENTITIES.Common.StarredObject ent)
        {
             __DCCONTRACTS.StarredObjectUpdateDataContract result = null;
            if (ent != null)
            {
                result = new __DCCONTRACTS.StarredObjectUpdateDataContract();
                result.InternalUID = ent.InternalUID;

                // Audit fields are copied only in this direction. Transform for StarredObject does
                // not restore them on the entity.
                __SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                result.SourceClassName = ent.SourceClassName;
                result.Code = ent.Code;
                result.Label = ent.Label;

                // CompanyCode and UserCode are copied only when non-null. A null source leaves the
                // contract's default value.
                if(ent.CompanyCode != null)
                 result.CompanyCode = ent.CompanyCode;

                if(ent.UserCode != null)
                 result.UserCode = ent.UserCode;
                result.Id = ent.Id;
                // VersionNumber is carried in both directions for starred objects, which is the
                // only group here that uses an update contract.
                result.VersionNumber = ent.VersionNumber;
            }
            return result;
        }

        /// <summary>
        ///  Transforms a list of Entity class <see cref="__ENTITIES.Common.StarredObject" /> into a list of transferable class <see cref="__DCCONTRACTS.StarredObjectUpdateDataContract" />. <para />
        /// </summary>
        /// <param name="ents">List of Entities to transform. <see cref="__VORTALCOLLECTIONS.CustomList{__ENTITIES.Common.StarredObject}" />. Can be null.</param>
        /// <returns>List of <see cref="__DCCONTRACTS.StarredObjectUpdateDataContract" /> containing values of <see cref="__VORTALCOLLECTIONS.CustomList{__ENTITIES.Common.StarredObject}" /> instance. <para />If <i>ents</i> is <b>null</b> the result is <i>null</i>.</returns>
        public static __SOA.CustomListDataContract<__DCCONTRACTS.StarredObjectUpdateDataContract> TransformToUpdateAttributeGroup(__VORTALCOLLECTIONS.CustomList<__ENTITIES.Common.StarredObject> ents)
        {
            // The method group binds to the StarredObject update overload, so VersionNumber is
            // carried for every element.
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a DataContract class <see cref="__DCCONTRACTS.StarredObjectUpdateDataContract"/> into a business class <see cref="__ENTITIES.Common.StarredObject" />
        /// </summary>
        /// <param name="dc">DataContract to transform. <see cref="__DCCONTRACTS.StarredObjectUpdateDataContract"/>. Can be null.</param>
        /// <returns><see cref="__ENTITIES.Common.StarredObject"/> containing values of a <see cref="__DCCONTRACTS.StarredObjectUpdateDataContract"/> instance. <para />If <i>dc</i> is <b>null</b> the result is <i>null</i>.</returns>               
        public static __ENTITIES.Common.StarredObject Transform(__DCCONTRACTS.StarredObjectUpdateDataContract dc)
        {
            __ENTITIES.Common.StarredObject result = null;

            if (dc != null)
            {
                result = new __ENTITIES.Common.StarredObject();
                result.InternalUID = dc.InternalUID;

                // A positive Id marks the starred object as existing, and zero or below keeps it
                // new. The check reads dc.Id because result.Id is copied only near the end of the
                // method.
                if (dc.Id > 0)
                    result.MarkOld();

                result.SourceClassName = dc.SourceClassName;
                result.Code = dc.Code;
                result.Label = dc.Label;

                // CompanyCode and UserCode are assigned only when non-null, so a null value in the
                // contract does not replace the entity's default.
                if(dc.CompanyCode != null)
                 result.CompanyCode = dc.CompanyCode;

                if(dc.UserCode != null)
                 result.UserCode = dc.UserCode;
                result.Id = dc.Id;
                // VersionNumber is copied back onto the entity together with Id. No other group in
                // this class carries a version number.
                result.VersionNumber = dc.VersionNumber;
            }

            return result;
        }

        /// <summary>
        ///  Transforms a list of DataContracts <see cref="__DCCONTRACTS.StarredObjectUpdateDataContract"/> into a list of business class <see cref="__ENTITIES.Common.StarredObject"/>. <para />
        /// </summary>
        /// <param name="dcs">List of DataContracts to transform. <see cref="__SOA.CustomListDataContract{__DCCONTRACTS.StarredObjectUpdateDataContract}"/>. Can be null.</param>
        /// <returns>List of <see cref="__ENTITIES.EntityList{__ENTITIES.Common.StarredObject}" /> containing values of <see cref="__SOA.CustomListDataContract{__DCCONTRACTS.StarredObjectUpdateDataContract}" /> instance. <para />If <i>dcs</i> is <b>null</b> the result is <i>null</i>.</returns>
        public static __ENTITIES.EntityList<__ENTITIES.Common.StarredObject> Transform(__SOA.CustomListDataContract<__DCCONTRACTS.StarredObjectUpdateDataContract> dcs)
        {
            // Each element is converted by the StarredObject overload, keeping its VersionNumber
            // and its old or new state.
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        #endregion

        #region Attribute group

        /// <summary>
        ///  Transforms a Entity class <see cref="__ENTITIES.Common.KeyValuePair" /> into a transferable class <see cref="__DCCONTRACTS.KeyValuePairCreateDataContract" />. <para />
        /// </summary>
        /// <param name="ent">Entity to transform. <see cref="__ENTITIES.Common.KeyValuePair" />. Can be null.</param>
        /// <returns><see cref="__DCCONTRACTS.KeyValuePairCreateDataContract" /> containing values of a <see cref="__ENTITIES.Common.KeyValuePair" />. <para />If <i>ent</i> is <b>null</b> the result is null.</returns>        
        public static __DCCONTRACTS.KeyValuePairCreateDataContract TransformToCreateAttributeGroup(__ENTITIES.Common.KeyValuePair ent)
        {
             __DCCONTRACTS.KeyValuePairCreateDataContract result = null;
            if (ent != null)
            {
                result = new __DCCONTRACTS.KeyValuePairCreateDataContract();
                result.InternalUID = ent.InternalUID;

                // Audit fields go from entity to contract only. They are not read back by the
                // matching Transform.
                __SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                result.Key = ent.Key;

                // Only a non-null Value is copied, so a null Value keeps the contract's default
                // while Key is always copied.
                if(ent.Value != null)
                 result.Value = ent.Value;
                result.Id = ent.Id;
            }
            return result;
        }

        /// <summary>
        ///  Transforms a list of Entity class <see cref="__ENTITIES.Common.KeyValuePair" /> into a list of transferable class <see cref="__DCCONTRACTS.KeyValuePairCreateDataContract" />. <para />
        /// </summary>
        /// <param name="ents">List of Entities to transform. <see cref="__VORTALCOLLECTIONS.CustomList{__ENTITIES.Common.KeyValuePair}" />. Can be null.</param>
        /// <returns>List of <see cref="__DCCONTRACTS.KeyValuePairCreateDataContract" /> containing values of <see cref="__VORTALCOLLECTIONS.CustomList{__ENTITIES.Common.KeyValuePair}" /> instance. <para />If <i>ents</i> is <b>null</b> the result is <i>null</i>.</returns>
        public static __SOA.CustomListDataContract<__DCCONTRACTS.KeyValuePairCreateDataContract> TransformToCreateAttributeGroup(__VORTALCOLLECTIONS.CustomList<__ENTITIES.Common.KeyValuePair> ents)
        {
            // The method group binds to the KeyValuePair single-item overload based on the element
            // type.
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms a DataContract class <see cref="__DCCONTRACTS.KeyValuePairCreateDataContract"/> into a business class <see cref="__ENTITIES.Common.KeyValuePair" />
        /// </summary>
        /// <param name="dc">DataContract to transform. <see cref="__DCCONTRACTS.KeyValuePairCreateDataContract"/>. Can be null.</param>
        /// <returns><see cref="__ENTITIES.Common.KeyValuePair"/> containing values of a <see cref="__DCCONTRACTS.KeyValuePairCreateDataContract"/> instance. <para />If <i>dc</i> is <b>null</b> the result is <i>null</i>.</returns>               
        public static __ENTITIES.Common.KeyValuePair Transform(__DCCONTRACTS.KeyValuePairCreateDataContract dc)
        {
            __ENTITIES.Common.KeyValuePair result = null;

            if (dc != null)
            {
                result = new __ENTITIES.Common.KeyValuePair();
                result.InternalUID = dc.InternalUID;

                // A positive Id flags the pair as existing, and zero or below leaves it new. The
                // contract's Id is tested, since the entity's Id is assigned below.
                if (dc.Id > 0)
                    result.MarkOld();

                result.Key = dc.Key;

                // Value is set only when non-null, and Key is always copied as is.
                if(dc.Value != null)
                    result.Value = dc.Value;
                result.Id = dc.Id;
            }

            return result;
        }

        /// <summary>
        ///  Transforms a list of DataContracts <see cref="__DCCONTRACTS.KeyValuePairCreateDataContract"/> into a list of business class <see cref="__ENTITIES.Common.KeyValuePair"/>. <para />
        /// </summary>
        /// <param name="dcs">List of DataContracts to transform. <see cref="__SOA.CustomListDataContract{__DCCONTRACTS.KeyValuePairCreateDataContract}"/>. Can be null.</param>
        /// <returns>List of <see cref="__ENTITIES.EntityList{__ENTITIES.Common.KeyValuePair}" /> containing values of <see cref="__SOA.CustomListDataContract{__DCCONTRACTS.KeyValuePairCreateDataContract}" /> instance. <para />If <i>dcs</i> is <b>null</b> the result is <i>null</i>.</returns>
        public static __ENTITIES.EntityList<__ENTITIES.Common.KeyValuePair> Transform(__SOA.CustomListDataContract<__DCCONTRACTS.KeyValuePairCreateDataContract> dcs)
        {
            // Each element goes through the KeyValuePair overload, with the same positive-Id rule
            // for marking it old.
            return TransformDataContractListToEntityList(dcs, Transform);
        }

        #endregion
    }
}
