using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]	
	public abstract class FenlalioPackageRepositoryGenerated: EntityRepository<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage>
    {
    
		public const string PROC_INSERT = "dbo.FenlalioPackageInsert";
        public const string PROC_UPDATE = "dbo.FenlalioPackageUpdate";
        public const string PROC_DELETE = "dbo.FenlalioPackageDelete";
 		 		 
        public FenlalioPackageRepositoryGenerated(string databaseName) : 
				base(databaseName)
        {
		}	
		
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

	    public override List<string> getObjectNamesWhichHaveReferences2me()
        {
            var result = new List<string>();
			return result;
        }
		
		private void AddCommonParameters(DbCommand command, Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage entity, int mode)
        {
			if (mode == (int)DatabaseOperationMode.Update)
		    {
				Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
			}
			Database.AddInParameter(command, "PackageName", DbType.String, GetDbValue(entity.PackageName));			
			Database.AddInParameter(command, "PackageDescription", DbType.String, GetDbValue(entity.PackageDescription));			
			Database.AddInParameter(command, "PackageReference", DbType.String, GetDbValue(entity.PackageReference));			
			Database.AddInParameter(command, "PackagePurpose", DbType.Int32, GetDbValue(entity.PackagePurpose));			
			Database.AddInParameter(command, "PackageVersion", DbType.Int32, GetDbValue(entity.PackageVersion));			
			Database.AddInParameter(command, "RequestReference", DbType.String, GetDbValue(entity.RequestReference));			
			Database.AddInParameter(command, "DocumentReference", DbType.String, GetDbValue(entity.DocumentReference));			
			Database.AddInParameter(command, "DocumentDescription", DbType.String, GetDbValue(entity.DocumentDescription));			
			Database.AddInParameter(command, "RequestReceipt", DbType.Boolean, GetDbValue(entity.RequestReceipt));			
			Database.AddInParameter(command, "ArrivalOrderNumber", DbType.Int32, GetDbValue(entity.ArrivalOrderNumber));			
			Database.AddInParameter(command, "PackageState", DbType.Int32, GetDbValue(entity.PackageState));			
			Database.AddInParameter(command, "Observations", DbType.String, GetDbValue(entity.Observations));			
			Database.AddInParameter(command, "RideUniqueIdentifier", DbType.String, GetDbValue(entity.RideUniqueIdentifier));			
			Database.AddInParameter(command, "LotsRepliedTo", DbType.String, GetDbValue(entity.LotsRepliedTo));			
			Database.AddInParameter(command, "ReplyType", DbType.Int32, GetDbValue(entity.ReplyType));			
			Database.AddInParameter(command, "IsExternalProposal", DbType.Boolean, GetDbValue(entity.IsExternalProposal));			
			Database.AddInParameter(command, "IsCounterProposal", DbType.Boolean, GetDbValue(entity.IsCounterProposal));			
			Database.AddInParameter(command, "Notes", DbType.String, GetDbValue(entity.Notes));			
			Database.AddInParameter(command, "SubmissionType", DbType.Int32, GetDbValue(entity.SubmissionType));			
			Database.AddInParameter(command, "BundleGuid", DbType.String, GetDbValue(entity.BundleGuid));			
			Database.AddInParameter(command, "BuyerPPI", DbType.String, GetDbValue(entity.BuyerPPI));			
			Database.AddInParameter(command, "SupplierPPI", DbType.String, GetDbValue(entity.SupplierPPI));			
			Database.AddInParameter(command, "ReceiptSide", DbType.Int32, GetDbValue(entity.ReceiptSide));			
			Database.AddInParameter(command, "SubmissionDateTime", DbType.DateTime2, GetDbValue(entity.SubmissionDateTime));			
			Database.AddInParameter(command, "ProviderName", DbType.String, GetDbValue(entity.ProviderName));			
			Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));			
	    }

		protected override void AddInsertParameters(DbCommand command, Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage entity)
        {
			AddCommonParameters(command, entity, (int)DatabaseOperationMode.Insert);
        }

        protected override void AddUpdateParameters(DbCommand command, Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage entity)
        {
			AddCommonParameters(command, entity, (int)DatabaseOperationMode.Update);
        }

        protected override void AddDeleteParameters(DbCommand command, Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage entity)
        {
			Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));			
        }		
		
		protected override void OnBeforeInsert(Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage entity)
        {
			
        }

		protected override void OnBeforeUpdate(Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage entity)
        {
			
        }

     	
		protected override void InsertChildren(Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage entity)
		{			
			
			if(entity.LotsRepliedFilled)
			{
				FenlalioPackageLotGenerated.Repository.Save(entity.LotsReplied);
	        }
			
			if(entity.FromFilled)
			{
				entity.From.Persist();
	        }
			
			if(entity.DeliverToFilled)
			{
				entity.DeliverTo.Persist();
	        }
			
			if(entity.EnvelopesFilled)
			{
				EnvelopeGenerated.Repository.Save(entity.Envelopes);
	        }
			
			if(entity.PackageOwnersFilled)
			{
				Fenlalio.CommonLibrary.Entities.Common.OwnerGenerated.Repository.Save(entity.PackageOwners);
	        }
			
			if(entity.ReceiptFilled)
			{
				((BaseEntity)entity.Receipt).Persist();
	        }
			
		}
		
		
		public override void UpdateChildrenReference(Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage entity)
        {
			base.UpdateChildrenReference(entity);
			
			if(entity.LotsRepliedFilled)
			{
				foreach(var item in entity.LotsReplied)
		        {
					item.PackageId = entity.Id;
				}				
	        }	
				
			if (entity.FromFilled)
			{	
		        entity.From.FenlalioPackageFromId = entity.Id;
			}
				
			if (entity.DeliverToFilled)
			{	
		        entity.DeliverTo.FenlalioPackageDeliverToId = entity.Id;
			}
				
			if(entity.EnvelopesFilled)
			{
				foreach(var item in entity.Envelopes)
		        {
					item.FenlalioPackageEnvelopesId = entity.Id;
				}				
	        }	
				
			if(entity.PackageOwnersFilled)
			{
				foreach(var item in entity.PackageOwners)
		        {
					item.FenlalioPackagePackageOwnersId = entity.Id;
				}				
	        }	
			
			if (entity.ReceiptFilled)
			{	
		        entity.Receipt.FenlalioPackageReceiptId = entity.Id;
			}
				
		}
		
        protected override void UpdateChildren(Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage entity)
		{			
			if(entity.LotsRepliedFilled || entity.LotsRepliedRemovedIdsFilled)
			{
				FenlalioPackageLotGenerated.Repository.Save(entity.LotsReplied);
	        }	
				
			if(entity.FromFilled)
			{
				entity.From.Persist(); 
	        }
			

			if(entity.DeliverToFilled)
			{
				entity.DeliverTo.Persist(); 
	        }
			

			if(entity.EnvelopesFilled || entity.EnvelopesRemovedIdsFilled)
			{
				EnvelopeGenerated.Repository.Save(entity.Envelopes);
	        }	
				
			if(entity.PackageOwnersFilled || entity.PackageOwnersRemovedIdsFilled)
			{
				Fenlalio.CommonLibrary.Entities.Common.OwnerGenerated.Repository.Save(entity.PackageOwners);
	        }			

			if(entity.ReceiptFilled)
			{
				((BaseEntity)entity.Receipt).Persist(); 
	        }
			
		}
		
		
		protected override void DeleteChildren(Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage entity)
		{
		
	        if ((entity != null) && (entity.LotsReplied != null) && (entity.LotsReplied.Count > 0))
	        {
	        	entity.LotsReplied.Clear();	        
				FenlalioPackageLotGenerated.Repository.Save(entity.LotsReplied);        
	        }
        
	        if (entity.From != null)
	        {
	        	entity.From.Delete();	        
	        }
        
	        if (entity.DeliverTo != null)
	        {
	        	entity.DeliverTo.Delete();	        
	        }
        
	        if ((entity != null) && (entity.Envelopes != null) && (entity.Envelopes.Count > 0))
	        {
	        	entity.Envelopes.Clear();	        
				EnvelopeGenerated.Repository.Save(entity.Envelopes);        
	        }
				
	        if ((entity != null) && (entity.PackageOwners != null) && (entity.PackageOwners.Count > 0))
	        {
	        	entity.PackageOwners.Clear();	        
				Fenlalio.CommonLibrary.Entities.Common.OwnerGenerated.Repository.Save(entity.PackageOwners);        
	        }
        
	        if (entity.Receipt != null)
	        {
	        	((BaseEntity)entity.Receipt).Delete();	        
	        }
        	        
        }
		
		
		protected override InsertTable<FenlalioPackage> CreateInsertTable()
        {
            return new Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageInsertTable();
        }
        
        protected override UpdateTable<FenlalioPackage> CreateUpdateTable()
        {
            return new Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageUpdateTable();
        }
		
		protected override string GetCUDProcedureName()
        {
			var additionalProcedureName = @"[dbo].[FenlalioPackageBulkCUD]";
            return additionalProcedureName;
        }

		#region Specific Search Methods

        /// <param name="PackageReference">The package that we want to get</param>	
        /// <param name="OwnerCode">The owner of the package</param>	
        /// <returns>The resulting paged list from the FenlalioPackageGetFenlalioPackageByPackageReferenceAndOwner procedure.</returns>		
		public virtual PagedList<GetFenlalioPackageByPackageReferenceAndOwnerQueryResultSet> GetFenlalioPackageByPackageReferenceAndOwner(System.String PackageReference, System.String OwnerCode)
		{			
			return GetFenlalioPackageByPackageReferenceAndOwner(PackageReference, OwnerCode, false);
		}		
		
		
		/// <param name="PackageReference">The package that we want to get</param>	
		/// <param name="OwnerCode">The owner of the package</param>	
        /// <param name="ignoreCaches">Boolean that indicates whether to look for items in the cache. The default is false, which means we will try to find it in the cache.</param>
		/// <returns>The resulting paged list from the FenlalioPackageGetFenlalioPackageByPackageReferenceAndOwner procedure.</returns>		
		public virtual PagedList<GetFenlalioPackageByPackageReferenceAndOwnerQueryResultSet> GetFenlalioPackageByPackageReferenceAndOwner(System.String PackageReference, System.String OwnerCode, bool ignoreCaches)
		{		
				
			PagedList<GetFenlalioPackageByPackageReferenceAndOwnerQueryResultSet> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();		
			parameters.AddInParameter("PackageReference", DbType.String, GetDbValue(PackageReference));
			parameters.AddInParameter("OwnerCode", DbType.String, GetDbValue(OwnerCode));
			result = GetCustomList<GetFenlalioPackageByPackageReferenceAndOwnerQueryResultSet>(parameters, @"[dbo].[FenlalioPackageGetFenlalioPackageByPackageReferenceAndOwner]", ignoreCaches);
			return result;
		}
		

        /// <returns>The resulting entity list from the FenlalioPackageGetFenlalioPackageByRideUniqueIdentifier procedure.</returns>		
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage> GetFenlalioPackageByRideUniqueIdentifier(System.String UniqueIdentifier)
		{			
			return GetFenlalioPackageByRideUniqueIdentifier(UniqueIdentifier, null, false);
		}		
		
		/// <param name="GetAuditFields">Bool flag to show whether to retrieve 'CreatedBy','CreatedOn','ModifiedBy','ModifiedOn','DocumentState','VersionNumber' field or not</param>
		/// <returns>The resulting entity list from the FenlalioPackageGetFenlalioPackageByRideUniqueIdentifier procedure.</returns>		
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage> GetFenlalioPackageByRideUniqueIdentifier(System.String UniqueIdentifier, System.Boolean? GetAuditFields)
		{			
			return GetFenlalioPackageByRideUniqueIdentifier(UniqueIdentifier, GetAuditFields, false);
		}

		
		
		/// <param name="GetAuditFields">Bool flag to show whether to retrieve 'CreatedBy','CreatedOn','ModifiedBy','ModifiedOn','DocumentState','VersionNumber' field or not</param>
        /// <param name="ignoreCaches">Boolean that indicates whether to look for items in the cache. The default is false, which means we will try to find it in the cache.</param>
		/// <returns>The resulting entity list from the FenlalioPackageGetFenlalioPackageByRideUniqueIdentifier procedure.</returns>		
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage> GetFenlalioPackageByRideUniqueIdentifier(System.String UniqueIdentifier, System.Boolean? GetAuditFields, bool ignoreCaches)
		{		
				
			EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();		
			parameters.AddInParameter("UniqueIdentifier", DbType.String, GetDbValue(UniqueIdentifier));			
			
			if ((GetAuditFields.HasValue) && (GetAuditFields.Value == true))
			{		
				result = GetCustomList(parameters, @"[dbo].[FenlalioPackageGetFenlalioPackageByRideUniqueIdentifier]", ignoreCaches, true);	            
	        }
	        else
	        {	        

				result = GetCustomList(parameters, @"[dbo].[FenlalioPackageGetFenlalioPackageByRideUniqueIdentifierWithoutAuditFields]", ignoreCaches, false);
			}

			
			return result;
		}
		

        /// <param name="args">FenlalioPackageSearchQueryParameters Object that contains all the Sp parameters to perform the search</param>		
        /// <returns>The resulting entity list from the FenlalioPackageFenlalioPackageSearch procedure.</returns>		
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage> FenlalioPackageSearch(FenlalioPackageSearchQueryParameters args)
		{			
			return FenlalioPackageSearch(args, false);
		}		
		
		/// <param name="args">FenlalioPackageSearchQueryParameters Object that contains all the Sp parameters to perform the search</param>	
        /// <param name="ignoreCaches">Boolean that indicates whether to look for items in the cache. The default is false, which means we will try to find it in the cache.</param>
		/// <returns>The resulting entity list from the FenlalioPackageFenlalioPackageSearch procedure.</returns>		
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage> FenlalioPackageSearch(FenlalioPackageSearchQueryParameters args, bool ignoreCaches)
		{		
				
			EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();	
				

	        parameters.AddInParameter("RequestUniqueIdentifier", DbType.String, GetDbValue(args.RequestUniqueIdentifier, args.AddJokerCharToTextFields));	
				

	        parameters.AddInParameter("OwnerCode", DbType.String, GetDbValue(args.OwnerCode, args.AddJokerCharToTextFields));
	
				

	        parameters.AddInParameter("PackagePurpose", DbType.Int32, GetDbValue(args.PackagePurpose, args.AddJokerCharToTextFields));		
				

	        parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx ?? 1 , args.AddJokerCharToTextFields));		
				

	        parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx ?? long.MaxValue , args.AddJokerCharToTextFields));		

	        parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
	
		
			
			if ((args.GetAuditFields.HasValue) && (args.GetAuditFields.Value == true))
			{		
				result = GetCustomList(parameters, @"[dbo].[FenlalioPackageFenlalioPackageSearch]", ignoreCaches, true);	            
	        }
	        else
	        {	        

				result = GetCustomList(parameters, @"[dbo].[FenlalioPackageFenlalioPackageSearchWithoutAuditFields]", ignoreCaches, false);
			}

			
			return result;
		}
		

        /// <param name="args">FenlalioPackageSimpleSearchQueryParameters Object that contains all the Sp parameters to perform the search</param>		
        /// <returns>The resulting paged list from the FenlalioPackageFenlalioPackageSimpleSearch procedure.</returns>		
		public virtual PagedList<FenlalioPackageSimpleSearchQueryResultSet> FenlalioPackageSimpleSearch(FenlalioPackageSimpleSearchQueryParameters args)
		{			
			return FenlalioPackageSimpleSearch(args, false);
		}		
		
		/// <param name="args">FenlalioPackageSimpleSearchQueryParameters Object that contains all the Sp parameters to perform the search</param>	
        /// <param name="ignoreCaches">Boolean that indicates whether to look for items in the cache. The default is false, which means we will try to find it in the cache.</param>
		/// <returns>The resulting paged list from the FenlalioPackageFenlalioPackageSimpleSearch procedure.</returns>		
		public virtual PagedList<FenlalioPackageSimpleSearchQueryResultSet> FenlalioPackageSimpleSearch(FenlalioPackageSimpleSearchQueryParameters args, bool ignoreCaches)
		{		
				
			PagedList<FenlalioPackageSimpleSearchQueryResultSet> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();	
				

	        parameters.AddInParameter("RequestUniqueIdentifier", DbType.String, GetDbValue(args.RequestUniqueIdentifier, args.AddJokerCharToTextFields));	
				

	        parameters.AddInParameter("OwnerCode", DbType.String, GetDbValue(args.OwnerCode, args.AddJokerCharToTextFields));
	
				

	        parameters.AddInParameter("PackagePurpose", DbType.Int32, GetDbValue(args.PackagePurpose, args.AddJokerCharToTextFields));		
				

	        parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(args.StartIdx ?? 1 , args.AddJokerCharToTextFields));		
				

	        parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(args.EndIdx ?? long.MaxValue , args.AddJokerCharToTextFields));		

	        parameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));
	
		

			result = GetCustomList<FenlalioPackageSimpleSearchQueryResultSet>(parameters, @"[dbo].[FenlalioPackageFenlalioPackageSimpleSearch]", ignoreCaches);
		
			return result;
		}
		

		#endregion
		
		#region Get Methods
        /// <returns>The resulting entity record from the FenlalioPackageGetById procedure.</returns>		
		public override Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage GetById(System.Int64 Id)
		{			
			return GetById(Id, null, false);
		}		
		
		/// <param name="GetAuditFields">Bool flag to show whether to retrieve 'CreatedBy','CreatedOn','ModifiedBy','ModifiedOn','DocumentState','VersionNumber' field or not</param>
		/// <returns>The resulting entity record from the FenlalioPackageGetById procedure.</returns>		
		public override Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage GetById(System.Int64 Id, System.Boolean? GetAuditFields)
		{			
			return GetById(Id, GetAuditFields, false);
		}

		
		
		/// <param name="GetAuditFields">Bool flag to show whether to retrieve 'CreatedBy','CreatedOn','ModifiedBy','ModifiedOn','DocumentState','VersionNumber' field or not</param>
        /// <param name="ignoreCaches">Boolean that indicates whether to look for items in the cache. The default is false, which means we will try to find it in the cache.</param>
		/// <returns>The resulting entity record from the FenlalioPackageGetById procedure.</returns>		
		public override Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage GetById(System.Int64 Id, System.Boolean? GetAuditFields, bool ignoreCaches)
		{		
				
		    Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();		
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));			
			
			if ((GetAuditFields.HasValue) && (GetAuditFields.Value == true))
			{
				result = GetCustom(parameters, @"[dbo].[FenlalioPackageGetById]", ignoreCaches, true);

	        }
	        else
	        {

				result = GetCustom(parameters, @"[dbo].[FenlalioPackageGetByIdWithoutAuditFields]", ignoreCaches, false);
			}

			
			return result;
		}
		

        /// <returns>The resulting entity list from the FenlalioPackageGetAll procedure.</returns>		
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage> GetAll()
		{			
			return GetAll(null, false);
		}		
		
		/// <param name="GetAuditFields">Bool flag to show whether to retrieve 'CreatedBy','CreatedOn','ModifiedBy','ModifiedOn','DocumentState','VersionNumber' field or not</param>
		/// <returns>The resulting entity list from the FenlalioPackageGetAll procedure.</returns>		
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage> GetAll(System.Boolean? GetAuditFields)
		{			
			return GetAll(GetAuditFields, false);
		}

		
		
		/// <param name="GetAuditFields">Bool flag to show whether to retrieve 'CreatedBy','CreatedOn','ModifiedBy','ModifiedOn','DocumentState','VersionNumber' field or not</param>
        /// <param name="ignoreCaches">Boolean that indicates whether to look for items in the cache. The default is false, which means we will try to find it in the cache.</param>
		/// <returns>The resulting entity list from the FenlalioPackageGetAll procedure.</returns>		
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage> GetAll(System.Boolean? GetAuditFields, bool ignoreCaches)
		{		
				
			EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage> result;			
			if ((GetAuditFields.HasValue) && (GetAuditFields.Value == true))
			{
				result = GetCustomList(@"[dbo].[FenlalioPackageGetAll]", ignoreCaches, true);

	        }
	        else
	        {

				result = GetCustomList(@"[dbo].[FenlalioPackageGetAllWithoutAuditFields]", ignoreCaches, false);
			}

			
			return result;
		}
		

        /// <param name="FenlalioPackageIds">Custom table with Fenlalio_Package ids to retrieve</param>	
		/// <param name="StartIdx">Start Index inside the Custom table</param>	
		/// <param name="EndIdx">End Index inside the Custom table</param>	
        /// <returns>The resulting entity list from the FenlalioPackageBulkLoad procedure.</returns>		
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord FenlalioPackageIds, System.Int64? StartIdx, System.Int64? EndIdx)
		{			
			return BulkLoad(FenlalioPackageIds, StartIdx, EndIdx, null, false);
		}		
		
		/// <param name="FenlalioPackageIds">Custom table with Fenlalio_Package ids to retrieve</param>	
		/// <param name="StartIdx">Start Index inside the Custom table</param>	
		/// <param name="EndIdx">End Index inside the Custom table</param>	
		/// <param name="GetAuditFields">Bool flag to show whether to retrieve 'CreatedBy','CreatedOn','ModifiedBy','ModifiedOn','DocumentState','VersionNumber' field or not</param>
		/// <returns>The resulting entity list from the FenlalioPackageBulkLoad procedure.</returns>		
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord FenlalioPackageIds, System.Int64? StartIdx, System.Int64? EndIdx, System.Boolean? GetAuditFields)
		{			
			return BulkLoad(FenlalioPackageIds, StartIdx, EndIdx, GetAuditFields, false);
		}

		
		
		/// <param name="FenlalioPackageIds">Custom table with Fenlalio_Package ids to retrieve</param>	
		/// <param name="StartIdx">Start Index inside the Custom table</param>	
		/// <param name="EndIdx">End Index inside the Custom table</param>	
		/// <param name="GetAuditFields">Bool flag to show whether to retrieve 'CreatedBy','CreatedOn','ModifiedBy','ModifiedOn','DocumentState','VersionNumber' field or not</param>
        /// <param name="ignoreCaches">Boolean that indicates whether to look for items in the cache. The default is false, which means we will try to find it in the cache.</param>
		/// <returns>The resulting entity list from the FenlalioPackageBulkLoad procedure.</returns>		
		public virtual EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage> BulkLoad(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord FenlalioPackageIds, System.Int64? StartIdx, System.Int64? EndIdx, System.Boolean? GetAuditFields, bool ignoreCaches)
		{		
				
			EntityList<Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackage> result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
				parameters.AddInParameter("FenlalioPackageIds", DbType.Object, GetDbValue(FenlalioPackageIds));                if (FenlalioPackageIds == null)
                {
                    parameters.Last().Value = null;
                }			
			parameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx ?? 1));			
			parameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx ?? long.MaxValue));			
			
			if ((GetAuditFields.HasValue) && (GetAuditFields.Value == true))
			{		
				result = GetCustomList(parameters, @"[dbo].[FenlalioPackageBulkLoad]", ignoreCaches, true);	            
	        }
	        else
	        {	        
			
				result = GetCustomList(parameters, @"[dbo].[FenlalioPackageBulkLoadWithoutAuditFields]", ignoreCaches, false);
			}

			
			return result;
		}
		
		#endregion							
    }
}
