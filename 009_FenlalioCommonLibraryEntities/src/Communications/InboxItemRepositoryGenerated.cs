using System;
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Data;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.MetaModels;
using System.Xml.Serialization;


namespace Fenlalio.CommonLibrary.Entities.Communications
{
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class InboxItemRepositoryGenerated : EntityRepository<InboxItem>
    {
        #region Constructor

        public InboxItemRepositoryGenerated(String databaseName)
            : base(databaseName)
        {
        }

        #endregion // Constructor

        #region Constants

        public const string PROC_INSERT = "dbo.InboxItemInsert";
        public const string PROC_UPDATE = "dbo.InboxItemUpdate";
        public const string PROC_DELETE = "dbo.InboxItemDelete";

        #endregion // Constants

        #region Constants Overrides

        protected override string InsertProc
        { 
            get 
            {
                return PROC_INSERT;
            }
        }
        
        protected override string UpdateProc
        { 
            get 
            {
                return PROC_UPDATE;
            }
        }
        
        protected override string DeleteProc
        { 
            get 
            {
                return PROC_DELETE;
            }
        }

        #endregion // Constants Overrides

        #region Database Access

        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> dependentObjects = new List<string>();
            return dependentObjects;
        }
            
        private void AddCommonParameters(DbCommand command, InboxItem entity, int mode)
        {
            if (mode == 2)
            {
                this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            }
        
            this.Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
            this.Database.AddInParameter(command, "Timestamp", DbType.DateTime2, GetDbValue(entity.Timestamp));
            this.Database.AddInParameter(command, "AcknowledgeType", DbType.Int32, GetDbValue(entity.AcknowledgeType));
            this.Database.AddInParameter(command, "RetryCounter", DbType.Int16, GetDbValue(entity.RetryCounter));
            this.Database.AddInParameter(command, "ErrorMessage", DbType.String, GetDbValue(entity.ErrorMessage));
            this.Database.AddInParameter(command, "GlobalIdentifier", DbType.Guid, GetDbValue(entity.GlobalIdentifier));
            this.Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
            this.Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
            this.Database.AddInParameter(command, "ContentType", DbType.Int32, GetDbValue(entity.ContentType));
            this.Database.AddInParameter(command, "OriginalContentType", DbType.Int32, GetDbValue(entity.OriginalContentType));
            this.Database.AddInParameter(command, "ContentClassName", DbType.String, GetDbValue(entity.ContentClassName));
            this.Database.AddInParameter(command, "ContentData", DbType.String, GetDbValue(entity.ContentData));
            this.Database.AddInParameter(command, "IsExternalTransaction", DbType.Boolean, GetDbValue(entity.IsExternalTransaction));
            this.Database.AddInParameter(command, "ObjectUniqueId", DbType.String, GetDbValue(entity.ObjectUniqueId));
            this.Database.AddInParameter(command, "ExternalId", DbType.String, GetDbValue(entity.ExternalId));
            this.Database.AddInParameter(command, "InternalId", DbType.String, GetDbValue(entity.InternalId));
            this.Database.AddInParameter(command, "EventDescription", DbType.String, GetDbValue(entity.EventDescription));
            this.Database.AddInParameter(command, "EventType", DbType.Int32, GetDbValue(entity.EventType));
            this.Database.AddInParameter(command, "ContentFilename", DbType.String, GetDbValue(entity.ContentFilename));
            this.Database.AddInParameter(command, "Priority", DbType.Int32, GetDbValue(entity.Priority));
            this.Database.AddInParameter(command, "UniqueIdentifier", DbType.String, GetDbValue(entity.UniqueIdentifier));
            this.Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }

        protected override void AddInsertParameters(DbCommand command, InboxItem entity)
        {
            this.AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, InboxItem entity)
        {
            this.AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, InboxItem entity)
        {
            this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }

		#endregion // Database Access

        #region Persistence

        protected override void OnBeforeInsert(InboxItem entity)
        {   
            if(entity.IsNew && string.IsNullOrEmpty(entity.UniqueIdentifier) == true)
            {
                entity.AssignUniqueIdentifier();
            }
        }
        
        protected override void OnBeforeUpdate(InboxItem entity)
        {
        }

