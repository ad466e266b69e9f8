/*
 * Converts logging data contracts into their create and update forms, with overloads for eight log
 * kinds: MVC requests, NIE entries, service-operation calls and executions, stored-procedure
 * result sets, BT entries, stored-procedure runs and lost sessions. Each single-item overload
 * returns null for null input and otherwise builds a new target whose properties are assigned one
 * by one from the source. Update forms also receive VersionNumber and create forms do not. Each
 * list overload returns null for a null or empty list; otherwise it wraps a new list, carries
 * HasMoreEntities over and sends every element through the single-item overload of the same name.
 * The class holds no fields, so the methods share no state and can be called in any order.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    /// <summary>
    /// Overloads are chosen by the static type of the argument, so passing a bare null literal
    /// matches several signatures and needs a cast to compile.
    /// </summary>
    public static class LoggingServiceContractsAdapter
    {
        /// <summary>
        /// Builds the create form of an MVC request entry. The result is a fresh object, so later
        /// changes to the result's own properties do not touch the source's properties. Null input
        /// gives null output rather than an empty contract.
        /// </summary>
        public static MVCRequestLogCreateDataContract TransformToCreateAttributeGroup(MVCRequestLogDataContract ent)
        {
            // Stays null unless the source exists; this null is what callers receive for a null
            // argument.
            MVCRequestLogCreateDataContract dc = null;
            if (ent != null)
            {
                // InternalUID is assigned first and the MVC fields after it. Because every
                // assignment reads a different property, the order of these lines carries no
                // meaning.
                dc = new MVCRequestLogCreateDataContract();
                if (ent != null) dc.InternalUID = ent.InternalUID;

                dc.Url = ent.Url;
                dc.Querystring = ent.Querystring;
                dc.Id = ent.Id;
                dc.UniqueId = ent.UniqueId;
                dc.ExecutionUniqueId = ent.ExecutionUniqueId;
                // No VersionNumber is set here, so a create contract carries none. This is the
                // only difference from the update overload below.
                dc.ExecutionTime = ent.ExecutionTime;
            }

            return dc;
        }

        /// <summary>
        /// Maps a whole list of MVC request entries to create forms. For example, three entries
        /// with HasMoreEntities true give a wrapper holding three create contracts in the same
        /// enumeration order, with HasMoreEntities still true.
        /// </summary>
        public static CustomListDataContract<MVCRequestLogCreateDataContract> TransformToCreateAttributeGroup(CustomList<MVCRequestLogDataContract> ents)
        {
            CustomListDataContract<MVCRequestLogCreateDataContract> dcs = null;
            // A list with Count 0 takes the same path as null and returns null, not an empty
            // wrapper. Callers must check for null before reading Items.
            if (ents != null && ents.Count > 0)
            {
                dcs = new CustomListDataContract<MVCRequestLogCreateDataContract>();
                dcs.Items = new CustomList<MVCRequestLogCreateDataContract>();
                // HasMoreEntities is passed through unchanged, so paging state from the source
                // list reaches the caller untouched.
                dcs.HasMoreEntities = ents.HasMoreEntities;

                // Every element is mapped by the single-item overload. A null element becomes a
                // null item instead of being skipped, so the output count always equals the input
                // count.
                foreach (var ent in ents) dcs.Items.Add(TransformToCreateAttributeGroup(ent));
            }

            return dcs;
        }
        /// <summary>
        /// Builds the update form of an MVC request entry. It copies the same fields as the create
        /// form and adds VersionNumber.
        /// </summary>
        public static MVCRequestLogUpdateDataContract TransformToUpdateAttributeGroup(MVCRequestLogDataContract ent)
        {
            MVCRequestLogUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new MVCRequestLogUpdateDataContract();
                if (ent != null) dc.InternalUID = ent.InternalUID;

                dc.Url = ent.Url;
                dc.Querystring = ent.Querystring;
                dc.Id = ent.Id;
                dc.UniqueId = ent.UniqueId;
                dc.ExecutionUniqueId = ent.ExecutionUniqueId;
                dc.ExecutionTime = ent.ExecutionTime;
                // VersionNumber is copied only in update overloads. An update built here holds
                // whatever version the source had when it was mapped.
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Same list handling as the create overload: null or empty input gives null, and otherwise
        /// each element passes through the single-item update mapping, with HasMoreEntities carried
        /// over.
        /// </summary>
        public static CustomListDataContract<MVCRequestLogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<MVCRequestLogDataContract> ents)
        {
            CustomListDataContract<MVCRequestLogUpdateDataContract> dcs = null;
            if (ents != null && ents.Count > 0)
            {
                dcs = new CustomListDataContract<MVCRequestLogUpdateDataContract>();
                dcs.Items = new CustomList<MVCRequestLogUpdateDataContract>();
                dcs.HasMoreEntities = ents.HasMoreEntities;

                foreach (var ent in ents) dcs.Items.Add(TransformToUpdateAttributeGroup(ent));
            }

            return dcs;
        }

        /// <summary>
        /// Builds the create form of an NIE log entry. All NIE-prefixed fields, the action data,
        /// the index state and times, and the flags are assigned straight from the source.
        /// </summary>
        public static NIELogCreateDataContract TransformToCreateAttributeGroup(NIELogDataContract ent)
        {
            NIELogCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new NIELogCreateDataContract();
                if (ent != null) dc.InternalUID = ent.InternalUID;

                // Each NIE-prefixed value is copied as it stands, with no trimming, defaulting or
                // validation.
                dc.NIEClassName = ent.NIEClassName;
                dc.NIEId = ent.NIEId;
                dc.NIEEntityUniqueCode = ent.NIEEntityUniqueCode;
                dc.NIENickname = ent.NIENickname;
                dc.NIEVersionNumber = ent.NIEVersionNumber;
                dc.Action = ent.Action;
                dc.ActionResult = ent.ActionResult;
                dc.IndexState = ent.IndexState;
                dc.TimeZoneCode = ent.TimeZoneCode;
                dc.CultureCode = ent.CultureCode;
                // IndexStartTime and IndexEndTime are copied independently. Nothing here checks
                // that the end comes after the start.
                dc.IndexStartTime = ent.IndexStartTime;
                dc.IndexEndTime = ent.IndexEndTime;
                dc.IsRoot = ent.IsRoot;
                dc.IsVisibleToUser = ent.IsVisibleToUser;
                dc.ContentFilename = ent.ContentFilename;
                dc.Updated = ent.Updated;
                dc.Id = ent.Id;
                // BTLogId is copied as a plain value. Nothing in this method checks that it refers
                // to an existing BT entry.
                dc.BTLogId = ent.BTLogId;
            }

            return dc;
        }

        /// <summary>
        /// Null or empty input gives null. Otherwise a wrapper is returned whose Items hold one
        /// create contract per source element, in enumeration order.
        /// </summary>
        public static CustomListDataContract<NIELogCreateDataContract> TransformToCreateAttributeGroup(CustomList<NIELogDataContract> ents)
        {
            CustomListDataContract<NIELogCreateDataContract> dcs = null;
            if (ents != null && ents.Count > 0)
            {
                dcs = new CustomListDataContract<NIELogCreateDataContract>();
                dcs.Items = new CustomList<NIELogCreateDataContract>();
                dcs.HasMoreEntities = ents.HasMoreEntities;

                foreach (var ent in ents) dcs.Items.Add(TransformToCreateAttributeGroup(ent));
            }

            return dcs;
        }
        /// <summary>
        /// Update form of an NIE entry: the same fields as the create overload plus VersionNumber.
        /// </summary>
        public static NIELogUpdateDataContract TransformToUpdateAttributeGroup(NIELogDataContract ent)
        {
            NIELogUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new NIELogUpdateDataContract();
                if (ent != null) dc.InternalUID = ent.InternalUID;

                dc.NIEClassName = ent.NIEClassName;
                dc.NIEId = ent.NIEId;
                dc.NIEEntityUniqueCode = ent.NIEEntityUniqueCode;
                dc.NIENickname = ent.NIENickname;
                dc.NIEVersionNumber = ent.NIEVersionNumber;
                dc.Action = ent.Action;
                dc.ActionResult = ent.ActionResult;
                dc.IndexState = ent.IndexState;
                dc.TimeZoneCode = ent.TimeZoneCode;
                dc.CultureCode = ent.CultureCode;
                dc.IndexStartTime = ent.IndexStartTime;
                dc.IndexEndTime = ent.IndexEndTime;
                dc.IsRoot = ent.IsRoot;
                dc.IsVisibleToUser = ent.IsVisibleToUser;
                dc.ContentFilename = ent.ContentFilename;
                dc.Updated = ent.Updated;
                dc.Id = ent.Id;
                dc.BTLogId = ent.BTLogId;
                // This VersionNumber belongs to the log entry itself and is separate from
                // NIEVersionNumber above, which is copied in both forms.
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Maps a list of NIE entries to update forms. For example, an input of two entries where
        /// the second is null gives Items of length two, with the second item null.
        /// </summary>
        public static CustomListDataContract<NIELogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<NIELogDataContract> ents)
        {
            CustomListDataContract<NIELogUpdateDataContract> dcs = null;
            if (ents != null && ents.Count > 0)
            {
                dcs = new CustomListDataContract<NIELogUpdateDataContract>();
                dcs.Items = new CustomList<NIELogUpdateDataContract>();
                dcs.HasMoreEntities = ents.HasMoreEntities;

                foreach (var ent in ents) dcs.Items.Add(TransformToUpdateAttributeGroup(ent));
            }

            return dcs;
        }

        /// <summary>
        /// Builds the create form of a service-operation call entry. Name, Input, Output, the
        /// company and user codes, identifiers and ExecutionTime are assigned from the source.
        /// </summary>
        public static ServiceOperationCallLogCreateDataContract TransformToCreateAttributeGroup(ServiceOperationCallLogDataContract ent)
        {
            ServiceOperationCallLogCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new ServiceOperationCallLogCreateDataContract();
                if (ent != null) dc.InternalUID = ent.InternalUID;

                dc.Name = ent.Name;
                // Input and Output are assigned by reference or value according to their declared
                // types. This method adds no serialisation or truncation.
                dc.Input = ent.Input;
                dc.Output = ent.Output;
                dc.CompanyCode = ent.CompanyCode;
                dc.UserCode = ent.UserCode;
                dc.Id = ent.Id;
                dc.UniqueId = ent.UniqueId;
                dc.ExecutionUniqueId = ent.ExecutionUniqueId;
                dc.ExecutionTime = ent.ExecutionTime;
            }

            return dc;
        }

        /// <summary>
        /// The list form returns null for null or empty input. Otherwise every call entry,
        /// including null ones, is mapped into the new Items list.
        /// </summary>
        public static CustomListDataContract<ServiceOperationCallLogCreateDataContract> TransformToCreateAttributeGroup(CustomList<ServiceOperationCallLogDataContract> ents)
        {
            CustomListDataContract<ServiceOperationCallLogCreateDataContract> dcs = null;
            if (ents != null && ents.Count > 0)
            {
                dcs = new CustomListDataContract<ServiceOperationCallLogCreateDataContract>();
                dcs.Items = new CustomList<ServiceOperationCallLogCreateDataContract>();
                dcs.HasMoreEntities = ents.HasMoreEntities;

                foreach (var ent in ents) dcs.Items.Add(TransformToCreateAttributeGroup(ent));
            }

            return dcs;
        }
        /// <summary>
        /// Update form of a service-operation call entry: identical to the create mapping with
        /// VersionNumber added.
        /// </summary>
        public static ServiceOperationCallLogUpdateDataContract TransformToUpdateAttributeGroup(ServiceOperationCallLogDataContract ent)
        {
            ServiceOperationCallLogUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new ServiceOperationCallLogUpdateDataContract();
                if (ent != null) dc.InternalUID = ent.InternalUID;

                dc.Name = ent.Name;
                dc.Input = ent.Input;
                dc.Output = ent.Output;
                dc.CompanyCode = ent.CompanyCode;
                dc.UserCode = ent.UserCode;
                dc.Id = ent.Id;
                dc.UniqueId = ent.UniqueId;
                dc.ExecutionUniqueId = ent.ExecutionUniqueId;
                dc.ExecutionTime = ent.ExecutionTime;
                // Copied only here, not in the create overload, so dropping this line would leave
                // the update contract's VersionNumber at its default.
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Each element goes through the single-item update overload. HasMoreEntities is carried
        /// over only when the list is non-empty, because an empty list returns null.
        /// </summary>
        public static CustomListDataContract<ServiceOperationCallLogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ServiceOperationCallLogDataContract> ents)
        {
            CustomListDataContract<ServiceOperationCallLogUpdateDataContract> dcs = null;
            if (ents != null && ents.Count > 0)
            {
                dcs = new CustomListDataContract<ServiceOperationCallLogUpdateDataContract>();
                dcs.Items = new CustomList<ServiceOperationCallLogUpdateDataContract>();
                dcs.HasMoreEntities = ents.HasMoreEntities;

                foreach (var ent in ents) dcs.Items.Add(TransformToUpdateAttributeGroup(ent));
            }

            return dcs;
        }

        /// <summary>
        /// Builds the create form of a service-operation execution entry. It differs from the call
        /// entry mapping by also copying Url.
        /// </summary>
        public static ServiceOperationExecutionLogCreateDataContract TransformToCreateAttributeGroup(ServiceOperationExecutionLogDataContract ent)
        {
            ServiceOperationExecutionLogCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new ServiceOperationExecutionLogCreateDataContract();
                if (ent != null) dc.InternalUID = ent.InternalUID;

                dc.Name = ent.Name;
                // Url is the one field that sets execution entries apart from call entries in
                // these mappings.
                dc.Url = ent.Url;
                dc.Input = ent.Input;
                dc.Output = ent.Output;
                dc.CompanyCode = ent.CompanyCode;
                dc.UserCode = ent.UserCode;
                dc.Id = ent.Id;
                dc.UniqueId = ent.UniqueId;
                dc.ExecutionUniqueId = ent.ExecutionUniqueId;
                dc.ExecutionTime = ent.ExecutionTime;
            }

            return dc;
        }

        /// <summary>
        /// For example, an empty list with HasMoreEntities true still returns null, so that flag is
        /// lost for empty input.
        /// </summary>
        public static CustomListDataContract<ServiceOperationExecutionLogCreateDataContract> TransformToCreateAttributeGroup(CustomList<ServiceOperationExecutionLogDataContract> ents)
        {
            CustomListDataContract<ServiceOperationExecutionLogCreateDataContract> dcs = null;
            if (ents != null && ents.Count > 0)
            {
                dcs = new CustomListDataContract<ServiceOperationExecutionLogCreateDataContract>();
                dcs.Items = new CustomList<ServiceOperationExecutionLogCreateDataContract>();
                dcs.HasMoreEntities = ents.HasMoreEntities;

                foreach (var ent in ents) dcs.Items.Add(TransformToCreateAttributeGroup(ent));
            }

            return dcs;
        }
        /// <summary>
        /// Update form of an execution entry, with Url and VersionNumber included.
        /// </summary>
        public static ServiceOperationExecutionLogUpdateDataContract TransformToUpdateAttributeGroup(ServiceOperationExecutionLogDataContract ent)
        {
            ServiceOperationExecutionLogUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new ServiceOperationExecutionLogUpdateDataContract();
                if (ent != null) dc.InternalUID = ent.InternalUID;

                dc.Name = ent.Name;
                dc.Url = ent.Url;
                dc.Input = ent.Input;
                dc.Output = ent.Output;
                dc.CompanyCode = ent.CompanyCode;
                dc.UserCode = ent.UserCode;
                dc.Id = ent.Id;
                dc.UniqueId = ent.UniqueId;
                dc.ExecutionUniqueId = ent.ExecutionUniqueId;
                dc.ExecutionTime = ent.ExecutionTime;
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// List wrapper for execution-entry updates. Its null and empty handling and element order
        /// are the same as in the other list overloads.
        /// </summary>
        public static CustomListDataContract<ServiceOperationExecutionLogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<ServiceOperationExecutionLogDataContract> ents)
        {
            CustomListDataContract<ServiceOperationExecutionLogUpdateDataContract> dcs = null;
            if (ents != null && ents.Count > 0)
            {
                dcs = new CustomListDataContract<ServiceOperationExecutionLogUpdateDataContract>();
                dcs.Items = new CustomList<ServiceOperationExecutionLogUpdateDataContract>();
                dcs.HasMoreEntities = ents.HasMoreEntities;

                foreach (var ent in ents) dcs.Items.Add(TransformToUpdateAttributeGroup(ent));
            }

            return dcs;
        }

        /// <summary>
        /// Builds the create form of a stored-procedure result-set entry. RowsReturned and
        /// ColumnsReturned are copied as they stand, and StoredProcedureId links the result set to
        /// its procedure entry.
        /// </summary>
        public static StoredProcedureResultSetLogCreateDataContract TransformToCreateAttributeGroup(StoredProcedureResultSetLogDataContract ent)
        {
            StoredProcedureResultSetLogCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new StoredProcedureResultSetLogCreateDataContract();
                if (ent != null) dc.InternalUID = ent.InternalUID;

                dc.RowsReturned = ent.RowsReturned;
                dc.ColumnsReturned = ent.ColumnsReturned;
                dc.Id = ent.Id;
                // StoredProcedureId is copied without lookup. Whether it matches a
                // stored-procedure entry's Id is left to whoever consumes the contract.
                dc.StoredProcedureId = ent.StoredProcedureId;
            }

            return dc;
        }

        /// <summary>
        /// Maps a list of result-set entries. Non-empty input yields one create contract per
        /// element, and null elements stay null.
        /// </summary>
        public static CustomListDataContract<StoredProcedureResultSetLogCreateDataContract> TransformToCreateAttributeGroup(CustomList<StoredProcedureResultSetLogDataContract> ents)
        {
            CustomListDataContract<StoredProcedureResultSetLogCreateDataContract> dcs = null;
            if (ents != null && ents.Count > 0)
            {
                dcs = new CustomListDataContract<StoredProcedureResultSetLogCreateDataContract>();
                dcs.Items = new CustomList<StoredProcedureResultSetLogCreateDataContract>();
                dcs.HasMoreEntities = ents.HasMoreEntities;

                foreach (var ent in ents) dcs.Items.Add(TransformToCreateAttributeGroup(ent));
            }

            return dcs;
        }
        /// <summary>
        /// Update form of a result-set entry: the same four data fields plus InternalUID and
        /// VersionNumber.
        /// </summary>
        public static StoredProcedureResultSetLogUpdateDataContract TransformToUpdateAttributeGroup(StoredProcedureResultSetLogDataContract ent)
        {
            StoredProcedureResultSetLogUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new StoredProcedureResultSetLogUpdateDataContract();
                if (ent != null) dc.InternalUID = ent.InternalUID;

                dc.RowsReturned = ent.RowsReturned;
                dc.ColumnsReturned = ent.ColumnsReturned;
                dc.Id = ent.Id;
                dc.StoredProcedureId = ent.StoredProcedureId;
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Null or empty input gives null. Otherwise Items mirrors the source list element by
        /// element in update form.
        /// </summary>
        public static CustomListDataContract<StoredProcedureResultSetLogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<StoredProcedureResultSetLogDataContract> ents)
        {
            CustomListDataContract<StoredProcedureResultSetLogUpdateDataContract> dcs = null;
            if (ents != null && ents.Count > 0)
            {
                dcs = new CustomListDataContract<StoredProcedureResultSetLogUpdateDataContract>();
                dcs.Items = new CustomList<StoredProcedureResultSetLogUpdateDataContract>();
                dcs.HasMoreEntities = ents.HasMoreEntities;

                foreach (var ent in ents) dcs.Items.Add(TransformToUpdateAttributeGroup(ent));
            }

            return dcs;
        }

        /// <summary>
        /// Builds the create form of a BT entry, the widest mapping in this class. Identity,
        /// authentication, locale, client, failure, billing, document, address, event and
        /// parent-link fields are all assigned straight from the source.
        /// </summary>
        public static BTLogCreateDataContract TransformToCreateAttributeGroup(BTLogDataContract ent)
        {
            BTLogCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new BTLogCreateDataContract();
                if (ent != null) dc.InternalUID = ent.InternalUID;

                dc.Name = ent.Name;
                dc.ResponsibleUserName = ent.ResponsibleUserName;
                dc.RepresentativeUserName = ent.RepresentativeUserName;
                dc.AuthenticationMethod = ent.AuthenticationMethod;
                dc.TimeZoneCode = ent.TimeZoneCode;
                dc.CultureCode = ent.CultureCode;
                dc.CompanyCode = ent.CompanyCode;
                dc.ClientApplicationName = ent.ClientApplicationName;
                // FailureReason and DetailedFailureReason are copied separately. Neither is
                // derived from the other or from Result.
                dc.FailureReason = ent.FailureReason;
                dc.DetailedFailureReason = ent.DetailedFailureReason;
                dc.ClientApplicationDateTime = ent.ClientApplicationDateTime;
                dc.Result = ent.Result;
                dc.BillingState = ent.BillingState;
                dc.CreatedObjects = ent.CreatedObjects;
                dc.ProcessCodeBuyerSide = ent.ProcessCodeBuyerSide;
                dc.ProcessCodeSupplierSide = ent.ProcessCodeSupplierSide;
                dc.DocumentIdentifier = ent.DocumentIdentifier;
                dc.DocumentType = ent.DocumentType;
                dc.RelatedInitTransaction = ent.RelatedInitTransaction;
                dc.SessionID = ent.SessionID;
                dc.RemoteHostAddress = ent.RemoteHostAddress;
                dc.FrontEndAddress = ent.FrontEndAddress;
                dc.BackEndAddress = ent.BackEndAddress;
                dc.EventType = ent.EventType;
                dc.EventDescription = ent.EventDescription;
                dc.EventNumber = ent.EventNumber;
                // ParentUniqueIdentifier and ParentTransactionId are both passed through
                // unchanged. No link between them is formed or checked here.
                dc.ParentUniqueIdentifier = ent.ParentUniqueIdentifier;
                dc.TSUniqueReference = ent.TSUniqueReference;
                dc.ContentFilename = ent.ContentFilename;
                dc.Updated = ent.Updated;
                dc.Id = ent.Id;
                dc.UniqueId = ent.UniqueId;
                dc.ExecutionUniqueId = ent.ExecutionUniqueId;
                dc.ExecutionTime = ent.ExecutionTime;
                dc.ParentTransactionId = ent.ParentTransactionId;
            }

            return dc;
        }

        /// <summary>
        /// Maps a list of BT entries to create forms. For example, five entries with
        /// HasMoreEntities false give five create contracts and HasMoreEntities false.
        /// </summary>
        public static CustomListDataContract<BTLogCreateDataContract> TransformToCreateAttributeGroup(CustomList<BTLogDataContract> ents)
        {
            CustomListDataContract<BTLogCreateDataContract> dcs = null;
            if (ents != null && ents.Count > 0)
            {
                dcs = new CustomListDataContract<BTLogCreateDataContract>();
                dcs.Items = new CustomList<BTLogCreateDataContract>();
                dcs.HasMoreEntities = ents.HasMoreEntities;

                foreach (var ent in ents) dcs.Items.Add(TransformToCreateAttributeGroup(ent));
            }

            return dcs;
        }
        /// <summary>
        /// Update form of a BT entry: every field of the create mapping, in the same order,
        /// followed by VersionNumber.
        /// </summary>
        public static BTLogUpdateDataContract TransformToUpdateAttributeGroup(BTLogDataContract ent)
        {
            BTLogUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new BTLogUpdateDataContract();
                if (ent != null) dc.InternalUID = ent.InternalUID;

                dc.Name = ent.Name;
                dc.ResponsibleUserName = ent.ResponsibleUserName;
                dc.RepresentativeUserName = ent.RepresentativeUserName;
                dc.AuthenticationMethod = ent.AuthenticationMethod;
                dc.TimeZoneCode = ent.TimeZoneCode;
                dc.CultureCode = ent.CultureCode;
                dc.CompanyCode = ent.CompanyCode;
                dc.ClientApplicationName = ent.ClientApplicationName;
                dc.FailureReason = ent.FailureReason;
                dc.DetailedFailureReason = ent.DetailedFailureReason;
                dc.ClientApplicationDateTime = ent.ClientApplicationDateTime;
                dc.Result = ent.Result;
                dc.BillingState = ent.BillingState;
                dc.CreatedObjects = ent.CreatedObjects;
                dc.ProcessCodeBuyerSide = ent.ProcessCodeBuyerSide;
                dc.ProcessCodeSupplierSide = ent.ProcessCodeSupplierSide;
                dc.DocumentIdentifier = ent.DocumentIdentifier;
                dc.DocumentType = ent.DocumentType;
                dc.RelatedInitTransaction = ent.RelatedInitTransaction;
                dc.SessionID = ent.SessionID;
                dc.RemoteHostAddress = ent.RemoteHostAddress;
                dc.FrontEndAddress = ent.FrontEndAddress;
                dc.BackEndAddress = ent.BackEndAddress;
                dc.EventType = ent.EventType;
                dc.EventDescription = ent.EventDescription;
                dc.EventNumber = ent.EventNumber;
                dc.ParentUniqueIdentifier = ent.ParentUniqueIdentifier;
                dc.TSUniqueReference = ent.TSUniqueReference;
                dc.ContentFilename = ent.ContentFilename;
                dc.Updated = ent.Updated;
                dc.Id = ent.Id;
                dc.UniqueId = ent.UniqueId;
                dc.ExecutionUniqueId = ent.ExecutionUniqueId;
                dc.ExecutionTime = ent.ExecutionTime;
                dc.ParentTransactionId = ent.ParentTransactionId;
                // A field added to the BT contracts must be added to both this method and the
                // create overload, since the two lists of assignments are kept separately.
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Same list rules as the other overloads: null for null or empty input, otherwise one
        /// update item per element, with HasMoreEntities carried over.
        /// </summary>
        public static CustomListDataContract<BTLogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<BTLogDataContract> ents)
        {
            CustomListDataContract<BTLogUpdateDataContract> dcs = null;
            if (ents != null && ents.Count > 0)
            {
                dcs = new CustomListDataContract<BTLogUpdateDataContract>();
                dcs.Items = new CustomList<BTLogUpdateDataContract>();
                dcs.HasMoreEntities = ents.HasMoreEntities;

                foreach (var ent in ents) dcs.Items.Add(TransformToUpdateAttributeGroup(ent));
            }

            return dcs;
        }

        /// <summary>
        /// Builds the create form of a stored-procedure run entry. It copies Name, the company and
        /// user codes, the identifiers and ExecutionTime, and sets no Input or Output.
        /// </summary>
        public static StoredProcedureLogCreateDataContract TransformToCreateAttributeGroup(StoredProcedureLogDataContract ent)
        {
            StoredProcedureLogCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new StoredProcedureLogCreateDataContract();
                if (ent != null) dc.InternalUID = ent.InternalUID;

                dc.Name = ent.Name;
                dc.CompanyCode = ent.CompanyCode;
                dc.UserCode = ent.UserCode;
                dc.Id = ent.Id;
                dc.UniqueId = ent.UniqueId;
                dc.ExecutionUniqueId = ent.ExecutionUniqueId;
                dc.ExecutionTime = ent.ExecutionTime;
            }

            return dc;
        }

        /// <summary>
        /// List form for stored-procedure runs. An empty list gives null, and a non-empty one gives
        /// Items in source order.
        /// </summary>
        public static CustomListDataContract<StoredProcedureLogCreateDataContract> TransformToCreateAttributeGroup(CustomList<StoredProcedureLogDataContract> ents)
        {
            CustomListDataContract<StoredProcedureLogCreateDataContract> dcs = null;
            if (ents != null && ents.Count > 0)
            {
                dcs = new CustomListDataContract<StoredProcedureLogCreateDataContract>();
                dcs.Items = new CustomList<StoredProcedureLogCreateDataContract>();
                dcs.HasMoreEntities = ents.HasMoreEntities;

                foreach (var ent in ents) dcs.Items.Add(TransformToCreateAttributeGroup(ent));
            }

            return dcs;
        }
        /// <summary>
        /// Update form of a stored-procedure run entry, adding VersionNumber to the create fields.
        /// </summary>
        public static StoredProcedureLogUpdateDataContract TransformToUpdateAttributeGroup(StoredProcedureLogDataContract ent)
        {
            StoredProcedureLogUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new StoredProcedureLogUpdateDataContract();
                if (ent != null) dc.InternalUID = ent.InternalUID;

                dc.Name = ent.Name;
                dc.CompanyCode = ent.CompanyCode;
                dc.UserCode = ent.UserCode;
                dc.Id = ent.Id;
                dc.UniqueId = ent.UniqueId;
                dc.ExecutionUniqueId = ent.ExecutionUniqueId;
                dc.ExecutionTime = ent.ExecutionTime;
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Each run entry is mapped through the single-item update overload. A null element results
        /// in a null item.
        /// </summary>
        public static CustomListDataContract<StoredProcedureLogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<StoredProcedureLogDataContract> ents)
        {
            CustomListDataContract<StoredProcedureLogUpdateDataContract> dcs = null;
            if (ents != null && ents.Count > 0)
            {
                dcs = new CustomListDataContract<StoredProcedureLogUpdateDataContract>();
                dcs.Items = new CustomList<StoredProcedureLogUpdateDataContract>();
                dcs.HasMoreEntities = ents.HasMoreEntities;

                foreach (var ent in ents) dcs.Items.Add(TransformToUpdateAttributeGroup(ent));
            }

            return dcs;
        }

        /// <summary>
        /// Builds the create form of a lost-session entry. Unlike the other kinds, it copies no
        /// UniqueId, ExecutionUniqueId or ExecutionTime, and it records request details such as
        /// URL, UserAgent and UrlReferrer.
        /// </summary>
        public static FenlalioLostSessionCreateDataContract TransformToCreateAttributeGroup(FenlalioLostSessionDataContract ent)
        {
            FenlalioLostSessionCreateDataContract dc = null;
            if (ent != null)
            {
                dc = new FenlalioLostSessionCreateDataContract();
                if (ent != null) dc.InternalUID = ent.InternalUID;

                dc.ResponsibleUserName = ent.ResponsibleUserName;
                dc.CompanyCode = ent.CompanyCode;
                dc.ClientApplicationName = ent.ClientApplicationName;
                dc.DetailedFailureReason = ent.DetailedFailureReason;
                dc.ClientApplicationDateTime = ent.ClientApplicationDateTime;
                dc.SessionID = ent.SessionID;
                dc.RemoteHostAddress = ent.RemoteHostAddress;
                // The property is spelled URL on these contracts, unlike Url on the MVC and
                // execution contracts, so a generic mapping by name would not match them.
                dc.URL = ent.URL;
                dc.UserAgent = ent.UserAgent;
                dc.UrlReferrer = ent.UrlReferrer;
                dc.Id = ent.Id;
            }

            return dc;
        }

        /// <summary>
        /// Null or empty input gives null. Otherwise each lost-session entry becomes a create
        /// contract in the new wrapper, with HasMoreEntities carried over.
        /// </summary>
        public static CustomListDataContract<FenlalioLostSessionCreateDataContract> TransformToCreateAttributeGroup(CustomList<FenlalioLostSessionDataContract> ents)
        {
            CustomListDataContract<FenlalioLostSessionCreateDataContract> dcs = null;
            if (ents != null && ents.Count > 0)
            {
                dcs = new CustomListDataContract<FenlalioLostSessionCreateDataContract>();
                dcs.Items = new CustomList<FenlalioLostSessionCreateDataContract>();
                dcs.HasMoreEntities = ents.HasMoreEntities;

                foreach (var ent in ents) dcs.Items.Add(TransformToCreateAttributeGroup(ent));
            }

            return dcs;
        }
        /// <summary>
        /// Update form of a lost-session entry: the create fields plus VersionNumber.
        /// </summary>
        public static FenlalioLostSessionUpdateDataContract TransformToUpdateAttributeGroup(FenlalioLostSessionDataContract ent)
        {
            FenlalioLostSessionUpdateDataContract dc = null;
            if (ent != null)
            {
                dc = new FenlalioLostSessionUpdateDataContract();
                if (ent != null) dc.InternalUID = ent.InternalUID;

                dc.ResponsibleUserName = ent.ResponsibleUserName;
                dc.CompanyCode = ent.CompanyCode;
                dc.ClientApplicationName = ent.ClientApplicationName;
                dc.DetailedFailureReason = ent.DetailedFailureReason;
                dc.ClientApplicationDateTime = ent.ClientApplicationDateTime;
                dc.SessionID = ent.SessionID;
                dc.RemoteHostAddress = ent.RemoteHostAddress;
                dc.URL = ent.URL;
                dc.UserAgent = ent.UserAgent;
                dc.UrlReferrer = ent.UrlReferrer;
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// Last list overload. It follows the same pattern: null for null or empty input, and
        /// otherwise one mapped item per element, with null elements kept as null items.
        /// </summary>
        public static CustomListDataContract<FenlalioLostSessionUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<FenlalioLostSessionDataContract> ents)
        {
            CustomListDataContract<FenlalioLostSessionUpdateDataContract> dcs = null;
            if (ents != null && ents.Count > 0)
            {
                dcs = new CustomListDataContract<FenlalioLostSessionUpdateDataContract>();
                dcs.Items = new CustomList<FenlalioLostSessionUpdateDataContract>();
                dcs.HasMoreEntities = ents.HasMoreEntities;

                foreach (var ent in ents) dcs.Items.Add(TransformToUpdateAttributeGroup(ent));
            }

            return dcs;
        }
    }
}
