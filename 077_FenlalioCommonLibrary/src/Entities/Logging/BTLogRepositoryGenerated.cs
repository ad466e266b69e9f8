using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class BTLogRepositoryGenerated : EntityRepository<BTLog>
	{

#region Properties

public const string PROC_INSERT = "dbo.BTLogInsert";
public const string PROC_UPDATE = "dbo.BTLogUpdate";
public const string PROC_DELETE = "dbo.BTLogDelete";

public BTLogRepositoryGenerated(string databaseName)
    : base(databaseName)        
{
}

protected BTLogRepositoryGenerated()
{
}

protected override string InsertProc
{
    get { return PROC_INSERT; }
}

protected override string UpdateProc
{
    get { return PROC_UPDATE; }
}

protected override string DeleteProc
{
    get { return PROC_DELETE; }
}

public override List<string> getObjectNamesWhichHaveReferences2me()
{
    var results = new List<string>();
    
    return results;
}

#endregion

#region Protected Methods

private void AddCommonParameters(DbCommand command, BTLog entity, int mode)
{
    if (mode == 2)
    {
        Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
    }


    Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
    Database.AddInParameter(command, "ResponsibleUserName", DbType.String, GetDbValue(entity.ResponsibleUserName));
    Database.AddInParameter(command, "RepresentativeUserName", DbType.String, GetDbValue(entity.RepresentativeUserName));
    Database.AddInParameter(command, "AuthenticationMethod", DbType.String, GetDbValue(entity.AuthenticationMethod));
    Database.AddInParameter(command, "TimeZoneCode", DbType.String, GetDbValue(entity.TimeZoneCode));
    Database.AddInParameter(command, "CultureCode", DbType.String, GetDbValue(entity.CultureCode));
    Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
    Database.AddInParameter(command, "ClientApplicationName", DbType.String, GetDbValue(entity.ClientApplicationName));
    Database.AddInParameter(command, "FailureReason", DbType.String, GetDbValue(entity.FailureReason));
    Database.AddInParameter(command, "DetailedFailureReason", DbType.String, GetDbValue(entity.DetailedFailureReason));
    Database.AddInParameter(command, "ClientApplicationDateTime", DbType.DateTime2, GetDbValue(entity.ClientApplicationDateTime));
    Database.AddInParameter(command, "Result", DbType.Int32, GetDbValue(entity.Result));
    Database.AddInParameter(command, "BillingState", DbType.Int32, GetDbValue(entity.BillingState));
    Database.AddInParameter(command, "CreatedObjects", DbType.Int32, GetDbValue(entity.CreatedObjects));
    Database.AddInParameter(command, "ProcessCodeBuyerSide", DbType.String, GetDbValue(entity.ProcessCodeBuyerSide));
    Database.AddInParameter(command, "ProcessCodeSupplierSide", DbType.String, GetDbValue(entity.ProcessCodeSupplierSide));
    Database.AddInParameter(command, "DocumentIdentifier", DbType.String, GetDbValue(entity.DocumentIdentifier));
    Database.AddInParameter(command, "DocumentType", DbType.String, GetDbValue(entity.DocumentType));
    Database.AddInParameter(command, "RelatedInitTransaction", DbType.String, GetDbValue(entity.RelatedInitTransaction));
    Database.AddInParameter(command, "SessionID", DbType.String, GetDbValue(entity.SessionID));
    Database.AddInParameter(command, "RemoteHostAddress", DbType.String, GetDbValue(entity.RemoteHostAddress));
    Database.AddInParameter(command, "FrontEndAddress", DbType.String, GetDbValue(entity.FrontEndAddress));
    Database.AddInParameter(command, "BackEndAddress", DbType.String, GetDbValue(entity.BackEndAddress));
    Database.AddInParameter(command, "EventType", DbType.String, GetDbValue(entity.EventType));
    Database.AddInParameter(command, "EventDescription", DbType.String, GetDbValue(entity.EventDescription));
    Database.AddInParameter(command, "EventNumber", DbType.Int32, GetDbValue(entity.EventNumber));
    Database.AddInParameter(command, "ParentUniqueIdentifier", DbType.String, GetDbValue(entity.ParentUniqueIdentifier));
    Database.AddInParameter(command, "TSUniqueReference", DbType.String, GetDbValue(entity.TSUniqueReference));
    Database.AddInParameter(command, "ContentFilename", DbType.String, GetDbValue(entity.ContentFilename));
    Database.AddInParameter(command, "Updated", DbType.Boolean, GetDbValue(entity.Updated));
    Database.AddInParameter(command, "UniqueId", DbType.Guid, GetDbValue(entity.UniqueId));
    Database.AddInParameter(command, "ExecutionUniqueId", DbType.Guid, GetDbValue(entity.ExecutionUniqueId));
    Database.AddInParameter(command, "ExecutionTime", DbType.Int32, GetDbValue(entity.ExecutionTime));
    Database.AddInParameter(command, "ParentTransaction", DbType.Int64, GetDbValue(entity.ParentTransactionId));
    Database.AddInParameter(command, "PersistOrder", DbType.Int32, GetDbValue(entity.PersistOrder));

    
}

protected override void AddInsertParameters(DbCommand command, BTLog entity)
{
    AddCommonParameters(command, entity, 1);
}

protected override void AddUpdateParameters(DbCommand command, BTLog entity)
{
    AddCommonParameters(command, entity, 2);
}

protected override void AddDeleteParameters(DbCommand command, BTLog entity)
{
    Database.AddInParameter(command, "Id", DbType.Int64, GetDbValue(entity.Id));
}

#endregion

#region IgnorableRepository Members

protected override void OnBeforeInsert(BTLog entity)
{
}

protected override void OnBeforeUpdate(BTLog entity)
{
}

protected override void InsertChildren(BTLog entity)
{
            if (entity.EnlistedTransactionsFilled)
            {
                BTLogGenerated.Repository.Save(entity.EnlistedTransactions);
            }
            if (entity.RelatedNIEsFilled)
            {
                NIELogGenerated.Repository.Save(entity.RelatedNIEs);
            }
}

//Inserts children references, works only if children are only at one level
public override void UpdateChildrenReference(BTLog entity)
{
            base.UpdateChildrenReference(entity);
            if (entity.EnlistedTransactionsFilled)
            {
                foreach (BTLog child in entity.EnlistedTransactions)
                {
                    child.ParentTransactionId = entity.Id;
                }
            }
            if (entity.RelatedNIEsFilled)
            {
                foreach (NIELog child in entity.RelatedNIEs)
                {
                    child.BTLogId = entity.Id;
                }
            }
}

protected override void UpdateChildren(BTLog entity)
{
            if (entity.EnlistedTransactionsFilled || entity.EnlistedTransactionsRemovedIdsFilled)
            {
                BTLogGenerated.Repository.Save(entity.EnlistedTransactions);
            }
            if (entity.RelatedNIEsFilled || entity.RelatedNIEsRemovedIdsFilled)
            {
                NIELogGenerated.Repository.Save(entity.RelatedNIEs);
            }
}

protected override void DeleteChildren(BTLog entity)
{
            if (entity != null && entity.EnlistedTransactions != null && entity.EnlistedTransactions.Count > 0)
            {
                entity.EnlistedTransactions.Clear();
                BTLogGenerated.Repository.Save(entity.EnlistedTransactions);
            }
            if (entity != null && entity.RelatedNIEs != null && entity.RelatedNIEs.Count > 0)
            {
                entity.RelatedNIEs.Clear();
                NIELogGenerated.Repository.Save(entity.RelatedNIEs);
            }
}

#endregion

#region Overrides


protected override InsertTable<BTLog> CreateInsertTable()
{
    return new BTLogInsertTable();
}

protected override UpdateTable<BTLog> CreateUpdateTable()
{
    return new BTLogUpdateTable();
}

protected override string GetCUDProcedureName()
{
    return "[dbo].[BTLogBulkCUD]";
}

#endregion

#region Getters

public virtual BTLog GetByUniqueId(Guid UniqueId)
{
	return GetByUniqueId(UniqueId, null, false);
}

public virtual BTLog GetByUniqueId(Guid UniqueId, bool? GetAuditFields)
{
	return GetByUniqueId(UniqueId, GetAuditFields, false);
}

public virtual BTLog GetByUniqueId(Guid UniqueId, bool? GetAuditFields, bool ignoreCaches)
{
    BTLog result;

    RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();

    repositoryParameters.AddInParameter("UniqueId", DbType.Guid, GetDbValue(UniqueId));
    // DYNAMIC SP CALL
    if (GetAuditFields.HasValue && GetAuditFields.Value)
    {
        result = base.GetCustom(repositoryParameters, "[dbo].[BTLogGetByUniqueId]", ignoreCaches, true);
    }
    else
    {
        result = base.GetCustom(repositoryParameters, "[dbo].[BTLogGetByUniqueIdWithoutAuditFields]", ignoreCaches, false);
    }

	return result;
}

public virtual BTLog BTLogGetFirstBillingStateWaiting()
{
	return BTLogGetFirstBillingStateWaiting(null, false);
}

public virtual BTLog BTLogGetFirstBillingStateWaiting(bool? GetAuditFields)
{
	return BTLogGetFirstBillingStateWaiting(GetAuditFields, false);
}

public virtual BTLog BTLogGetFirstBillingStateWaiting(bool? GetAuditFields, bool ignoreCaches)
{
    BTLog result;

    // DYNAMIC SP CALL
    if (GetAuditFields.HasValue && GetAuditFields.Value)
    {
        result = base.GetCustom("[dbo].[BTLogBTLogGetFirstBillingStateWaiting]", ignoreCaches, true);
    }
    else
    {
        result = base.GetCustom("[dbo].[BTLogBTLogGetFirstBillingStateWaitingWithoutAuditFields]", ignoreCaches, false);
    }

	return result;
}

public virtual PagedList<EventTypesFromBTLogQueryResultSet> EventTypesFromBTLog()
{
	return EventTypesFromBTLog(false);
}

public virtual PagedList<EventTypesFromBTLogQueryResultSet> EventTypesFromBTLog(bool ignoreCaches)
{
    // DYNAMIC SP CALL
    PagedList<EventTypesFromBTLogQueryResultSet> result = GetCustomList<EventTypesFromBTLogQueryResultSet>("[dbo].[BTLogEventTypesFromBTLog]", ignoreCaches);
	return result;
}



public virtual POTCountSearchQueryQueryResultSet POTCountSearchQuery(long? EventId, string SessionId, string EventDescription, int? EventType, string Market, string ProcessCode, string DocumentID, string DocumentType, string CompanyCode, string UserCode, string ClientIP, string FrontendIP, string BackendIP, string TSProvider, DateTime StartDate, DateTime EndDate, bool Succeeded, bool Failed, bool WithEventTypeOnly)
{
	return POTCountSearchQuery(EventId,SessionId,EventDescription,EventType,Market,ProcessCode,DocumentID,DocumentType,CompanyCode,UserCode,ClientIP,FrontendIP,BackendIP,TSProvider,StartDate,EndDate,Succeeded,Failed,WithEventTypeOnly, false);
}

public virtual POTCountSearchQueryQueryResultSet POTCountSearchQuery(long? EventId, string SessionId, string EventDescription, int? EventType, string Market, string ProcessCode, string DocumentID, string DocumentType, string CompanyCode, string UserCode, string ClientIP, string FrontendIP, string BackendIP, string TSProvider, DateTime StartDate, DateTime EndDate, bool Succeeded, bool Failed, bool WithEventTypeOnly, bool ignoreCaches)
{
    RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();

    repositoryParameters.AddInParameter("EventId", DbType.Int64, GetDbValue(EventId));
    repositoryParameters.AddInParameter("SessionId", DbType.String, GetDbValue(SessionId));
    repositoryParameters.AddInParameter("EventDescription", DbType.String, GetDbValue(EventDescription));
    repositoryParameters.AddInParameter("EventType", DbType.Int32, GetDbValue(EventType));
    repositoryParameters.AddInParameter("Market", DbType.String, GetDbValue(Market));
    repositoryParameters.AddInParameter("ProcessCode", DbType.String, GetDbValue(ProcessCode));
    repositoryParameters.AddInParameter("DocumentID", DbType.String, GetDbValue(DocumentID));
    repositoryParameters.AddInParameter("DocumentType", DbType.String, GetDbValue(DocumentType));
    repositoryParameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
    repositoryParameters.AddInParameter("UserCode", DbType.String, GetDbValue(UserCode));
    repositoryParameters.AddInParameter("ClientIP", DbType.String, GetDbValue(ClientIP));
    repositoryParameters.AddInParameter("FrontendIP", DbType.String, GetDbValue(FrontendIP));
    repositoryParameters.AddInParameter("BackendIP", DbType.String, GetDbValue(BackendIP));
    repositoryParameters.AddInParameter("TSProvider", DbType.String, GetDbValue(TSProvider));
    repositoryParameters.AddInParameter("StartDate", DbType.DateTime2, GetDbValue(StartDate));
    repositoryParameters.AddInParameter("EndDate", DbType.DateTime2, GetDbValue(EndDate));
    repositoryParameters.AddInParameter("Succeeded", DbType.Boolean, GetDbValue(Succeeded));
    repositoryParameters.AddInParameter("Failed", DbType.Boolean, GetDbValue(Failed));
    repositoryParameters.AddInParameter("WithEventTypeOnly", DbType.Boolean, GetDbValue(WithEventTypeOnly));

    // DYNAMIC SP CALL
    POTCountSearchQueryQueryResultSet result = GetCustom<POTCountSearchQueryQueryResultSet>(repositoryParameters, "[dbo].[BTLogPOTCountSearchQuery]", ignoreCaches);
	return result;
}

public virtual PagedList<POTSearchQueryResultSet> POTSearch(long? EventId, string SessionId, string EventDescription, int? EventType, string Market, string ProcessCode, string DocumentID, string DocumentType, string CompanyCode, string UserCode, string ClientIP, string FrontendIP, string BackendIP, string TSProvider, DateTime? StartDate, DateTime? EndDate, bool Succeeded, bool Failed, bool WithEventTypeOnly, long? StartIdx, long? EndIdx, POTSearchOrderParamEnum? OrderParam)
{
	return POTSearch(EventId,SessionId,EventDescription,EventType,Market,ProcessCode,DocumentID,DocumentType,CompanyCode,UserCode,ClientIP,FrontendIP,BackendIP,TSProvider,StartDate,EndDate,Succeeded,Failed,WithEventTypeOnly,StartIdx,EndIdx,OrderParam, false);
}

public virtual PagedList<POTSearchQueryResultSet> POTSearch(long? EventId, string SessionId, string EventDescription, int? EventType, string Market, string ProcessCode, string DocumentID, string DocumentType, string CompanyCode, string UserCode, string ClientIP, string FrontendIP, string BackendIP, string TSProvider, DateTime? StartDate, DateTime? EndDate, bool Succeeded, bool Failed, bool WithEventTypeOnly, long? StartIdx, long? EndIdx, POTSearchOrderParamEnum? OrderParam, bool ignoreCaches)
{
    RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();

    repositoryParameters.AddInParameter("EventId", DbType.Int64, GetDbValue(EventId));
    repositoryParameters.AddInParameter("SessionId", DbType.String, GetDbValue(SessionId));
    repositoryParameters.AddInParameter("EventDescription", DbType.String, GetDbValue(EventDescription));
    repositoryParameters.AddInParameter("EventType", DbType.Int32, GetDbValue(EventType));
    repositoryParameters.AddInParameter("Market", DbType.String, GetDbValue(Market));
    repositoryParameters.AddInParameter("ProcessCode", DbType.String, GetDbValue(ProcessCode));
    repositoryParameters.AddInParameter("DocumentID", DbType.String, GetDbValue(DocumentID));
    repositoryParameters.AddInParameter("DocumentType", DbType.String, GetDbValue(DocumentType));
    repositoryParameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(CompanyCode));
    repositoryParameters.AddInParameter("UserCode", DbType.String, GetDbValue(UserCode));
    repositoryParameters.AddInParameter("ClientIP", DbType.String, GetDbValue(ClientIP));
    repositoryParameters.AddInParameter("FrontendIP", DbType.String, GetDbValue(FrontendIP));
    repositoryParameters.AddInParameter("BackendIP", DbType.String, GetDbValue(BackendIP));
    repositoryParameters.AddInParameter("TSProvider", DbType.String, GetDbValue(TSProvider));
    repositoryParameters.AddInParameter("StartDate", DbType.DateTime2, GetDbValue(StartDate));
    repositoryParameters.AddInParameter("EndDate", DbType.DateTime2, GetDbValue(EndDate));
    repositoryParameters.AddInParameter("Succeeded", DbType.Boolean, GetDbValue(Succeeded));
    repositoryParameters.AddInParameter("Failed", DbType.Boolean, GetDbValue(Failed));
    repositoryParameters.AddInParameter("WithEventTypeOnly", DbType.Boolean, GetDbValue(WithEventTypeOnly));
    repositoryParameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
    repositoryParameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
    repositoryParameters.AddInParameter("OrderParam", DbType.Int32, GetDbValue(OrderParam));

    // DYNAMIC SP CALL
    PagedList<POTSearchQueryResultSet> result = GetCustomList<POTSearchQueryResultSet>(repositoryParameters, "[dbo].[BTLogPOTSearch]", ignoreCaches);
	return result;
}

