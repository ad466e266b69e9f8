using System.Data;
using Fenlalio.CommonLibrary.Entities;
using System.Data.Common;

namespace Fenlalio.Receiver.Entities.Core
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class FenlalioReceiverEnvelopeRepositoryGenerated : EntityRepository<FenlalioReceiverEnvelope>
	{
		#region Construction
		public FenlalioReceiverEnvelopeRepositoryGenerated(string databaseName) : base(databaseName){}
		#endregion
	
		#region Stored Proc Accessors
		public const string PROC_INSERT =                     "dbo.FenlalioReceiverEnvelopeInsert";
		public const string PROC_UPDATE =                     "dbo.FenlalioReceiverEnvelopeUpdate";
		public const string PROC_DELETE =                     "dbo.FenlalioReceiverEnvelopeDelete";
		#endregion
	
		#region Stored Proc Override Methods
		protected override string InsertProc  
		{
			get
			{
				return FenlalioReceiverEnvelopeRepository.PROC_INSERT;
			}
		}
		protected override string UpdateProc
		{
			get
			{
				return FenlalioReceiverEnvelopeRepository.PROC_UPDATE;
			}
		}
		protected override string DeleteProc
		{
			get
			{
				return FenlalioReceiverEnvelopeRepository.PROC_DELETE;
			}
		}
		#endregion
	
		#region parameter loading
		private void AddCommonParameters(DbCommand command, FenlalioReceiverEnvelope entity, int mode)
		{
		}
	
		protected override void AddInsertParameters(DbCommand command, FenlalioReceiverEnvelope entity)
		{
			AddCommonParameters(command, entity, 1);
		}
	
		protected override void AddUpdateParameters(DbCommand command, FenlalioReceiverEnvelope entity)
		{
			AddCommonParameters(command, entity, 2);
		}
		#endregion
		
	
		#region GetById
		public override FenlalioReceiverEnvelope GetById(System.Int64 Id)
		{
			return GetById(Id, default(bool?), false);
		}
	
		public override FenlalioReceiverEnvelope GetById(System.Int64 Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
	
		public override FenlalioReceiverEnvelope GetById(System.Int64 Id, bool? GetAuditFields, bool ignoreCaches)
		{
			FenlalioReceiverEnvelope entity;
			RepositoryParameterCollection inParams = new RepositoryParameterCollection();
			inParams.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			if (GetAuditFields != null && GetAuditFields.Value == true)
			{	
				entity=GetCustom(inParams, "[dbo].[FenlalioReceiverEnvelopeGetById]", ignoreCaches, true);
			}
			else
			{
				entity=GetCustom(inParams, "[dbo].[FenlalioReceiverEnvelopeGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
			return entity;
		}
		#endregion
		
		#region GetAll
		public virtual EntityList<FenlalioReceiverEnvelope> GetAll()
		{
			return GetAll(default(bool?), false);
		}
	
		public virtual EntityList<FenlalioReceiverEnvelope> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
	
		public virtual EntityList<FenlalioReceiverEnvelope> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
			EntityList<FenlalioReceiverEnvelope> entityList;
			if (GetAuditFields != null && GetAuditFields.Value == true)
			{	
				entityList=GetCustomList("[dbo].[FenlalioReceiverEnvelopeGetAll]", ignoreCaches, true);
			}
			else
			{
				entityList=GetCustomList("[dbo].[FenlalioReceiverEnvelopeGetAllWithoutAuditFields]", ignoreCaches, false);
			}
			return entityList;
		}
		#endregion
	
	}
}
