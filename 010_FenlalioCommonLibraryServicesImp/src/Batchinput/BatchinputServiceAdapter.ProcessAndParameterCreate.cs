/*
 * Converts batch-input entities (process results, processes, process parameters and parameters) to
 * and from their create and update data contracts. Each entity-to-contract method returns null for
 * a null entity. Otherwise it builds a new contract, copies InternalUID, lets SOAAdapter fill the
 * audit fields, then copies the business fields. Each contract-to-entity Transform builds a new
 * entity and calls MarkOld when the incoming Id is positive. List overloads hand their single-item
 * method as a delegate to the base-class list helpers, and nested collections are converted
 * through the Transform overload matching their type.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;

namespace Fenlalio.CommonLibrary.Services.Implementation.Batchinput
{
    public partial class BatchinputServiceAdapter : ServiceAdapterBase
    {
    	#region Methods for TransformFromDataContract

        /// <summary>
        /// Rebuilds a BatchInputProcessResult entity from its update contract; a null contract
        /// yields null, and no audit fields are read back from the contract here.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessResult Transform(Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessResultUpdateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessResult ent = null;
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessResult();

                // InternalUID is carried over unchanged in every method of this file, so an entity
                // and the object converted from it share the same value in both directions.
                ent.InternalUID = dc.InternalUID;
                // A positive Id marks the entity as existing through MarkOld. An Id of 0 or below
                // leaves the entity as the constructor created it; for example, Id 42 calls
                // MarkOld and Id 0 does not.
                if (dc.Id > 0)
                	ent.MarkOld();
                	
                ent.ExecutedDate = dc.ExecutedDate;
                ent.ZipFileId = dc.ZipFileId;
                ent.Id = dc.Id;
                #region MapFK_BatchInputProcessResultsIdTo_BatchInputProcessResults
				
				// The foreign key is only assigned when the contract holds a value; a null in the
				// contract leaves the entity's property as the constructor set it rather than
				// writing null explicitly.
				if (dc.BatchInputProcessResultsId.HasValue)
				{
				    ent.BatchInputProcessResultsId = dc.BatchInputProcessResultsId;
				}
				#endregion
                
                // VersionNumber is copied last and unconditionally, so the entity carries exactly
                // the version the caller sent with the update.
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// The method group Transform resolves to the single-item overload taking
        /// BatchInputProcessResultUpdateDataContract because of the generic type arguments given to
        /// the base helper.
        /// </summary>
        public static EntityList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessResult> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessResultUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessResult, Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessResultUpdateDataContract>(dcs, Transform);            
        }

        /// <summary>
        /// Maps a Parameter entity to its create contract; a null entity yields null, and unlike
        /// the update mapping, VersionNumber is not copied.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Batchinput.Parameter ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterCreateDataContract();

                dc.InternalUID = ent.InternalUID;
                
                // Audit values are set by the shared SOA helper instead of field by field; the
                // same call appears in every entity-to-contract method in this file, each time
                // after InternalUID and before the business fields.
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);                
                            
                dc.Name = ent.Name;
                dc.Value = ent.Value;
                // Id is copied even into a create contract, and the reverse Transform uses it to
                // decide MarkOld, so an entity with Id 7 sent through this method and back comes
                // out marked old.
                dc.Id = ent.Id;
                #region MapFK_BatchInputProcessParameterPermittedValuesIdTo_BatchInputProcessParameterPermittedValues
				
				// Same conditional foreign key copy as in the other direction: a null key on the
				// entity leaves the contract's default in place.
				if (ent.BatchInputProcessParameterPermittedValuesId.HasValue)
				{
				    dc.BatchInputProcessParameterPermittedValuesId = ent.BatchInputProcessParameterPermittedValuesId;
				}
				#endregion
                
            }

            return dc;
        }

        /// <summary>
        /// Converts a whole list by passing the single-item create mapping above to the base-class
        /// helper; the overload is picked by the Parameter element type.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Batchinput.Parameter> ents)
        {
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterCreateDataContract, Fenlalio.CommonLibrary.Entities.Batchinput.Parameter>(ents, TransformToCreateAttributeGroup);
        }
        
        /// <summary>
        /// Rebuilds a Parameter entity from a create contract using the same steps as the update
        /// variant, minus the version copy.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Batchinput.Parameter Transform(Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterCreateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Batchinput.Parameter ent = null;
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Batchinput.Parameter();

                ent.InternalUID = dc.InternalUID;
                // Positive Id means existing record; an Id of 0 or below leaves the new entity
                // unmarked.
                if (dc.Id > 0)
                	ent.MarkOld();
                	
                ent.Name = dc.Name;
                ent.Value = dc.Value;
                ent.Id = dc.Id;
                #region MapFK_BatchInputProcessParameterPermittedValuesIdTo_BatchInputProcessParameterPermittedValues
				
				if (dc.BatchInputProcessParameterPermittedValuesId.HasValue)
				{
				    ent.BatchInputProcessParameterPermittedValuesId = dc.BatchInputProcessParameterPermittedValuesId;
				}
				#endregion
                
            }

            return ent;
        }

        /// <summary>
        /// List overload for Parameter create contracts; the base helper applies the single-item
        /// Transform above to each element.
        /// </summary>
        public static EntityList<Fenlalio.CommonLibrary.Entities.Batchinput.Parameter> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Batchinput.Parameter, Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterCreateDataContract>(dcs, Transform);            
        }

        /// <summary>
        /// Maps a BatchInputProcess entity to its create contract, including its nested parameter
        /// collection; a null entity yields null.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessCreateDataContract();

                dc.InternalUID = ent.InternalUID;
                
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);                
                            
                dc.Name = ent.Name;
                // Description is only copied when not null, so a null description leaves the
                // contract's own default untouched.
                if (ent.Description != null)
                {
                	dc.Description = ent.Description;
                }
                dc.BatchInputFileId = ent.BatchInputFileId;
                // The nested parameter collection is converted in one call through the Transform
                // overload matching its type, so each nested item follows that overload's per-item
                // rules; a null collection is skipped and the contract keeps its default.
                if (ent.Parameters != null)
                {
                	dc.Parameters = Transform(ent.Parameters);
                }
                dc.Id = ent.Id;
                // UniqueIdentifier is copied unconditionally in both directions, alongside Id.
                dc.UniqueIdentifier = ent.UniqueIdentifier;
                
            }

            return dc;
        }

        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess> ents)
        {
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessCreateDataContract, Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess>(ents, TransformToCreateAttributeGroup);
        }
        
        /// <summary>
        /// Rebuilds a BatchInputProcess entity from a create contract, mirroring the
        /// entity-to-contract mapping field for field.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess Transform(Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessCreateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess ent = null;
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess();

                ent.InternalUID = dc.InternalUID;
                // Positive Id triggers MarkOld before any field is set, the same order as the
                // other Transform methods.
                if (dc.Id > 0)
                	ent.MarkOld();
                	
                ent.Name = dc.Name;
                if (dc.Description != null)
                {
                	ent.Description = dc.Description;
                }
                ent.BatchInputFileId = dc.BatchInputFileId;
                // A non-null nested list is turned into entities through the list overload
                // matching its element type; a null list leaves the entity's Parameters as the
                // constructor set it.
                if (dc.Parameters != null)
                {
                	ent.Parameters = Transform(dc.Parameters);
                }
                ent.Id = dc.Id;
                ent.UniqueIdentifier = dc.UniqueIdentifier;
                
            }

            return ent;
        }

        /// <summary>
        /// List overload for process create contracts; each element goes through the single-item
        /// Transform above, including its nested parameters.
        /// </summary>
        public static EntityList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess, Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessCreateDataContract>(dcs, Transform);            
        }

        /// <summary>
        /// Maps a BatchInputProcessParameter entity to its create contract, including its permitted
        /// values and its type; a null entity yields null.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessParameter ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterCreateDataContract();

                dc.InternalUID = ent.InternalUID;
                
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);                
                            
                dc.Name = ent.Name;
                // Value and PermittedValues are only copied when not null, while IsMultiSelection
                // is always copied.
                if (ent.Value != null)
                {
                	dc.Value = ent.Value;
                }
                dc.IsMultiSelection = ent.IsMultiSelection;
                if (ent.PermittedValues != null)
                {
                	dc.PermittedValues = Transform(ent.PermittedValues);
                }
                // Type is always passed to the Querybuilder adapter, with no null check here, so
                // whatever that adapter returns for the entity's Type ends up in the contract.
                dc.Type = Querybuilder.QuerybuilderServiceAdapter.Transform(ent.Type);
                dc.Id = ent.Id;
                #region MapFK_BatchInputProcessParametersIdTo_BatchInputProcessParameters
				
				// The parent foreign key is only copied when it has a value.
				if (ent.BatchInputProcessParametersId.HasValue)
				{
				    dc.BatchInputProcessParametersId = ent.BatchInputProcessParametersId;
				}
				#endregion
                
            }

            return dc;
        }

        /// <summary>
        /// List overload for process parameter entities, delegating each item to the single-item
        /// create mapping above.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessParameter> ents)
        {
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterCreateDataContract, Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessParameter>(ents, TransformToCreateAttributeGroup);
        }
        
        /// <summary>
        /// Rebuilds a BatchInputProcessParameter entity from a create contract, converting its
        /// permitted values and its type back as well.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessParameter Transform(Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterCreateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessParameter ent = null;
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessParameter();

                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                	ent.MarkOld();
                	
                ent.Name = dc.Name;
                if (dc.Value != null)
                {
                	ent.Value = dc.Value;
                }
                ent.IsMultiSelection = dc.IsMultiSelection;
                // Nested permitted values are converted through the Transform overload matching
                // their type; null skips the assignment.
                if (dc.PermittedValues != null)
                {
                	ent.PermittedValues = Transform(dc.PermittedValues);
                }
                // The Querybuilder adapter converts the type in this direction too, again without
                // a null check here.
                ent.Type = Querybuilder.QuerybuilderServiceAdapter.Transform(dc.Type);
                ent.Id = dc.Id;
                #region MapFK_BatchInputProcessParametersIdTo_BatchInputProcessParameters
				
				if (dc.BatchInputProcessParametersId.HasValue)
				{
				    ent.BatchInputProcessParametersId = dc.BatchInputProcessParametersId;
				}
				#endregion
                
            }

            return ent;
        }

        /// <summary>
        /// List overload for process parameter create contracts, used for nested parameter lists as
        /// well as top-level calls.
        /// </summary>
        public static EntityList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessParameter> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessParameter, Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessParameterCreateDataContract>(dcs, Transform);            
        }

        /// <summary>
        /// Maps a Parameter entity to its update contract; it matches the create mapping except
        /// that VersionNumber is also copied at the end.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Batchinput.Parameter ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterUpdateDataContract();

                dc.InternalUID = ent.InternalUID;
                
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);                
                            
                dc.Name = ent.Name;
                dc.Value = ent.Value;
                dc.Id = ent.Id;
                #region MapFK_BatchInputProcessParameterPermittedValuesIdTo_BatchInputProcessParameterPermittedValues
				
				if (ent.BatchInputProcessParameterPermittedValuesId.HasValue)
				{
				    dc.BatchInputProcessParameterPermittedValuesId = ent.BatchInputProcessParameterPermittedValuesId;
				}
				#endregion
                
                // The version is sent along with the update so it reaches the service together
                // with the changed fields.
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// List overload for Parameter update contracts, delegating each item to the single-item
        /// update mapping above.
        /// </summary>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Batchinput.Parameter> ents)
        {
            return TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterUpdateDataContract, Fenlalio.CommonLibrary.Entities.Batchinput.Parameter>(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Rebuilds a Parameter entity from an update contract, applying the same MarkOld rule and
        /// copying the version back.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Batchinput.Parameter Transform(Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterUpdateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Batchinput.Parameter ent = null;
            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Batchinput.Parameter();

                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                	ent.MarkOld();
                	
                ent.Name = dc.Name;
                ent.Value = dc.Value;
                ent.Id = dc.Id;
                #region MapFK_BatchInputProcessParameterPermittedValuesIdTo_BatchInputProcessParameterPermittedValues
				
				if (dc.BatchInputProcessParameterPermittedValuesId.HasValue)
				{
				    ent.BatchInputProcessParameterPermittedValuesId = dc.BatchInputProcessParameterPermittedValuesId;
				}
				#endregion
                
                // VersionNumber is taken from the contract as is, so the entity keeps the version
                // the caller submitted.
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// List overload for Parameter update contracts; the base helper applies the single-item
        /// Transform above to each element.
        /// </summary>
        public static EntityList<Fenlalio.CommonLibrary.Entities.Batchinput.Parameter> Transform(CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Batchinput.Parameter, Fenlalio.CommonLibrary.Services.Contracts.Batchinput.ParameterUpdateDataContract>(dcs, Transform);            
        }
        #endregion
    }
}
