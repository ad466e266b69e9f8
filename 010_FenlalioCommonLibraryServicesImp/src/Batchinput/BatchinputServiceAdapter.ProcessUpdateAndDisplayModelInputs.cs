//
// PROGRAMMER REMINDER: 
// If it appears that the Service Adapter does not have some methods defined 
// that the Service Contract requires, then the service/service client classes probably aren't 
// being regenerated.
//
namespace Fenlalio.CommonLibrary.Services.Implementation.Batchinput 
{
    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
    using Fenlalio.CommonLibrary.Services.Implementation.Querybuilder;
    using Fenlalio.CommonLibrary.Entities.Batchinput.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    
    
    public partial class BatchinputServiceAdapter : ServiceAdapterBase 
    {
        #region TargetApplication-specific attribute-based transform methods
        #region UpdateAttributeGroup
        /// <summary>Transforms a BatchInputProcess Entity into a BatchInputProcessUpdateDataContract.</summary> 
        public static BatchInputProcessUpdateDataContract TransformToUpdateAttributeGroup(
            BatchInputProcess ent) 
        {
            // Returns null for a null entity, so callers and the list transform must accept null
            // items instead of an empty contract.
            BatchInputProcessUpdateDataContract result = null;
            if (ent != null) 
            {
                result = new BatchInputProcessUpdateDataContract();
                // Set the internal UID of the data contract from the entity's internal UID (which has already been set).
                result.InternalUID = ent.InternalUID;
                // Set audit fields
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                result.Name = ent.Name;
                // Description is copied only when present. A null leaves the contract's default in
                // place rather than writing null over it.
                if (ent.Description != null) 
                {
                    result.Description = ent.Description;
                }
                result.BatchInputFileId = ent.BatchInputFileId;
                // Parameters are converted through the list overload only when present. A null
                // list stays unset and is not turned into an empty list.
                if (ent.Parameters != null) 
                {
                    result.Parameters = Transform(ent.Parameters);
                }
                // Id, UniqueIdentifier and VersionNumber are copied on every call. VersionNumber
                // has to travel with the contract so a later update can be matched against the
                // stored version.
                result.Id = ent.Id;
                result.UniqueIdentifier = ent.UniqueIdentifier;
                result.VersionNumber = ent.VersionNumber;
            }
            return result;
        }