        protected override void InsertChildren(InboxItem entity)
        {
            if(entity.RecipientsFilled == true)
            {
                CommunicationAddressGenerated.Repository.Save(entity.Recipients);
            }

            if(entity.SenderFilled == true)
            {
                entity.Sender.Persist();
            }
        }
        
        public override void UpdateChildrenReference(InboxItem entity)
        {
            base.UpdateChildrenReference(entity);
            
            if(entity.RecipientsFilled == true)
            {
                foreach( var otherOne in entity.Recipients)
                {
                    otherOne.InboxItemRecipientsId = entity.Id;
                }
            }

            if(entity.SenderFilled == true)
            {
                entity.Sender.InboxItemSenderId = entity.Id;
            }
        }
        
        protected override void UpdateChildren(InboxItem entity)
        {
            if(entity.RecipientsFilled == true || entity.RecipientsRemovedIdsFilled == true)
            {
                CommunicationAddressGenerated.Repository.Save(entity.Recipients);
            }
          
            if(entity.SenderFilled == true)
            {
                entity.Sender.Persist();
            }
        }
        
        protected override void DeleteChildren(InboxItem entity)
        {
            if (entity != null && entity.Recipients != null && entity.Recipients.Count > 0)
            {
                entity.Recipients.Clear();
                CommunicationAddressGenerated.Repository.Save(entity.Recipients);
            }     
            if (entity.Sender != null)
            {
                entity.Sender.Delete();
            }   
        }

		#endregion // Persitence

        #region Transactions

        protected override InsertTable<InboxItem> CreateInsertTable()
        {
            return new InboxItemInsertTable();
        }
        
        protected override UpdateTable<InboxItem> CreateUpdateTable()
        {
            return new InboxItemUpdateTable();
        }

        protected override String GetCUDProcedureName()
        {
            return "[dbo].[InboxItemBulkCUD]";
        }

		#endregion // Transactions

		#region Query Methods


#region InboxItemDashboardSearch

        public virtual EntityList<InboxItem> InboxItemDashboardSearch()
        {
            return this.InboxItemDashboardSearch(new InboxItemDashboardSearchQueryParameters(), false);
        }

        public virtual EntityList<InboxItem> InboxItemDashboardSearch(InboxItemDashboardSearchQueryParameters args)
        {
            return this.InboxItemDashboardSearch(args, false);
        }

        public virtual EntityList<InboxItem> InboxItemDashboardSearch(InboxItemDashboardSearchQueryParameters args, bool ignoreCaches)
        {
            EntityList<InboxItem> returnValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();

            parameters.AddInParameter("InboxState", DbType.Int32, GetDbValue(args.InboxState, args.AddJokerCharToTextFields));

            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(args.StartIdx ?? 1, args.AddJokerCharToTextFields));

            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(args.EndIdx ?? Int64.MaxValue, args.AddJokerCharToTextFields));

            parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));

            if( args.GetAuditFields != null && args.GetAuditFields == true)
            {
                returnValue = GetCustomList(parameters, "[dbo].[InboxItemInboxItemDashboardSearch]", ignoreCaches, true);
            }           
            else
            {
                returnValue = GetCustomList(parameters, "[dbo].[InboxItemInboxItemDashboardSearchWithoutAuditFields]", ignoreCaches, false);
            }                   
            return returnValue;
        }
#endregion // InboxItemDashboardSearch


#region InboxItemGetFirstItemToRead

        public virtual EntityList<InboxItem> InboxItemGetFirstItemToRead()
        {
            return InboxItemGetFirstItemToRead(null, false);
        }       

        public virtual EntityList<InboxItem> InboxItemGetFirstItemToRead(bool? GetAuditFields)
        {
            return InboxItemGetFirstItemToRead(GetAuditFields, false);
        }       

        public virtual EntityList<InboxItem> InboxItemGetFirstItemToRead(bool? GetAuditFields, bool ignoreCaches)
        {     
            EntityList<InboxItem> returnValue;
            
            
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                returnValue = GetCustomList("[dbo].[InboxItemInboxItemGetFirstItemToRead]", ignoreCaches, true);
            }
            else
            {
                returnValue = GetCustomList("[dbo].[InboxItemInboxItemGetFirstItemToReadWithoutAuditFields]", ignoreCaches, false);
            }         
            return returnValue;
        }
#endregion // InboxItemGetFirstItemToRead


