namespace Fenlalio.CommonLibrary.Services.Implementation.Taskscheduler
{
    using System;
    using C = Fenlalio.CommonLibrary.Collections;
    using E = Fenlalio.CommonLibrary.Entities;
    using S = Fenlalio.CommonLibrary.Services.Contracts;
    using SOA = Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The Taskschedule service adapter.
    /// </summary>
    /// <!-- Codegen Reference -->
    public class TaskschedulerServiceAdapter : SOA.ServiceAdapterBase
    {
        #region - TaskSchedule -

        #region - Regular Transformations -

        /// <summary>
        /// Transforms a TaskSchedule entity into a TaskScheduleDataContract data contract.
        /// </summary>
        /// <param name="ent">TaskSchedule entity instance.</param>
        /// <returns>TaskScheduleDataContract instance.</returns>
        /// <!-- Codegen Reference -->
        public static S.Taskscheduler.TaskScheduleDataContract Transform(E.Taskscheduler.TaskSchedule ent)
        {
            // A null entity yields a null data contract rather than an exception, so callers must
            // null-check the result.
            S.Taskscheduler.TaskScheduleDataContract dc = null;

            // Every field copy sits inside this guard, so the contract is never returned
            // half-filled.
            if (ent != null)
            {
                dc = new S.Taskscheduler.TaskScheduleDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied by the shared helper and not field by field, so this
                // transform does not list them itself.
                SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.TaskName = ent.TaskName;

                dc.ExecutionDate = ent.ExecutionDate;

                // The contract is new, so a missing ExecutedDate simply leaves the contract's
                // default in place; nothing is ever cleared.
                if (ent.ExecutedDate.HasValue)
                {
                    dc.ExecutedDate = ent.ExecutedDate;
                }

                // A state with no mapping throws NotSupportedException here, which aborts the
                // transformation of this entity and of any list it belongs to.
                dc.ExecutionState = TaskschedulerServiceAdapter.Transform(ent.ExecutionState);

                if (ent.Retries.HasValue)
                {
                    dc.Retries = ent.Retries;
                }

                if (ent.ErrorMessage != null)
                {
                    dc.ErrorMessage = ent.ErrorMessage;
                }

                // VersionNumber is not copied in this direction; only the update attribute group
                // carries it from entity to contract.
                dc.Id = ent.Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of TaskSchedule entities into a TaskScheduleDataContract data contracts list.
        /// </summary>
        /// <param name="ents">List of TaskSchedule entity instances.</param>
        /// <returns>TaskScheduleDataContract instances list.</returns>
        /// <!-- Codegen Reference -->
        public static SOA.CustomListDataContract<S.Taskscheduler.TaskScheduleDataContract> Transform(C.CustomList<E.Taskscheduler.TaskSchedule> ents)
        {
            // Each item goes through the single-entity Transform above, so the same null,
            // optional-field and enum rules apply to every item in the list.
            return TransformEntityListToDataContractList<S.Taskscheduler.TaskScheduleDataContract, E.Taskscheduler.TaskSchedule>(ents,
                TaskschedulerServiceAdapter.Transform);
        }

        /// <summary>
        /// Transforms a TaskScheduleDataContract data contract into a TaskSchedule entity.
        /// </summary>
        /// <param name="dc">TaskScheduleDataContract instance.</param>
        /// <returns>TaskSchedule entity instance.</returns>
        /// <!-- Codegen Reference -->
        public static E.Taskscheduler.TaskSchedule Transform(S.Taskscheduler.TaskScheduleDataContract dc)
        {
            // A null contract yields a null entity.
            E.Taskscheduler.TaskSchedule ent = null;

            if (dc != null)
            {
                ent = new E.Taskscheduler.TaskSchedule();
                ent.InternalUID = dc.InternalUID;

                // MarkOld is called only when Id is strictly positive. An Id of 0 or a negative Id
                // leaves the new instance in its default state, so the Id value alone decides
                // which state the entity starts in.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.TaskName = dc.TaskName;

                // ExecutionDate is always copied, even when it holds its default value, unlike the
                // optional fields below.
                ent.ExecutionDate = dc.ExecutionDate;

                if (dc.ExecutedDate.HasValue)
                {
                    ent.ExecutedDate = dc.ExecutedDate;
                }

                // An unmapped state value, such as an integer cast into the enum that matches none
                // of the six members, throws NotSupportedException.
                ent.ExecutionState = TaskschedulerServiceAdapter.Transform(dc.ExecutionState);

                if (dc.Retries.HasValue)
                {
                    ent.Retries = dc.Retries;
                }

                if (dc.ErrorMessage != null)
                {
                    ent.ErrorMessage = dc.ErrorMessage;
                }

                // Id is assigned after the MarkOld decision, but that decision reads dc.Id and not
                // ent.Id, so the order of these two steps does not change the result.
                ent.Id = dc.Id;
                // The regular contract carries VersionNumber back into the entity, although the
                // entity-to-contract direction above does not send it.
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a list of TaskScheduleDataContract data contracts into a TaskSchedule entity list.
        /// </summary>
        /// <param name="dcs">List of TaskScheduleDataContract data contracts instance.</param>
        /// <returns>TaskSchedule entity instances list.</returns>
        /// <!-- Codegen Reference -->
        public static E.EntityList<E.Taskscheduler.TaskSchedule> Transform(SOA.CustomListDataContract<S.Taskscheduler.TaskScheduleDataContract> dcs)
        {
            // Every item is converted by the contract-to-entity Transform, so each item with a
            // positive Id gets MarkOld individually.
            return TransformDataContractListToEntityList<E.Taskscheduler.TaskSchedule, S.Taskscheduler.TaskScheduleDataContract>(dcs,
                TaskschedulerServiceAdapter.Transform);
        }
        #endregion - Regular Transformations -

        #region - Attribute Group Transformations -

        /// <summary>
        /// Transforms a TaskSchedule entity into a TaskScheduleUpdateDataContract update data contract.
        /// <para>This transformation includes the primary key property in order to identify entities that need to be updated.</para>
        /// </summary>
        /// <remarks> Use this in CUD (update) business transactions only!</remarks>
        /// <param name="ent">TaskSchedule entity instance.</param>
        /// <returns>TaskScheduleUpdateDataContract instance.</returns>
        /// <!-- Codegen Reference -->
        public static S.Taskscheduler.TaskScheduleUpdateDataContract TransformToUpdateAttributeGroup(E.Taskscheduler.TaskSchedule ent)
        {
            // A null entity yields a null update contract.
            S.Taskscheduler.TaskScheduleUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new S.Taskscheduler.TaskScheduleUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are copied before the business fields, in the same way as the
                // regular transform.
                SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.TaskName = ent.TaskName;

                dc.ExecutionDate = ent.ExecutionDate;

                if (ent.ExecutedDate.HasValue)
                {
                    dc.ExecutedDate = ent.ExecutedDate;
                }

                dc.ExecutionState = TaskschedulerServiceAdapter.Transform(ent.ExecutionState);

                if (ent.Retries.HasValue)
                {
                    dc.Retries = ent.Retries;
                }

                if (ent.ErrorMessage != null)
                {
                    dc.ErrorMessage = ent.ErrorMessage;
                }

                // Id together with VersionNumber lets the receiver find the row to update and
                // compare versions. This is the only entity-to-contract transform that sends
                // VersionNumber.
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of TaskSchedule entities into a TaskScheduleUpdateDataContract update data contracts list.
        /// </summary>
        /// <param name="ents">List of TaskSchedule entity instances.</param>
        /// <returns>TaskScheduleUpdateDataContract instances list.</returns>
        /// <!-- Codegen Reference -->
        public static SOA.CustomListDataContract<S.Taskscheduler.TaskScheduleUpdateDataContract> TransformToUpdateAttributeGroup(C.CustomList<E.Taskscheduler.TaskSchedule> ents)
        {
            // Each item is routed through TransformToUpdateAttributeGroup, so every list item
            // carries both Id and VersionNumber.
            return TransformEntityListToDataContractList<S.Taskscheduler.TaskScheduleUpdateDataContract, E.Taskscheduler.TaskSchedule>(ents,
                TaskschedulerServiceAdapter.TransformToUpdateAttributeGroup);
        }

        /// <summary>
        /// Transforms a TaskScheduleUpdateDataContract update data contract into a TaskSchedule entity.
        /// <para>This transformation includes the primary key property in order to identify entities that need to be updated.</para>
        /// </summary>
        /// <remarks> Use this in CUD (update) business transactions only!</remarks>
        /// <param name="dc">TaskScheduleUpdateDataContract instance.</param>
        /// <returns>TaskSchedule entity instance.</returns>
        /// <!-- Codegen Reference -->
        public static E.Taskscheduler.TaskSchedule Transform(S.Taskscheduler.TaskScheduleUpdateDataContract dc)
        {
            // A null update contract yields a null entity.
            E.Taskscheduler.TaskSchedule ent = null;

            if (dc != null)
            {
                ent = new E.Taskscheduler.TaskSchedule();
                ent.InternalUID = dc.InternalUID;

                // An update contract whose Id is 0 or negative does not get MarkOld, so the entity
                // keeps its default state even though it arrived as an update.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.TaskName = dc.TaskName;

                ent.ExecutionDate = dc.ExecutionDate;

                if (dc.ExecutedDate.HasValue)
                {
                    ent.ExecutedDate = dc.ExecutedDate;
                }

                ent.ExecutionState = TaskschedulerServiceAdapter.Transform(dc.ExecutionState);

                if (dc.Retries.HasValue)
                {
                    ent.Retries = dc.Retries;
                }

                if (dc.ErrorMessage != null)
                {
                    ent.ErrorMessage = dc.ErrorMessage;
                }

                // Id and VersionNumber are both restored, so the entity keeps the version the
                // caller last saw.
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a list of TaskScheduleUpdateDataContract update data contracts into a TaskSchedule entity list.
        /// </summary>
        /// <param name="dcs">List of TaskScheduleUpdateDataContract update data contracts instance.</param>
        /// <returns>TaskSchedule entity instances list.</returns>
        /// <!-- Codegen Reference -->
        public static E.EntityList<E.Taskscheduler.TaskSchedule> Transform(SOA.CustomListDataContract<S.Taskscheduler.TaskScheduleUpdateDataContract> dcs)
        {
            // The overload is chosen by the item type of the list, here the update contract, which
            // selects the update variant of Transform.
            return TransformDataContractListToEntityList<E.Taskscheduler.TaskSchedule, S.Taskscheduler.TaskScheduleUpdateDataContract>(dcs,
                TaskschedulerServiceAdapter.Transform);
        }

        /// <summary>
        /// Transforms a TaskSchedule entity into a TaskScheduleCreateDataContract create data contract.
        /// </summary>
        /// <remarks> Use this in CUD (create) business transactions only!</remarks>
        /// <param name="ent">TaskSchedule entity instance.</param>
        /// <returns>TaskScheduleCreateDataContract instance.</returns>
        /// <!-- Codegen Reference -->
        public static S.Taskscheduler.TaskScheduleCreateDataContract TransformToCreateAttributeGroup(E.Taskscheduler.TaskSchedule ent)
        {
            // A null entity yields a null create contract.
            S.Taskscheduler.TaskScheduleCreateDataContract dc = null;

            if (ent != null)
            {
                dc = new S.Taskscheduler.TaskScheduleCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOA.SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.TaskName = ent.TaskName;

                dc.ExecutionDate = ent.ExecutionDate;

                if (ent.ExecutedDate.HasValue)
                {
                    dc.ExecutedDate = ent.ExecutedDate;
                }

                dc.ExecutionState = TaskschedulerServiceAdapter.Transform(ent.ExecutionState);

                if (ent.Retries.HasValue)
                {
                    dc.Retries = ent.Retries;
                }

                if (ent.ErrorMessage != null)
                {
                    dc.ErrorMessage = ent.ErrorMessage;
                }

                // Id is still sent for creates. VersionNumber is not, so a create contract never
                // carries a version.
                dc.Id = ent.Id;
            }

            return dc;
        }

        /// <summary>
        /// Transforms a list of TaskSchedule entities into a TaskScheduleCreateDataContract create data contracts list.
        /// </summary>
        /// <param name="ents">List of TaskSchedule entity instances.</param>
        /// <returns>TaskScheduleCreateDataContract instances list.</returns>
        /// <!-- Codegen Reference -->
        public static SOA.CustomListDataContract<S.Taskscheduler.TaskScheduleCreateDataContract> TransformToCreateAttributeGroup(C.CustomList<E.Taskscheduler.TaskSchedule> ents)
        {
            // Each item is converted by TransformToCreateAttributeGroup.
            return TransformEntityListToDataContractList<S.Taskscheduler.TaskScheduleCreateDataContract, E.Taskscheduler.TaskSchedule>(ents,
                TaskschedulerServiceAdapter.TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Transforms a TaskScheduleCreateDataContract create data contract into a TaskSchedule entity.
        /// </summary>
        /// <remarks> Use this in CUD (create) business transactions only!</remarks>
        /// <param name="dc">TaskScheduleCreateDataContract instance.</param>
        /// <returns>TaskSchedule entity instance.</returns>
        /// <!-- Codegen Reference -->
        public static E.Taskscheduler.TaskSchedule Transform(S.Taskscheduler.TaskScheduleCreateDataContract dc)
        {
            // A null create contract yields a null entity.
            E.Taskscheduler.TaskSchedule ent = null;

            if (dc != null)
            {
                ent = new E.Taskscheduler.TaskSchedule();
                ent.InternalUID = dc.InternalUID;

                // The same positive-Id rule applies to creates, so a create contract that carries
                // an Id above 0 produces an entity on which MarkOld has been called.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }

                ent.TaskName = dc.TaskName;

                ent.ExecutionDate = dc.ExecutionDate;

                if (dc.ExecutedDate.HasValue)
                {
                    ent.ExecutedDate = dc.ExecutedDate;
                }

                ent.ExecutionState = TaskschedulerServiceAdapter.Transform(dc.ExecutionState);

                if (dc.Retries.HasValue)
                {
                    ent.Retries = dc.Retries;
                }

                if (dc.ErrorMessage != null)
                {
                    ent.ErrorMessage = dc.ErrorMessage;
                }

                // VersionNumber is not read from create contracts, so the entity keeps its default
                // version.
                ent.Id = dc.Id;
            }

            return ent;
        }

        /// <summary>
        /// Transforms a list of TaskScheduleCreateDataContract create data contracts into a TaskSchedule entity list.
        /// </summary>
        /// <param name="dcs">List of TaskScheduleCreateDataContract create data contracts instance.</param>
        /// <returns>TaskSchedule entity instances list.</returns>
        /// <!-- Codegen Reference -->
        public static E.EntityList<E.Taskscheduler.TaskSchedule> Transform(SOA.CustomListDataContract<S.Taskscheduler.TaskScheduleCreateDataContract> dcs)
        {
            // The item type, the create contract, selects the create variant of Transform.
            return TransformDataContractListToEntityList<E.Taskscheduler.TaskSchedule, S.Taskscheduler.TaskScheduleCreateDataContract>(dcs,
                TaskschedulerServiceAdapter.Transform);
        }
        #endregion - Attribute Group Transformations -
        #endregion - TaskSchedule -

        #region - Business Transaction Arguments - Generated -

        #region - BusinessTransactionInput -

        // /////////////////////////////
        // GetLastExecutionDateByTaskNameBusinessTransactionInput
        // /////////////////////////////

        /// <summary>
        /// Transforms a GetLastExecutionDateByTaskNameRequestMessage data contract into a GetLastExecutionDateByTaskNameBusinessTransactionInput.
        /// <para>Items that compose the data contract will be directly mapped to the corresponding properties in the BusinessTransactionInput class.
        /// Entities in the data contract items will be also transformed to their corresponding entity instance.</para>
        /// </summary>
        /// <param name="dc">GetLastExecutionDateByTaskNameRequestMessage data contract instance.</param>
        /// <returns>The transformated data contract.</returns>
        /// <!-- Codegen Reference -->
        public static E.Taskscheduler.BusinessTransactions.GetLastExecutionDateByTaskNameBusinessTransactionInput Transform(S.Taskscheduler.GetLastExecutionDateByTaskNameRequestMessage dc)
        {
            // A null request message yields a null input. Fill is reached only with a non-null
            // message.
            E.Taskscheduler.BusinessTransactions.GetLastExecutionDateByTaskNameBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new E.Taskscheduler.BusinessTransactions.GetLastExecutionDateByTaskNameBusinessTransactionInput();
                // Fill assumes both arguments are non-null; callers that use it directly must
                // guarantee this themselves.
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills the instance btInput using the values from dc
        /// </summary>
        /// <param name="btInput">The object whose parameters will be filled</param>
        /// <param name="dc">The data from where the parameters will be copied from</param>
        public static void Fill(E.Taskscheduler.BusinessTransactions.GetLastExecutionDateByTaskNameBusinessTransactionInput btInput, S.Taskscheduler.GetLastExecutionDateByTaskNameRequestMessage dc)
        {
            // TaskName is copied as is, including null or empty values; no validation happens
            // here.
            btInput.TaskName = dc.TaskName;

            // GetAuditFields is copied only when it is set, so the input keeps its own default
            // when the request omits it.
            if (dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }

        // /////////////////////////////
        // GetTaskScheduleToExecuteBusinessTransactionInput
        // /////////////////////////////

        /// <summary>
        /// Transforms a GetTaskScheduleToExecuteRequestMessage data contract into a GetTaskScheduleToExecuteBusinessTransactionInput.
        /// <para>Items that compose the data contract will be directly mapped to the corresponding properties in the BusinessTransactionInput class.
        /// Entities in the data contract items will be also transformed to their corresponding entity instance.</para>
        /// </summary>
        /// <param name="dc">GetTaskScheduleToExecuteRequestMessage data contract instance.</param>
        /// <returns>The transformated data contract.</returns>
        /// <!-- Codegen Reference -->
        public static E.Taskscheduler.BusinessTransactions.GetTaskScheduleToExecuteBusinessTransactionInput Transform(S.Taskscheduler.GetTaskScheduleToExecuteRequestMessage dc)
        {
            // A null request message yields a null input.
            E.Taskscheduler.BusinessTransactions.GetTaskScheduleToExecuteBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new E.Taskscheduler.BusinessTransactions.GetTaskScheduleToExecuteBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills the instance btInput using the values from dc
        /// </summary>
        /// <param name="btInput">The object whose parameters will be filled</param>
        /// <param name="dc">The data from where the parameters will be copied from</param>
        public static void Fill(E.Taskscheduler.BusinessTransactions.GetTaskScheduleToExecuteBusinessTransactionInput btInput, S.Taskscheduler.GetTaskScheduleToExecuteRequestMessage dc)
        {
            // CurrentDate is copied unchanged, with no conversion between time zones or kinds.
            btInput.CurrentDate = dc.CurrentDate;

            if (dc.GetAuditFields != null)
            {
                btInput.GetAuditFields = dc.GetAuditFields;
            }
        }

        // /////////////////////////////
        // CUDTaskScheduleBusinessTransactionInput
        // /////////////////////////////

        /// <summary>
        /// Transforms a CUDTaskScheduleRequestMessage data contract into a CUDTaskScheduleBusinessTransactionInput.
        /// <para>Items that compose the data contract will be directly mapped to the corresponding properties in the BusinessTransactionInput class.
        /// Entities in the data contract items will be also transformed to their corresponding entity instance.</para>
        /// </summary>
        /// <param name="dc">CUDTaskScheduleRequestMessage data contract instance.</param>
        /// <returns>The transformated data contract.</returns>
        /// <!-- Codegen Reference -->
        public static E.Taskscheduler.BusinessTransactions.CUDTaskScheduleBusinessTransactionInput Transform(S.Taskscheduler.CUDTaskScheduleRequestMessage dc)
        {
            // A null request message yields a null input. Fill is reached only with a non-null
            // message.
            E.Taskscheduler.BusinessTransactions.CUDTaskScheduleBusinessTransactionInput btInput = null;

            if (dc != null)
            {
                btInput = new E.Taskscheduler.BusinessTransactions.CUDTaskScheduleBusinessTransactionInput();
                Fill(btInput, dc);
            }

            return btInput;
        }

        /// <summary>
        /// Fills the instance btInput using the values from dc
        /// </summary>
        /// <param name="btInput">The object whose parameters will be filled</param>
        /// <param name="dc">The data from where the parameters will be copied from</param>
        public static void Fill(E.Taskscheduler.BusinessTransactions.CUDTaskScheduleBusinessTransactionInput btInput, S.Taskscheduler.CUDTaskScheduleRequestMessage dc)
        {
            // A list that is absent from the message leaves the matching input property at its
            // default; an empty list is still transformed.
            if (dc.EntitiesToCreate != null)
            {
                // The explicit cast requires the list returned by Transform to be a CustomList at
                // runtime; otherwise it throws InvalidCastException. Because the create contract
                // is the item type, each item goes through the create transform.
                btInput.EntitiesToCreate = (C.CustomList<E.Taskscheduler.TaskSchedule>)TaskschedulerServiceAdapter.Transform(dc.EntitiesToCreate);
            }

            if (dc.EntitiesToUpdate != null)
            {
                // Here the update contract is the item type, so each item goes through the update
                // transform, which restores Id and VersionNumber.
                btInput.EntitiesToUpdate = (C.CustomList<E.Taskscheduler.TaskSchedule>)TaskschedulerServiceAdapter.Transform(dc.EntitiesToUpdate);
            }

            if (dc.EntitiesToDelete != null)
            {
                // Entities to delete are not transformed. The raw Items collection from the
                // message is handed over as is.
                btInput.EntitiesToDelete = dc.EntitiesToDelete != null ? dc.EntitiesToDelete.Items : null;
            }
        }
        #endregion - BusinessTransactionInput -

        #region - BusinessTransactionOutput -

        // /////////////////////////////
        // CUDTaskScheduleBusinessTransactionOuput
        // /////////////////////////////

        /// <summary>
        /// Transforms a CUDTaskScheduleBusinessTransactionOuput into a CUDTaskScheduleResponseMessage data contract.
        /// <para>Properties that compose the BusinessTransactionOutput class will be directly mapped to the corresponding items in the CUDTaskScheduleResponseMessage data contract.
        /// Entities in the BusinessTransactionOutput will be also transformed to their corresponding data contract instance.</para>
        /// </summary>
        /// <param name="btOutput">CUDTaskScheduleBusinessTransactionOuput instance.</param>
        /// <returns>The transformated data contract.</returns>
        /// <!-- Codegen Reference -->
        public static S.Taskscheduler.CUDTaskScheduleResponseMessage Transform(E.Taskscheduler.BusinessTransactions.CUDTaskScheduleBusinessTransactionOuput btOutput)
        {
            // A null business output yields a null response.
            S.Taskscheduler.CUDTaskScheduleResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new S.Taskscheduler.CUDTaskScheduleResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills the instance dc using the values from btOutput
        /// </summary>
        /// <param name="dc">The object whose parameters will be filled</param>
        /// <param name="btOutput">The data from where the parameters will be copied from</param>
        public static void Fill(S.Taskscheduler.CUDTaskScheduleResponseMessage dc, E.Taskscheduler.BusinessTransactions.CUDTaskScheduleBusinessTransactionOuput btOutput)
        {
            // Only created and updated entities are sent back; deleted entities have no
            // counterpart in the response.
            if (btOutput.CreatedEntities != null)
            {
                // The regular entity-to-contract transform is used here, so VersionNumber is not
                // included in the returned entities.
                dc.CreatedEntities = TaskschedulerServiceAdapter.Transform(btOutput.CreatedEntities);
            }

            if (btOutput.UpdatedEntities != null)
            {
                dc.UpdatedEntities = TaskschedulerServiceAdapter.Transform(btOutput.UpdatedEntities);
            }
        }

        // /////////////////////////////
        // GetTaskScheduleToExecuteBusinessTransactionOuput
        // /////////////////////////////

        /// <summary>
        /// Transforms a GetTaskScheduleToExecuteBusinessTransactionOuput into a GetTaskScheduleToExecuteResponseMessage data contract.
        /// <para>Properties that compose the BusinessTransactionOutput class will be directly mapped to the corresponding items in the GetTaskScheduleToExecuteResponseMessage data contract.
        /// Entities in the BusinessTransactionOutput will be also transformed to their corresponding data contract instance.</para>
        /// </summary>
        /// <param name="btOutput">GetTaskScheduleToExecuteBusinessTransactionOuput instance.</param>
        /// <returns>The transformated data contract.</returns>
        /// <!-- Codegen Reference -->
        public static S.Taskscheduler.GetTaskScheduleToExecuteResponseMessage Transform(E.Taskscheduler.BusinessTransactions.GetTaskScheduleToExecuteBusinessTransactionOuput btOutput)
        {
            // A null business output yields a null response.
            S.Taskscheduler.GetTaskScheduleToExecuteResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new S.Taskscheduler.GetTaskScheduleToExecuteResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills the instance dc using the values from btOutput
        /// </summary>
        /// <param name="dc">The object whose parameters will be filled</param>
        /// <param name="btOutput">The data from where the parameters will be copied from</param>
        public static void Fill(S.Taskscheduler.GetTaskScheduleToExecuteResponseMessage dc, E.Taskscheduler.BusinessTransactions.GetTaskScheduleToExecuteBusinessTransactionOuput btOutput)
        {
            // A null QueryResult leaves the response's QueryResult at its default, while an empty
            // result is still transformed.
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = TaskschedulerServiceAdapter.Transform(btOutput.QueryResult);
            }
        }

        // /////////////////////////////
        // GetLastExecutionDateByTaskNameBusinessTransactionOuput
        // /////////////////////////////

        /// <summary>
        /// Transforms a GetLastExecutionDateByTaskNameBusinessTransactionOuput into a GetLastExecutionDateByTaskNameResponseMessage data contract.
        /// <para>Properties that compose the BusinessTransactionOutput class will be directly mapped to the corresponding items in the GetLastExecutionDateByTaskNameResponseMessage data contract.
        /// Entities in the BusinessTransactionOutput will be also transformed to their corresponding data contract instance.</para>
        /// </summary>
        /// <param name="btOutput">GetLastExecutionDateByTaskNameBusinessTransactionOuput instance.</param>
        /// <returns>The transformated data contract.</returns>
        /// <!-- Codegen Reference -->
        public static S.Taskscheduler.GetLastExecutionDateByTaskNameResponseMessage Transform(E.Taskscheduler.BusinessTransactions.GetLastExecutionDateByTaskNameBusinessTransactionOuput btOutput)
        {
            // A null business output yields a null response.
            S.Taskscheduler.GetLastExecutionDateByTaskNameResponseMessage dc = null;

            if (btOutput != null)
            {
                dc = new S.Taskscheduler.GetLastExecutionDateByTaskNameResponseMessage();
                Fill(dc, btOutput);
            }

            return dc;
        }

        /// <summary>
        /// Fills the instance dc using the values from btOutput
        /// </summary>
        /// <param name="dc">The object whose parameters will be filled</param>
        /// <param name="btOutput">The data from where the parameters will be copied from</param>
        public static void Fill(S.Taskscheduler.GetLastExecutionDateByTaskNameResponseMessage dc, E.Taskscheduler.BusinessTransactions.GetLastExecutionDateByTaskNameBusinessTransactionOuput btOutput)
        {
            // The overload of Transform is resolved by the static type of QueryResult. A null
            // value leaves the response's QueryResult at its default.
            if (btOutput.QueryResult != null)
            {
                dc.QueryResult = TaskschedulerServiceAdapter.Transform(btOutput.QueryResult);
            }
        }
        #endregion - BusinessTransactionOutput -
        #endregion - Business Transaction Arguments - Generated -

        #region - CUD Entity Listing -

        // /////////////////////////////
        // TaskSchedule
        // /////////////////////////////

        #region - Regular Transformations -

        /// <summary>
        /// Transforms a TaskScheduleCUDListDataContract data contract into a TaskSchedule entity listing.
        /// </summary>
        /// <param name="dc">The data contract instance.</param>
        /// <returns>The entity listing.</returns>
        /// <!-- Codegen Reference -->
        public static E.EntityList<E.Taskscheduler.TaskSchedule> Transform(S.Taskscheduler.TaskScheduleCUDListDataContract dc)
        {
            // Both delegates name the same method group, and the compiler picks the create
            // overload for one and the update overload for the other from the generic parameter
            // types.
            return TransformCUDDataContractListToEntityList<S.Taskscheduler.TaskScheduleCUDListDataContract, S.Taskscheduler.TaskScheduleCreateDataContract,
            S.Taskscheduler.TaskScheduleUpdateDataContract, E.Taskscheduler.TaskSchedule>(dc, TaskschedulerServiceAdapter.Transform,
            TaskschedulerServiceAdapter.Transform);
        }
        #endregion - Regular Transformations -

        #region - Attribute Group Transformations -

        /// <summary>
        /// Transforms a TaskSchedule entity listing into a TaskScheduleCUDListDataContract data contract.
        /// </summary>
        /// <param name="list">The entity listing.</param>
        /// <returns>The data contract instance.</returns>
        /// <!-- Codegen Reference -->
        public static S.Taskscheduler.TaskScheduleCUDListDataContract Transform(E.EntityList<E.Taskscheduler.TaskSchedule> list)
        {
            // Only the update attribute group is supplied as a converter, so every converted item
            // goes through TransformToUpdateAttributeGroup.
            return TransformEntityListToCUDDataContractList<S.Taskscheduler.TaskScheduleCUDListDataContract,
                S.Taskscheduler.TaskScheduleCreateDataContract, S.Taskscheduler.TaskScheduleUpdateDataContract, E.Taskscheduler.TaskSchedule>(list,
                TaskschedulerServiceAdapter.TransformToUpdateAttributeGroup);
        }
        #endregion - Attribute Group Transformations -
        #endregion - CUD Entity Listing -

        #region - Enum Transformations -

        #region - ExecutionState -

        #region - Regular Transformations -

        /// <summary>
        /// Transforms a ExecutionStateDataContract data contract into a ExecutionStateEnum enumeration.
        /// </summary>
        /// <param name="enumDcValue">ExecutionStateDataContract instance.</param>
        /// <returns>ExecutionStateEnum value.</returns>
        /// <!-- Codegen Reference -->
        public static E.Taskscheduler.ExecutionStateEnum Transform(S.Taskscheduler.ExecutionStateDataContract enumDcValue)
        {
            // Each of the six members is compared explicitly rather than cast numerically, so the
            // mapping does not depend on the two enums having the same underlying values.
            if (enumDcValue == S.Taskscheduler.ExecutionStateDataContract.Waiting)
            {
                return E.Taskscheduler.ExecutionStateEnum.Waiting;
            }

            if (enumDcValue == S.Taskscheduler.ExecutionStateDataContract.Success)
            {
                return E.Taskscheduler.ExecutionStateEnum.Success;
            }

            if (enumDcValue == S.Taskscheduler.ExecutionStateDataContract.Canceled)
            {
                return E.Taskscheduler.ExecutionStateEnum.Canceled;
            }

            if (enumDcValue == S.Taskscheduler.ExecutionStateDataContract.Error)
            {
                return E.Taskscheduler.ExecutionStateEnum.Error;
            }

            if (enumDcValue == S.Taskscheduler.ExecutionStateDataContract.Suspended)
            {
                return E.Taskscheduler.ExecutionStateEnum.Suspended;
            }

            if (enumDcValue == S.Taskscheduler.ExecutionStateDataContract.Deprecated)
            {
                return E.Taskscheduler.ExecutionStateEnum.Deprecated;
            }

            // Any value outside the six listed members, for example an undefined integer cast to
            // the enum, ends here. A member added to one enum must also be added to all four enum
            // transforms, or it will throw.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms a ExecutionStateDataContract? data contract into a ExecutionStateEnum? enumeration.
        /// </summary>
        /// <param name="enumDcValue">ExecutionStateDataContract? instance.</param>
        /// <returns>ExecutionStateEnum? value.</returns>
        /// <!-- Codegen Reference -->
        public static E.Taskscheduler.ExecutionStateEnum? Transform(S.Taskscheduler.ExecutionStateDataContract? enumDcValue)
        {
            // A null input maps to null and never throws; only a present but unmapped value
            // throws.
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == S.Taskscheduler.ExecutionStateDataContract.Waiting)
                {
                    return E.Taskscheduler.ExecutionStateEnum.Waiting;
                }

                if (enumDcValue.Value == S.Taskscheduler.ExecutionStateDataContract.Success)
                {
                    return E.Taskscheduler.ExecutionStateEnum.Success;
                }

                if (enumDcValue.Value == S.Taskscheduler.ExecutionStateDataContract.Canceled)
                {
                    return E.Taskscheduler.ExecutionStateEnum.Canceled;
                }

                if (enumDcValue.Value == S.Taskscheduler.ExecutionStateDataContract.Error)
                {
                    return E.Taskscheduler.ExecutionStateEnum.Error;
                }

                if (enumDcValue.Value == S.Taskscheduler.ExecutionStateDataContract.Suspended)
                {
                    return E.Taskscheduler.ExecutionStateEnum.Suspended;
                }

                if (enumDcValue.Value == S.Taskscheduler.ExecutionStateDataContract.Deprecated)
                {
                    return E.Taskscheduler.ExecutionStateEnum.Deprecated;
                }

                // A present value that matches none of the members throws, just like the
                // non-nullable overload.
                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Transforms a list of ExecutionStateDataContract data contracts into a CustomList of ExecutionStateEnum enumerations.
        /// </summary>
        /// <param name="enumDcListValue">CustomListDataContract of ExecutionStateDataContract instances.</param>
        /// <returns>CustomList of ExecutionStateEnum values.</returns>
        /// <!-- Codegen Reference -->
        public static C.CustomList<E.Taskscheduler.ExecutionStateEnum> Transform(SOA.CustomListDataContract<S.Taskscheduler.ExecutionStateDataContract> enumDcListValue)
        {
            C.CustomList<E.Taskscheduler.ExecutionStateEnum> enums = null;

            // Both a null list and an empty list yield null, never an empty list, so callers
            // cannot tell these two cases apart.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enums = new C.CustomList<E.Taskscheduler.ExecutionStateEnum>();
                // HasMoreEntities is carried over so the paging signal survives the conversion.
                enums.HasMoreEntities = enumDcListValue.HasMoreEntities;

                foreach (S.Taskscheduler.ExecutionStateDataContract value in enumDcListValue.Items)
                {
                    // A single unmapped value throws and discards the whole list that has been
                    // built so far.
                    enums.Add(TaskschedulerServiceAdapter.Transform(value));
                }
            }

            return enums;
        }

        /// <summary>
        /// Transforms a ExecutionStateEnum enumeration into a ExecutionStateDataContract data contract.
        /// </summary>
        /// <param name="enumValue">ExecutionStateEnum value.</param>
        /// <returns>ExecutionStateDataContract instance.</returns>
        /// <!-- Codegen Reference -->
        public static S.Taskscheduler.ExecutionStateDataContract Transform(E.Taskscheduler.ExecutionStateEnum enumValue)
        {
            // The members are mapped by name and not by numeric value, matching the reverse
            // direction.
            if (enumValue == E.Taskscheduler.ExecutionStateEnum.Waiting)
            {
                return S.Taskscheduler.ExecutionStateDataContract.Waiting;
            }

            if (enumValue == E.Taskscheduler.ExecutionStateEnum.Success)
            {
                return S.Taskscheduler.ExecutionStateDataContract.Success;
            }

            if (enumValue == E.Taskscheduler.ExecutionStateEnum.Canceled)
            {
                return S.Taskscheduler.ExecutionStateDataContract.Canceled;
            }

            if (enumValue == E.Taskscheduler.ExecutionStateEnum.Error)
            {
                return S.Taskscheduler.ExecutionStateDataContract.Error;
            }

            if (enumValue == E.Taskscheduler.ExecutionStateEnum.Suspended)
            {
                return S.Taskscheduler.ExecutionStateDataContract.Suspended;
            }

            if (enumValue == E.Taskscheduler.ExecutionStateEnum.Deprecated)
            {
                return S.Taskscheduler.ExecutionStateDataContract.Deprecated;
            }

            // Reached for any value outside the six members. Keep this method in step with the
            // contract-to-enum direction.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Transforms a ExecutionStateEnum? enumeration into a ExecutionStateDataContract? data contract.
        /// </summary>
        /// <param name="enumValue">ExecutionStateEnum? value.</param>
        /// <returns>ExecutionStateDataContract? instance.</returns>
        /// <!-- Codegen Reference -->
        public static S.Taskscheduler.ExecutionStateDataContract? Transform(E.Taskscheduler.ExecutionStateEnum? enumValue)
        {
            // A null input maps to null.
            if (enumValue.HasValue)
            {
                if (enumValue.Value == E.Taskscheduler.ExecutionStateEnum.Waiting)
                {
                    return S.Taskscheduler.ExecutionStateDataContract.Waiting;
                }

                if (enumValue.Value == E.Taskscheduler.ExecutionStateEnum.Success)
                {
                    return S.Taskscheduler.ExecutionStateDataContract.Success;
                }

                if (enumValue.Value == E.Taskscheduler.ExecutionStateEnum.Canceled)
                {
                    return S.Taskscheduler.ExecutionStateDataContract.Canceled;
                }

                if (enumValue.Value == E.Taskscheduler.ExecutionStateEnum.Error)
                {
                    return S.Taskscheduler.ExecutionStateDataContract.Error;
                }

                if (enumValue.Value == E.Taskscheduler.ExecutionStateEnum.Suspended)
                {
                    return S.Taskscheduler.ExecutionStateDataContract.Suspended;
                }

                if (enumValue.Value == E.Taskscheduler.ExecutionStateEnum.Deprecated)
                {
                    return S.Taskscheduler.ExecutionStateDataContract.Deprecated;
                }

                // A present value that matches none of the members throws NotSupportedException.
                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Transforms a CustomList of ExecutionStateEnum enumerations into a list of ExecutionStateDataContract data contracts.
        /// </summary>
        /// <param name="enumList">CustomList of ExecutionStateEnum values.</param>
        /// <returns>CustomListDataContract of ExecutionStateDataContract instances.</returns>
        /// <!-- Codegen Reference -->
        public static SOA.CustomListDataContract<S.Taskscheduler.ExecutionStateDataContract> Transform(C.CustomList<E.Taskscheduler.ExecutionStateEnum> enumList)
        {
            SOA.CustomListDataContract<S.Taskscheduler.ExecutionStateDataContract> enumValues = null;

            // A null list or an empty list yields null rather than an empty data contract.
            if (enumList != null && enumList.Count > 0)
            {
                enumValues = new SOA.CustomListDataContract<S.Taskscheduler.ExecutionStateDataContract>();
                // Items must be created before the loop, because the new data contract is not
                // assumed to have its own list.
                enumValues.Items = new C.CustomList<S.Taskscheduler.ExecutionStateDataContract>();
                // The paging flag is copied, so a partial result stays marked as partial on the
                // wire.
                enumValues.HasMoreEntities = enumList.HasMoreEntities;

                foreach (E.Taskscheduler.ExecutionStateEnum value in enumList)
                {
                    enumValues.Items.Add(TaskschedulerServiceAdapter.Transform(value));
                }
            }

            return enumValues;
        }
        #endregion - Regular Transformations -
        #endregion - ExecutionState -
        #endregion - Enum Transformations -
    }
}
