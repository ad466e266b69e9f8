/*
 * Maps read-side indexing contracts into the create and update contracts used to send changes, for
 * both NIEIndexData and its nested NIEIndexDataAdditionalIndexInfo. Each entity has one
 * single-object overload and one list overload per direction; the list overload loops and calls
 * the single-object overload, so field mapping lives in one place per target type. All mapping is
 * shallow assignment: strings, ids and the nested AdditionalIndexInfo reference are shared with
 * the source, not cloned. Null input yields null, and an empty list also yields null rather than
 * an empty container.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Indexing
{

    /// <summary>
    /// Adapts the ServiceContract contracts into other contract forms
    /// <para>
    ///     This file is meant for customization. 
    /// </para>
    /// </summary>
    public static class IndexingServiceContractsAdapter
    {

        /// <summary>
        /// Builds a create contract from an NIEIndexData entity by copying InternalUID and all
        /// nineteen members one by one, returning null when ent is null. Four public overloads
        /// share this name, so the compiler picks one by the argument's static type, and a bare
        /// null literal argument does not compile because the call is ambiguous.
        /// </summary>
        public static NIEIndexDataCreateDataContract TransformToCreateAttributeGroup(NIEIndexDataDataContract ent)
        {
            NIEIndexDataCreateDataContract objNIEIndexDataCreateDataContract = null;

            // Only a non-null ent produces an object; otherwise control falls through and the
            // initial null is returned.
            if (ent != null)
            {   
                objNIEIndexDataCreateDataContract = new NIEIndexDataCreateDataContract();
            
                if (ent != null)
                {
                    // InternalUID is not declared among these contracts' own members, so it is
                    // copied here on its own; without this line it would not be carried over to
                    // the new contract.
                    objNIEIndexDataCreateDataContract.InternalUID = ent.InternalUID;
                }

                // Straight member-by-member copy; a member added to both contracts is not carried
                // over until a line is added here and in the update overload.
                objNIEIndexDataCreateDataContract.UniqueId = ent.UniqueId;
                objNIEIndexDataCreateDataContract.NIEId = ent.NIEId;
                objNIEIndexDataCreateDataContract.NIEClassName = ent.NIEClassName;
                objNIEIndexDataCreateDataContract.Reference = ent.Reference;
                objNIEIndexDataCreateDataContract.Description = ent.Description;
                objNIEIndexDataCreateDataContract.CreationDate = ent.CreationDate;
                objNIEIndexDataCreateDataContract.Type = ent.Type;
                objNIEIndexDataCreateDataContract.Package = ent.Package;
                objNIEIndexDataCreateDataContract.State = ent.State;
                objNIEIndexDataCreateDataContract.CompanyCode = ent.CompanyCode;
                objNIEIndexDataCreateDataContract.Data = ent.Data;
                objNIEIndexDataCreateDataContract.Scope = ent.Scope;
                objNIEIndexDataCreateDataContract.Markets = ent.Markets;
                objNIEIndexDataCreateDataContract.ExternalFiles = ent.ExternalFiles;
                objNIEIndexDataCreateDataContract.SystemId = ent.SystemId;
                objNIEIndexDataCreateDataContract.ResponsibleUserCode = ent.ResponsibleUserCode;
                objNIEIndexDataCreateDataContract.ResponsibleUserName = ent.ResponsibleUserName;
                // Reference assignment: the create contract and ent share one AdditionalIndexInfo
                // object, so a change made through either is visible through both, and it is not
                // converted to NIEIndexDataAdditionalIndexInfoCreateDataContract.
                objNIEIndexDataCreateDataContract.AdditionalIndexInfo = ent.AdditionalIndexInfo;
                objNIEIndexDataCreateDataContract.Id = ent.Id;
            }

            return (NIEIndexDataCreateDataContract)objNIEIndexDataCreateDataContract;
        }

        /// <summary>
        /// Converts a whole list into a CustomListDataContract of create contracts, keeping element
        /// order. Example: a list of 3 entities gives Items with 3 create contracts in the same
        /// order; an empty or null list gives null, so callers must null-check the result even for
        /// valid input.
        /// </summary>
        public static CustomListDataContract<NIEIndexDataCreateDataContract> TransformToCreateAttributeGroup(CustomList<NIEIndexDataDataContract> ents)
        {
            CustomListDataContract<NIEIndexDataCreateDataContract> objCustomListDataContractNIEIndexDataCreateDataContract = null;

            // Count > 0 is checked together with null, so an empty input never creates a
            // container.
            if (ents != null && ents.Count > 0)
            {
                objCustomListDataContractNIEIndexDataCreateDataContract = new CustomListDataContract<NIEIndexDataCreateDataContract>();
                objCustomListDataContractNIEIndexDataCreateDataContract.Items = new CustomList<NIEIndexDataCreateDataContract>();
                // HasMoreEntities is copied from the source list so the result reports the same
                // value; Items is created before the loop so Add has a list to append to.
                objCustomListDataContractNIEIndexDataCreateDataContract.HasMoreEntities = ents.HasMoreEntities;

                foreach (NIEIndexDataDataContract objInternalLoopCommonLibrary in ents)
                {
                    // The loop variable's static type selects the single-entity overload; a null
                    // element maps to null and that null is passed to Items.Add.
                    objCustomListDataContractNIEIndexDataCreateDataContract.Items.Add(TransformToCreateAttributeGroup(objInternalLoopCommonLibrary));
                }
            }

            return (CustomListDataContract<NIEIndexDataCreateDataContract>)objCustomListDataContractNIEIndexDataCreateDataContract;
        }

        /// <summary>
        /// Same copy as the create overload plus VersionNumber, which only the update contract
        /// declares; a null ent returns null.
        /// </summary>
        public static NIEIndexDataUpdateDataContract TransformToUpdateAttributeGroup(NIEIndexDataDataContract ent)
        {
            NIEIndexDataUpdateDataContract objNIEIndexDataUpdateDataContract = null;

            if (ent != null)
            {   
                objNIEIndexDataUpdateDataContract = new NIEIndexDataUpdateDataContract();
            
                if (ent != null)
                {
                    objNIEIndexDataUpdateDataContract.InternalUID = ent.InternalUID;
                }

                // Same member order as the create overload, so the two can be compared line by
                // line when members change.
                objNIEIndexDataUpdateDataContract.UniqueId = ent.UniqueId;
                objNIEIndexDataUpdateDataContract.NIEId = ent.NIEId;
                objNIEIndexDataUpdateDataContract.NIEClassName = ent.NIEClassName;
                objNIEIndexDataUpdateDataContract.Reference = ent.Reference;
                objNIEIndexDataUpdateDataContract.Description = ent.Description;
                objNIEIndexDataUpdateDataContract.CreationDate = ent.CreationDate;
                objNIEIndexDataUpdateDataContract.Type = ent.Type;
                objNIEIndexDataUpdateDataContract.Package = ent.Package;
                objNIEIndexDataUpdateDataContract.State = ent.State;
                objNIEIndexDataUpdateDataContract.CompanyCode = ent.CompanyCode;
                objNIEIndexDataUpdateDataContract.Data = ent.Data;
                objNIEIndexDataUpdateDataContract.Scope = ent.Scope;
                objNIEIndexDataUpdateDataContract.Markets = ent.Markets;
                objNIEIndexDataUpdateDataContract.ExternalFiles = ent.ExternalFiles;
                objNIEIndexDataUpdateDataContract.SystemId = ent.SystemId;
                objNIEIndexDataUpdateDataContract.ResponsibleUserCode = ent.ResponsibleUserCode;
                objNIEIndexDataUpdateDataContract.ResponsibleUserName = ent.ResponsibleUserName;
                objNIEIndexDataUpdateDataContract.AdditionalIndexInfo = ent.AdditionalIndexInfo;
                objNIEIndexDataUpdateDataContract.Id = ent.Id;
                // The update path also carries the source's VersionNumber; the create contract has
                // no such member.
                objNIEIndexDataUpdateDataContract.VersionNumber = ent.VersionNumber;
            }

            return (NIEIndexDataUpdateDataContract)objNIEIndexDataUpdateDataContract;
        }

        /// <summary>
        /// List form of the update transform, with the same null result for null or empty input and
        /// the same order-preserving loop as the create list overload.
        /// </summary>
        public static CustomListDataContract<NIEIndexDataUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<NIEIndexDataDataContract> ents)
        {
            CustomListDataContract<NIEIndexDataUpdateDataContract> objCustomListDataContractNIEIndexDataUpdateDataContract = null;

            if (ents != null && ents.Count > 0)
            {
                objCustomListDataContractNIEIndexDataUpdateDataContract = new CustomListDataContract<NIEIndexDataUpdateDataContract>();
                objCustomListDataContractNIEIndexDataUpdateDataContract.Items = new CustomList<NIEIndexDataUpdateDataContract>();
                objCustomListDataContractNIEIndexDataUpdateDataContract.HasMoreEntities = ents.HasMoreEntities;

                foreach (NIEIndexDataDataContract objInternalLoopCommonLibrary in ents)
                {
                    // Each element goes through the single-entity update overload, so
                    // VersionNumber is copied per element.
                    objCustomListDataContractNIEIndexDataUpdateDataContract.Items.Add(TransformToUpdateAttributeGroup(objInternalLoopCommonLibrary));
                }
            }

            return (CustomListDataContract<NIEIndexDataUpdateDataContract>)objCustomListDataContractNIEIndexDataUpdateDataContract;
        }

        /// <summary>
        /// Maps the nested additional-index-info entity into its create contract by copying
        /// InternalUID and four members.
        /// </summary>
        public static NIEIndexDataAdditionalIndexInfoCreateDataContract TransformToCreateAttributeGroup(NIEIndexDataAdditionalIndexInfoDataContract ent)
        {
            NIEIndexDataAdditionalIndexInfoCreateDataContract objNIEIndexDataAdditionalIndexInfoCreateDataContract = null;

            if (ent != null)
            {   
                objNIEIndexDataAdditionalIndexInfoCreateDataContract = new NIEIndexDataAdditionalIndexInfoCreateDataContract();
            
                if (ent != null)
                {
                    objNIEIndexDataAdditionalIndexInfoCreateDataContract.InternalUID = ent.InternalUID;
                }

                objNIEIndexDataAdditionalIndexInfoCreateDataContract.GlobalIndexSearchVisibilityType = ent.GlobalIndexSearchVisibilityType;
                objNIEIndexDataAdditionalIndexInfoCreateDataContract.UserCodes = ent.UserCodes;
                objNIEIndexDataAdditionalIndexInfoCreateDataContract.Id = ent.Id;
                objNIEIndexDataAdditionalIndexInfoCreateDataContract.AdditionalIndexInfoId = ent.AdditionalIndexInfoId;
            }

            return (NIEIndexDataAdditionalIndexInfoCreateDataContract)objNIEIndexDataAdditionalIndexInfoCreateDataContract;
        }

        /// <summary>
        /// List form for additional-index-info create contracts: returns null for a null or empty
        /// list, otherwise one Items entry per source element, with HasMoreEntities copied.
        /// </summary>
        public static CustomListDataContract<NIEIndexDataAdditionalIndexInfoCreateDataContract> TransformToCreateAttributeGroup(CustomList<NIEIndexDataAdditionalIndexInfoDataContract> ents)
        {
            CustomListDataContract<NIEIndexDataAdditionalIndexInfoCreateDataContract> objCustomListDataContractNIEIndexDataAdditionalIndexInfoCreateDataContract = null;

            if (ents != null && ents.Count > 0)
            {
                objCustomListDataContractNIEIndexDataAdditionalIndexInfoCreateDataContract = new CustomListDataContract<NIEIndexDataAdditionalIndexInfoCreateDataContract>();
                objCustomListDataContractNIEIndexDataAdditionalIndexInfoCreateDataContract.Items = new CustomList<NIEIndexDataAdditionalIndexInfoCreateDataContract>();
                objCustomListDataContractNIEIndexDataAdditionalIndexInfoCreateDataContract.HasMoreEntities = ents.HasMoreEntities;

                foreach (NIEIndexDataAdditionalIndexInfoDataContract objInternalLoopCommonLibrary in ents)
                {
                    objCustomListDataContractNIEIndexDataAdditionalIndexInfoCreateDataContract.Items.Add(TransformToCreateAttributeGroup(objInternalLoopCommonLibrary));
                }
            }

            return (CustomListDataContract<NIEIndexDataAdditionalIndexInfoCreateDataContract>)objCustomListDataContractNIEIndexDataAdditionalIndexInfoCreateDataContract;
        }

        /// <summary>
        /// Copies four members plus VersionNumber into the update contract for the nested entity;
        /// null in gives null out.
        /// </summary>
        public static NIEIndexDataAdditionalIndexInfoUpdateDataContract TransformToUpdateAttributeGroup(NIEIndexDataAdditionalIndexInfoDataContract ent)
        {
            NIEIndexDataAdditionalIndexInfoUpdateDataContract objNIEIndexDataAdditionalIndexInfoUpdateDataContract = null;

            if (ent != null)
            {   
                objNIEIndexDataAdditionalIndexInfoUpdateDataContract = new NIEIndexDataAdditionalIndexInfoUpdateDataContract();
            
                if (ent != null)
                {
                    objNIEIndexDataAdditionalIndexInfoUpdateDataContract.InternalUID = ent.InternalUID;
                }

                objNIEIndexDataAdditionalIndexInfoUpdateDataContract.GlobalIndexSearchVisibilityType = ent.GlobalIndexSearchVisibilityType;
                objNIEIndexDataAdditionalIndexInfoUpdateDataContract.UserCodes = ent.UserCodes;
                objNIEIndexDataAdditionalIndexInfoUpdateDataContract.Id = ent.Id;
                objNIEIndexDataAdditionalIndexInfoUpdateDataContract.AdditionalIndexInfoId = ent.AdditionalIndexInfoId;
                // VersionNumber is the only member that distinguishes this from the create mapping
                // above.
                objNIEIndexDataAdditionalIndexInfoUpdateDataContract.VersionNumber = ent.VersionNumber;
            }

            return (NIEIndexDataAdditionalIndexInfoUpdateDataContract)objNIEIndexDataAdditionalIndexInfoUpdateDataContract;
        }

        /// <summary>
        /// List form for additional-index-info update contracts: for example, 2 elements in gives
        /// an Items list of 2, and 0 elements in gives null.
        /// </summary>
        public static CustomListDataContract<NIEIndexDataAdditionalIndexInfoUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<NIEIndexDataAdditionalIndexInfoDataContract> ents)
        {
            CustomListDataContract<NIEIndexDataAdditionalIndexInfoUpdateDataContract> objCustomListDataContractNIEIndexDataAdditionalIndexInfoUpdateDataContract = null;

            if (ents != null && ents.Count > 0)
            {
                objCustomListDataContractNIEIndexDataAdditionalIndexInfoUpdateDataContract = new CustomListDataContract<NIEIndexDataAdditionalIndexInfoUpdateDataContract>();
                objCustomListDataContractNIEIndexDataAdditionalIndexInfoUpdateDataContract.Items = new CustomList<NIEIndexDataAdditionalIndexInfoUpdateDataContract>();
                objCustomListDataContractNIEIndexDataAdditionalIndexInfoUpdateDataContract.HasMoreEntities = ents.HasMoreEntities;

                foreach (NIEIndexDataAdditionalIndexInfoDataContract objInternalLoopCommonLibrary in ents)
                {
                    objCustomListDataContractNIEIndexDataAdditionalIndexInfoUpdateDataContract.Items.Add(TransformToUpdateAttributeGroup(objInternalLoopCommonLibrary));
                }
            }

            return (CustomListDataContract<NIEIndexDataAdditionalIndexInfoUpdateDataContract>)objCustomListDataContractNIEIndexDataAdditionalIndexInfoUpdateDataContract;
        }
    }
    
}
