namespace Fenlalio.Receiver.Entities.Documents
{
  using System;
  using System.Data.Common;
  using Fenlalio.CommonLibrary.Entities;

  [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class FenlalioReceiverDocumentRepositoryGenerated : EntityRepository<FenlalioReceiverDocument>
	{
		public const string PROC_INSERT = "dbo.FenlalioReceiverDocumentInsert";
		public const string PROC_UPDATE = "dbo.FenlalioReceiverDocumentUpdate";
		public const string PROC_DELETE = "dbo.FenlalioReceiverDocumentDelete";

		public FenlalioReceiverDocumentRepositoryGenerated(string databaseName) : base(databaseName) { }

    protected override string InsertProc { get { return PROC_INSERT; } }
    protected override string UpdateProc { get { return PROC_UPDATE; } }
    protected override string DeleteProc { get { return PROC_DELETE; } }

		private void AddCommonParameters(DbCommand command, FenlalioReceiverDocument entity, int mode)
		{
    }
    protected override void AddInsertParameters(DbCommand command, FenlalioReceiverDocument entity)
    {
      this.AddCommonParameters(command, entity, 1);
    }
    protected override void AddUpdateParameters(DbCommand command, FenlalioReceiverDocument entity)
    {
      this.AddCommonParameters(command, entity, 2);
    }
    public override FenlalioReceiverDocument GetById(Int64 Id) { return GetById(Id, null, false); }
    public override FenlalioReceiverDocument GetById(Int64 Id, bool? GetAuditFields) { return GetById(Id, GetAuditFields, false); }
    public override FenlalioReceiverDocument GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
    {
      FenlalioReceiverDocument rv;
      RepositoryParameterCollection parameters = new RepositoryParameterCollection();

      parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
      if (GetAuditFields.HasValue && GetAuditFields.Value)
      {
        rv = GetCustom(parameters, "[dbo].[FenlalioReceiverDocumentGetById]", ignoreCaches, true);
      }
      else
      {
        rv = GetCustom(parameters, "[dbo].[FenlalioReceiverDocumentGetByIdWithoutAuditFields]", ignoreCaches, false);
      }
      return rv;
    }
    public virtual EntityList<FenlalioReceiverDocument> GetAll() { return GetAll(null, false); }
    public virtual EntityList<FenlalioReceiverDocument> GetAll(bool? GetAuditFields) { return GetAll(GetAuditFields, false); }
    public virtual EntityList<FenlalioReceiverDocument> GetAll(bool? GetAuditFields, bool ignoreCaches)
    {
      EntityList<FenlalioReceiverDocument> rv;

      if (GetAuditFields.HasValue && GetAuditFields.Value)
      {
        rv = GetCustomList("[dbo].[FenlalioReceiverDocumentGetAll]", ignoreCaches, true);
      }
      else
      {
        rv = GetCustomList("[dbo].[FenlalioReceiverDocumentGetAllWithoutAuditFields]", ignoreCaches, false);
      }
      return rv;
    }
	}

  public class FenlalioReceiverDocumentRepository : FenlalioReceiverDocumentRepositoryGenerated
  {
    public FenlalioReceiverDocumentRepository(string databaseName) : base(databaseName) { }
  }
}