#region InboxItemGetXItemsToRead

        public virtual EntityList<InboxItem> InboxItemGetXItemsToRead()
        {
            return InboxItemGetXItemsToRead(false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToRead(bool ignoreCaches)
        {
            return InboxItemGetXItemsToRead( null, null, null, false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToRead(long? StartIdx, long? EndIdx)
        {
            return InboxItemGetXItemsToRead( StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToRead(long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return InboxItemGetXItemsToRead( StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToRead(long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {     
            EntityList<InboxItem> returnValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(StartIdx ?? 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(EndIdx ?? Int64.MaxValue));
            
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                returnValue = GetCustomList(parameters, "[dbo].[InboxItemInboxItemGetXItemsToRead]", ignoreCaches, true);
            }
            else
            {
                returnValue = GetCustomList(parameters, "[dbo].[InboxItemInboxItemGetXItemsToReadWithoutAuditFields]", ignoreCaches, false);
            }         
            return returnValue;
        }
#endregion // InboxItemGetXItemsToRead


#region InboxItemGetXItemsToReadByArchive

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByArchive()
        {
            return InboxItemGetXItemsToReadByArchive(false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByArchive(bool ignoreCaches)
        {
            return InboxItemGetXItemsToReadByArchive( null, null, null, false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByArchive(long? StartIdx, long? EndIdx)
        {
            return InboxItemGetXItemsToReadByArchive( StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByArchive(long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return InboxItemGetXItemsToReadByArchive( StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByArchive(long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {     
            EntityList<InboxItem> returnValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(StartIdx ?? 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(EndIdx ?? Int64.MaxValue));
            
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                returnValue = GetCustomList(parameters, "[dbo].[InboxItemInboxItemGetXItemsToReadByArchive]", ignoreCaches, true);
            }
            else
            {
                returnValue = GetCustomList(parameters, "[dbo].[InboxItemInboxItemGetXItemsToReadByArchiveWithoutAuditFields]", ignoreCaches, false);
            }         
            return returnValue;
        }
#endregion // InboxItemGetXItemsToReadByArchive


#region InboxItemGetXItemsToReadByBusinessEvents

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByBusinessEvents()
        {
            return InboxItemGetXItemsToReadByBusinessEvents(false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByBusinessEvents(bool ignoreCaches)
        {
            return InboxItemGetXItemsToReadByBusinessEvents( null, null, null, false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByBusinessEvents(long? StartIdx, long? EndIdx)
        {
            return InboxItemGetXItemsToReadByBusinessEvents( StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByBusinessEvents(long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return InboxItemGetXItemsToReadByBusinessEvents( StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByBusinessEvents(long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {     
            EntityList<InboxItem> returnValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(StartIdx ?? 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(EndIdx ?? Int64.MaxValue));
            
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                returnValue = GetCustomList(parameters, "[dbo].[InboxItemInboxItemGetXItemsToReadByBusinessEvents]", ignoreCaches, true);
            }
            else
            {
                returnValue = GetCustomList(parameters, "[dbo].[InboxItemInboxItemGetXItemsToReadByBusinessEventsWithoutAuditFields]", ignoreCaches, false);
            }         
            return returnValue;
        }
#endregion // InboxItemGetXItemsToReadByBusinessEvents


#region InboxItemGetXItemsToReadByMessage

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByMessage()
        {
            return InboxItemGetXItemsToReadByMessage(false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByMessage(bool ignoreCaches)
        {
            return InboxItemGetXItemsToReadByMessage( null, null, null, false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByMessage(long? StartIdx, long? EndIdx)
        {
            return InboxItemGetXItemsToReadByMessage( StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByMessage(long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return InboxItemGetXItemsToReadByMessage( StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByMessage(long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {     
            EntityList<InboxItem> returnValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(StartIdx ?? 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(EndIdx ?? Int64.MaxValue));
            
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                returnValue = GetCustomList(parameters, "[dbo].[InboxItemInboxItemGetXItemsToReadByMessage]", ignoreCaches, true);
            }
            else
            {
                returnValue = GetCustomList(parameters, "[dbo].[InboxItemInboxItemGetXItemsToReadByMessageWithoutAuditFields]", ignoreCaches, false);
            }         
            return returnValue;
        }
#endregion // InboxItemGetXItemsToReadByMessage


#region InboxItemGetXItemsToReadByRequest

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByRequest()
        {
            return InboxItemGetXItemsToReadByRequest(false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByRequest(bool ignoreCaches)
        {
            return InboxItemGetXItemsToReadByRequest( null, null, null, false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByRequest(long? StartIdx, long? EndIdx)
        {
            return InboxItemGetXItemsToReadByRequest( StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByRequest(long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return InboxItemGetXItemsToReadByRequest( StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadByRequest(long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {     
            EntityList<InboxItem> returnValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(StartIdx ?? 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(EndIdx ?? Int64.MaxValue));
            
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                returnValue = GetCustomList(parameters, "[dbo].[InboxItemInboxItemGetXItemsToReadByRequest]", ignoreCaches, true);
            }
            else
            {
                returnValue = GetCustomList(parameters, "[dbo].[InboxItemInboxItemGetXItemsToReadByRequestWithoutAuditFields]", ignoreCaches, false);
            }         
            return returnValue;
        }
#endregion // InboxItemGetXItemsToReadByRequest


#region InboxItemGetXItemsToReadRemaining

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadRemaining()
        {
            return InboxItemGetXItemsToReadRemaining(false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadRemaining(bool ignoreCaches)
        {
            return InboxItemGetXItemsToReadRemaining( null, null, null, false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadRemaining(long? StartIdx, long? EndIdx)
        {
            return InboxItemGetXItemsToReadRemaining( StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadRemaining(long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return InboxItemGetXItemsToReadRemaining( StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<InboxItem> InboxItemGetXItemsToReadRemaining(long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {     
            EntityList<InboxItem> returnValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(StartIdx ?? 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(EndIdx ?? Int64.MaxValue));
            
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                returnValue = GetCustomList(parameters, "[dbo].[InboxItemInboxItemGetXItemsToReadRemaining]", ignoreCaches, true);
            }
            else
            {
                returnValue = GetCustomList(parameters, "[dbo].[InboxItemInboxItemGetXItemsToReadRemainingWithoutAuditFields]", ignoreCaches, false);
            }         
            return returnValue;
        }
#endregion // InboxItemGetXItemsToReadRemaining


#region InboxItemSearch

        public virtual EntityList<InboxItem> InboxItemSearch()
        {
            return this.InboxItemSearch(new InboxItemSearchQueryParameters(), false);
        }

        public virtual EntityList<InboxItem> InboxItemSearch(InboxItemSearchQueryParameters args)
        {
            return this.InboxItemSearch(args, false);
        }

        public virtual EntityList<InboxItem> InboxItemSearch(InboxItemSearchQueryParameters args, bool ignoreCaches)
        {
            EntityList<InboxItem> returnValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();

            parameters.AddInParameter("InboxState", DbType.Int32, GetDbValue(args.InboxState, args.AddJokerCharToTextFields));

            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(args.StartIdx ?? 1, args.AddJokerCharToTextFields));

            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(args.EndIdx ?? Int64.MaxValue, args.AddJokerCharToTextFields));

            parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));

            if( args.GetAuditFields != null && args.GetAuditFields == true)
            {
                returnValue = GetCustomList(parameters, "[dbo].[InboxItemInboxItemSearch]", ignoreCaches, true);
            }           
            else
            {
                returnValue = GetCustomList(parameters, "[dbo].[InboxItemInboxItemSearchWithoutAuditFields]", ignoreCaches, false);
            }                   
            return returnValue;
        }
#endregion // InboxItemSearch


#region InboxItemUpdateItemState

        public virtual EntityList<InboxItem> InboxItemUpdateItemState(EntityIdListDataRecord ItemIds, InboxStateEnum NewState)
        {
            return InboxItemUpdateItemState(ItemIds, NewState, null, false);
        }       

        public virtual EntityList<InboxItem> InboxItemUpdateItemState(EntityIdListDataRecord ItemIds, InboxStateEnum NewState, bool? GetAuditFields)
        {
            return InboxItemUpdateItemState(ItemIds, NewState, GetAuditFields, false);
        }       

        public virtual EntityList<InboxItem> InboxItemUpdateItemState(EntityIdListDataRecord ItemIds, InboxStateEnum NewState, bool? GetAuditFields, bool ignoreCaches)
        {     
            EntityList<InboxItem> returnValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("ItemIds", DbType.Object, this.GetDbValue(ItemIds));

            if( ItemIds == null )
            {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("NewState", DbType.Int32,this.GetDbValue(NewState));
            
            parameters.AddInParameter("AuditIsVisible", DbType.Boolean, this.GetDbValue(true));
            parameters.AddInParameter("VersionAuthor", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser ));
            parameters.AddInParameter("VersionCompanyCode", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode ));
            parameters.AddInParameter("VersionDate", DbType.DateTime2, this.GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime ));
            parameters.AddInParameter("VersionSubstitute", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser ));
            parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, this.GetDbValue(object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null)? (LoginUserRoleEnum?)null : BusinessTransaction.CurrentContext.LoginUserRole ));
            parameters.AddInParameter("VersionAppName", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName ));
            parameters.AddInParameter("VersionTransactionId", DbType.Guid, this.GetDbValue(BusinessTransaction.CurrentContext.UniqueId ));

            returnValue = GetCustomList(parameters, "[dbo].[InboxItemInboxItemUpdateItemState]", ignoreCaches, GetAuditFields.HasValue? GetAuditFields.Value:false);
            return returnValue;
        }
#endregion // InboxItemUpdateItemState


#region PETFullDetail

        public virtual PETFullDetailQueryResultSet PETFullDetail(string UniqueIdentifier, long? PETId, bool IsPlatformExternalItem)
        {
            return PETFullDetail(UniqueIdentifier, PETId, IsPlatformExternalItem, false);
        }

        public virtual PETFullDetailQueryResultSet PETFullDetail(string UniqueIdentifier, long? PETId, bool IsPlatformExternalItem, bool ignoreCaches)
        {     
            PETFullDetailQueryResultSet returnValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("UniqueIdentifier", DbType.String, this.GetDbValue(UniqueIdentifier));
            
            parameters.AddInParameter("PETId", DbType.Int64, this.GetDbValue(PETId));
            
            parameters.AddInParameter("IsPlatformExternalItem", DbType.Boolean, this.GetDbValue(IsPlatformExternalItem));
            
            returnValue = GetCustom<PETFullDetailQueryResultSet>(parameters, "[dbo].[InboxItemPETFullDetail]", ignoreCaches);
            return returnValue;
        }
#endregion // PETFullDetail


#region PETSearch

        public virtual PagedList<PETSearchQueryResultSet> PETSearch(PETSearchQueryParameters args)
        {
            return this.PETSearch(args, false);
        }

        public virtual PagedList<PETSearchQueryResultSet> PETSearch(PETSearchQueryParameters args, bool ignoreCaches)
        {
            PagedList<PETSearchQueryResultSet> returnValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();

            parameters.AddInParameter("UniqueIdentifier", DbType.String, GetDbValue(args.UniqueIdentifier, args.AddJokerCharToTextFields));

            parameters.AddInParameter("ExternalId", DbType.String, GetDbValue(args.ExternalId, args.AddJokerCharToTextFields));

            parameters.AddInParameter("InternalId", DbType.String, GetDbValue(args.InternalId, args.AddJokerCharToTextFields));

            parameters.AddInParameter("EventType", DbType.Int32, GetDbValue(args.EventType, args.AddJokerCharToTextFields));

            parameters.AddInParameter("ResultType", DbType.Int32, GetDbValue(args.ResultType, args.AddJokerCharToTextFields));

            parameters.AddInParameter("Origin", DbType.String, GetDbValue(args.Origin, args.AddJokerCharToTextFields));

            parameters.AddInParameter("Destination", DbType.String, GetDbValue(args.Destination, args.AddJokerCharToTextFields));

            parameters.AddInParameter("UserCode", DbType.String, GetDbValue(args.UserCode, args.AddJokerCharToTextFields));

            parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));

            parameters.AddInParameter("StartDate", DbType.DateTime2, GetDbValue(args.StartDate, args.AddJokerCharToTextFields));

            parameters.AddInParameter("EndDate", DbType.DateTime2, GetDbValue(args.EndDate, args.AddJokerCharToTextFields));

            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(args.StartIdx ?? 1, args.AddJokerCharToTextFields));

            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(args.EndIdx ?? Int64.MaxValue, args.AddJokerCharToTextFields));

            returnValue = GetCustomList<PETSearchQueryResultSet>(parameters, "[dbo].[InboxItemPETSearch]", ignoreCaches);
                            
            return returnValue;
        }
        
         public virtual bool PETSearchExport( Stream output, PETSearchQueryParameters args,  bool ignoreCaches)
        {
         	Encoding utf8WithoutBom = new UTF8Encoding(true); 
            TextWriter tWriter  = new StreamWriter(output, utf8WithoutBom);
            StringBuilder sb = new StringBuilder();

            PagedList<PETSearchQueryResultSet> results = PETSearch(args, false);
            sb.Append("UniqueIdentifier");
            sb.Append(";");
            sb.Append("ExternalId");
            sb.Append(";");
            sb.Append("InternalId");
            sb.Append(";");
            sb.Append("EventType");
            sb.Append(";");
            sb.Append("Origin");
            sb.Append(";");
            sb.Append("Destination");
            sb.Append(";");
            sb.Append("UserCode");
            sb.Append(";");
            sb.Append("UserName");
            sb.Append(";");
            sb.Append("CompanyCode");
            sb.Append(";");
            sb.Append("CompanyName");
            sb.Append(";");
            sb.Append("EventDate");
            sb.Append(";");
            sb.Append("ResultType");
            sb.Append(";");
            sb.Append("ItemId");
            sb.Append(";");
            sb.Append("IsPlatformExternalItem");
            sb.AppendLine();
            tWriter.Write(sb.ToString());
            foreach (PETSearchQueryResultSet item in results)
            {
                sb = new StringBuilder();
                if (item.UniqueIdentifier != null)
                {
                    sb.Append(item.UniqueIdentifier.ToString());
                }
                sb.Append(";");
                if (item.ExternalId != null)
                {
                    sb.Append(item.ExternalId.ToString());
                }
                sb.Append(";");
                if (item.InternalId != null)
                {
                    sb.Append(item.InternalId.ToString());
                }
                sb.Append(";");
                if (item.EventType.HasValue == true)
                {
                    sb.Append(item.EventType.ToString());
                }
                sb.Append(";");
                if (item.Origin != null)
                {
                    sb.Append(item.Origin.ToString());
                }
                sb.Append(";");
                if (item.Destination != null)
                {
                    sb.Append(item.Destination.ToString());
                }
                sb.Append(";");
                if (item.UserCode != null)
                {
                    sb.Append(item.UserCode.ToString());
                }
                sb.Append(";");
                if (item.UserName != null)
                {
                    sb.Append(item.UserName.ToString());
                }
                sb.Append(";");
                if (item.CompanyCode != null)
                {
                    sb.Append(item.CompanyCode.ToString());
                }
                sb.Append(";");
                if (item.CompanyName != null)
                {
                    sb.Append(item.CompanyName.ToString());
                }
                sb.Append(";");
                if (item.EventDate != null)
                {
                    sb.Append(item.EventDate.ToString());
                }
                sb.Append(";");
                if (item.ResultType != null)
                {
                    sb.Append(item.ResultType.ToString());
                }
                sb.Append(";");
                if (item.ItemId != null)
                {
                    sb.Append(item.ItemId.ToString());
                }
                sb.Append(";");
                if (item.IsPlatformExternalItem != null)
                {
                    sb.Append(item.IsPlatformExternalItem.ToString());
                }
                sb.AppendLine();
                tWriter.Write(sb.ToString());
            }
            tWriter.Flush();
            tWriter.Close();
            return results.HasMoreEntities;
        }
#endregion // PETSearch


        public override InboxItem GetById(long Id)
        {
            return this.GetById(Id, null, false);
        }       

        public override InboxItem GetById(long Id, bool? GetAuditFields)
        {
            return this.GetById(Id, GetAuditFields, false);
        }       

        public override InboxItem GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {     
            InboxItem returnValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, this.GetDbValue(Id));

            if (GetAuditFields != null && GetAuditFields.Value)
            {
                returnValue = GetCustom(parameters, "[dbo].[InboxItemGetById]", ignoreCaches, true);
            }
            else
            {
                returnValue = GetCustom(parameters, "[dbo].[InboxItemGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            
            return returnValue;
        }

        public virtual EntityList<InboxItem> GetAll()
        {
            return GetAll(null, false);
        }       

        public virtual EntityList<InboxItem> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }       

        public virtual EntityList<InboxItem> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {     
            EntityList<InboxItem> returnValue;
            
            
            if (GetAuditFields != null && GetAuditFields.Value)
            {
                returnValue = GetCustomList("[dbo].[InboxItemGetAll]", ignoreCaches, true);
            }
            else
            {
                returnValue = GetCustomList("[dbo].[InboxItemGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            
            return returnValue;
        }

        public virtual InboxItem GetByUniqueIdentifier(string UniqueIdentifier)
        {
            return GetByUniqueIdentifier(UniqueIdentifier, null, false);
        }       

        public virtual InboxItem GetByUniqueIdentifier(string UniqueIdentifier, bool? GetAuditFields)
        {
            return GetByUniqueIdentifier(UniqueIdentifier, GetAuditFields, false);
        }       

        public virtual InboxItem GetByUniqueIdentifier(string UniqueIdentifier, bool? GetAuditFields, bool ignoreCaches)
        {     
            InboxItem returnValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("UniqueIdentifier", DbType.String, this.GetDbValue(UniqueIdentifier));

            if (GetAuditFields != null && GetAuditFields.Value)
            {
                returnValue = GetCustom(parameters, "[dbo].[InboxItemGetByUniqueIdentifier]", ignoreCaches, true);
            }
            else
            {
                returnValue = GetCustom(parameters, "[dbo].[InboxItemGetByUniqueIdentifierWithoutAuditFields]", ignoreCaches, false);
            }
            
            return returnValue;
        }
        

        public virtual EntityList<InboxItem> Export(string ContentFilename, DateTime StartDate, DateTime EndDate)
        {
            return Export(ContentFilename, StartDate, EndDate, null, false);
        }       

        public virtual EntityList<InboxItem> Export(string ContentFilename, DateTime StartDate, DateTime EndDate, bool? GetAuditFields)
        {
            return Export(ContentFilename, StartDate, EndDate, GetAuditFields, false);
        }       

        public virtual EntityList<InboxItem> Export(string ContentFilename, DateTime StartDate, DateTime EndDate, bool? GetAuditFields, bool ignoreCaches)
        {     
            EntityList<InboxItem> returnValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("ContentFilename", DbType.String, this.GetDbValue(ContentFilename));
            parameters.AddInParameter("StartDate", DbType.DateTime2, this.GetDbValue(StartDate));
            parameters.AddInParameter("EndDate", DbType.DateTime2, this.GetDbValue(EndDate));
            returnValue = GetCustomList(parameters, "[dbo].[InboxItemExport]", ignoreCaches, GetAuditFields.HasValue? GetAuditFields.Value:false);
            return returnValue;
        }
        

        public virtual EntityList<InboxItem> BulkLoad(EntityIdListDataRecord InboxItemIds, long? StartIdx, long? EndIdx)
        {
            return BulkLoad(InboxItemIds, StartIdx, EndIdx, null, false);
        }       

        public virtual EntityList<InboxItem> BulkLoad(EntityIdListDataRecord InboxItemIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
        {
            return BulkLoad(InboxItemIds, StartIdx, EndIdx, GetAuditFields, false);
        }       

        public virtual EntityList<InboxItem> BulkLoad(EntityIdListDataRecord InboxItemIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
        {     
            EntityList<InboxItem> returnValue;
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("InboxItemIds", DbType.Object, this.GetDbValue(InboxItemIds));

            if( InboxItemIds == null )
            {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(StartIdx ?? 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(EndIdx ?? Int64.MaxValue));

            if (GetAuditFields != null && GetAuditFields.Value)
            {
                returnValue = GetCustomList(parameters, "[dbo].[InboxItemBulkLoad]", ignoreCaches, true);
            }
            else
            {
                returnValue = GetCustomList(parameters, "[dbo].[InboxItemBulkLoadWithoutAuditFields]", ignoreCaches, false);
            }
            
            return returnValue;
        }

        #endregion // Query Methods

        #region Events 

        protected override void OnAfterExecuteUpdateCustom(string procName, ref InboxItem entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
        {
        }
		#endregion // Events
    }
}
