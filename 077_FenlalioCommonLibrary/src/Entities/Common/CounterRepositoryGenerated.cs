using System;
using System.Web;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web.Security;
using System.Security.Principal;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Transactions;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
// Database Name: CommonLibrary


namespace Fenlalio.CommonLibrary.Entities.Common

{
[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
public abstract class CounterRepositoryGenerated : EntityRepository<Counter>
{
    public const String PROC_INSERT = "dbo.CounterInsert";
    public const String PROC_UPDATE = "dbo.CounterUpdate";
    public const String PROC_DELETE = "dbo.CounterDelete";

    public CounterRepositoryGenerated(String databaseName) : base(databaseName) { }

    protected override String InsertProc { get { return PROC_INSERT; } }
    protected override String UpdateProc { get { return PROC_UPDATE; } }
    protected override String DeleteProc { get { return PROC_DELETE; } }

    // only entities with a simple association (foreign key 1:1) need to be listed
    public override List<String> getObjectNamesWhichHaveReferences2me()
    {
        List<String> list = new List<string>();

        return list;
    }

    #region PrepareGenericCommand

    private void AddCommonParameters(DbCommand command, Counter entity, int mode)
    {
        if (mode == 2)
        {
            Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
        }
                    Database.AddInParameter(command, "Name", System.Data.DbType.String, GetDbValue(entity.Name));
                Database.AddInParameter(command, "Value", System.Data.DbType.Int64, GetDbValue(entity.Value));
                Database.AddInParameter(command, "PersistOrder", System.Data.DbType.Int32, GetDbValue(entity.PersistOrder));
            }

    protected override void AddInsertParameters(DbCommand command, Counter entity)
    {
        AddCommonParameters(command, entity, 1);
    }

    protected override void AddUpdateParameters(DbCommand command, Counter entity)
    {
        AddCommonParameters(command, entity, 2);
    }

    protected override void AddDeleteParameters(DbCommand command, Counter entity)
    {
        Database.AddInParameter(command, "Id", System.Data.DbType.Int64, GetDbValue(entity.Id));
    }
    #endregion

    #region PrepareCommand

    protected override void OnBeforeInsert(Counter entity) {}

    protected override void OnBeforeUpdate(Counter entity) {}
    #endregion

    #region update children methods

    protected override void InsertChildren(Counter entity)
    {
    }

    public override void UpdateChildrenReference(Counter entity)
    {
        base.UpdateChildrenReference(entity);
    }

    protected override void UpdateChildren(Counter entity)
    {
    }

    protected override void DeleteChildren(Counter entity)
    {
    }
    #endregion

    #region Bulk CUD

    protected override InsertTable<Counter> CreateInsertTable()
    {
        return new CounterInsertTable();
    }

    protected override UpdateTable<Counter> CreateUpdateTable()
    {
        return new CounterUpdateTable();
    }

    protected override string GetCUDProcedureName()
    {
        return "[dbo].[CounterBulkCUD]";
    }
    #endregion


    #region GetMethods - read from repository

    public override Counter GetById(long Id) {
        return GetById(Id, null, false);
    }

    public override Counter GetById(long Id, bool? GetAuditFields) {
        return GetById(Id, GetAuditFields, false);
    }

    public override Counter GetById(long Id, bool? GetAuditFields, bool ignoreCaches) {
        Counter returnValue;
        RepositoryParameterCollection parameters = new RepositoryParameterCollection();

        parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
        if (GetAuditFields.HasValue && GetAuditFields.Value == true) {
            returnValue = GetCustom(parameters, "[dbo].[CounterGetById]", ignoreCaches, true);
        } else {
            returnValue = GetCustom(parameters, "[dbo].[CounterGetByIdWithoutAuditFields]", ignoreCaches, false);
        }
        return returnValue;
    }

    public virtual EntityList<Counter> GetAll() {
        return GetAll(null, false);
    }

    public virtual EntityList<Counter> GetAll(bool? GetAuditFields) {
        return GetAll(GetAuditFields, false);
    }

    public virtual EntityList<Counter> GetAll(bool? GetAuditFields, bool ignoreCaches) {
        EntityList<Counter> returnValue;
        if (GetAuditFields.HasValue && GetAuditFields.Value == true) {
            returnValue = GetCustomList("[dbo].[CounterGetAll]", ignoreCaches, true);
        } else {
            returnValue = GetCustomList("[dbo].[CounterGetAllWithoutAuditFields]", ignoreCaches, false);
        }
        return returnValue;
    }

    public virtual EntityList<Counter> BulkLoad(EntityIdListDataRecord CounterIds, Int64? StartIdx, Int64? EndIdx) {
        return BulkLoad(CounterIds, StartIdx, EndIdx, null, false);
    }

    public virtual EntityList<Counter> BulkLoad(EntityIdListDataRecord CounterIds, Int64? StartIdx, Int64? EndIdx, bool? GetAuditFields) {
        return BulkLoad(CounterIds, StartIdx, EndIdx, GetAuditFields, false);
    }

    public virtual EntityList<Counter> BulkLoad(EntityIdListDataRecord CounterIds, Int64? StartIdx, Int64? EndIdx, bool? GetAuditFields, bool ignoreCaches) {
        EntityList<Counter> returnValue;
        RepositoryParameterCollection parameters = new RepositoryParameterCollection();

        parameters.AddInParameter("CounterIds", System.Data.DbType.Object, GetDbValue(CounterIds));
        if (CounterIds == null) parameters.Last().Value = null;
        parameters.AddInParameter("StartIdx", System.Data.DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1L));
        parameters.AddInParameter("EndIdx", System.Data.DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : Int64.MaxValue));
        if (GetAuditFields.HasValue && GetAuditFields.Value == true) {
            returnValue = GetCustomList(parameters, "[dbo].[CounterBulkLoad]", ignoreCaches, true);
        } else {
            returnValue = GetCustomList(parameters, "[dbo].[CounterBulkLoadWithoutAuditFields]", ignoreCaches, false);
        }
        return returnValue;
    }
    #endregion

}

public class CounterRepository : CounterRepositoryGenerated
{
    public CounterRepository(String databaseName) : base(databaseName) { }

    long GetPrivateNextValue(CounterName name, long chunck)
    {
        long nextValue = 0;
        RepositoryParameterCollection inParameters = new RepositoryParameterCollection();
        inParameters.AddInParameter("Name", System.Data.DbType.String, name.ToString());
        inParameters.AddInParameter("Chunk", System.Data.DbType.Int64, chunck);

        using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.RequiresNew, BaseEntity.DefaultTransactionOptions))
        {
            nextValue = ExecuteScalar<long>(inParameters, "CounterNextValue");
            transactionScope.Complete();
        }

        return nextValue;
    }

    public virtual long GetNextValue(CounterName name, long chunck = 1)
    {
        return GetPrivateNextValue(name, chunck);
    }
}
}