        /// <summary>Transforms a list of BatchInputProcess Entities into a list of BatchInputProcessUpdateDataContract.</summary> 
        public static CustomListDataContract<BatchInputProcessUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BatchInputProcess> ents) 
        {
            // The shared helper applies the single-item transform to each entity in the list.
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>Transforms a BatchInputProcessUpdateDataContract into a BatchInputProcess Entity.</summary>
        public static BatchInputProcess Transform(BatchInputProcessUpdateDataContract dc) 
        {
            // A null contract gives a null entity, never an empty one.
            BatchInputProcess result = null;
            if (dc != null) 
            {
                result = new BatchInputProcess();
                // Set the internal UID of the entity from the data contract's internal UID (which has already been set).
                result.InternalUID = dc.InternalUID;
                // Populate all fields marked as required or having a read method
                if (dc.Id > 0) 
                {
                    result.MarkOld();
                }
                result.Name = dc.Name;
                // Same null handling as on the outgoing side, so a contract without a description
                // keeps the entity default.
                if (dc.Description != null) 
                {
                    result.Description = dc.Description;
                }
                result.BatchInputFileId = dc.BatchInputFileId;
                if (dc.Parameters != null) 
                {
                    result.Parameters = Transform(dc.Parameters);
                }
                result.Id = dc.Id;
                result.UniqueIdentifier = dc.UniqueIdentifier;
                result.VersionNumber = dc.VersionNumber;
            }
            return result;
        }

        /// <summary>Transforms a list of BatchInputProcess UpdateAttributeGroup data contracts into a BatchInputProcess collection.</summary>
        public static EntityList<BatchInputProcess> Transform(CustomListDataContract<BatchInputProcessUpdateDataContract> dcs) 
        {
            // The shared helper builds the entity list by applying the single-contract transform
            // to each item.
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion

        #region AddAttributeGroup
        #region Service
        #endregion
        #endregion
        #region UpdateAttributeGroup
        /// <summary>Transforms a BatchInputProcessParameter Entity into a BatchInputProcessParameterUpdateDataContract.</summary> 
        public static BatchInputProcessParameterUpdateDataContract TransformToUpdateAttributeGroup(
            BatchInputProcessParameter ent) 
        {
            BatchInputProcessParameterUpdateDataContract result = null;
            if (ent != null) 
            {
                result = new BatchInputProcessParameterUpdateDataContract();
                // Set the internal UID of the data contract from the entity's internal UID (which has already been set).
                result.InternalUID = ent.InternalUID;
                // Set audit fields
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                result.Name = ent.Name;
                // Value is copied only when not null. IsMultiSelection is always copied because it
                // is a plain flag.
                if (ent.Value != null) 
                {
                    result.Value = ent.Value;
                }
                result.IsMultiSelection = ent.IsMultiSelection;
                if (ent.PermittedValues != null) 
                {
                    result.PermittedValues = Transform(ent.PermittedValues);
                }
                // The parameter type is converted by the query builder adapter in both directions,
                // so both sides share its type mapping.
                result.Type = QuerybuilderServiceAdapter.Transform(ent.Type);
                result.Id = ent.Id;
                // The owning-list id is nullable and is copied only when it has a value. A
                // parameter without an owner keeps the target's default.
                if (ent.BatchInputProcessParametersId.HasValue) 
                {
                    result.BatchInputProcessParametersId = ent.BatchInputProcessParametersId;
                }
                result.VersionNumber = ent.VersionNumber;
            }
            return result;
        }

        /// <summary>Transforms a list of BatchInputProcessParameter Entities into a list of BatchInputProcessParameterUpdateDataContract.</summary> 
        public static CustomListDataContract<BatchInputProcessParameterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BatchInputProcessParameter> ents) 
        {
            return TransformEntityListToDataContractList(ents, TransformToUpdateAttributeGroup);
        }

        /// <summary>Transforms a BatchInputProcessParameterUpdateDataContract into a BatchInputProcessParameter Entity.</summary>
        public static BatchInputProcessParameter Transform(BatchInputProcessParameterUpdateDataContract dc) 
        {
            BatchInputProcessParameter result = null;
            if (dc != null) 
            {
                result = new BatchInputProcessParameter();
                // Set the internal UID of the entity from the data contract's internal UID (which has already been set).
                result.InternalUID = dc.InternalUID;
                // Populate all fields marked as required or having a read method
                if (dc.Id > 0) 
                {
                    result.MarkOld();
                }
                result.Name = dc.Name;
                if (dc.Value != null) 
                {
                    result.Value = dc.Value;
                }
                result.IsMultiSelection = dc.IsMultiSelection;
                if (dc.PermittedValues != null) 
                {
                    result.PermittedValues = Transform(dc.PermittedValues);
                }
                // Type is always converted, even when the other optional fields are skipped.
                result.Type = QuerybuilderServiceAdapter.Transform(dc.Type);
                result.Id = dc.Id;
                if (dc.BatchInputProcessParametersId.HasValue) 
                {
                    result.BatchInputProcessParametersId = dc.BatchInputProcessParametersId;
                }
                result.VersionNumber = dc.VersionNumber;
            }
            return result;
        }

        /// <summary>Transforms a list of BatchInputProcessParameter UpdateAttributeGroup data contracts into a BatchInputProcessParameter collection.</summary>
        public static EntityList<BatchInputProcessParameter> Transform(CustomListDataContract<BatchInputProcessParameterUpdateDataContract> dcs) 
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion

        #region AddAttributeGroup
        #region Service
        #endregion
        #endregion
        #region CreateAttributeGroup
        /// <summary>Transforms a BatchInputProcessResult Entity into a BatchInputProcessResultCreateDataContract.</summary> 
        public static BatchInputProcessResultCreateDataContract TransformToCreateAttributeGroup(
            BatchInputProcessResult ent) 
        {
            // The create contract for a result carries no version number. Only the execution date,
            // zip file id, Id and the optional owner id are copied.
            BatchInputProcessResultCreateDataContract result = null;
            if (ent != null) 
            {
                result = new BatchInputProcessResultCreateDataContract();
                // Set the internal UID of the data contract from the entity's internal UID (which has already been set).
                result.InternalUID = ent.InternalUID;
                // Set audit fields
                SOAAdapter.SetAuditFieldsInDataContract(ent, result);
                result.ExecutedDate = ent.ExecutedDate;
                result.ZipFileId = ent.ZipFileId;
                result.Id = ent.Id;
                // The owner id is copied only when it has a value, the same as for parameters.
                if (ent.BatchInputProcessResultsId.HasValue) 
                {
                    result.BatchInputProcessResultsId = ent.BatchInputProcessResultsId;
                }
            }
            return result;
        }

        /// <summary>Transforms a list of BatchInputProcessResult Entities into a list of BatchInputProcessResultCreateDataContract.</summary> 
        public static CustomListDataContract<BatchInputProcessResultCreateDataContract> TransformToCreateAttributeGroup(CustomList<BatchInputProcessResult> ents) 
        {
            return TransformEntityListToDataContractList(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>Transforms a BatchInputProcessResultCreateDataContract into a BatchInputProcessResult Entity.</summary>
        public static BatchInputProcessResult Transform(BatchInputProcessResultCreateDataContract dc) 
        {
            BatchInputProcessResult result = null;
            if (dc != null) 
            {
                result = new BatchInputProcessResult();
                // Set the internal UID of the entity from the data contract's internal UID (which has already been set).
                result.InternalUID = dc.InternalUID;
                // Populate all fields marked as required or having a read method
                if (dc.Id > 0) 
                {
                    result.MarkOld();
                }
                result.ExecutedDate = dc.ExecutedDate;
                result.ZipFileId = dc.ZipFileId;
                result.Id = dc.Id;
                if (dc.BatchInputProcessResultsId.HasValue) 
                {
                    result.BatchInputProcessResultsId = dc.BatchInputProcessResultsId;
                }
            }
            return result;
        }

        /// <summary>Transforms a list of BatchInputProcessResult CreateAttributeGroup data contracts into a BatchInputProcessResult collection.</summary>
        public static EntityList<BatchInputProcessResult> Transform(CustomListDataContract<BatchInputProcessResultCreateDataContract> dcs) 
        {
            return TransformDataContractListToEntityList(dcs, Transform);
        }
        #endregion
        #endregion
        #region Business Transactions
        #region Non-Legacy Multiple-Entity BTs
        /// <summary> 
        /// Transforms an InitBatchInputProcessDisplayModelRequestMessage data contract into the InitBatchInputProcessDisplayModelBusinessTransactionInput BT input object.
        /// </summary>
        public static InitBatchInputProcessDisplayModelBusinessTransactionInput Transform(InitBatchInputProcessDisplayModelRequestMessage dc) 
        {
            InitBatchInputProcessDisplayModelBusinessTransactionInput result = null;
            if (dc != null) 
            {
                result = new InitBatchInputProcessDisplayModelBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        /// <summary>
        /// Fills an InitBatchInputProcessDisplayModelBusinessTransactionInput BT input object from an InitBatchInputProcessDisplayModelRequestMessage message object.
        /// </summary>
        public static void Fill(InitBatchInputProcessDisplayModelBusinessTransactionInput btInput, InitBatchInputProcessDisplayModelRequestMessage dc) 
        {
            // Fill assumes a non-null message. Only the Transform wrapper checks for null. Both
            // fields are optional and are copied only when supplied.
            if (dc.BatchInputProcessId.HasValue) 
            {
                btInput.BatchInputProcessId = dc.BatchInputProcessId;
            }
            if (dc.ControllerInitActionName != null) 
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }

        /// <summary> 
        /// Transforms an RunBatchInputRequestMessage data contract into the RunBatchInputBusinessTransactionInput BT input object.
        /// </summary>
        public static RunBatchInputBusinessTransactionInput Transform(RunBatchInputRequestMessage dc) 
        {
            RunBatchInputBusinessTransactionInput result = null;
            if (dc != null) 
            {
                result = new RunBatchInputBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        /// <summary>
        /// Fills an RunBatchInputBusinessTransactionInput BT input object from an RunBatchInputRequestMessage message object.
        /// </summary>
        public static void Fill(RunBatchInputBusinessTransactionInput btInput, RunBatchInputRequestMessage dc) 
        {
            // The process and its parameters are converted separately. Each Transform returns null
            // for null input, so a run request without them passes nulls on to the transaction.
            btInput.BatchInputProcess = Transform(dc.BatchInputProcess);
            btInput.Parameters = Transform(dc.Parameters);
        }

        /// <summary> 
        /// Transforms an InitBatchInputProcessEditModelRequestMessage data contract into the InitBatchInputProcessEditModelBusinessTransactionInput BT input object.
        /// </summary>
        public static InitBatchInputProcessEditModelBusinessTransactionInput Transform(InitBatchInputProcessEditModelRequestMessage dc) 
        {
            InitBatchInputProcessEditModelBusinessTransactionInput result = null;
            if (dc != null) 
            {
                result = new InitBatchInputProcessEditModelBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        /// <summary>
        /// Fills an InitBatchInputProcessEditModelBusinessTransactionInput BT input object from an InitBatchInputProcessEditModelRequestMessage message object.
        /// </summary>
        public static void Fill(InitBatchInputProcessEditModelBusinessTransactionInput btInput, InitBatchInputProcessEditModelRequestMessage dc) 
        {
            // Same optional-field rule as the display model. A missing process id or action name
            // leaves the input's default.
            if (dc.BatchInputProcessId.HasValue) 
            {
                btInput.BatchInputProcessId = dc.BatchInputProcessId;
            }
            if (dc.ControllerInitActionName != null) 
            {
                btInput.ControllerInitActionName = dc.ControllerInitActionName;
            }
        }
        #endregion
        #region QueryBasedOutputProcessing
        /// <summary> 
        /// Transforms an BatchInputProcessSearchRequestMessage data contract into the BatchInputProcessSearchBusinessTransactionInput BT input object.
        /// </summary>
        public static BatchInputProcessSearchBusinessTransactionInput Transform(BatchInputProcessSearchRequestMessage dc) 
        {
            BatchInputProcessSearchBusinessTransactionInput result = null;
            if (dc != null) 
            {
                result = new BatchInputProcessSearchBusinessTransactionInput();
                Fill(result, dc);
            }
            return result;
        }

        /// <summary>
        /// Fills an BatchInputProcessSearchBusinessTransactionInput BT input object from an BatchInputProcessSearchRequestMessage message object.
        /// </summary>
        public static void Fill(BatchInputProcessSearchBusinessTransactionInput btInput, BatchInputProcessSearchRequestMessage dc) 
        {
            // The query parameters are converted as they are, and the message is not checked for
            // null here.
            btInput.QueryParameters = Transform(dc.QueryParameters);
        }
        #endregion
        #region CUD(QP) Transforms
        /// <summary> 
        /// Transforms an CUDBatchInputProcessRequestMessage data contract into the CUDBatchInputProcessBusinessTransactionInput BT input object.
        /// </summary>
        public static CUDBatchInputProcessBusinessTransactionInput Transform(CUDBatchInputProcessRequestMessage dc) 
        {
            CUDBatchInputProcessBusinessTransactionInput result = null;
            if (dc != null) 
            {
                result = new CUDBatchInputProcessBusinessTransactionInput();
                // The create, update and delete message is handed to its Fill overload, which sets
                // up the transaction input.
                Fill(result, dc);
            }
            return result;
        }
        #endregion
        #endregion
    }
}
