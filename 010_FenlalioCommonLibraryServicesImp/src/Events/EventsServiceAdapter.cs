using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Events;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Entities.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Implementation.Vortalreceiver;
using Fenlalio.CommonLibrary.Services.Implementation.Documents;
using Fenlalio.CommonLibrary.Services.Implementation.Messages;
using Fenlalio.CommonLibrary.Entities.Events.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Services.Implementation.Events
{
    /// <summary>
    /// The service adapter manager class.
    /// </summary>
   
    public class EventsServiceAdapter : ServiceAdapterBase 
    {
        #region Transforms
        /// <summary>
        /// Transforms an entity of type <see cref="EventRaised"/> on a Data Contract of type <see cref="EventRaisedDataContract"/>.
        /// </summary>
        /// <param name="ent">Entity is transformed</param>
        /// <returns>Transformed Data Contract</returns>
        public static EventRaisedDataContract Transform(EventRaised ent)
        {
            // Every single-item transform here returns null for a null input rather than throwing,
            // so callers and the list helpers must be ready for null results.
            EventRaisedDataContract dc = null;
            
            if(ent != null)
            {
                dc = new EventRaisedDataContract();

                // InternalUID is set before the audit fields are copied, so the contract carries
                // the entity's identity alongside its audit data.
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                dc.EventCatalogUID = ent.EventCatalogUID;
                dc.OriginApplication = ent.OriginApplication;
                dc.OriginClass = ent.OriginClass;
                dc.Success = ent.Success;
                // Null source values are skipped rather than copied, so the contract keeps its own
                // default for Message, Owner, UserOwner and TimeStampReference. The same rule
                // applies wherever this guard appears below.
                if (ent.Message != null)
                    dc.Message = ent.Message;
                dc.RaisedDate = ent.RaisedDate;
                if (ent.Owner != null)
                    dc.Owner = ent.Owner;
                if (ent.UserOwner != null)
                    dc.UserOwner = ent.UserOwner;
                if (ent.TimeStampReference != null)
                    dc.TimeStampReference = ent.TimeStampReference;
                // VersionNumber is not copied into this plain contract, although the reverse
                // transform reads it back from the contract.
                dc.Id = ent.Id;
                
            }
            return dc;
        }
        
        /// <summary>
        /// Transforms an entity list of type <see cref="EventRaised"/> on a Data Contract list of type <see cref="EventRaisedDataContract"/>.
        /// </summary>
        /// <param name="ents">List of entities to be transformed</param>
        /// <returns>Transformed Data Contracts list</returns>
        public static CustomListDataContract<EventRaisedDataContract> Transform(CustomList<EventRaised> ents)
        {
            // Each element goes through the single-item Transform, so a null element is subject to
            // that method's null-in, null-out rule.
            return TransformEntityListToDataContractList<EventRaisedDataContract, EventRaised>(ents, Transform);
        }
        
        /// <summary>
        /// Transforms a Data Contract of type <see cref="EventRaisedDataContract"/> on a entity of type <see cref="EventRaised"/>.
        /// </summary>
        /// <param name="dc">Data Contract is transformed</param>
        /// <returns>Transformed Entity</returns>
        public static EventRaised Transform(EventRaisedDataContract dc)
        {
            EventRaised ent = null;
            
            if(dc != null)
            {
                // A fresh entity starts as new, and only the Id check below can change that.
                ent = new EventRaised();
                ent.InternalUID = dc.InternalUID;
                // A positive Id means the record already exists, so the entity is marked old. An
                // Id of 0 or below leaves it new. For example, Id 15 gives an old entity, while Id
                // 0 gives a new one. This runs before Id is assigned, so it depends only on the
                // contract's value.
                if (dc.Id > 0)
                    ent.MarkOld();
                
                ent.EventCatalogUID = dc.EventCatalogUID;
                ent.OriginApplication = dc.OriginApplication;
                ent.OriginClass = dc.OriginClass;
                ent.Success = dc.Success;
                if (dc.Message != null)
                    ent.Message = dc.Message;
                ent.RaisedDate = dc.RaisedDate;
                if (dc.Owner != null)
                    ent.Owner = dc.Owner;
                if (dc.UserOwner != null)
                    ent.UserOwner = dc.UserOwner;
                if (dc.TimeStampReference != null)
                    ent.TimeStampReference = dc.TimeStampReference;
                ent.Id = dc.Id;
                // VersionNumber is taken from the contract, so the entity carries whatever version
                // the caller sent.
                ent.VersionNumber = dc.VersionNumber;
                
            }
            return ent;
        }

        /// <summary>
        /// Transforms a Data Contract List of type <see cref="EventRaisedDataContract"/> on a Entity List of type <see cref="EventRaised"/>
        /// </summary> 
        /// <param name="dcs">List of Data Contract to be transformed</param>
        /// <returns>Entity List</returns>
        public static EntityList<EventRaised> Transform(CustomListDataContract<EventRaisedDataContract> dcs)
        {
            return TransformDataContractListToEntityList<EventRaised, EventRaisedDataContract>(dcs, Transform);
        }
		
		/// <summary>
        /// Transforms an entity of type <see cref="EventRaisedParameter"/> on a Data Contract of type <see cref="EventRaisedParameterDataContract"/>.
        /// </summary>
        /// <param name="ent">Entity is transformed</param>
        /// <returns>Transformed Data Contract</returns>
        public static EventRaisedParameterDataContract Transform(EventRaisedParameter ent)
        {
            EventRaisedParameterDataContract dc = null;
            
            if(ent != null)
            {
                // The parameter contract carries only the name, the value, the identity and the
                // audit fields.
                dc = new EventRaisedParameterDataContract();

                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
                
                dc.ParameterName = ent.ParameterName;
                dc.ParameterValue = ent.ParameterValue;
                dc.Id = ent.Id;
                
            }
            return dc;
        }
        
        /// <summary>
        /// Transforms an entity list of type <see cref="EventRaisedParameter"/> on a Data Contract list of type <see cref="EventRaisedParameterDataContract"/>.
        /// </summary>
        /// <param name="ents">List of entities to be transformed</param>
        /// <returns>Transformed Data Contracts list</returns>
        public static CustomListDataContract<EventRaisedParameterDataContract> Transform(CustomList<EventRaisedParameter> ents)
        {
            return TransformEntityListToDataContractList<EventRaisedParameterDataContract, EventRaisedParameter>(ents, Transform);
        }
        
        /// <summary>
        /// Transforms a Data Contract of type <see cref="EventRaisedParameterDataContract"/> on a entity of type <see cref="EventRaisedParameter"/>.
        /// </summary>
        /// <param name="dc">Data Contract is transformed</param>
        /// <returns>Transformed Entity</returns>
        public static EventRaisedParameter Transform(EventRaisedParameterDataContract dc)
        {
            EventRaisedParameter ent = null;
            
            if(dc != null)
            {
                ent = new EventRaisedParameter();
                ent.InternalUID = dc.InternalUID;
                // The parameter entity follows the same rule: a positive Id marks it old, and
                // anything else leaves it new.
                if (dc.Id > 0)
                    ent.MarkOld();
                
                ent.ParameterName = dc.ParameterName;
                ent.ParameterValue = dc.ParameterValue;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
                
            }
            return ent;
        }

        /// <summary>
        /// Transforms a Data Contract List of type <see cref="EventRaisedParameterDataContract"/> on a Entity List of type <see cref="EventRaisedParameter"/>
        /// </summary> 
        /// <param name="dcs">List of Data Contract to be transformed</param>
        /// <returns>Entity List</returns>
        public static EntityList<EventRaisedParameter> Transform(CustomListDataContract<EventRaisedParameterDataContract> dcs)
        {
            return TransformDataContractListToEntityList<EventRaisedParameter, EventRaisedParameterDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity of type <see cref="EventRaised"/> on a Update Data Contract of type <see cref="EventRaisedUpdateDataContract"/>.
        /// </summary>
        /// <param name="ent">Entity is transformed</param>
        /// <returns>Transformed Update Data Contract</returns>
        public static EventRaisedUpdateDataContract TransformToUpdateAttributeGroup(EventRaised ent)
        {
            EventRaisedUpdateDataContract dc = null;
            
            if(ent != null)
            {
                // Unlike the plain and create contracts, the update contract also carries
                // VersionNumber, copied at the end.
                dc = new EventRaisedUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.EventCatalogUID = ent.EventCatalogUID;
                dc.OriginApplication = ent.OriginApplication;
                dc.OriginClass = ent.OriginClass;
                dc.Success = ent.Success;
                if (ent.Message != null)
                    dc.Message = ent.Message;
                dc.RaisedDate = ent.RaisedDate;
                if (ent.Owner != null)
                    dc.Owner = ent.Owner;
                if (ent.UserOwner != null)
                    dc.UserOwner = ent.UserOwner;
                if (ent.TimeStampReference != null)
                    dc.TimeStampReference = ent.TimeStampReference;
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
                
            }
            return dc;
        }
        
        /// <summary>
        /// Transforms an entity list of type <see cref="EventRaised"/> on a Update Data Contract list of type <see cref="EventRaisedUpdateDataContract"/>.
        /// </summary>
        /// <param name="ents">List of entities to be transformed</param>
        /// <returns>Transformed Update Data Contracts list</returns>
        public static CustomListDataContract<EventRaisedUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EventRaised> ents)
        {
            return TransformEntityListToDataContractList<EventRaisedUpdateDataContract, EventRaised>(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms a Data Contract of type <see cref="EventRaisedUpdateDataContract"/> on a entity of type <see cref="EventRaised"/>.
        /// </summary>
        /// <param name="dc">Data Contract is transformed</param>
        /// <returns>Transformed Entity</returns>
        public static EventRaised Transform(EventRaisedUpdateDataContract dc)
        {
            EventRaised ent = null;
            
            if(dc != null)
            {
                ent = new EventRaised();
                ent.InternalUID = dc.InternalUID;
                // An update contract with a positive Id yields an entity marked old.
                if (dc.Id > 0)
                    ent.MarkOld();
                
                ent.EventCatalogUID = dc.EventCatalogUID;
                ent.OriginApplication = dc.OriginApplication;
                ent.OriginClass = dc.OriginClass;
                ent.Success = dc.Success;
                if (dc.Message != null)
                    ent.Message = dc.Message;
                ent.RaisedDate = dc.RaisedDate;
                if (dc.Owner != null)
                    ent.Owner = dc.Owner;
                if (dc.UserOwner != null)
                    ent.UserOwner = dc.UserOwner;
                if (dc.TimeStampReference != null)
                    ent.TimeStampReference = dc.TimeStampReference;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
                
            }
            return ent;
        }
        
        /// <summary>
        /// Transforms a Update Data Contract List of type <see cref="EventRaisedUpdateDataContract"/> on a Entity List of type <see cref="EventRaised"/>
        /// </summary> 
        /// <param name="dcs">List of Update Data Contract to be transformed</param>
        /// <returns>Entity List</returns>
        public static EntityList<EventRaised> Transform(CustomListDataContract<EventRaisedUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<EventRaised, EventRaisedUpdateDataContract>(dcs, Transform);
        }
		
		/// <summary>
        /// Transforms an entity of type <see cref="EventRaisedParameter"/> on a Update Data Contract of type <see cref="EventRaisedParameterUpdateDataContract"/>.
        /// </summary>
        /// <param name="ent">Entity is transformed</param>
        /// <returns>Transformed Update Data Contract</returns>
        public static EventRaisedParameterUpdateDataContract TransformToUpdateAttributeGroup(EventRaisedParameter ent)
        {
            EventRaisedParameterUpdateDataContract dc = null;
            
            if(ent != null)
            {
                // The update form of a parameter includes VersionNumber. The create form below
                // does not.
                dc = new EventRaisedParameterUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.ParameterName = ent.ParameterName;
                dc.ParameterValue = ent.ParameterValue;
                dc.Id = ent.Id;
                dc.VersionNumber = ent.VersionNumber;
                
            }
            return dc;
        }
        
        /// <summary>
        /// Transforms an entity list of type <see cref="EventRaisedParameter"/> on a Update Data Contract list of type <see cref="EventRaisedParameterUpdateDataContract"/>.
        /// </summary>
        /// <param name="ents">List of entities to be transformed</param>
        /// <returns>Transformed Update Data Contracts list</returns>
        public static CustomListDataContract<EventRaisedParameterUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<EventRaisedParameter> ents)
        {
            return TransformEntityListToDataContractList<EventRaisedParameterUpdateDataContract, EventRaisedParameter>(ents, TransformToUpdateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms a Data Contract of type <see cref="EventRaisedParameterUpdateDataContract"/> on a entity of type <see cref="EventRaisedParameter"/>.
        /// </summary>
        /// <param name="dc">Data Contract is transformed</param>
        /// <returns>Transformed Entity</returns>
        public static EventRaisedParameter Transform(EventRaisedParameterUpdateDataContract dc)
        {
            EventRaisedParameter ent = null;
            
            if(dc != null)
            {
                ent = new EventRaisedParameter();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
                    ent.MarkOld();
                
                ent.ParameterName = dc.ParameterName;
                ent.ParameterValue = dc.ParameterValue;
                ent.Id = dc.Id;
                ent.VersionNumber = dc.VersionNumber;
                
            }
            return ent;
        }
        
        /// <summary>
        /// Transforms a Update Data Contract List of type <see cref="EventRaisedParameterUpdateDataContract"/> on a Entity List of type <see cref="EventRaisedParameter"/>
        /// </summary> 
        /// <param name="dcs">List of Update Data Contract to be transformed</param>
        /// <returns>Entity List</returns>
        public static EntityList<EventRaisedParameter> Transform(CustomListDataContract<EventRaisedParameterUpdateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<EventRaisedParameter, EventRaisedParameterUpdateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity of type <see cref="EventRaisedParameter"/> on a Create Data Contract of type <see cref="EventRaisedParameterCreateDataContract"/>.
        /// </summary>
        /// <param name="ent">Entity is transformed</param>
        /// <returns>Transformed Create Data Contract</returns>
        public static EventRaisedParameterCreateDataContract TransformToCreateAttributeGroup(EventRaisedParameter ent)
        {
            EventRaisedParameterCreateDataContract dc = null;
            
            if(ent != null)
            {
                // The create contract has no VersionNumber, but Id is still copied as is.
                dc = new EventRaisedParameterCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.ParameterName = ent.ParameterName;
                dc.ParameterValue = ent.ParameterValue;
                dc.Id = ent.Id;
                
            }
            return dc;
        }
        
        /// <summary>
        /// Transforms an entity list of type <see cref="EventRaisedParameter"/> on a Create Data Contract list of type <see cref="EventRaisedParameterCreateDataContract"/>.
        /// </summary>
        /// <param name="ents">List of entities to be transformed</param>
        /// <returns>Transformed Create Data Contracts list</returns>
        public static CustomListDataContract<EventRaisedParameterCreateDataContract> TransformToCreateAttributeGroup(CustomList<EventRaisedParameter> ents)
        {
            return TransformEntityListToDataContractList<EventRaisedParameterCreateDataContract, EventRaisedParameter>(ents, TransformToCreateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms a Data Contract of type <see cref="EventRaisedParameterCreateDataContract"/> on a entity of type <see cref="EventRaisedParameter"/>.
        /// </summary>
        /// <param name="dc">Data Contract is transformed</param>
        /// <returns>Transformed Entity</returns>
        public static EventRaisedParameter Transform(EventRaisedParameterCreateDataContract dc)
        {
            EventRaisedParameter ent = null;
            
            if(dc != null)
            {
                ent = new EventRaisedParameter();
                ent.InternalUID = dc.InternalUID;
                // A create contract carrying a positive Id still produces an entity marked old,
                // because the check looks only at Id, not at which contract type was used.
                if (dc.Id > 0)
                    ent.MarkOld();
                
                ent.ParameterName = dc.ParameterName;
                ent.ParameterValue = dc.ParameterValue;
                ent.Id = dc.Id;
                
            }
            return ent;
        }
        
        /// <summary>
        /// Transforms a Create Data Contract List of type <see cref="EventRaisedParameterCreateDataContract"/> on a Entity List of type <see cref="EventRaisedParameter"/>
        /// </summary> 
        /// <param name="dcs">List of Create Data Contract to be transformed</param>
        /// <returns>Entity List</returns>
        public static EntityList<EventRaisedParameter> Transform(CustomListDataContract<EventRaisedParameterCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<EventRaisedParameter, EventRaisedParameterCreateDataContract>(dcs, Transform);
        }

        /// <summary>
        /// Transforms an entity of type <see cref="EventRaised"/> on a Create Data Contract of type <see cref="EventRaisedCreateDataContract"/>.
        /// </summary>
        /// <param name="ent">Entity is transformed</param>
        /// <returns>Transformed Create Data Contract</returns>
        public static EventRaisedCreateDataContract TransformToCreateAttributeGroup(EventRaised ent)
        {
            EventRaisedCreateDataContract dc = null;
            
            if(ent != null)
            {
                // The create contract for an event copies the same fields as the plain one, with
                // no VersionNumber.
                dc = new EventRaisedCreateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);

                dc.EventCatalogUID = ent.EventCatalogUID;
                dc.OriginApplication = ent.OriginApplication;
                dc.OriginClass = ent.OriginClass;
                dc.Success = ent.Success;
                if (ent.Message != null)
                    dc.Message = ent.Message;
                dc.RaisedDate = ent.RaisedDate;
                if (ent.Owner != null)
                    dc.Owner = ent.Owner;
                if (ent.UserOwner != null)
                    dc.UserOwner = ent.UserOwner;
                if (ent.TimeStampReference != null)
                    dc.TimeStampReference = ent.TimeStampReference;
                dc.Id = ent.Id;
                
            }
            return dc;
        }
        
        /// <summary>
        /// Transforms an entity list of type <see cref="EventRaised"/> on a Create Data Contract list of type <see cref="EventRaisedCreateDataContract"/>.
        /// </summary>
        /// <param name="ents">List of entities to be transformed</param>
        /// <returns>Transformed Create Data Contracts list</returns>
        public static CustomListDataContract<EventRaisedCreateDataContract> TransformToCreateAttributeGroup(CustomList<EventRaised> ents)
        {
            return TransformEntityListToDataContractList<EventRaisedCreateDataContract, EventRaised>(ents, TransformToCreateAttributeGroup);
        }
        
        /// <summary>
        /// Transforms a Data Contract of type <see cref="EventRaisedCreateDataContract"/> on a entity of type <see cref="EventRaised"/>.
        /// </summary>
        /// <param name="dc">Data Contract is transformed</param>
        /// <returns>Transformed Entity</returns>
        public static EventRaised Transform(EventRaisedCreateDataContract dc)
        {
            EventRaised ent = null;
            
            if(dc != null)
            {
                ent = new EventRaised();
                ent.InternalUID = dc.InternalUID;
                // As in the other reverse transforms, a positive Id marks the entity old.
                // VersionNumber is not read here.
                if (dc.Id > 0)
                    ent.MarkOld();
                
                ent.EventCatalogUID = dc.EventCatalogUID;
                ent.OriginApplication = dc.OriginApplication;
                ent.OriginClass = dc.OriginClass;
                ent.Success = dc.Success;
                if (dc.Message != null)
                    ent.Message = dc.Message;
                ent.RaisedDate = dc.RaisedDate;
                if (dc.Owner != null)
                    ent.Owner = dc.Owner;
                if (dc.UserOwner != null)
                    ent.UserOwner = dc.UserOwner;
                if (dc.TimeStampReference != null)
                    ent.TimeStampReference = dc.TimeStampReference;
                ent.Id = dc.Id;
                
            }
            return ent;
        }
        
        /// <summary>
        /// Transforms a Create Data Contract List of type <see cref="EventRaisedCreateDataContract"/> on a Entity List of type <see cref="EventRaised"/>
        /// </summary> 
        /// <param name="dcs">List of Create Data Contract to be transformed</param>
        /// <returns>Entity List</returns>
        public static EntityList<EventRaised> Transform(CustomListDataContract<EventRaisedCreateDataContract> dcs)
        {
            return TransformDataContractListToEntityList<EventRaised, EventRaisedCreateDataContract>(dcs, Transform);   
        }

        /// <summary>
        /// Transforms a Request Message of type <see cref="Services.Contracts.Events.ProcessGenericReceiptEventRequestMessage"/> on a BT Input of type <see cref="ProcessGenericReceiptEventBusinessTransactionInput"/> for use on ProcessGenericReceiptEvent.
        /// </summary>
        /// <param name="dc">Request Message</param>
        /// <returns>Transformed BT Input</returns>
        public static ProcessGenericReceiptEventBusinessTransactionInput Transform(Services.Contracts.Events.ProcessGenericReceiptEventRequestMessage dc)
        {
            // The request is checked for null here, because Fill assumes both of its arguments are
            // non-null.
            ProcessGenericReceiptEventBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new ProcessGenericReceiptEventBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Fills a BT Input of type <see cref="ProcessGenericReceiptEventBusinessTransactionInput"/> for use on ProcessGenericReceiptEvent from a Request Message of type <see cref="Services.Contracts.Events.ProcessGenericReceiptEventRequestMessage"/>.
        /// </summary>
        /// <param name="btInput">Transformed BT Input</param>
        /// <param name="dc"> Request Message</param>
        public static void Fill(ProcessGenericReceiptEventBusinessTransactionInput btInput,Services.Contracts.Events.ProcessGenericReceiptEventRequestMessage dc)
        {        
            // These first fields are copied even when null, overwriting any value already in
            // btInput. The fields below are copied only when they are present.
            btInput.EventName = dc.EventName;
            btInput.EventDescription = dc.EventDescription;
            btInput.ProviderName = dc.ProviderName;
            btInput.CatalogName = dc.CatalogName;
            btInput.Hash = dc.Hash;
            // The nullable count and enum-like values are converted only when HasValue is true, so
            // an absent value leaves the input's default.
            if (dc.NumberOfAttachements.HasValue)
                btInput.NumberOfAttachements = dc.NumberOfAttachements;
            if (dc.ProcedureUniqueIdentifier != null)
                btInput.ProcedureUniqueIdentifier = dc.ProcedureUniqueIdentifier;
            if (dc.ProcedureReference != null)
                btInput.ProcedureReference = dc.ProcedureReference;
            if (dc.CompanyCode != null)
                btInput.CompanyCode = dc.CompanyCode;
            if (dc.BuyerCompany != null)
                btInput.BuyerCompany = dc.BuyerCompany;
            if (dc.BuyerCompanyThatExecute != null)
                btInput.BuyerCompanyThatExecute = dc.BuyerCompanyThatExecute;
            if (dc.BuyerCompanyThatExecuteVAT != null)
                btInput.BuyerCompanyThatExecuteVAT = dc.BuyerCompanyThatExecuteVAT;
            if (dc.CompanyLegalNameThatExecute != null)
                btInput.CompanyLegalNameThatExecute = dc.CompanyLegalNameThatExecute;
            if (dc.CompanyThatExecuteVAT != null)
                btInput.CompanyThatExecuteVAT = dc.CompanyThatExecuteVAT;
            if (dc.BuyerCountry != null)
                btInput.BuyerCountry = dc.BuyerCountry;
            if (dc.DocumentReference != null)
                btInput.DocumentReference = dc.DocumentReference;
            if (dc.DocumentDescription != null)
                btInput.DocumentDescription = dc.DocumentDescription;
            if (dc.ReceiptEvent.HasValue)
                btInput.ReceiptEvent = VortalreceiverServiceAdapter.Transform(dc.ReceiptEvent);
            if (dc.Scope.HasValue)
                btInput.Scope = VortalreceiverServiceAdapter.Transform(dc.Scope);
            if (dc.DocumentType.HasValue)
                btInput.DocumentType = VortalreceiverServiceAdapter.Transform(dc.DocumentType);
            btInput.UserNameThatExecute = dc.UserNameThatExecute;
            // IsSigned is converted unconditionally, so the adapter's Transform receives it even
            // when it has no value.
            btInput.IsSigned = VortalreceiverServiceAdapter.Transform(dc.IsSigned);
            btInput.Hidden = dc.Hidden;
            // The cast fails with an InvalidCastException if the adapter returns a list that is
            // not a CustomList of this element type. A null list leaves Attachements untouched.
            if (dc.Attachements != null)
                btInput.Attachements = (CustomList<FenlalioReceiptAttachment>)VortalreceiverServiceAdapter.Transform(dc.Attachements);
            // Documents are converted by the documents adapter and cast the same way. The same
            // exception applies if the returned type does not match.
            if (dc.Documents != null)
                btInput.Documents = (CustomList<Entities.Documents.Document>)DocumentsServiceAdapter.Transform(dc.Documents);
            btInput.PersistReceipt = dc.PersistReceipt;
            
        }

        /// <summary>
        /// Transforms a Request Message of type <see cref="Services.Contracts.Events.ProcessReceiptEventRequestMessage"/> on a BT Input of type <see cref="ProcessReceiptEventBusinessTransactionInput"/> for use on ProcessReceiptEvent.
        /// </summary>
        /// <param name="dc">Request Message</param>
        /// <returns>Transformed BT Input</returns>
        public static ProcessReceiptEventBusinessTransactionInput Transform(Services.Contracts.Events.ProcessReceiptEventRequestMessage dc)
        {
            // A null request yields a null input. Fill itself is never called with null from here.
            ProcessReceiptEventBusinessTransactionInput btInput = null;
            if (dc != null)
            {
                btInput = new ProcessReceiptEventBusinessTransactionInput();
                Fill(btInput, dc);
            }
            return btInput;
        }

        /// <summary>
        /// Fills a BT Input of type <see cref="ProcessReceiptEventBusinessTransactionInput"/> for use on ProcessReceiptEvent from a Request Message of type <see cref="Services.Contracts.Events.ProcessReceiptEventRequestMessage"/>.
        /// </summary>
        /// <param name="btInput">Transformed BT Input</param>
        /// <param name="dc"> Request Message</param>
        public static void Fill(ProcessReceiptEventBusinessTransactionInput btInput,Services.Contracts.Events.ProcessReceiptEventRequestMessage dc)
        {        
            // TSAEvent, DocumentReference, DocumentType, UserNameThatExecute, IsSigned, Hidden and
            // PersistReceipt are always copied. Every other field is copied only when present.
            btInput.TSAEvent = dc.TSAEvent;
            if (dc.Portal != null)
                btInput.Portal = dc.Portal;
            if (dc.Market != null)
                btInput.Market = dc.Market;
            if (dc.CompanyCode != null)
                btInput.CompanyCode = dc.CompanyCode;
            if (dc.ProviderName != null)
                btInput.ProviderName = dc.ProviderName;
            if (dc.CompanyLegalNameThatExecute != null)
                btInput.CompanyLegalNameThatExecute = dc.CompanyLegalNameThatExecute;
            if (dc.CompanyThatExecuteVAT != null)
                btInput.CompanyThatExecuteVAT = dc.CompanyThatExecuteVAT;
            if (dc.DestinationCompanyCode != null)
                btInput.DestinationCompanyCode = dc.DestinationCompanyCode;
            if (dc.DestinationCompanyVAT != null)
                btInput.DestinationCompanyVAT = dc.DestinationCompanyVAT;
            if (dc.BuyerPPI != null)
                btInput.BuyerPPI = dc.BuyerPPI;
            if (dc.SupplierPPI != null)
                btInput.SupplierPPI = dc.SupplierPPI;
            // MessageSide and MessageType are converted by the messages adapter, while Scope,
            // ReceiptEvent and DocumentType use the receiver adapter.
            if (dc.MessageSide.HasValue)
                btInput.MessageSide = MessagesServiceAdapter.Transform(dc.MessageSide);
            if (dc.ProcedureUniqueIdentifier != null)
                btInput.ProcedureUniqueIdentifier = dc.ProcedureUniqueIdentifier;
            if (dc.ProcedureReference != null)
                btInput.ProcedureReference = dc.ProcedureReference;
            btInput.DocumentReference = dc.DocumentReference;
            if (dc.DocumentDescription != null)
                btInput.DocumentDescription = dc.DocumentDescription;
            // DocumentType is converted without a HasValue check here, unlike in the generic
            // receipt Fill.
            btInput.DocumentType = VortalreceiverServiceAdapter.Transform(dc.DocumentType);
            if (dc.MessageType.HasValue)
                btInput.MessageType = MessagesServiceAdapter.Transform(dc.MessageType);
            if (dc.BuyerEntity != null)
                btInput.BuyerEntity = dc.BuyerEntity;
            if (dc.BuyerCompanyThatExecute != null)
                btInput.BuyerCompanyThatExecute = dc.BuyerCompanyThatExecute;
            if (dc.BuyerCompanyThatExecuteVAT != null)
                btInput.BuyerCompanyThatExecuteVAT = dc.BuyerCompanyThatExecuteVAT;
            if (dc.Scope.HasValue)
                btInput.Scope = VortalreceiverServiceAdapter.Transform(dc.Scope);
            btInput.UserNameThatExecute = dc.UserNameThatExecute;
            btInput.IsSigned = VortalreceiverServiceAdapter.Transform(dc.IsSigned);
            btInput.Hidden = dc.Hidden;
            if (dc.ReceiptEvent.HasValue)
                btInput.ReceiptEvent = VortalreceiverServiceAdapter.Transform(dc.ReceiptEvent);
            if (dc.Hash != null)
                btInput.Hash = dc.Hash;
            if (dc.Attachements != null)
                btInput.Attachements = (CustomList<FenlalioReceiptAttachment>)VortalreceiverServiceAdapter.Transform(dc.Attachements);
            if (dc.Documents != null)
                btInput.Documents = (CustomList<Entities.Documents.Document>)DocumentsServiceAdapter.Transform(dc.Documents);
            // Recipients exist only on this request type, and they are cast to a CustomList of
            // recipients. A mismatched return type throws InvalidCastException.
            if (dc.Recipients != null)
                btInput.Recipients = (CustomList<FenlalioReceiptRecipient>)VortalreceiverServiceAdapter.Transform(dc.Recipients);
            btInput.PersistReceipt = dc.PersistReceipt;
            if (dc.CatalogName != null)
                btInput.CatalogName = dc.CatalogName;
            if (dc.EnvelopeLabel != null)
                btInput.EnvelopeLabel = dc.EnvelopeLabel;
            
        }

        /// <summary>
        /// Transforms a BT Output of type <see cref="ProcessReceiptEventBusinessTransactionOuput"/> on a Response Message of type <see cref="Services.Contracts.Events.ProcessReceiptEventResponseMessage"/> for use on ProcessReceiptEvent.
        /// </summary>
        /// <param name="btOutput">BT Output</param>
        /// <returns>Transformed Response Message</returns>
        public static Services.Contracts.Events.ProcessReceiptEventResponseMessage Transform(ProcessReceiptEventBusinessTransactionOuput btOutput)
        {
            // A null output yields a null response. Fill assumes a non-null output.
            Services.Contracts.Events.ProcessReceiptEventResponseMessage dc = null; 
            if (btOutput != null)
            {
                dc = new Services.Contracts.Events.ProcessReceiptEventResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Fills a Response Message of type <see cref="Services.Contracts.Events.ProcessReceiptEventResponseMessage"/> for use on ProcessReceiptEvent from a BT Output of type <see cref="ProcessReceiptEventBusinessTransactionOuput"/>.
        /// </summary>
        /// <param name="dc">Transformed Response Message</param>
        /// <param name="btOutput">BT Output</param>
        public static void Fill(Services.Contracts.Events.ProcessReceiptEventResponseMessage dc, ProcessReceiptEventBusinessTransactionOuput btOutput)
        {
            // Only the receipt is carried into the response. Its null handling is left to the
            // receiver adapter.
            dc.Receipt = VortalreceiverServiceAdapter.Transform(btOutput.Receipt);
        }

        /// <summary>
        /// Transforms a BT Output of type <see cref="ProcessGenericReceiptEventBusinessTransactionOuput"/> on a Response Message of type <see cref="Services.Contracts.Events.ProcessGenericReceiptEventResponseMessage"/> for use on ProcessGenericReceiptEvent.
        /// </summary>
        /// <param name="btOutput">BT Output</param>
        /// <returns>Transformed Response Message</returns>
        public static Services.Contracts.Events.ProcessGenericReceiptEventResponseMessage Transform(ProcessGenericReceiptEventBusinessTransactionOuput btOutput)
        {
            Services.Contracts.Events.ProcessGenericReceiptEventResponseMessage dc = null; 
            if (btOutput != null)
            {
                dc = new Services.Contracts.Events.ProcessGenericReceiptEventResponseMessage();
                Fill(dc, btOutput);
            }
            return dc;
        }

        /// <summary>
        /// Fills a Response Message of type <see cref="Services.Contracts.Events.ProcessGenericReceiptEventResponseMessage"/> for use on ProcessGenericReceiptEvent from a BT Output of type <see cref="ProcessGenericReceiptEventBusinessTransactionOuput"/>.
        /// </summary>
        /// <param name="dc">Transformed Response Message</param>
        /// <param name="btOutput">BT Output</param>
        public static void Fill(Services.Contracts.Events.ProcessGenericReceiptEventResponseMessage dc, ProcessGenericReceiptEventBusinessTransactionOuput btOutput)
        {
            // As with the other receipt response, the receipt is the only value copied.
            dc.Receipt = VortalreceiverServiceAdapter.Transform(btOutput.Receipt);
        }
        #endregion

        #region CUD
        /// <summary>
        /// Transforms a Create/Update/Delete Data Contract list of type <see cref="EventRaisedParameterCUDListDataContract"/> on a Entity List of type <see cref="EventRaisedParameter"/>.
        /// </summary>
        /// <param name="dc">List of Create/Update/Delete Data Contract to be transformed</param>
        public static EntityList<EventRaisedParameter> Transform(EventRaisedParameterCUDListDataContract dc)
        {
            // Creates go through the create-contract Transform and updates through the
            // update-contract Transform. The overloads are picked by the generic type arguments.
            return TransformCUDDataContractListToEntityList<EventRaisedParameterCUDListDataContract, EventRaisedParameterCreateDataContract, EventRaisedParameterUpdateDataContract, EventRaisedParameter>(dc, Transform, Transform);
        }


        /// <summary>
        /// Transforms a entity list of type <see cref="EventRaisedParameter"/> on a Create/Update Data Contract list of type <see cref="EventRaisedParameterCUDListDataContract"/>.
        /// </summary>
        /// <param name="list">List of entities to be transformed</param>
        public static EventRaisedParameterCUDListDataContract Transform(EntityList<EventRaisedParameter> list)
        {
            // Every entity is converted with TransformToUpdateAttributeGroup, so each item carries
            // VersionNumber, whatever its state.
            return TransformEntityListToCUDDataContractList<EventRaisedParameterCUDListDataContract, EventRaisedParameterCreateDataContract, EventRaisedParameterUpdateDataContract, EventRaisedParameter>(list, TransformToUpdateAttributeGroup);
        }
        /// <summary>
        /// Transforms a Create/Update/Delete Data Contract list of type <see cref="EventRaisedCUDListDataContract"/> on a Entity List of type <see cref="EventRaised"/>.
        /// </summary>
        /// <param name="dc">List of Create/Update/Delete Data Contract to be transformed</param>
        public static EntityList<EventRaised> Transform(EventRaisedCUDListDataContract dc)
        {
            // Mirrors the parameter CUD conversion, using the event create and update overloads.
            return TransformCUDDataContractListToEntityList<EventRaisedCUDListDataContract, EventRaisedCreateDataContract, EventRaisedUpdateDataContract, EventRaised>(dc, Transform, Transform);
        }


        /// <summary>
        /// Transforms a entity list of type <see cref="EventRaised"/> on a Create/Update Data Contract list of type <see cref="EventRaisedCUDListDataContract"/>.
        /// </summary>
        /// <param name="list">List of entities to be transformed</param>
        public static EventRaisedCUDListDataContract Transform(EntityList<EventRaised> list)
        {
            // Event entities likewise all pass through TransformToUpdateAttributeGroup.
            return TransformEntityListToCUDDataContractList<EventRaisedCUDListDataContract, EventRaisedCreateDataContract, EventRaisedUpdateDataContract, EventRaised>(list, TransformToUpdateAttributeGroup);
        }
        #endregion
    }
}
