using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Collections;
using System.CodeDom.Compiler;
using System.Transactions;



namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
[GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
public abstract class BomAttributeDescriptorRepositoryGenerated : EntityRepository<BomAttributeDescriptor>
{
	// --------- STORED PROCEDURE NAMES FOR CUD OPERATIONS ---------
	public const string PROC_INSERT = "dbo.BomAttributeDescriptorInsert";
	public const string PROC_UPDATE = "dbo.BomAttributeDescriptorUpdate";
	public const string PROC_DELETE = "dbo.BomAttributeDescriptorDelete";

	//----------- CONSTRUCTOR ------------	
	public BomAttributeDescriptorRepositoryGenerated(string databaseName)
		: base(databaseName)
    {
    }		
	// --------- METHODS TO OVERRIDE IN SUBCLASSES -----------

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
		List<string> res = new List<string>();
		return res;
	}
	
	
	// --------- STORED PROCEDURE PARAMETER MAPPING ---------
	
	private void AddCommonParameters(DbCommand command, BomAttributeDescriptor entity, int mode)
	{
		if (mode == 2)
		{
			Database.AddInParameter(command, "@Id", DbType.Int64, GetDbValue(entity.Id));
		} 		

					
			Database.AddInParameter(command, "@Name", DbType.String, GetDbValue(entity.Name));
						
			Database.AddInParameter(command, "@Label", DbType.String, GetDbValue(entity.Label));
						
			Database.AddInParameter(command, "@RelatedBomName", DbType.String, GetDbValue(entity.RelatedBomName));
						
			Database.AddInParameter(command, "@KeyName", DbType.String, GetDbValue(entity.KeyName));
						
			Database.AddInParameter(command, "@RelatedKeyName", DbType.String, GetDbValue(entity.RelatedKeyName));
						
			Database.AddInParameter(command, "@HasBridge", DbType.Boolean, GetDbValue(entity.HasBridge));
						
			Database.AddInParameter(command, "@BridgeKeyName", DbType.String, GetDbValue(entity.BridgeKeyName));
						
			Database.AddInParameter(command, "@BridgeRelatedKeyName", DbType.String, GetDbValue(entity.BridgeRelatedKeyName));
						
			Database.AddInParameter(command, "@BridgeBomName", DbType.String, GetDbValue(entity.BridgeBomName));
						
			Database.AddInParameter(command, "@DataType", DbType.Int32, GetDbValue(entity.DataType));
						
			Database.AddInParameter(command, "@EnumFullName", DbType.String, GetDbValue(entity.EnumFullName));
						
			Database.AddInParameter(command, "@PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));
				}
	
	protected override void AddInsertParameters(DbCommand command, BomAttributeDescriptor entity)
	{
		AddCommonParameters(command, entity, 1);
	}
	
	protected override void AddUpdateParameters(DbCommand command, BomAttributeDescriptor entity)
	{
		AddCommonParameters(command, entity, 2);

	}
	
	protected override void AddDeleteParameters(DbCommand command, BomAttributeDescriptor entity)
	{
		Database.AddInParameter(command, "@Id", DbType.Int64, GetDbValue(entity.Id));
	}	
	
	protected override void OnBeforeInsert(BomAttributeDescriptor entity)
	{
		
	}
	
	protected override void OnBeforeUpdate(BomAttributeDescriptor entity)
	{
		
	}
	
	protected override void InsertChildren(BomAttributeDescriptor entity)
	{
		
	}
	
	public override void UpdateChildrenReference(BomAttributeDescriptor entity)
	{
		base.UpdateChildrenReference(entity);
		
	}
	
	protected override void UpdateChildren(BomAttributeDescriptor entity)
	{
		
	}
	
	protected override void DeleteChildren(BomAttributeDescriptor entity)
	{
		
	}
	
	protected override InsertTable<BomAttributeDescriptor> CreateInsertTable() 
	{
	    return new BomAttributeDescriptorInsertTable();
	}
	
	protected override UpdateTable<BomAttributeDescriptor> CreateUpdateTable()
	{
		return new BomAttributeDescriptorUpdateTable();
	}

	protected override string GetCUDProcedureName()
	{
		return "[dbo].[BomAttributeDescriptorBulkCUD]";
	}

	public override BomAttributeDescriptor GetById(long Id)
	{
		return this.GetById(Id, null, false);
	}
	
	public override BomAttributeDescriptor GetById(long Id, bool? GetAuditFields) {
		return GetById(Id, GetAuditFields, false);
	}

	public override BomAttributeDescriptor GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
	{
		BomAttributeDescriptor item;
		
		RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		parameters.AddInParameter("@Id", DbType.Int64, this.GetDbValue(Id));
		
		if (!(GetAuditFields == null) && GetAuditFields.Value)
		{
		    item = this.GetCustom(parameters, "[dbo].[BomAttributeDescriptorGetById]", ignoreCaches, true);
		}
		else
		{
		    item = this.GetCustom(parameters, "[dbo].[BomAttributeDescriptorGetByIdWithoutAuditFields]", ignoreCaches, false);
		}
		
		return item;
	}

	public virtual EntityList<BomAttributeDescriptor> GetAll()
	{
		return this.GetAll(null, false);
	}
	
	public virtual EntityList<BomAttributeDescriptor> GetAll(bool? GetAuditFields) {
		return this.GetAll(GetAuditFields, false);
	}
	
	public virtual EntityList<BomAttributeDescriptor> GetAll(bool? GetAuditFields, bool ignoreCaches)
	{
		EntityList<BomAttributeDescriptor> items;
		
		if (!(GetAuditFields == null) && GetAuditFields.Value) {
			items = GetCustomList("[dbo].[BomAttributeDescriptorGetAll]", ignoreCaches, true);
		} else {
			items = GetCustomList("[dbo].[BomAttributeDescriptorGetAllWithoutAuditFields]", ignoreCaches, false);
		}
		
		return items;
	}
	
	public virtual EntityList<BomAttributeDescriptor> BulkLoad(EntityIdListDataRecord BomAttributeDescriptorIds, long? StartIdx, long? EndIdx)
	{
		return this.BulkLoad(BomAttributeDescriptorIds, StartIdx, EndIdx, null, false);
	}
	
	public virtual EntityList<BomAttributeDescriptor> BulkLoad(EntityIdListDataRecord BomAttributeDescriptorIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
	{
		return this.BulkLoad(BomAttributeDescriptorIds, StartIdx, EndIdx, GetAuditFields, false);
	}
	
	public virtual EntityList<BomAttributeDescriptor> BulkLoad(EntityIdListDataRecord BomAttributeDescriptorIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
	{
		EntityList<BomAttributeDescriptor> items;
		
		RepositoryParameterCollection parameters = new RepositoryParameterCollection();
		parameters.AddInParameter("@BomAttributeDescriptorIds", DbType.Object, GetDbValue(BomAttributeDescriptorIds));
		if (BomAttributeDescriptorIds == null )
		{
			parameters.Last().Value = null;
		}
		parameters.AddInParameter("@StartIdx", DbType.Int64, GetDbValue(StartIdx == null ? 1 : StartIdx));
		parameters.AddInParameter("@EndIdx", DbType.Int64, GetDbValue(EndIdx == null ? Int64.MaxValue : EndIdx));
		
		if (!(GetAuditFields == null) && GetAuditFields.Value) {
			items = GetCustomList(parameters, "[dbo].[BomAttributeDescriptorBulkLoad]", ignoreCaches, true);
		} else {
			items = GetCustomList(parameters, "[dbo].[BomAttributeDescriptorBulkLoadWithoutAuditFields]", ignoreCaches, false);
		}

		return items;
	}
	

}
}