public virtual bool POTSearchExport(System.IO.Stream output, long? EventId, string SessionId, string EventDescription, int? EventType, string Market, string ProcessCode, string DocumentID, string DocumentType, string CompanyCode, string UserCode, string ClientIP, string FrontendIP, string BackendIP, string TSProvider, DateTime? StartDate, DateTime? EndDate, bool Succeeded, bool Failed, bool WithEventTypeOnly, long? StartIdx, long? EndIdx, POTSearchOrderParamEnum? OrderParam, bool ignoreCaches)
{
    System.Text.Encoding my_encoding = new System.Text.UTF8Encoding(true);
    System.IO.TextWriter ExportWriter = new System.IO.StreamWriter(output, my_encoding);
    System.Text.StringBuilder line = new StringBuilder();

    PagedList<POTSearchQueryResultSet> results = this.POTSearch(EventId,SessionId,EventDescription,EventType,Market,ProcessCode,DocumentID,DocumentType,CompanyCode,UserCode,ClientIP,FrontendIP,BackendIP,TSProvider,StartDate,EndDate,Succeeded,Failed,WithEventTypeOnly,StartIdx,EndIdx,OrderParam, false);

    line.Append("EventId"); line.Append(";");
    line.Append("UniqueId"); line.Append(";");
    line.Append("SessionId"); line.Append(";");
    line.Append("EventDescription"); line.Append(";");
    line.Append("EventType"); line.Append(";");
    line.Append("ProcessCodeBuyerSide"); line.Append(";");
    line.Append("ProcessCodeSupplierSide"); line.Append(";");
    line.Append("DocumentIdentifier"); line.Append(";");
    line.Append("DocumentType"); line.Append(";");
    line.Append("CompanyCode"); line.Append(";");
    line.Append("UserCode"); line.Append(";");
    line.Append("ClientIP"); line.Append(";");
    line.Append("FrontendIP"); line.Append(";");
    line.Append("BackendIP"); line.Append(";");
    line.Append("EventDate"); line.Append(";");
    line.Append("FailureReason"); line.Append(";");
    line.Append("ResultType");
    line.AppendLine();
    ExportWriter.Write(line.ToString());

    foreach (POTSearchQueryResultSet item in results)
    {
        line = new StringBuilder();

        if (item.EventId != null) { line.Append(item.EventId); } line.Append(';');
        if (item.UniqueId != null) { line.Append(item.UniqueId); } line.Append(';');
        if (item.SessionId != null) { line.Append(item.SessionId); } line.Append(';');
        if (item.EventDescription != null) { line.Append(item.EventDescription); } line.Append(';');
        if (item.EventType != null) { line.Append(item.EventType); } line.Append(';');
        if (item.ProcessCodeBuyerSide != null) { line.Append(item.ProcessCodeBuyerSide); } line.Append(';');
        if (item.ProcessCodeSupplierSide != null) { line.Append(item.ProcessCodeSupplierSide); } line.Append(';');
        if (item.DocumentIdentifier != null) { line.Append(item.DocumentIdentifier); } line.Append(';');
        if (item.DocumentType != null) { line.Append(item.DocumentType); } line.Append(';');
        if (item.CompanyCode != null) { line.Append(item.CompanyCode); } line.Append(';');
        if (item.UserCode != null) { line.Append(item.UserCode); } line.Append(';');
        if (item.ClientIP != null) { line.Append(item.ClientIP); } line.Append(';');
        if (item.FrontendIP != null) { line.Append(item.FrontendIP); } line.Append(';');
        if (item.BackendIP != null) { line.Append(item.BackendIP); } line.Append(';');
        if (item.EventDate != null) { line.Append(item.EventDate); } line.Append(';');
        if (item.FailureReason != null) { line.Append(item.FailureReason); } line.Append(';');
        if (item.ResultType != null) { line.Append(item.ResultType); }
        line.AppendLine();
        ExportWriter.Write(line.ToString());

    }

    ExportWriter.Flush();
    ExportWriter.Close();

    return results.HasMoreEntities;
    

}

