using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.CodeDom.Compiler;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	[GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class GlobalViewRepositoryGenerated : EntityRepository<GlobalView> 
	{
		public GlobalViewRepositoryGenerated(string databaseName) : base(databaseName){ }
        public const string PROC_INSERT = "dbo.GlobalViewInsert";
        public const string PROC_UPDATE = "dbo.GlobalViewUpdate";
        public const string PROC_DELETE = "dbo.GlobalViewDelete";

        protected override string InsertProc
        {
			get { return PROC_INSERT;}
        }

        protected override string UpdateProc
        {
        	get { return PROC_UPDATE;}
        }

        protected override string DeleteProc 
        {
			get { return PROC_DELETE;}
        }

        public override List<String> getObjectNamesWhichHaveReferences2me()
        {
            List<String> result = new List<String>();
            
            return result;
        }

        private void AddCommonParameters(DbCommand command, GlobalView entity, int mode)
        {
			if (mode == UPDATE)
			{
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.@Id));
			}
			
			Database.AddInParameter(command, "ObjectType", DbType.Int32, GetDbValue(entity.@ObjectType));
			Database.AddInParameter(command, "ObjectId", DbType.Int64, GetDbValue(entity.@ObjectId));
			Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.@CompanyCode));
			Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.@UserCode));
			Database.AddInParameter(command, "ObjectVersion", DbType.Int32, GetDbValue(entity.@ObjectVersion));
			Database.AddInParameter(command, "ViewDateTime", DbType.DateTime2, GetDbValue(entity.@ViewDateTime));
			
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
			
		}

        protected override void AddInsertParameters(DbCommand command, GlobalView entity)
        {
			AddCommonParameters(command, entity, INSERT);
        }

        protected override void AddUpdateParameters(DbCommand command, GlobalView entity)
        {
			AddCommonParameters(command, entity, UPDATE);
       		
        }

        protected override void AddDeleteParameters(DbCommand command, GlobalView entity)
        {
            this.Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }




        protected override void OnBeforeInsert(GlobalView entity)
        {
        }

        protected override void OnBeforeUpdate(GlobalView entity)
        {
        }

        protected override void InsertChildren(GlobalView entity)
        {	
        
        	
        }

		public override void UpdateChildrenReference(GlobalView entity)
		{
            base.UpdateChildrenReference(entity);
							
		}

		protected override void UpdateChildren(GlobalView entity)
		{
        	
        }

        protected override void DeleteChildren(GlobalView entity)
        {

        }

        //----------------  BULK INSERT --------------------------
        protected override InsertTable<GlobalView> CreateInsertTable()
		{
			return new GlobalViewInsertTable();
		}

        protected override UpdateTable<GlobalView> CreateUpdateTable()
		{
			return new GlobalViewUpdateTable();
		}

		protected override string GetCUDProcedureName() 
		{
			return "[dbo].[GlobalViewBulkCUD]";
		}

        #region SEARCH

        public virtual PagedList<GlobalViewListSearchQueryResultSet> GlobalViewListSearch(GlobalViewListSearchQueryParameters args)
        {
        	return this.GlobalViewListSearch(args, false);
        }

        public virtual PagedList<GlobalViewListSearchQueryResultSet> GlobalViewListSearch(GlobalViewListSearchQueryParameters args, bool ignoreCaches)
        {
            var parameters = new RepositoryParameterCollection();
            PagedList<GlobalViewListSearchQueryResultSet> result;

            parameters.AddInParameter("ObjectType", DbType.Int32, this.GetDbValue(args.ObjectType, args.AddJokerCharToTextFields));
            parameters.AddInParameter("CompanyCode", DbType.String, this.GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
            parameters.AddInParameter("UserCode", DbType.String, this.GetDbValue(args.UserCode, args.AddJokerCharToTextFields));
            parameters.AddInParameter("ObjectIds", DbType.Object, this.GetDbValue(args.ObjectIds, args.AddJokerCharToTextFields));
			if (((args.ObjectIds == null) || (args.ObjectIds.Count == 0)))
			{
				parameters.Last().Value = null;
			}
 
            result = GetCustomList<GlobalViewListSearchQueryResultSet>(parameters, "[dbo].[GlobalViewGlobalViewListSearch]", ignoreCaches);
            return result;
        }

        public virtual PagedList<GlobalViewSearchQueryResultSet> GlobalViewSearch(GlobalViewSearchQueryParameters args)
        {
        	return this.GlobalViewSearch(args, false);
        }

        public virtual PagedList<GlobalViewSearchQueryResultSet> GlobalViewSearch(GlobalViewSearchQueryParameters args, bool ignoreCaches)
        {
            var parameters = new RepositoryParameterCollection();
            PagedList<GlobalViewSearchQueryResultSet> result;

            parameters.AddInParameter("ObjectType", DbType.Int32, this.GetDbValue(args.ObjectType, args.AddJokerCharToTextFields));
            parameters.AddInParameter("CompanyCode", DbType.String, this.GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
            parameters.AddInParameter("UserCode", DbType.String, this.GetDbValue(args.UserCode, args.AddJokerCharToTextFields));
            parameters.AddInParameter("ObjectId", DbType.Int64, this.GetDbValue(args.ObjectId, args.AddJokerCharToTextFields));
 
            result = GetCustomList<GlobalViewSearchQueryResultSet>(parameters, "[dbo].[GlobalViewGlobalViewSearch]", ignoreCaches);
            return result;
        }

        #endregion
        
        #region GET 

		public override GlobalView GetById(long Id)
		{
			return this.GetById(Id, null, false);
		}
		
		public override GlobalView GetById(long Id, Nullable<bool> GetAuditFields)
		{
			return this.GetById(Id, GetAuditFields, false);
		}
		
		public override GlobalView GetById(long Id, Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, this.GetDbValue(Id));
			GlobalView result;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
				result = GetCustom(parameters, "[dbo].[GlobalViewGetById]", ignoreCaches, true);
            }
            else
            {
				result = GetCustom(parameters, "[dbo].[GlobalViewGetByIdWithoutAuditFields]", ignoreCaches, false);
             }
            return result;
		}

        #endregion
        
       	#region Get Object Version
       	
       		public virtual GlobalViewObjectVersion GetObjectVersionById(long Id)
       	{
       	  return GetObjectVersionById(Id,false);
       	}

       public virtual GlobalViewObjectVersion GetObjectVersionById(long Id, bool ignoreCaches)
       	{
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, this.GetDbValue(Id));
			GlobalViewObjectVersion result = GetCustom<GlobalViewObjectVersion>(parameters, "[dbo].[GlobalViewGetObjectVersionById]", ignoreCaches);
			return result;
       	}
       	
        #endregion
        
        #region Object Version Update
        
        public virtual GlobalView ObjectVersionUpdate(long Id, int ObjectVersion)
       	{
			return this.ObjectVersionUpdate(Id, ObjectVersion, null, false);
		}
		
		public virtual GlobalView ObjectVersionUpdate(long Id, int ObjectVersion, Nullable<bool> GetAuditFields)
		{
			return this.ObjectVersionUpdate(Id, ObjectVersion, GetAuditFields, false);
		}
		
		public virtual GlobalView ObjectVersionUpdate(long Id, int ObjectVersion, Nullable<bool> GetAuditFields, bool ignoreCaches)
		{
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, this.GetDbValue(Id));
			parameters.AddInParameter("ObjectVersion", DbType.Int32, this.GetDbValue(ObjectVersion));
			parameters.AddInParameter("AuditIsVisible", DbType.Boolean, this.GetDbValue(true));
			parameters.AddInParameter("VersionAuthor", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.ResponsibleUser));
			parameters.AddInParameter("VersionCompanyCode", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.LoginCompanyCode));
			parameters.AddInParameter("VersionDate", DbType.DateTime2, this.GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationDateTime));
			parameters.AddInParameter("VersionSubstitute", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.RepresentativeUser));
			parameters.AddInParameter("VersionSubstituteRole", DbType.Int16, this.GetDbValue(object.Equals(BusinessTransaction.CurrentContext.LoginUserRole, null) ? (Nullable<LoginUserRoleEnum>) null : BusinessTransaction.CurrentContext.LoginUserRole));
			parameters.AddInParameter("VersionAppName", DbType.String, this.GetDbValue(BusinessTransaction.CurrentContext.ClientApplicationName));
			parameters.AddInParameter("VersionTransactionId", DbType.Guid, this.GetDbValue(BusinessTransaction.CurrentContext.UniqueId));
			GlobalView result = this.ExecuteUpdateCustom(parameters, "[dbo].[GlobalViewObjectVersionUpdate]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false);

			return result;
		}

        #endregion
        
        #region LIST

        public virtual EntityList<GlobalView> GetAll()
        {
        	return this.GetAll(null, false);
        }

        public virtual EntityList<GlobalView> GetAll(Nullable<bool> GetAuditFields)
        {
        	return this.GetAll(GetAuditFields, false);
        }

		public virtual EntityList<GlobalView> GetAll(Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            EntityList<GlobalView> result;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
				result = GetCustomList("[dbo].[GlobalViewGetAll]", ignoreCaches, true);
            }
            else
            {
				result = GetCustomList("[dbo].[GlobalViewGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }

        #endregion

        #region BULKLOAD

        public virtual EntityList<GlobalView> BulkLoad(EntityIdListDataRecord GlobalViewIds, Nullable<long> StartIdx, Nullable<long> EndIdx)
        {
            return this.BulkLoad(GlobalViewIds, StartIdx, EndIdx, null, false);
        }

        public virtual EntityList<GlobalView> BulkLoad(EntityIdListDataRecord GlobalViewIds, Nullable<long> StartIdx, Nullable<long> EndIdx, Nullable<bool> GetAuditFields)
        {
        	return this.BulkLoad(GlobalViewIds, StartIdx, EndIdx, GetAuditFields, false);
        }

        public virtual EntityList<GlobalView> BulkLoad(EntityIdListDataRecord GlobalViewIds, Nullable<long> StartIdx, Nullable<long> EndIdx, Nullable<bool> GetAuditFields, bool ignoreCaches)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();

            parameters.AddInParameter("GlobalViewIds", DbType.Object, this.GetDbValue(GlobalViewIds));
            if ((GlobalViewIds == null))
            {
                parameters.Last().Value = null;
            }
            parameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(StartIdx.HasValue ? StartIdx : 1));
            parameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue)); 

            EntityList<GlobalView> result;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
				result = GetCustomList(parameters, "[dbo].[GlobalViewBulkLoad]", ignoreCaches, true, null);
            }
            else
            {
				result = GetCustomList(parameters, "[dbo].[GlobalViewBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
            }
            return result;
        }
     
        #endregion
        
        #region AFTER_EXEC
        
        protected override void OnAfterExecuteUpdateCustom(string procName, ref GlobalView entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
        {
			if (string.Equals(procName, "[dbo].[GlobalViewObjectVersionUpdate]"))
			{
				OnAfterExecuteObjectVersionUpdate(ref entity, dr, ignoreCaches, getAuditFields);
			}
        }
        
		protected virtual void OnAfterExecuteObjectVersionUpdate(ref GlobalView entity, IDataReader dr, bool ignoreCaches, bool getAuditFields)
		{
			 if (entity == null)
			{
				 entity = new GlobalView();
			}
			
			entity.MarkOld();
			if (!dr.IsDBNull(dr.GetOrdinal("VersionNumber"))) entity.@VersionNumber = BaseEntity.GetInt32(dr, "VersionNumber");
			entity.IsDirty = false;
		}
        
        #endregion
	}
}
