using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	/// <summary>
	/// This class has the code for interacting with the database. 
	///<br />This repository handles all CUD Operations over OutboxItem
	///<br />This class provides methods to access the databse.<br />Each method maps to special stored procedure in the database.
	/// </summary>
	 [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	 public abstract class OutboxItemRepositoryGenerated : EntityRepository<OutboxItem> {
		public const string PROC_INSERT = "dbo.OutboxItemInsert";
		public const string PROC_UPDATE = "dbo.OutboxItemUpdate";
		public const string PROC_DELETE = "dbo.OutboxItemDelete";
		 public OutboxItemRepositoryGenerated(string databaseName) : base(databaseName)
		 {
		
		}
		/// <summary>
		/// Gets the procedure used to perform an Insert operation.
		/// </summary>
		 protected override string InsertProc
		 {
			get
			{
				return PROC_INSERT;
			}
		}			
		/// <summary>
		/// Gets the procedure used to perform an Update operation.
		/// </summary>
		 protected override string UpdateProc
		 {
			get
			{
				return PROC_UPDATE;
			}
		}
		/// <summary>
		/// Gets the procedure used to perform a Delete operation.
		/// </summary>
		 protected override string DeleteProc
		 {
			get
			{
				return PROC_DELETE;
			}
		}
   
    
		/// <summary>
		///Gets all objects names that have references to Outbox item
		/// </summary>
        /// <returns>A list of object names</returns>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> objects = new List<string>();
            return objects;
        }
        /// <summary>
        /// Adds the parameters shared by the insert and update operations
        /// </summary>
        /// <param name="command">The command to be executed</param>
        /// <param name="entity">OutboxItem</param>
        /// <param name="mode">The mode of the operation (If mode = 2 the Id will be added as well to the command)</param>
		private void AddCommonParameters(DbCommand command, OutboxItem entity, int mode) {
			if (mode == 2) {
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
			Database.AddInParameter(command, "Timestamp", DbType.DateTime2, GetDbValue(entity.Timestamp));
			Database.AddInParameter(command, "AcknowledgeType", DbType.Int32, GetDbValue(entity.AcknowledgeType));
			Database.AddInParameter(command, "RetryCounter", DbType.Int16, GetDbValue(entity.RetryCounter));
			Database.AddInParameter(command, "ErrorMessage", DbType.String, GetDbValue(entity.ErrorMessage));
			Database.AddInParameter(command, "GlobalIdentifier", DbType.Guid, GetDbValue(entity.GlobalIdentifier));
			Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
			Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
			Database.AddInParameter(command, "ContentType", DbType.Int32, GetDbValue(entity.ContentType));
			Database.AddInParameter(command, "OriginalContentType", DbType.Int32, GetDbValue(entity.OriginalContentType));
			Database.AddInParameter(command, "ContentClassName", DbType.String, GetDbValue(entity.ContentClassName));
			Database.AddInParameter(command, "ContentData", DbType.String, GetDbValue(entity.ContentData));
			Database.AddInParameter(command, "IsExternalTransaction", DbType.Boolean, GetDbValue(entity.IsExternalTransaction));
			Database.AddInParameter(command, "ObjectUniqueId", DbType.String, GetDbValue(entity.ObjectUniqueId));
			Database.AddInParameter(command, "ExternalId", DbType.String, GetDbValue(entity.ExternalId));
			Database.AddInParameter(command, "InternalId", DbType.String, GetDbValue(entity.InternalId));
			Database.AddInParameter(command, "EventDescription", DbType.String, GetDbValue(entity.EventDescription));
			Database.AddInParameter(command, "EventType", DbType.Int32, GetDbValue(entity.EventType));
			Database.AddInParameter(command, "ContentFilename", DbType.String, GetDbValue(entity.ContentFilename));
			Database.AddInParameter(command, "Priority", DbType.Int32, GetDbValue(entity.Priority));
			Database.AddInParameter(command, "UniqueIdentifier", DbType.String, GetDbValue(entity.UniqueIdentifier));
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
		}

		/// <summary>
		/// Adds the insert parameters which link to the registered input parameters of the store procedure.
		/// which is executed for an Insert operation
		/// </summary>
		/// <param name="command">The command with the input parameters</param>
		/// <param name="entity">OutboxItem</param>
		protected override void AddInsertParameters(DbCommand command, OutboxItem entity) {
			 AddCommonParameters(command, entity, 1);
		}

		/// <summary>
		/// Adds the update parameters which link to the registered input parameters of the store procedure.
		/// which is executed for an update operation
		/// </summary>
		/// <param name="command">The command with the input parameters</param>
		/// <param name="entity">OutboxItem</param>
		 protected override void AddUpdateParameters(DbCommand command, OutboxItem entity) {
			 AddCommonParameters(command, entity, 2);
		}

		/// <summary>
		/// Adds the delete parameters which link to the registered input parameters of the store procedure.
		/// which is executed for a delete operation
		/// </summary>
		/// <param name="command">The command with the input parameters</param>
		/// <param name="entity">OutboxItem</param>
		 protected override void AddDeleteParameters(DbCommand command, OutboxItem entity) {
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
		}

		/// <summary>
		/// This method is called from the save method before the execution of the stored procedure
		/// </summary>
		/// <param name="entity">OutboxItem</param>
		 protected override void OnBeforeInsert(OutboxItem entity) {
			if (entity.IsNew && string.IsNullOrEmpty(entity.UniqueIdentifier)) {
				entity.AssignUniqueIdentifier();
			}
		}

		/// <summary>
		/// This method is called from the save method before the execution of the stored procedure
		/// </summary>
		/// <param name="entity">OutboxItem</param>
		 protected override void OnBeforeUpdate(OutboxItem entity) {
		}

		/// <summary>
		/// Inserts children entities that are linked to this entity.
		/// </summary>
		/// <param name="entity">OutboxItem</param>
		protected override void InsertChildren(OutboxItem entity) {
			
				if (entity.RecipientsFilled) {					
					CommunicationAddressGenerated.Repository.Save(entity.Recipients); 
				}
				if (entity.SenderFilled) {
					entity.Sender.Persist();
				}
		}

        /// <summary>
        /// Update the children references
        /// </summary>
        /// <param name="entity">OutboxItem</param>
		public override void UpdateChildrenReference(OutboxItem entity) {
			base.UpdateChildrenReference(entity);
			
				if (entity.RecipientsFilled) {
					foreach (CommunicationAddress item in entity.Recipients) {
						item.OutboxItemRecipientsId = entity.Id;
					}
				}
				if (entity.SenderFilled) {
					entity.Sender.OutboxItemSenderId = entity.Id;
				}
		}
		/// <summary>
		/// Updates children entities that are linked to this entity.
		/// </summary>
		/// <param name="entity">OutboxItem</param>
		protected override void UpdateChildren(OutboxItem entity) {
					
				if (entity.RecipientsFilled || entity.RecipientsRemovedIdsFilled) {
					CommunicationAddressGenerated.Repository.Save(entity.Recipients);
				}
				if (entity.SenderFilled) {
					entity.Sender.Persist();
				}
		}
		protected override void DeleteChildren(OutboxItem entity) {
			if (entity != null && entity.Recipients != null && entity.Recipients.Count > 0) {
				entity.Recipients.Clear();
				CommunicationAddressGenerated.Repository.Save(entity.Recipients);
			}
			if (entity.Sender != null) {
				entity.Sender.Delete();
			}
		}

		/// <summary>
		/// This method is used to create an InsertTable that is passed to the store procedure
		/// #This method should be overriden in any class that inherits from this class
		/// </summary>
		/// <returns>An instance of an InsertTable for OutboxItem.</returns>
		protected override InsertTable<OutboxItem> CreateInsertTable() {
			return new OutboxItemInsertTable();
		}

		/// <summary>
		/// This method is used to create an UpdateTable that is passed to the store procedure
		/// #This method should be overriden in any class that inherits from this class
		/// </summary>
		/// <returns>An instance of an UpdateTable for OutboxItem.</returns>
		protected override UpdateTable<OutboxItem> CreateUpdateTable() {
			return new OutboxItemUpdateTable();
		}

		/// <summary>
		/// Gets the name of the procedure that will execute the
		/// bulk insert, update and delete operations in one procedure.
		/// </summary>
		/// <returns>the procedure name</returns>
		protected override string GetCUDProcedureName() {	
			return "[dbo].[OutboxItemBulkCUD]";
		}	
		
		/// <summary>
		///  Saves (Insert / Update / Delete) a list of <see cref="OutboxItem"/> 
		///  objects; new objects are inserted, old objects are deleted
		///  and dirty objects are updated.
		/// </summary>
		/// <param name="entities">A list of Outbox items</param>
		/// <param name="isReferenceData">Whether the list holds reference data</param>
		public override void Save(EntityList<OutboxItem> entities, bool isReferenceData) {
			BulkSave(entities, isReferenceData);
		}

		/// <summary>
		///  Saves (Insert / Update / Delete) the children of a list of <see cref="OutboxItem"/> 
		///  objects.
		/// </summary>
		/// <param name="entities">A list of Outbox items</param>
		protected override void SaveChildren(EntityList<OutboxItem> entities) {
			
                                    EntityList<CommunicationAddress> Recipients = new EntityList<CommunicationAddress>();
                                    EntityList<CommunicationAddress> Sender = new EntityList<CommunicationAddress>();
			foreach (var entity in entities) {
				UpdateChildrenReference(entity);
				
							
				if (entity.RecipientsFilled) {
					Recipients.AddRange(entity.Recipients);
				}
				if (entity.RecipientsRemovedIdsFilled) {
					Recipients.RemovedIds.AddRange(entity.Recipients.RemovedIds);
				}

                                            if (entity.SenderFilled) {
                                                Sender.Add(entity.Sender);
                                            }            }

            
						
					if (Recipients.Count > 0 || Recipients.RemovedIds.Count > 0) {
						CommunicationAddressGenerated.Repository.Save(Recipients);
					}
						
					if (Sender.Count > 0 || Sender.RemovedIds.Count > 0) {
						CommunicationAddressGenerated.Repository.Save(Sender);
					}									
		}

		/// <summary>
		/// Performs the database operations to get an OutboxItemDashboardSearch
		/// based on the properties of the OutboxItemDashboardSearchQueryParameters
		/// object.
		/// </summary>
		/// <param name="args">
		/// An instance of the OutboxItemDashboardSearchQueryParameters object
		///</param>
		/// <returns>An EntityList of OutboxItem object </returns>
		 public virtual EntityList<OutboxItem> OutboxItemDashboardSearch() {
			return OutboxItemDashboardSearch(new OutboxItemDashboardSearchQueryParameters(), false);
		}
		public virtual EntityList<OutboxItem> OutboxItemDashboardSearch(OutboxItemDashboardSearchQueryParameters args) {
			return OutboxItemDashboardSearch(args, false);
		}	
		public virtual EntityList<OutboxItem> OutboxItemDashboardSearch(OutboxItemDashboardSearchQueryParameters args,  bool ignoreCaches) {
            EntityList<OutboxItem> items;
            var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("OutboxState", DbType.Int32, GetDbValue(args.OutboxState, args.AddJokerCharToTextFields));
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue((args.StartIdx) != null ? (args.StartIdx) : 1, args.AddJokerCharToTextFields));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue((args.EndIdx) != null ? (args.EndIdx) : long.MaxValue, args.AddJokerCharToTextFields));
			parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
			if(args.GetAuditFields != null && args.GetAuditFields.Value == true){ 
				items = GetCustomList(parameters, "[dbo].[OutboxItemOutboxItemDashboardSearch]", ignoreCaches, true);
			}
			else{
				items = GetCustomList(parameters, "[dbo].[OutboxItemOutboxItemDashboardSearchWithoutAuditFields]", ignoreCaches);
			}
	        return items;
		}
		/// <summary>
		/// Performs the database operations to get an OutboxItemGetFirstItemToSend
		/// </summary>
		/// <returns>A CustomList of objects </returns>
		 public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSend() {
			return OutboxItemGetFirstItemToSend(null, null, false);
		}
		public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSend(long? StartIdx, long? EndIdx) {
			return OutboxItemGetFirstItemToSend(StartIdx, EndIdx, false);
		}	
		public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSend(long? StartIdx, long? EndIdx,  bool ignoreCaches) {
            CustomList<OutboxItemDispatcherGroup> items;
            var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx) != null ? (StartIdx) : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx) != null ? (EndIdx) : long.MaxValue));
			items = GetCustomList<OutboxItemDispatcherGroup>(parameters, "[dbo].[OutboxItemOutboxItemGetFirstItemToSend]", ignoreCaches);
	        return items;
		}
		/// <summary>
		/// Performs the database operations to get an OutboxItemGetFirstItemToSendByArchive
		/// </summary>
		/// <returns>A CustomList of objects </returns>
		 public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSendByArchive() {
			return OutboxItemGetFirstItemToSendByArchive(null, null, false);
		}
		public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSendByArchive(long? StartIdx, long? EndIdx) {
			return OutboxItemGetFirstItemToSendByArchive(StartIdx, EndIdx, false);
		}	
		public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSendByArchive(long? StartIdx, long? EndIdx,  bool ignoreCaches) {
            CustomList<OutboxItemDispatcherGroup> items;
            var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx) != null ? (StartIdx) : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx) != null ? (EndIdx) : long.MaxValue));
			items = GetCustomList<OutboxItemDispatcherGroup>(parameters, "[dbo].[OutboxItemOutboxItemGetFirstItemToSendByArchive]", ignoreCaches);
	        return items;
		}
		/// <summary>
		/// Performs the database operations to get an OutboxItemGetFirstItemToSendByBusinessEvent
		/// </summary>
		/// <returns>A CustomList of objects </returns>
		 public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSendByBusinessEvent() {
			return OutboxItemGetFirstItemToSendByBusinessEvent(null, null, false);
		}
		public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSendByBusinessEvent(long? StartIdx, long? EndIdx) {
			return OutboxItemGetFirstItemToSendByBusinessEvent(StartIdx, EndIdx, false);
		}	
		public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSendByBusinessEvent(long? StartIdx, long? EndIdx,  bool ignoreCaches) {
            CustomList<OutboxItemDispatcherGroup> items;
            var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx) != null ? (StartIdx) : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx) != null ? (EndIdx) : long.MaxValue));
			items = GetCustomList<OutboxItemDispatcherGroup>(parameters, "[dbo].[OutboxItemOutboxItemGetFirstItemToSendByBusinessEvent]", ignoreCaches);
	        return items;
		}
		/// <summary>
		/// Performs the database operations to get an OutboxItemGetFirstItemToSendByEnvelopeDecryption
		/// </summary>
		/// <returns>A CustomList of objects </returns>
		 public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSendByEnvelopeDecryption() {
			return OutboxItemGetFirstItemToSendByEnvelopeDecryption(null, null, false);
		}
		public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSendByEnvelopeDecryption(long? StartIdx, long? EndIdx) {
			return OutboxItemGetFirstItemToSendByEnvelopeDecryption(StartIdx, EndIdx, false);
		}	
		public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSendByEnvelopeDecryption(long? StartIdx, long? EndIdx,  bool ignoreCaches) {
            CustomList<OutboxItemDispatcherGroup> items;
            var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx) != null ? (StartIdx) : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx) != null ? (EndIdx) : long.MaxValue));
			items = GetCustomList<OutboxItemDispatcherGroup>(parameters, "[dbo].[OutboxItemOutboxItemGetFirstItemToSendByEnvelopeDecryption]", ignoreCaches);
	        return items;
		}
		/// <summary>
		/// Performs the database operations to get an OutboxItemGetFirstItemToSendByMessage
		/// </summary>
		/// <returns>A CustomList of objects </returns>
		 public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSendByMessage() {
			return OutboxItemGetFirstItemToSendByMessage(null, null, false);
		}
		public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSendByMessage(long? StartIdx, long? EndIdx) {
			return OutboxItemGetFirstItemToSendByMessage(StartIdx, EndIdx, false);
		}	
		public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSendByMessage(long? StartIdx, long? EndIdx,  bool ignoreCaches) {
            CustomList<OutboxItemDispatcherGroup> items;
            var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx) != null ? (StartIdx) : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx) != null ? (EndIdx) : long.MaxValue));
			items = GetCustomList<OutboxItemDispatcherGroup>(parameters, "[dbo].[OutboxItemOutboxItemGetFirstItemToSendByMessage]", ignoreCaches);
	        return items;
		}
		/// <summary>
		/// Performs the database operations to get an OutboxItemGetFirstItemToSendByPOT
		/// </summary>
		/// <returns>A CustomList of objects </returns>
		 public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSendByPOT() {
			return OutboxItemGetFirstItemToSendByPOT(null, null, false);
		}
		public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSendByPOT(long? StartIdx, long? EndIdx) {
			return OutboxItemGetFirstItemToSendByPOT(StartIdx, EndIdx, false);
		}	
		public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSendByPOT(long? StartIdx, long? EndIdx,  bool ignoreCaches) {
            CustomList<OutboxItemDispatcherGroup> items;
            var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx) != null ? (StartIdx) : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx) != null ? (EndIdx) : long.MaxValue));
			items = GetCustomList<OutboxItemDispatcherGroup>(parameters, "[dbo].[OutboxItemOutboxItemGetFirstItemToSendByPOT]", ignoreCaches);
	        return items;
		}
		/// <summary>
		/// Performs the database operations to get an OutboxItemGetFirstItemToSendRemaining
		/// </summary>
		/// <returns>A CustomList of objects </returns>
		 public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSendRemaining() {
			return OutboxItemGetFirstItemToSendRemaining(null, null, false);
		}
		public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSendRemaining(long? StartIdx, long? EndIdx) {
			return OutboxItemGetFirstItemToSendRemaining(StartIdx, EndIdx, false);
		}	
		public virtual CustomList<OutboxItemDispatcherGroup> OutboxItemGetFirstItemToSendRemaining(long? StartIdx, long? EndIdx,  bool ignoreCaches) {
            CustomList<OutboxItemDispatcherGroup> items;
            var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx) != null ? (StartIdx) : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx) != null ? (EndIdx) : long.MaxValue));
			items = GetCustomList<OutboxItemDispatcherGroup>(parameters, "[dbo].[OutboxItemOutboxItemGetFirstItemToSendRemaining]", ignoreCaches);
	        return items;
		}
		/// <summary>
		/// Performs the database operations to get an OutboxItemSearch
		/// based on the properties of the OutboxItemSearchQueryParameters
		/// object.
		/// </summary>
		/// <param name="args">
		/// An instance of the OutboxItemSearchQueryParameters object
		///</param>
		/// <returns>An EntityList of OutboxItem object </returns>
		 public virtual EntityList<OutboxItem> OutboxItemSearch() {
			return OutboxItemSearch(new OutboxItemSearchQueryParameters(), false);
		}
		public virtual EntityList<OutboxItem> OutboxItemSearch(OutboxItemSearchQueryParameters args) {
			return OutboxItemSearch(args, false);
		}	
		public virtual EntityList<OutboxItem> OutboxItemSearch(OutboxItemSearchQueryParameters args,  bool ignoreCaches) {
            EntityList<OutboxItem> items;
            var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("OutboxState", DbType.Int32, GetDbValue(args.OutboxState, args.AddJokerCharToTextFields));
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue((args.StartIdx) != null ? (args.StartIdx) : 1, args.AddJokerCharToTextFields));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue((args.EndIdx) != null ? (args.EndIdx) : long.MaxValue, args.AddJokerCharToTextFields));
			parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
			if(args.GetAuditFields != null && args.GetAuditFields.Value == true){ 
				items = GetCustomList(parameters, "[dbo].[OutboxItemOutboxItemSearch]", ignoreCaches, true);
			}
			else{
				items = GetCustomList(parameters, "[dbo].[OutboxItemOutboxItemSearchWithoutAuditFields]", ignoreCaches);
			}
	        return items;
		}
		/// <summary>
		/// Performs the database operations to get an OutboxItemUpdateItemState
		/// based on the properties of the OutboxItemUpdateItemStateQueryParameters
		/// object.
		/// OutboxItemUpdateItemState changes values
		/// </summary>
		/// <param name="ItemIds">
		/// A <see cref="EntityIdListDataRecord"/> object with the ids of the Outbox items to update
		///</param>
		/// <param name="NewState">
		/// A <see cref="OutboxStateEnum"/> object with the state to assign to the Outbox items
		///</param>
		/// <returns>An EntityList of OutboxItem object </returns>
		 public virtual EntityList<OutboxItem> OutboxItemUpdateItemState(EntityIdListDataRecord ItemIds, OutboxStateEnum NewState) {
			return OutboxItemUpdateItemState(ItemIds, NewState, null, false);
		}
		public virtual EntityList<OutboxItem> OutboxItemUpdateItemState(EntityIdListDataRecord ItemIds, OutboxStateEnum NewState, bool? GetAuditFields) {
			return OutboxItemUpdateItemState(ItemIds, NewState, GetAuditFields, false);
		}	
		public virtual EntityList<OutboxItem> OutboxItemUpdateItemState(EntityIdListDataRecord ItemIds, OutboxStateEnum NewState, bool? GetAuditFields,  bool ignoreCaches) {
            EntityList<OutboxItem> items;
            var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("ItemIds", DbType.Object, GetDbValue(ItemIds));
			if(ItemIds == null) {
				parameters.Last().Value = null;
			}
			parameters.AddInParameter("NewState", DbType.Int32, GetDbValue(NewState));
			parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
			parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
			parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? (LoginUserRoleEnum?)null : BusinessTransaction.CurrentContext.LoginUserRole));
			parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
			parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
			items = GetCustomList(parameters, "[dbo].[OutboxItemOutboxItemUpdateItemState]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
	        return items;
		}

		/// <summary>
		/// This method returns a <see cref="OutboxItem"/> based on its Id.
		/// </summary>
		/// <param name="Id">Id to search for</param>
		/// <returns>The found OutboxItem or an empty OutboxItem object if the Id is not found</returns>
		 public override OutboxItem GetById(long Id) {
			return GetById(Id, null, false); 
		}
		
		/// <summary>
		/// This method returns a <see cref="OutboxItem"/> based on its Id.
		/// </summary>
		/// <param name="Id">Id to search for</param>
		/// <param name="GetAuditFields"> parameter defining wether the audit fields will be fetched </param>
		/// <returns>The found OutboxItem or an empty OutboxItem object if the Id is not found</returns>
		 public override OutboxItem GetById(long Id, bool? GetAuditFields) {
			return GetById(Id, GetAuditFields, false); 
		}
		
		/// <summary>
		/// This method returns a <see cref="OutboxItem"/> based on its Id.
		/// </summary>
		/// <param name="Id">Id to search for</param>
		/// <param name="GetAuditFields"> parameter defining wether the audit fields will be fetched </param>
		/// <param name="ignoreCaches"> parameter defining wether method should get the object from cache</param>
		/// <returns>The found OutboxItem or an empty OutboxItem object if the Id is not found</returns>
         public override OutboxItem GetById(long Id, bool? GetAuditFields,  bool ignoreCaches) {
            OutboxItem item;
            var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if(GetAuditFields.HasValue && GetAuditFields.Value == true){
				item = GetCustom(parameters, "[dbo].[OutboxItemGetById]", ignoreCaches, true);
			}
			else{
				item = GetCustom(parameters, "[dbo].[OutboxItemGetByIdWithoutAuditFields]", ignoreCaches);
			}
			return item;
		}
		/// <summary>
		/// Performs the database operations to get an OutboxItemDispatcherGroupUpdate
		/// based on the properties of the OutboxItemDispatcherGroupUpdateQueryParameters
		/// object.
		/// OutboxItemDispatcherGroupUpdate update the properties of the error message and status
		/// </summary>
		/// <param name="Id">
		/// The Id of the Outbox item to update
		///</param>
		/// <param name="ErrorMessage">
		/// The error message to assign to the Outbox item
		///</param>
		/// <param name="State">
		/// The state to assign to the Outbox item
		///</param>
		/// <param name="ContentClassName">
		/// The content class name to assign to the Outbox item
		///</param>
		/// <returns>The updated OutboxItem object </returns>
		 public virtual OutboxItem DispatcherGroupUpdate(long Id, string ErrorMessage, OutboxStateEnum State, string ContentClassName) {
			return DispatcherGroupUpdate(Id, ErrorMessage, State, ContentClassName, null, false);
		}
		public virtual OutboxItem DispatcherGroupUpdate(long Id, string ErrorMessage, OutboxStateEnum State, string ContentClassName, bool? GetAuditFields) {
			return DispatcherGroupUpdate(Id, ErrorMessage, State, ContentClassName, GetAuditFields, false);
		}	
		public virtual OutboxItem DispatcherGroupUpdate(long Id, string ErrorMessage, OutboxStateEnum State, string ContentClassName, bool? GetAuditFields,  bool ignoreCaches) {
            OutboxItem item;
            var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			parameters.AddInParameter("ErrorMessage", DbType.String, GetDbValue(ErrorMessage));
			parameters.AddInParameter("State", DbType.Int32, GetDbValue(State));
			parameters.AddInParameter("ContentClassName", DbType.String, GetDbValue(ContentClassName));
			parameters.AddInParameter("AuditIsVisible", DbType.Boolean, GetDbValue(true));
			parameters.AddInParameter("VersionAuthor", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
			parameters.AddInParameter("VersionCompanyCode", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameters.AddInParameter("VersionDate", DbType.DateTime2, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameters.AddInParameter("VersionSubstitute", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
			parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, GetDbValue(object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? (LoginUserRoleEnum?)null : BusinessTransaction.CurrentContext.LoginUserRole));
			parameters.AddInParameter("VersionAppName", DbType.String, GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
			parameters.AddInParameter("VersionTransactionId", DbType.Guid, GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
			item = ExecuteUpdateCustom(parameters, "[dbo].[OutboxItemDispatcherGroupUpdate]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
	        return item;
		}
		/// <summary>
		/// Get all objects
		/// </summary>
		/// <returns>A list of Object</returns>
		 public virtual EntityList<OutboxItem> GetAll() {
			return GetAll(null, false);
		}
		
		/// <summary>
		/// Get all objects
		/// </summary>
		/// <param name="GetAuditFields"> parameter defining wether the audit fields will be fetched </param>
		/// <returns>A list of Object</returns>
		 public virtual EntityList<OutboxItem> GetAll(bool? GetAuditFields) {
			return GetAll(GetAuditFields, false);
		}
		/// <summary>
		/// Get all objects
		/// </summary>
		/// <param name="GetAuditFields"> parameter defining wether the audit fields will be fetched </param>
		/// <param name="ignoreCaches"> parameter defining wether method should get the object from cache</param>
		/// <returns>A list of Object</returns>
		 public virtual EntityList<OutboxItem> GetAll(bool? GetAuditFields,  bool ignoreCaches) {
            EntityList<OutboxItem> items;
			if(GetAuditFields.HasValue && GetAuditFields.Value == true){
				items = GetCustomList("[dbo].[OutboxItemGetAll]", ignoreCaches, true);
			}
			else{
				items = GetCustomList("[dbo].[OutboxItemGetAllWithoutAuditFields]", ignoreCaches);
			}
            return items;
        }
		/// <summary>
		/// This method returns a <see cref="OutboxItem"/> based on its UniqueIdentifier.
		/// </summary>
		/// <param name="UniqueIdentifier">UniqueIdentifier to search for</param>
		/// <returns>The found OutboxItem or an empty OutboxItem object if the UniqueIdentifier is not found</returns>
		 public virtual OutboxItem GetByUniqueIdentifier(string UniqueIdentifier) {
			return GetByUniqueIdentifier(UniqueIdentifier, null, false); 
		}
		
		/// <summary>
		/// This method returns a <see cref="OutboxItem"/> based on its UniqueIdentifier.
		/// </summary>
		/// <param name="UniqueIdentifier">UniqueIdentifier to search for</param>
		/// <param name="GetAuditFields"> parameter defining wether the audit fields will be fetched </param>
		/// <returns>The found OutboxItem or an empty OutboxItem object if the UniqueIdentifier is not found</returns>
		 public virtual OutboxItem GetByUniqueIdentifier(string UniqueIdentifier, bool? GetAuditFields) {
			return GetByUniqueIdentifier(UniqueIdentifier, GetAuditFields, false); 
		}
		
		/// <summary>
		/// This method returns a <see cref="OutboxItem"/> based on its UniqueIdentifier.
		/// </summary>
		/// <param name="UniqueIdentifier">UniqueIdentifier to search for</param>
		/// <param name="GetAuditFields"> parameter defining wether the audit fields will be fetched </param>
		/// <param name="ignoreCaches"> parameter defining wether method should get the object from cache</param>
		/// <returns>The found OutboxItem or an empty OutboxItem object if the UniqueIdentifier is not found</returns>
         public virtual OutboxItem GetByUniqueIdentifier(string UniqueIdentifier, bool? GetAuditFields,  bool ignoreCaches) {
            OutboxItem item;
            var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("UniqueIdentifier", DbType.String, GetDbValue(UniqueIdentifier));
			if(GetAuditFields.HasValue && GetAuditFields.Value == true){
				item = GetCustom(parameters, "[dbo].[OutboxItemGetByUniqueIdentifier]", ignoreCaches, true);
			}
			else{
				item = GetCustom(parameters, "[dbo].[OutboxItemGetByUniqueIdentifierWithoutAuditFields]", ignoreCaches);
			}
			return item;
		}
		/// <summary>
		/// Performs the database operations to get an OutboxItemExport
		/// based on the content file name and a date range.
		/// </summary>
		/// <returns>An EntityList of OutboxItem object </returns>
		 public virtual EntityList<OutboxItem> Export(string ContentFilename, DateTime StartDate, DateTime EndDate) {
			return Export(ContentFilename, StartDate, EndDate, null, false);
		}
		public virtual EntityList<OutboxItem> Export(string ContentFilename, DateTime StartDate, DateTime EndDate, bool? GetAuditFields) {
			return Export(ContentFilename, StartDate, EndDate, GetAuditFields, false);
		}	
		public virtual EntityList<OutboxItem> Export(string ContentFilename, DateTime StartDate, DateTime EndDate, bool? GetAuditFields,  bool ignoreCaches) {
            EntityList<OutboxItem> items;
            var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("ContentFilename", DbType.String, GetDbValue(ContentFilename));
			parameters.AddInParameter("StartDate", DbType.DateTime2, GetDbValue(StartDate));
			parameters.AddInParameter("EndDate", DbType.DateTime2, GetDbValue(EndDate));
			items = GetCustomList(parameters, "[dbo].[OutboxItemExport]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);
	        return items;
		}
		/// <summary>
		/// Performs the database operations to get an OutboxItemBulkLoad
		/// based on a list of Outbox item ids.
		/// </summary>
		/// <returns>An EntityList of OutboxItem object </returns>
		 public virtual EntityList<OutboxItem> BulkLoad(EntityIdListDataRecord OutboxItemIds, long? StartIdx, long? EndIdx) {
			return BulkLoad(OutboxItemIds, StartIdx, EndIdx, null, false);
		}
		public virtual EntityList<OutboxItem> BulkLoad(EntityIdListDataRecord OutboxItemIds, long? StartIdx, long? EndIdx, bool? GetAuditFields) {
			return BulkLoad(OutboxItemIds, StartIdx, EndIdx, GetAuditFields, false);
		}	
		public virtual EntityList<OutboxItem> BulkLoad(EntityIdListDataRecord OutboxItemIds, long? StartIdx, long? EndIdx, bool? GetAuditFields,  bool ignoreCaches) {
            EntityList<OutboxItem> items;
            var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("OutboxItemIds", DbType.Object, GetDbValue(OutboxItemIds));
			if(OutboxItemIds == null) {
				parameters.Last().Value = null;
			}
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue((StartIdx) != null ? (StartIdx) : 1));
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue((EndIdx) != null ? (EndIdx) : long.MaxValue));
			if(GetAuditFields.HasValue && GetAuditFields.Value == true){ 
				items = GetCustomList(parameters, "[dbo].[OutboxItemBulkLoad]", ignoreCaches, true);
			}
			else{
				items = GetCustomList(parameters, "[dbo].[OutboxItemBulkLoadWithoutAuditFields]", ignoreCaches);
			}
	        return items;
		}
		/// <summary>
		/// Performs operations after OutboxItemDispatcherGroupUpdate
		/// </summary>
		/// <param name="procName">
		/// stored procedure  name
		///</param>
		/// <param name="entity">
		/// OutboxItem object
		///</param>
		 protected override void OnAfterExecuteUpdateCustom(string procName, ref OutboxItem entity, IDataReader dr, bool ignoreCaches, bool getAuditFields) {
			if (String.Equals(procName, "[dbo].[OutboxItemDispatcherGroupUpdate]")) {
				OnAfterExecuteDispatcherGroupUpdate(ref entity, dr, ignoreCaches, getAuditFields);
			}
		}
		/// <summary>
		/// Additional processing after executing the procedure OutboxItemDispatcherGroupUpdate.  The process is executing only
		/// when the procedure is executed. 
		/// </summary>
		/// <param name="entity">
		/// OutboxItem object
		///</param>
		/// <param name="dr">
		/// DataReader object which holds the values
		///</param>
		 protected virtual void OnAfterExecuteDispatcherGroupUpdate(ref OutboxItem entity, IDataReader dr, bool ignoreCaches, bool getAuditFields) {
			if (entity == null) {
				entity = new OutboxItem();
			}
			entity.MarkOld();
			if (!dr.IsDBNull(dr.GetOrdinal("VersionNumber"))) {entity.VersionNumber = BaseEntity.GetInt32(dr, "VersionNumber");}
			entity.IsDirty = false;
		}

	}
}