public virtual PagedList<POTSearchV2QueryResultSet> POTSearchV2()
{
	return POTSearchV2(new POTSearchV2QueryParameters(), false);
}

public virtual PagedList<POTSearchV2QueryResultSet> POTSearchV2(POTSearchV2QueryParameters args)
{
	return POTSearchV2(args, false);
}

public virtual PagedList<POTSearchV2QueryResultSet> POTSearchV2(POTSearchV2QueryParameters args, bool ignoreCaches)
{
    RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();

    repositoryParameters.AddInParameter("EventTypeCode", DbType.Int32, this.GetDbValue(args.EventTypeCode, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("EventDateFrom", DbType.DateTime2, this.GetDbValue(args.EventDateFrom, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("EventDateTo", DbType.DateTime2, this.GetDbValue(args.EventDateTo, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("BuyerProcessCode", DbType.String, this.GetDbValue(args.BuyerProcessCode, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("SupplierProcessCode", DbType.String, this.GetDbValue(args.SupplierProcessCode, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("DocUID", DbType.String, this.GetDbValue(args.DocUID, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("DocType", DbType.String, this.GetDbValue(args.DocType, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("CompanyCode", DbType.String, this.GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("UserCode", DbType.String, this.GetDbValue(args.UserCode, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("ResultType", DbType.Int32, this.GetDbValue(args.ResultType, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(args.StartIdx.HasValue ? args.StartIdx : 1, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(args.EndIdx.HasValue ? args.EndIdx : long.MaxValue, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("OrderParam", DbType.Int32, this.GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));

    // DYNAMIC SP CALL
    PagedList<POTSearchV2QueryResultSet> result = GetCustomList<POTSearchV2QueryResultSet>(repositoryParameters, "[dbo].[BTLogPOTSearchV2]", ignoreCaches);
	return result;
}

public virtual bool POTSearchV2Export(System.IO.Stream output, POTSearchV2QueryParameters args, bool ignoreCaches)
{
    System.Text.Encoding my_encoding = new System.Text.UTF8Encoding(true);
    System.IO.TextWriter ExportWriter = new System.IO.StreamWriter(output, my_encoding);
    System.Text.StringBuilder line = new StringBuilder();

    PagedList<POTSearchV2QueryResultSet> results = this.POTSearchV2(args, false);

    line.Append("EventId"); line.Append(";");
    line.Append("EventTypeCode"); line.Append(";");
    line.Append("EventTypeName"); line.Append(";");
    line.Append("EventDescription"); line.Append(";");
    line.Append("EventDate"); line.Append(";");
    line.Append("EventDateLocal"); line.Append(";");
    line.Append("BuyerProcessCode"); line.Append(";");
    line.Append("SupplierProcessCode"); line.Append(";");
    line.Append("DocUID"); line.Append(";");
    line.Append("DocType"); line.Append(";");
    line.Append("CompanyCode"); line.Append(";");
    line.Append("CompanyName"); line.Append(";");
    line.Append("UserCode"); line.Append(";");
    line.Append("UserName"); line.Append(";");
    line.Append("ResultType");
    line.AppendLine();
    ExportWriter.Write(line.ToString());

    foreach (POTSearchV2QueryResultSet item in results)
    {
        line = new StringBuilder();

        if (item.EventId != null) { line.Append(item.EventId); } line.Append(';');
        if (item.EventTypeCode != null) { line.Append(item.EventTypeCode); } line.Append(';');
        if (item.EventTypeName != null) { line.Append(item.EventTypeName); } line.Append(';');
        if (item.EventDescription != null) { line.Append(item.EventDescription); } line.Append(';');
        if (item.EventDate != null) { line.Append(item.EventDate); } line.Append(';');
        if (item.EventDateLocal != null) { line.Append(item.EventDateLocal); } line.Append(';');
        if (item.BuyerProcessCode != null) { line.Append(item.BuyerProcessCode); } line.Append(';');
        if (item.SupplierProcessCode != null) { line.Append(item.SupplierProcessCode); } line.Append(';');
        if (item.DocUID != null) { line.Append(item.DocUID); } line.Append(';');
        if (item.DocType != null) { line.Append(item.DocType); } line.Append(';');
        if (item.CompanyCode != null) { line.Append(item.CompanyCode); } line.Append(';');
        if (item.CompanyName != null) { line.Append(item.CompanyName); } line.Append(';');
        if (item.UserCode != null) { line.Append(item.UserCode); } line.Append(';');
        if (item.UserName != null) { line.Append(item.UserName); } line.Append(';');
        if (item.ResultType != null) { line.Append(item.ResultType); }
        line.AppendLine();
        ExportWriter.Write(line.ToString());

    }

    ExportWriter.Flush();
    ExportWriter.Close();

    return results.HasMoreEntities;

    
}

public virtual PagedList<POTSearchV2ForGridQueryResultSet> POTSearchV2ForGrid()
{
	return POTSearchV2ForGrid(new POTSearchV2ForGridQueryParameters(), false);
}

public virtual PagedList<POTSearchV2ForGridQueryResultSet> POTSearchV2ForGrid(POTSearchV2ForGridQueryParameters args)
{
	return POTSearchV2ForGrid(args, false);
}

public virtual PagedList<POTSearchV2ForGridQueryResultSet> POTSearchV2ForGrid(POTSearchV2ForGridQueryParameters args, bool ignoreCaches)
{
    RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();

    repositoryParameters.AddInParameter("EventTypeCode", DbType.Int32, this.GetDbValue(args.EventTypeCode, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("EventDateFrom", DbType.DateTime2, this.GetDbValue(args.EventDateFrom, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("EventDateTo", DbType.DateTime2, this.GetDbValue(args.EventDateTo, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("BuyerProcessCode", DbType.String, this.GetDbValue(args.BuyerProcessCode, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("SupplierProcessCode", DbType.String, this.GetDbValue(args.SupplierProcessCode, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("DocUID", DbType.String, this.GetDbValue(args.DocUID, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("DocType", DbType.String, this.GetDbValue(args.DocType, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("CompanyCode", DbType.String, this.GetDbValue(args.CompanyCode, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("UserCode", DbType.String, this.GetDbValue(args.UserCode, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("ResultType", DbType.Int32, this.GetDbValue(args.ResultType, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("StartIdx", DbType.Int64, this.GetDbValue(args.StartIdx.HasValue ? args.StartIdx : 1, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("EndIdx", DbType.Int64, this.GetDbValue(args.EndIdx.HasValue ? args.EndIdx : long.MaxValue, args.AddJokerCharToTextFields));
    repositoryParameters.AddInParameter("OrderParam", DbType.Int32, this.GetDbValue(args.OrderParam, args.AddJokerCharToTextFields));

    // DYNAMIC SP CALL
    PagedList<POTSearchV2ForGridQueryResultSet> result = GetCustomList<POTSearchV2ForGridQueryResultSet>(repositoryParameters, "[dbo].[BTLogPOTSearchV2ForGrid]", ignoreCaches);
	return result;
}

public override BTLog GetById(long Id)
{
	return GetById(Id, null, false);
}

public override BTLog GetById(long Id, bool? GetAuditFields)
{
	return GetById(Id, GetAuditFields, false);
}

public override BTLog GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
{
    BTLog result;

    RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();

    repositoryParameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
    // DYNAMIC SP CALL
    if (GetAuditFields.HasValue && GetAuditFields.Value)
    {
        result = base.GetCustom(repositoryParameters, "[dbo].[BTLogGetById]", ignoreCaches, true);
    }
    else
    {
        result = base.GetCustom(repositoryParameters, "[dbo].[BTLogGetByIdWithoutAuditFields]", ignoreCaches, false);
    }

	return result;
}

public virtual EntityList<BTLog> ByBTLogEnlistedTransactions(long BTLogId)
{
	return ByBTLogEnlistedTransactions(BTLogId, null, false);
}

public virtual EntityList<BTLog> ByBTLogEnlistedTransactions(long BTLogId, bool? GetAuditFields)
{
	return ByBTLogEnlistedTransactions(BTLogId, GetAuditFields, false);
}

public virtual EntityList<BTLog> ByBTLogEnlistedTransactions(long BTLogId, bool? GetAuditFields, bool ignoreCaches)
{
    EntityList<BTLog> result;

    RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();

    repositoryParameters.AddInParameter("BTLogId", DbType.Int64, GetDbValue(BTLogId));
    // DYNAMIC SP CALL
    if (GetAuditFields.HasValue && GetAuditFields.Value)
    {
        result = base.GetCustomList(repositoryParameters, "[dbo].[BTLogByBTLogEnlistedTransactions]", ignoreCaches, true, null);
    }
    else
    {
        result = base.GetCustomList(repositoryParameters, "[dbo].[BTLogByBTLogEnlistedTransactionsWithoutAuditFields]", ignoreCaches, false, null);
    }

	return result;
}

public virtual EntityList<BTLog> GetAll()
{
	return GetAll(null, false);
}

public virtual EntityList<BTLog> GetAll(bool? GetAuditFields)
{
	return GetAll(GetAuditFields, false);
}

public virtual EntityList<BTLog> GetAll(bool? GetAuditFields, bool ignoreCaches)
{
    EntityList<BTLog> result;

    // DYNAMIC SP CALL
    if (GetAuditFields.HasValue && GetAuditFields.Value)
    {
        result = base.GetCustomList("[dbo].[BTLogGetAll]", ignoreCaches, true);
    }
    else
    {
        result = base.GetCustomList("[dbo].[BTLogGetAllWithoutAuditFields]", ignoreCaches, false);
    }

	return result;
}

public virtual EntityList<BTLog> Export(string ContentFilename, DateTime StartDate, DateTime EndDate)
{
	return Export(ContentFilename,StartDate,EndDate,null, false);
}

public virtual EntityList<BTLog> Export(string ContentFilename, DateTime StartDate, DateTime EndDate, bool? GetAuditFields)
{
	return Export(ContentFilename,StartDate,EndDate,GetAuditFields, false);
}

public virtual EntityList<BTLog> Export(string ContentFilename, DateTime StartDate, DateTime EndDate, bool? GetAuditFields, bool ignoreCaches)
{
    EntityList<BTLog> result;

    RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();

    repositoryParameters.AddInParameter("ContentFilename", DbType.String, GetDbValue(ContentFilename));
    repositoryParameters.AddInParameter("StartDate", DbType.DateTime2, GetDbValue(StartDate));
    repositoryParameters.AddInParameter("EndDate", DbType.DateTime2, GetDbValue(EndDate));
    // DYNAMIC SP CALL
    result = base.GetCustomList(repositoryParameters, "[dbo].[BTLogExport]", ignoreCaches, GetAuditFields.HasValue ? GetAuditFields.Value : false , null);

	return result;
}

public virtual EntityList<BTLog> BulkLoad(EntityIdListDataRecord BTLogIds, long? StartIdx, long? EndIdx)
{
	return BulkLoad(BTLogIds,StartIdx,EndIdx,null, false);
}

public virtual EntityList<BTLog> BulkLoad(EntityIdListDataRecord BTLogIds, long? StartIdx, long? EndIdx, bool? GetAuditFields)
{
	return BulkLoad(BTLogIds,StartIdx,EndIdx,GetAuditFields, false);
}

public virtual EntityList<BTLog> BulkLoad(EntityIdListDataRecord BTLogIds, long? StartIdx, long? EndIdx, bool? GetAuditFields, bool ignoreCaches)
{
    EntityList<BTLog> result;

    RepositoryParameterCollection repositoryParameters = new RepositoryParameterCollection();

    repositoryParameters.AddInParameter("BTLogIds", DbType.Object, GetDbValue(BTLogIds));
    if(BTLogIds == null)
    {
        repositoryParameters.Last().Value = null;
    }
    repositoryParameters.AddInParameter("StartIdx", DbType.Int64, GetDbValue(StartIdx.HasValue ? StartIdx : 1));
    repositoryParameters.AddInParameter("EndIdx", DbType.Int64, GetDbValue(EndIdx.HasValue ? EndIdx : long.MaxValue));
    // DYNAMIC SP CALL
    if (GetAuditFields.HasValue && GetAuditFields.Value)
    {
        result = base.GetCustomList(repositoryParameters, "[dbo].[BTLogBulkLoad]", ignoreCaches, true, null);
    }
    else
    {
        result = base.GetCustomList(repositoryParameters, "[dbo].[BTLogBulkLoadWithoutAuditFields]", ignoreCaches, false, null);
    }

	return result;
}

#endregion

	}
}
