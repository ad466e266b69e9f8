/*
 * Converts logging records between WCF data contracts and domain entities. Three record types are
 * handled: BTLog is turned from contract into entity, service operation execution logs go both
 * ways, and lost sessions go from entity into contract. Each single-item method returns null for
 * null input; otherwise it builds a new target object and copies fields one by one. Optional
 * strings and nullable values are copied only when the source holds one, so the target keeps its
 * own default instead. Each list overload hands its single-item method as a delegate to a generic
 * helper in ServiceAdapterBase.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.Common;



namespace Fenlalio.CommonLibrary.Services.Implementation.Logging
{
    /// <summary>
    /// Default Service Adapter: Parses data contract entities into entities.
    /// </summary>
    public partial class LoggingServiceAdapter : ServiceAdapterBase
    {
        #region BTLog
        /// <summary>
        /// Builds a BTLog entity from its update contract, or returns null when the contract is
        /// null. Required fields are copied unconditionally; optional fields are copied behind null
        /// or HasValue guards.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Logging.BTLog Transform(Fenlalio.CommonLibrary.Services.Contracts.Logging.BTLogUpdateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Logging.BTLog ent = null;

            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Logging.BTLog();
                ent.InternalUID = dc.InternalUID;
                // A positive Id marks the entity as already stored, for example dc.Id = 42, before
                // any other field is set. An Id of 0 or below leaves the entity in its freshly
                // constructed state. The Id value itself is copied further down.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                // Name and ResponsibleUserName have no guard, so a null on the contract is written
                // into the entity as null.
                ent.Name = dc.Name;
                ent.ResponsibleUserName = dc.ResponsibleUserName;
                // This guard, and every similar one below, skips the assignment when the contract
                // value is null. The entity then keeps whatever value its constructor gave, rather
                // than being set to null.
                if (dc.RepresentativeUserName != null)
                {
                    ent.RepresentativeUserName = dc.RepresentativeUserName;
                }
                if (dc.AuthenticationMethod != null)
                {
                    ent.AuthenticationMethod = dc.AuthenticationMethod;
                }
                if (dc.TimeZoneCode != null)
                {
                    ent.TimeZoneCode = dc.TimeZoneCode;
                }
                if (dc.CultureCode != null)
                {
                    ent.CultureCode = dc.CultureCode;
                }
                // CompanyCode and ClientApplicationName are copied without a guard, unlike the
                // optional strings around them.
                ent.CompanyCode = dc.CompanyCode;
                ent.ClientApplicationName = dc.ClientApplicationName;
                if (dc.FailureReason != null)
                {
                    ent.FailureReason = dc.FailureReason;
                }
                if (dc.DetailedFailureReason != null)
                {
                    ent.DetailedFailureReason = dc.DetailedFailureReason;
                }
                ent.ClientApplicationDateTime = dc.ClientApplicationDateTime;
                // Result and BillingState are not copied directly. Each goes through the Transform
                // overload chosen by its argument type.
                ent.Result = Transform(dc.Result);
                ent.BillingState = Transform(dc.BillingState);
                // CreatedObjects is assigned directly, with no null check.
                ent.CreatedObjects = dc.CreatedObjects;
                if (dc.ProcessCodeBuyerSide != null)
                {
                    ent.ProcessCodeBuyerSide = dc.ProcessCodeBuyerSide;
                }
                if (dc.ProcessCodeSupplierSide != null)
                {
                    ent.ProcessCodeSupplierSide = dc.ProcessCodeSupplierSide;
                }
                if (dc.DocumentIdentifier != null)
                {
                    ent.DocumentIdentifier = dc.DocumentIdentifier;
                }
                if (dc.DocumentType != null)
                {
                    ent.DocumentType = dc.DocumentType;
                }
                if (dc.RelatedInitTransaction != null)
                {
                    ent.RelatedInitTransaction = dc.RelatedInitTransaction;
                }
                if (dc.SessionID != null)
                {
                    ent.SessionID = dc.SessionID;
                }
                if (dc.RemoteHostAddress != null)
                {
                    ent.RemoteHostAddress = dc.RemoteHostAddress;
                }
                if (dc.FrontEndAddress != null)
                {
                    ent.FrontEndAddress = dc.FrontEndAddress;
                }
                if (dc.BackEndAddress != null)
                {
                    ent.BackEndAddress = dc.BackEndAddress;
                }
                if (dc.EventType != null)
                {
                    ent.EventType = dc.EventType;
                }
                if (dc.EventDescription != null)
                {
                    ent.EventDescription = dc.EventDescription;
                }
                if (dc.EventNumber != null)
                {
                    ent.EventNumber = dc.EventNumber;
                }
                if (dc.ParentUniqueIdentifier != null)
                {
                    ent.ParentUniqueIdentifier = dc.ParentUniqueIdentifier;
                }
                if (dc.TSUniqueReference != null)
                {
                    ent.TSUniqueReference = dc.TSUniqueReference;
                }
                if (dc.ContentFilename != null)
                {
                    ent.ContentFilename = dc.ContentFilename;
                }
                // Updated, Id and UniqueId are copied unconditionally, whatever their value.
                ent.Updated = dc.Updated;
                ent.Id = dc.Id;
                ent.UniqueId = dc.UniqueId;
                // For nullable values, HasValue decides the copy. A contract with no
                // ExecutionUniqueId leaves the entity's value untouched.
                if (dc.ExecutionUniqueId.HasValue)
                {
                    ent.ExecutionUniqueId = dc.ExecutionUniqueId;
                }
                if (dc.ExecutionTime.HasValue)
                {
                    ent.ExecutionTime = dc.ExecutionTime;
                }
                if (dc.ParentTransactionId.HasValue)
                {
                    ent.ParentTransactionId = dc.ParentTransactionId;
                }
                // VersionNumber is copied as is, with no check.
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// The explicit Func type picks the BTLog overload of Transform from the method group. The
        /// generic helper then applies that overload to the contract list to build the entity list.
        /// </summary>
        public static EntityList<Fenlalio.CommonLibrary.Entities.Logging.BTLog> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.BTLogUpdateDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Logging.BTLog, Fenlalio.CommonLibrary.Services.Contracts.Logging.BTLogUpdateDataContract>(dcs, new Func<Fenlalio.CommonLibrary.Services.Contracts.Logging.BTLogUpdateDataContract, Fenlalio.CommonLibrary.Entities.Logging.BTLog>(LoggingServiceAdapter.Transform));
        }
        #endregion

        #region ServiceOperationExecutionLog
        /// <summary>
        /// Builds the update contract for an execution log entity, or returns null when the entity
        /// is null.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog ent)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
				// Audit fields are copied from the entity by SOAAdapter first. The log-specific
				// fields are set afterwards.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                dc.Name = ent.Name;
                // Url, Input, Output, CompanyCode and UserCode are copied only when not null.
                // Otherwise they keep the contract's default.
                if (ent.Url != null)
                {
                    dc.Url = ent.Url;
                }
                if (ent.Input != null)
                {
                    dc.Input = ent.Input;
                }
                if (ent.Output != null)
                {
                    dc.Output = ent.Output;
                }
                if (ent.CompanyCode != null)
                {
                    dc.CompanyCode = ent.CompanyCode;
                }
                if (ent.UserCode != null)
                {
                    dc.UserCode = ent.UserCode;
                }
                // Id is copied as is. When the contract comes back through Transform, a positive
                // Id here decides whether the rebuilt entity is marked old.
                dc.Id = ent.Id;
                dc.UniqueId = ent.UniqueId;
                // The nullable execution values are copied only when set.
                if (ent.ExecutionUniqueId.HasValue)
                {
                    dc.ExecutionUniqueId = ent.ExecutionUniqueId;
                }
                if (ent.ExecutionTime.HasValue)
                {
                    dc.ExecutionTime = ent.ExecutionTime;
                }
                // VersionNumber is copied without a check, alongside Id and UniqueId.
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }

        /// <summary>
        /// The list counterpart of the method above. The Func type selects the entity-to-contract
        /// overload of TransformToUpdateAttributeGroup for execution logs, and the base helper
        /// applies it to each item.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog> ents)
        {
            return ServiceAdapterBase.TransformEntityListToDataContractList<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract, Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog>(ents, new Func<Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog, Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract>(LoggingServiceAdapter.TransformToUpdateAttributeGroup));
        }

        /// <summary>
        /// Builds an execution log entity from its update contract, or returns null when the
        /// contract is null. It copies the same log fields as the opposite direction, but it reads
        /// no audit fields back.
        /// </summary>
        public static Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog Transform(Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract dc)
        {
            Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog ent = null;

            if (dc != null)
            {
                ent = new Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog();
                ent.InternalUID = dc.InternalUID;
                // The same rule as for BTLog applies: Id = 7 marks the entity old, while Id = 0
                // leaves it as constructed.
                if (dc.Id > 0)
                {
                    ent.MarkOld();
                }
                // Name is copied even when null. The five strings that follow are copied only when
                // present.
                ent.Name = dc.Name;
                if (dc.Url != null)
                {
                    ent.Url = dc.Url;
                }
                if (dc.Input != null)
                {
                    ent.Input = dc.Input;
                }
                if (dc.Output != null)
                {
                    ent.Output = dc.Output;
                }
                if (dc.CompanyCode != null)
                {
                    ent.CompanyCode = dc.CompanyCode;
                }
                if (dc.UserCode != null)
                {
                    ent.UserCode = dc.UserCode;
                }
                // Id, UniqueId and, further down, VersionNumber are copied without a condition.
                ent.Id = dc.Id;
                ent.UniqueId = dc.UniqueId;
                // The nullable values are copied only when the contract has them.
                if (dc.ExecutionUniqueId.HasValue)
                {
                    ent.ExecutionUniqueId = dc.ExecutionUniqueId;
                }
                if (dc.ExecutionTime.HasValue)
                {
                    ent.ExecutionTime = dc.ExecutionTime;
                }
                ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
        }

        /// <summary>
        /// The list counterpart of the Transform above. The Func type fixes which Transform
        /// overload is handed to the base helper.
        /// </summary>
        public static EntityList<Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog> Transform(Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract> dcs)
        {
            return ServiceAdapterBase.TransformDataContractListToEntityList<Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog, Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract>(dcs, new Func<Fenlalio.CommonLibrary.Services.Contracts.Logging.ServiceOperationExecutionLogUpdateDataContract, Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog>(LoggingServiceAdapter.Transform));
        }
        #endregion

        #region FenlalioLostSession
        /// <summary>
        /// Builds the update data contract for a FenlalioLostSession entity. Returns null for a
        /// null entity. This class gives only this direction for lost sessions.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Logging.FenlalioLostSessionUpdateDataContract TransformToUpdateAttributeGroup(Fenlalio.CommonLibrary.Entities.Logging.FenlalioLostSession ent)
        {
            // The result stays null unless an entity is given.
            Fenlalio.CommonLibrary.Services.Contracts.Logging.FenlalioLostSessionUpdateDataContract dc = null;

            if (ent != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Logging.FenlalioLostSessionUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
				// Audit fields are set through SOAAdapter before the session fields, as in the
				// execution log mapping.
				SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                // ResponsibleUserName, CompanyCode and ClientApplicationName are written even when
                // null.
                dc.ResponsibleUserName = ent.ResponsibleUserName;
                dc.CompanyCode = ent.CompanyCode;
                dc.ClientApplicationName = ent.ClientApplicationName;
                // DetailedFailureReason is optional, so a null keeps the contract's default.
                if (ent.DetailedFailureReason != null)
                {
                    dc.DetailedFailureReason = ent.DetailedFailureReason;
                }
                // ClientApplicationDateTime is copied without a check.
                dc.ClientApplicationDateTime = ent.ClientApplicationDateTime;
                // The session and request details are each copied only when present: session id,
                // remote host, URL, user agent and referrer.
                if (ent.SessionID != null)
                {
                    dc.SessionID = ent.SessionID;
                }
                if (ent.RemoteHostAddress != null)
                {
                    dc.RemoteHostAddress = ent.RemoteHostAddress;
                }
                if (ent.URL != null)
                {
                    dc.URL = ent.URL;
                }
                if (ent.UserAgent != null)
                {
                    dc.UserAgent = ent.UserAgent;
                }
                if (ent.UrlReferrer != null)
                {
                    dc.UrlReferrer = ent.UrlReferrer;
                }
                // Id and VersionNumber are the only identity fields copied here. No UniqueId is
                // set on this contract.
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
            }

            return dc;
        }
        #endregion
    }
}
