using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Repositories 
{
    #region PointActivityDetailRepository
    
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class PointActivityDetailRepositoryGenerated : EntityRepository<PointActivityDetail>
    {		
        
        public const string PROC_INSERT = "dbo.PointActivityDetailInsert";
        public const string PROC_UPDATE = "dbo.PointActivityDetailUpdate";
        public const string PROC_DELETE = "dbo.PointActivityDetailDelete";

        public PointActivityDetailRepositoryGenerated(string databaseName) : base(databaseName)
        {
            
        }
        
        #region Config
        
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

        #region getObjectNamesWhichHaveReferences2me

        /// <summary>
        /// Returns a List of object names which have reference to this object
        /// </summary>
        /// <returns></returns>
        public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            List<string> listOfObjectNamesWhichHaveReferences2me = new List<string>();                                        
            return listOfObjectNamesWhichHaveReferences2me;
        }

        #endregion getObjectNamesWhichHaveReferences2me
		
		#endregion Config
        
        #region db methods
         
        #region @@Parameters

        private void AddCommonParameters(DbCommand command, PointActivityDetail entity, int mode)
        {
            if (mode == 2) Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
            Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
            Database.AddInParameter(command, "UserCode", DbType.String, GetDbValue(entity.UserCode));
            Database.AddInParameter(command, "CreditQueue", DbType.Int64, GetDbValue(entity.CreditQueueId));
            Database.AddInParameter(command, "UsedPoints", DbType.Int32, GetDbValue(entity.UsedPoints));
            Database.AddInParameter(command, "CreditsJobMapped", DbType.Int32, GetDbValue(entity.CreditsJobMapped));
            Database.AddInParameter(command, "Period", DbType.Int32, GetDbValue(entity.Period));
            Database.AddInParameter(command, "Type", DbType.Int32, GetDbValue(entity.Type));
            Database.AddInParameter(command, "ServiceCode", DbType.String, GetDbValue(entity.ServiceCode));
            Database.AddInParameter(command, "TransactionName", DbType.String, GetDbValue(entity.TransactionName));
            Database.AddInParameter(command, "TransactionReference", DbType.String, GetDbValue(entity.TransactionReference));
            Database.AddInParameter(command, "ActionName", DbType.String, GetDbValue(entity.ActionName));
            Database.AddInParameter(command, "Date", DbType.DateTime2, GetDbValue(entity.Date));
            Database.AddInParameter(command, "ExpirationDate", DbType.DateTime2, GetDbValue(entity.ExpirationDate));
            Database.AddInParameter(command, "NotCharged", DbType.Boolean, GetDbValue(entity.NotCharged));
            Database.AddInParameter(command, "Treated", DbType.Boolean, GetDbValue(entity.Treated));
            Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
        }
        
        protected override void AddInsertParameters(DbCommand command, PointActivityDetail entity)
        {
            this.AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, PointActivityDetail entity)
        {
            this.AddCommonParameters(command, entity, 2);
        }

        protected override void AddDeleteParameters(DbCommand command, PointActivityDetail entity)
        {
            Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
        }
		#endregion @@Parameters

        #region @@Children
        
        protected override void OnBeforeInsert(PointActivityDetail entity)
        {
        }

        protected override void OnBeforeUpdate(PointActivityDetail entity)
        {
        }

        protected override void InsertChildren(PointActivityDetail entity)
        {
        }

        public override void UpdateChildrenReference(PointActivityDetail entity)
        {
			base.UpdateChildrenReference(entity);
        }

        protected override void UpdateChildren(PointActivityDetail entity)
        {
        }

        protected override void DeleteChildren(PointActivityDetail entity)
        {
        }

        protected override InsertTable<PointActivityDetail> CreateInsertTable()
        {
            return new PointActivityDetailInsertTable();            
        }
        
        protected override UpdateTable<PointActivityDetail> CreateUpdateTable()
        {
            return new PointActivityDetailUpdateTable();            
        }
		#endregion @@Children
        
        #region @@GetBulkLoad
		protected override string GetCUDProcedureName()
        {
            return "[dbo].[PointActivityDetailBulkCUD]";
        }
        #endregion @@GetBulkLoad
        
        #region @@ListQueries
		
		#region @@VIRTUAL

        public virtual PagedList<GetPointActivityDetailByCompanyCodeQueryResultSet> GetPointActivityDetailByCompanyCode( string CompanyCode , long? QueueId )
        {
            return GetPointActivityDetailByCompanyCode( CompanyCode , QueueId , false );
        }
        
        public virtual PagedList<GetPointActivityDetailByCompanyCodeQueryResultSet> GetPointActivityDetailByCompanyCode( string CompanyCode , long? QueueId , bool ignoreCaches )
        {
            PagedList<GetPointActivityDetailByCompanyCodeQueryResultSet> items;
            RepositoryParameterCollection parms = new RepositoryParameterCollection();
            parms.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
            parms.AddInParameter("QueueId", DbType.Int64, GetDbValue(QueueId));


            items = GetCustomList<GetPointActivityDetailByCompanyCodeQueryResultSet>(parms, "[dbo].[PointActivityDetailGetPointActivityDetailByCompanyCode]", ignoreCaches);
            return items;
        }



        public virtual PagedList<PointActivityDetailSearchQueryResultSet> PointActivityDetailSearch( PointActivityDetailSearchQueryParameters args )
        {
            return PointActivityDetailSearch( args , false );
        }
        
        public virtual PagedList<PointActivityDetailSearchQueryResultSet> PointActivityDetailSearch( PointActivityDetailSearchQueryParameters args , bool ignoreCaches )
        {
            PagedList<PointActivityDetailSearchQueryResultSet> items;
            RepositoryParameterCollection parms = new RepositoryParameterCollection();
            parms.AddInParameter("AllWords2Search", DbType.String, GetDbValue(args.AllWords2Search, args.AddJokerCharToTextFields));
            parms.AddInParameter("ExactPhrase2Search", DbType.String, GetDbValue(args.ExactPhrase2Search, args.AddJokerCharToTextFields));
            parms.AddInParameter("OneOrMoreWords2Search", DbType.String, GetDbValue(args.OneOrMoreWords2Search, args.AddJokerCharToTextFields));
            parms.AddInParameter("WordsToExclude2Search", DbType.String, GetDbValue(args.WordsToExclude2Search, args.AddJokerCharToTextFields));
            parms.AddInParameter("CompanyCode", DbType.String, GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
            parms.AddInParameter("BalancePointId", DbType.Int64, GetDbValue(args.BalancePointId, args.AddJokerCharToTextFields));
            parms.AddInParameter("CreditQueueId", DbType.Int64, GetDbValue(args.CreditQueueId, args.AddJokerCharToTextFields));
            parms.AddInParameter("TransactionDateFrom", DbType.DateTime2, GetDbValue(args.TransactionDateFrom, args.AddJokerCharToTextFields));
            parms.AddInParameter("TransactionDateTo", DbType.DateTime2, GetDbValue(args.TransactionDateTo, args.AddJokerCharToTextFields));
            parms.AddInParameter("UserToDisplayName", DbType.String, GetDbValue(args.UserToDisplayName, args.AddJokerCharToTextFields));
            parms.AddInParameter("Events", DbType.String, GetDbValue(args.Events, args.AddJokerCharToTextFields));
            parms.AddInParameter("Reference", DbType.String, GetDbValue(args.Reference, args.AddJokerCharToTextFields));
            parms.AddInParameter("TransactionType", DbType.Int32, GetDbValue(args.TransactionType, args.AddJokerCharToTextFields));
            parms.AddInParameter("ValueFrom", DbType.Int64, GetDbValue(args.ValueFrom, args.AddJokerCharToTextFields));
            parms.AddInParameter("ValueTo", DbType.Int64, GetDbValue(args.ValueTo, args.AddJokerCharToTextFields));
            parms.AddInParameter("NotChargedTransaction", DbType.Boolean, GetDbValue(args.NotChargedTransaction, args.AddJokerCharToTextFields));            
            parms.AddInParameter("StartIdx", DbType.Int64, GetDbValue(((args.StartIdx != null) ? args.StartIdx : (long?)1), args.AddJokerCharToTextFields));
            parms.AddInParameter("EndIdx", DbType.Int64, GetDbValue(((args.EndIdx != null) ? args.EndIdx : (long?)Int64.MaxValue), args.AddJokerCharToTextFields));
            parms.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));


            items = GetCustomList<PointActivityDetailSearchQueryResultSet>(parms, "[dbo].[PointActivityDetailPointActivityDetailSearch]", ignoreCaches);
            return items;
        }



        public virtual PointActivityDetailSearchCurrentMonthQueryResultSet PointActivityDetailSearchCurrentMonth( string CompanyCode , long? CreditQueueId )
        {
            return PointActivityDetailSearchCurrentMonth( CompanyCode , CreditQueueId , false );
        }
        
        public virtual PointActivityDetailSearchCurrentMonthQueryResultSet PointActivityDetailSearchCurrentMonth( string CompanyCode , long? CreditQueueId , bool ignoreCaches )
        {
            PointActivityDetailSearchCurrentMonthQueryResultSet item;
            RepositoryParameterCollection parms = new RepositoryParameterCollection();
            parms.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
            parms.AddInParameter("CreditQueueId", DbType.Int64, GetDbValue(CreditQueueId));


            item = GetCustom<PointActivityDetailSearchCurrentMonthQueryResultSet>(parms, "[dbo].[PointActivityDetailPointActivityDetailSearchCurrentMonth]", ignoreCaches);
            return item;
        }



        public virtual PagedList<VSAGetCreditsPackExpiredQueryResultSet> VSAGetCreditsPackExpired( VSAGetCreditsPackExpiredQueryParameters args )
        {
            return VSAGetCreditsPackExpired( args , false );
        }
        
        public virtual PagedList<VSAGetCreditsPackExpiredQueryResultSet> VSAGetCreditsPackExpired( VSAGetCreditsPackExpiredQueryParameters args , bool ignoreCaches )
        {
            PagedList<VSAGetCreditsPackExpiredQueryResultSet> items;
            RepositoryParameterCollection parms = new RepositoryParameterCollection();
            parms.AddInParameter("CurrentCompanyCode", DbType.String, GetDbValue(args.CurrentCompanyCode, args.AddJokerCharToTextFields));
            parms.AddInParameter("FromDate", DbType.DateTime2, GetDbValue(args.FromDate, args.AddJokerCharToTextFields));
            parms.AddInParameter("ToDate", DbType.DateTime2, GetDbValue(args.ToDate, args.AddJokerCharToTextFields));
            parms.AddInParameter("MaxResults", DbType.Int32, GetDbValue(args.MaxResults, args.AddJokerCharToTextFields));
            parms.AddInParameter("StartIdx", DbType.Int64, GetDbValue(((args.StartIdx != null) ? args.StartIdx : (long?)1), args.AddJokerCharToTextFields));
            parms.AddInParameter("EndIdx", DbType.Int64, GetDbValue(((args.EndIdx != null) ? args.EndIdx : (long?)Int64.MaxValue), args.AddJokerCharToTextFields));


            items = GetCustomList<VSAGetCreditsPackExpiredQueryResultSet>(parms, "[dbo].[PointActivityDetailVSAGetCreditsPackExpired]", ignoreCaches);
            return items;
        }



        public virtual PagedList<VSASupplierGetCreditWithExpirationDateInXDaysQueryResultSet> VSASupplierGetCreditWithExpirationDateInXDays( VSASupplierGetCreditWithExpirationDateInXDaysQueryParameters args )
        {
            return VSASupplierGetCreditWithExpirationDateInXDays( args , false );
        }
        
        public virtual PagedList<VSASupplierGetCreditWithExpirationDateInXDaysQueryResultSet> VSASupplierGetCreditWithExpirationDateInXDays( VSASupplierGetCreditWithExpirationDateInXDaysQueryParameters args , bool ignoreCaches )
        {
            PagedList<VSASupplierGetCreditWithExpirationDateInXDaysQueryResultSet> items;
            RepositoryParameterCollection parms = new RepositoryParameterCollection();
            parms.AddInParameter("CurrentCompanyCode", DbType.String, GetDbValue(args.CurrentCompanyCode, args.AddJokerCharToTextFields));
            parms.AddInParameter("MaxDaysToCreditExpiration", DbType.Int32, GetDbValue(args.MaxDaysToCreditExpiration, args.AddJokerCharToTextFields));
            parms.AddInParameter("FromDate", DbType.DateTime2, GetDbValue(args.FromDate, args.AddJokerCharToTextFields));
            parms.AddInParameter("ToDate", DbType.DateTime2, GetDbValue(args.ToDate, args.AddJokerCharToTextFields));
            parms.AddInParameter("MaxResults", DbType.Int32, GetDbValue(args.MaxResults, args.AddJokerCharToTextFields));
            parms.AddInParameter("StartIdx", DbType.Int64, GetDbValue(((args.StartIdx != null) ? args.StartIdx : (long?)1), args.AddJokerCharToTextFields));
            parms.AddInParameter("EndIdx", DbType.Int64, GetDbValue(((args.EndIdx != null) ? args.EndIdx : (long?)Int64.MaxValue), args.AddJokerCharToTextFields));


            items = GetCustomList<VSASupplierGetCreditWithExpirationDateInXDaysQueryResultSet>(parms, "[dbo].[PointActivityDetailVSASupplierGetCreditWithExpirationDateInXDays]", ignoreCaches);
            return items;
        }



        public override PointActivityDetail GetById( long Id )
        {
            return GetById( Id , null ,false );
        }
        
        public override PointActivityDetail GetById( long Id , bool? GetAuditFields )
        {
            return GetById( Id , GetAuditFields ,false );
        }
        
        public override PointActivityDetail GetById( long Id , bool? GetAuditFields , bool ignoreCaches )
        {
            PointActivityDetail item;
            RepositoryParameterCollection parms = new RepositoryParameterCollection();
            parms.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            {
                item = GetCustom(parms, "[dbo].[PointActivityDetailGetById]", ignoreCaches, true); 
            }
            else
            {
                item = GetCustom(parms, "[dbo].[PointActivityDetailGetByIdWithoutAuditFields]", ignoreCaches, false); 
            }
            return item;

            
        }
                        
        

        public virtual EntityList<PointActivityDetail> GetByCreditQueue( long CreditQueueId )
        {
            return GetByCreditQueue( CreditQueueId , null ,false );
        }
        
        public virtual EntityList<PointActivityDetail> GetByCreditQueue( long CreditQueueId , bool? GetAuditFields )
        {
            return GetByCreditQueue( CreditQueueId , GetAuditFields ,false );
        }
        
        public virtual EntityList<PointActivityDetail> GetByCreditQueue( long CreditQueueId , bool? GetAuditFields , bool ignoreCaches )
        {
            EntityList<PointActivityDetail> items;
            RepositoryParameterCollection parms = new RepositoryParameterCollection();
            parms.AddInParameter("CreditQueueId", DbType.Int64, GetDbValue(CreditQueueId));
            
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            {
                items = GetCustomList(parms, "[dbo].[PointActivityDetailGetByCreditQueue]", ignoreCaches, true); 
            }
            else
            {
                items = GetCustomList(parms, "[dbo].[PointActivityDetailGetByCreditQueueWithoutAuditFields]", ignoreCaches, false); 
            }
            return items;

            
        }
        

        public virtual EntityList<PointActivityDetail> GetAll()
        {
            return GetAll( null ,false );
        }
        
        public virtual EntityList<PointActivityDetail> GetAll( bool? GetAuditFields )
        {
            return GetAll( GetAuditFields ,false );
        }
        
        public virtual EntityList<PointActivityDetail> GetAll( bool? GetAuditFields , bool ignoreCaches )
        {
            EntityList<PointActivityDetail> items;
            
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            {
                items = GetCustomList("[dbo].[PointActivityDetailGetAll]", ignoreCaches, true);
            }
            else
            {
                items = GetCustomList("[dbo].[PointActivityDetailGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return items;

            
        }
        

        public virtual EntityList<PointActivityDetail> BulkLoad( Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord PointActivityDetailIds , long? StartIdx , long? EndIdx )
        {
            return BulkLoad( PointActivityDetailIds , StartIdx , EndIdx , null ,false );
        }

        public virtual EntityList<PointActivityDetail> BulkLoad( Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord PointActivityDetailIds , long? StartIdx , long? EndIdx , bool? GetAuditFields )
        {
            return BulkLoad( PointActivityDetailIds , StartIdx , EndIdx , GetAuditFields ,false );
        }

        public virtual EntityList<PointActivityDetail> BulkLoad( Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord PointActivityDetailIds , long? StartIdx , long? EndIdx , bool? GetAuditFields , bool ignoreCaches )
        {
            EntityList<PointActivityDetail> items;
            RepositoryParameterCollection parms = new RepositoryParameterCollection();
            parms.AddInParameter("PointActivityDetailIds", DbType.Object, GetDbValue(PointActivityDetailIds));
            if (PointActivityDetailIds == null) parms.Last().Value = null;
            parms.AddInParameter("StartIdx", DbType.Int64, GetDbValue(((StartIdx != null) ? StartIdx : (long?)1)));
            parms.AddInParameter("EndIdx", DbType.Int64, GetDbValue(((EndIdx != null) ? EndIdx : (long?)Int64.MaxValue)));
            
            if(GetAuditFields.HasValue && GetAuditFields.Value)
            {
                items = GetCustomList(parms, "[dbo].[PointActivityDetailBulkLoad]", ignoreCaches, true); 
            }
            else
            {
                items = GetCustomList(parms, "[dbo].[PointActivityDetailBulkLoadWithoutAuditFields]", ignoreCaches, false); 
            }
            return items;

            
        }
        #endregion @@VIRTUAL

        #endregion @@ListQueries
        #endregion db methods

    }
    #endregion
}
