/*
 * Converts logging records between transport data contracts and entity objects: the
 * ServiceOperationCallLog record is converted only from contract to entity, while BTLog is
 * converted in both directions. Each single-object method returns null for null input; otherwise
 * it builds a new target object and copies fields one by one. Optional reference fields are copied
 * only when non-null, and nullable value fields only when they have a value, so in those cases the
 * target keeps its default. The list overloads hand each element to the matching single-object
 * method through shared list helpers.
 */
using static Fenlalio.CommonLibrary.SOA.SOAAdapter;
namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
    #region Namespaces

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;

    #endregion
    
    public partial class LoggingServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Builds a new entity from the create contract, copying the name, the optional text fields
        /// and the identifiers.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationCallLog Transform(ServiceOperationCallLogCreateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationCallLog ent = null;
            // A null contract gives a null entity, not an empty one.
            if (dc == null) return ent;
                ent = new Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationCallLog();
                ent.InternalUID = dc.InternalUID;
                // MarkOld is called only for a positive Id, and before any field is set. For
                // example, a contract with Id 7 yields an entity marked old, while Id 0 or a
                // negative Id leaves the state a newly constructed entity starts with.
                if(dc.Id > 0) ent.MarkOld();
                ent.Name = dc.Name;

                // Input, Output, CompanyCode and UserCode are assigned only when the contract
                // holds a non-null value; a null leaves the entity property at whatever the
                // constructor gave it.
                if (dc.Input != null)
                    ent.Input = dc.Input;
                if (dc.Output != null)
                    ent.Output = dc.Output;
                if (dc.CompanyCode != null)
                    ent.CompanyCode = dc.CompanyCode;
                if (dc.UserCode != null)
                    ent.UserCode = dc.UserCode;
                // Id and UniqueId are copied with no check, so an Id of 0 is carried over as is.
                ent.Id = dc.Id;
                ent.UniqueId = dc.UniqueId;

                // ExecutionUniqueId and ExecutionTime are copied only when they have a value, so
                // an empty nullable never overwrites the entity default.
                if(dc.ExecutionUniqueId.HasValue)
                    ent.ExecutionUniqueId = dc.ExecutionUniqueId;

                if(dc.ExecutionTime.HasValue)
                    ent.ExecutionTime = dc.ExecutionTime;


            return ent;
        }
        
        public static EntityList<Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationCallLog> Transform(CustomListDataContract<ServiceOperationCallLogCreateDataContract> dcs)
        {
            // Passes the single-object Transform as the per-element converter; the method group
            // binds to the ServiceOperationCallLog overload because of the delegate's type
            // arguments.
            return TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationCallLog, ServiceOperationCallLogCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Builds a create contract from a BTLog entity; it copies the same fields, in the same
        /// order, as the contract-to-entity Transform for BTLog.
        /// </summary>
        public static BTLogCreateDataContract TransformToCreateAttributeGroup(Fenlalio.CommonLibrary.Entities.Logging.BTLog ent)
        {
            BTLogCreateDataContract dc = null;
            // A null entity gives a null contract.
            if (ent == null) return dc;
                dc = new BTLogCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                // Audit fields are set by the shared base helper before the named fields. The
                // reverse Transform for BTLog calls no such helper and copies only Updated.
                SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                // Name, ResponsibleUserName, CompanyCode and ClientApplicationName are assigned
                // without a null check, so a null on the entity is written into the contract,
                // unlike the guarded fields around them.
                dc.ResponsibleUserName = ent.ResponsibleUserName;

                if (ent.RepresentativeUserName != null)
                    dc.RepresentativeUserName = ent.RepresentativeUserName;
                if (ent.AuthenticationMethod != null)
                    dc.AuthenticationMethod = ent.AuthenticationMethod;
                if (ent.TimeZoneCode != null)
                    dc.TimeZoneCode = ent.TimeZoneCode;
                if (ent.CultureCode != null)
                    dc.CultureCode = ent.CultureCode;
                dc.CompanyCode = ent.CompanyCode;
                dc.ClientApplicationName = ent.ClientApplicationName;

                if (ent.FailureReason != null)
                    dc.FailureReason = ent.FailureReason;
                if (ent.DetailedFailureReason != null)
                    dc.DetailedFailureReason = ent.DetailedFailureReason;
                dc.ClientApplicationDateTime = ent.ClientApplicationDateTime;
                // Result and BillingState go through the Transform overloads that match their
                // types, not a direct assignment.
                dc.Result = Transform(ent.Result);
                dc.BillingState = Transform(ent.BillingState);
                // CreatedObjects is assigned as is, with no null check.
                dc.CreatedObjects = ent.CreatedObjects;

                // This run of guarded assignments copies each optional text field only when it is
                // non-null, leaving the contract's default otherwise.
                if (ent.ProcessCodeBuyerSide != null)
                    dc.ProcessCodeBuyerSide = ent.ProcessCodeBuyerSide;
                if (ent.ProcessCodeSupplierSide != null)
                    dc.ProcessCodeSupplierSide = ent.ProcessCodeSupplierSide;
                if (ent.DocumentIdentifier != null)
                    dc.DocumentIdentifier = ent.DocumentIdentifier;
                if (ent.DocumentType != null)
                    dc.DocumentType = ent.DocumentType;
                if (ent.RelatedInitTransaction != null)
                    dc.RelatedInitTransaction = ent.RelatedInitTransaction;
                if (ent.SessionID != null)
                    dc.SessionID = ent.SessionID;
                if (ent.RemoteHostAddress != null)
                    dc.RemoteHostAddress = ent.RemoteHostAddress;
                if (ent.FrontEndAddress != null)
                    dc.FrontEndAddress = ent.FrontEndAddress;
                if (ent.BackEndAddress != null)
                    dc.BackEndAddress = ent.BackEndAddress;
                if (ent.EventType != null)
                    dc.EventType = ent.EventType;
                if (ent.EventDescription != null)
                    dc.EventDescription = ent.EventDescription;
                if (ent.EventNumber != null)
                    dc.EventNumber = ent.EventNumber;
                if (ent.ParentUniqueIdentifier != null)
                    dc.ParentUniqueIdentifier = ent.ParentUniqueIdentifier;
                if (ent.TSUniqueReference != null)
                    dc.TSUniqueReference = ent.TSUniqueReference;
                if (ent.ContentFilename != null)
                    dc.ContentFilename = ent.ContentFilename;
                // Updated, Id and UniqueId are copied with no check.
                dc.Updated = ent.Updated;
                dc.Id = ent.Id;
                dc.UniqueId = ent.UniqueId;

                if(ent.ExecutionUniqueId.HasValue)
                    dc.ExecutionUniqueId = ent.ExecutionUniqueId;

                if(ent.ExecutionTime.HasValue)
                    dc.ExecutionTime = ent.ExecutionTime;

                // ParentTransactionId, like the other nullable fields, is copied only when it has
                // a value.
                if(ent.ParentTransactionId.HasValue)
                    dc.ParentTransactionId = ent.ParentTransactionId;


            return dc;
        }
        
        public static CustomListDataContract<BTLogCreateDataContract> TransformToCreateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Logging.BTLog> ents)
        {
            // Converts each BTLog in the list with the single-object
            // TransformToCreateAttributeGroup, chosen by the delegate's type arguments.
            return TransformEntityListToDataContractList<BTLogCreateDataContract, Fenlalio.CommonLibrary.Entities.Logging.BTLog>(ents, TransformToCreateAttributeGroup);
        }

        /// <summary>
        /// Rebuilds a BTLog entity from its create contract, mirroring
        /// TransformToCreateAttributeGroup field for field apart from the audit helper.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Logging.BTLog Transform(BTLogCreateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Logging.BTLog ent = null;
            // A null contract gives a null entity.
            if (dc == null) return ent;
                ent = new Fenlalio.CommonLibrary.Entities.Logging.BTLog();
                ent.InternalUID = dc.InternalUID;
                // As with ServiceOperationCallLog, a positive Id marks the entity old before
                // fields are copied; Id 0 leaves it in its constructed state.
                if(dc.Id > 0) ent.MarkOld();
                ent.Name = dc.Name;
                ent.ResponsibleUserName = dc.ResponsibleUserName;

                if (dc.RepresentativeUserName != null)
                    ent.RepresentativeUserName = dc.RepresentativeUserName;
                if (dc.AuthenticationMethod != null)
                    ent.AuthenticationMethod = dc.AuthenticationMethod;
                if (dc.TimeZoneCode != null)
                    ent.TimeZoneCode = dc.TimeZoneCode;
                if (dc.CultureCode != null)
                    ent.CultureCode = dc.CultureCode;
                // CompanyCode and ClientApplicationName are assigned even when null, while the
                // nearby culture, time zone and failure fields are guarded.
                ent.CompanyCode = dc.CompanyCode;
                ent.ClientApplicationName = dc.ClientApplicationName;

                if (dc.FailureReason != null)
                    ent.FailureReason = dc.FailureReason;
                if (dc.DetailedFailureReason != null)
                    ent.DetailedFailureReason = dc.DetailedFailureReason;
                ent.ClientApplicationDateTime = dc.ClientApplicationDateTime;
                // Result and BillingState are converted back through the Transform overloads that
                // match the contract's types.
                ent.Result = Transform(dc.Result);
                ent.BillingState = Transform(dc.BillingState);
                ent.CreatedObjects = dc.CreatedObjects;

                if (dc.ProcessCodeBuyerSide != null)
                    ent.ProcessCodeBuyerSide = dc.ProcessCodeBuyerSide;
                if (dc.ProcessCodeSupplierSide != null)
                    ent.ProcessCodeSupplierSide = dc.ProcessCodeSupplierSide;
                if (dc.DocumentIdentifier != null)
                    ent.DocumentIdentifier = dc.DocumentIdentifier;
                if (dc.DocumentType != null)
                    ent.DocumentType = dc.DocumentType;
                if (dc.RelatedInitTransaction != null)
                    ent.RelatedInitTransaction = dc.RelatedInitTransaction;
                if (dc.SessionID != null)
                    ent.SessionID = dc.SessionID;
                if (dc.RemoteHostAddress != null)
                    ent.RemoteHostAddress = dc.RemoteHostAddress;
                if (dc.FrontEndAddress != null)
                    ent.FrontEndAddress = dc.FrontEndAddress;
                if (dc.BackEndAddress != null)
                    ent.BackEndAddress = dc.BackEndAddress;
                if (dc.EventType != null)
                    ent.EventType = dc.EventType;
                if (dc.EventDescription != null)
                    ent.EventDescription = dc.EventDescription;
                if (dc.EventNumber != null)
                    ent.EventNumber = dc.EventNumber;
                if (dc.ParentUniqueIdentifier != null)
                    ent.ParentUniqueIdentifier = dc.ParentUniqueIdentifier;
                if (dc.TSUniqueReference != null)
                    ent.TSUniqueReference = dc.TSUniqueReference;
                if (dc.ContentFilename != null)
                    ent.ContentFilename = dc.ContentFilename;
                // Updated is the only audit value restored here; Id and UniqueId follow with no
                // check.
                ent.Updated = dc.Updated;
                ent.Id = dc.Id;
                ent.UniqueId = dc.UniqueId;

                if(dc.ExecutionUniqueId.HasValue)
                    ent.ExecutionUniqueId = dc.ExecutionUniqueId;

                if(dc.ExecutionTime.HasValue)
                    ent.ExecutionTime = dc.ExecutionTime;

                // ParentTransactionId is copied only when it has a value, so a contract without
                // one leaves the entity's default untouched.
                if(dc.ParentTransactionId.HasValue)
                    ent.ParentTransactionId = dc.ParentTransactionId;


            // Returns the filled entity, or null when the contract was null.
            return ent;
        }
        
    }
}
