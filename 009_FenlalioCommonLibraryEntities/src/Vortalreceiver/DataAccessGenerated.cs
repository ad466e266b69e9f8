/*
 * Maps receipt data between .NET objects and database rows in both directions. The query-parameter
 * classes hold search criteria as plain properties. Each result-set class implements
 * IFillable.Fill to copy named columns from the current IDataReader row into its properties,
 * skipping columns that are DB null. An empty subclass inherits that mapping unchanged.
 * FenlalioReceiptInsertTable goes the other way: its explicit IEnumerable<SqlDataRecord>
 * enumerator streams the receipts it holds as rows of one reused 38-column record, the shape a
 * table-valued parameter takes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Data.Common; 
using System.Linq;
using Microsoft.SqlServer.Server; 
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Messages;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{ 
    public partial class FenlalioReceiptRepository : FenlalioReceiptRepositoryGenerated
    {		
        /// <summary>
        /// Only forwards databaseName to the base constructor; the class body adds no members, so
        /// all repository behaviour comes from the base type.
        /// </summary>
        public FenlalioReceiptRepository(String databaseName) : base(databaseName) {            
        }
    }
    
    public partial class BuyerReceiptSearchQueryParameters : BaseEntity4Search
    {
        /// <summary>
        /// Holds criteria with no logic of its own; Code and PPI are plain strings, so null and
        /// empty string are separate values for whatever query consumes them.
        /// </summary>
        public String Code { get; set; }
        public String PPI { get; set; }
    }
    
    public partial class ReceiptIndexedSearchQueryParameters : BaseEntity4Search
    {
        public String Code { get; set; }
        public String UniqueIdentifier { get; set; }
        /// <summary>
        /// The nullable enums and dates here can be null, a state distinct from every enum member
        /// and every DateTime, unlike the non-nullable counterparts in the result-set classes.
        /// </summary>
        public DocumentTypeEnum? DocumentType { get; set; }
        public String PPI { get; set; }
        public MessageOriginSideEnum? ReceiptSide { get; set; }
        public String DocumentReference { get; set; }
        public String DocumentDescription { get; set; }
        public ReceiptEventEnum? EventType { get; set; }
        /// <summary>
        /// DateFrom and DateTo are independent nullable values; nothing in this class relates one
        /// to the other.
        /// </summary>
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public String ProcedureUniqueIdentifier { get; set; }
        public ReceiptIndexedSearchOrderParamEnum? OrderParam { get; set; }
        public String AllWords2Search { get; set; }
    }
    
    public partial class ReceiptSearchQueryParameters : BaseEntity4Search
    {
        public String Code { get; set; }
        /// <summary>
        /// The four word-search strings are independent properties; this class neither splits nor
        /// combines them.
        /// </summary>
        public String AllWords2Search { get; set; }
        public String ExactPhrase2Search { get; set; }
        public String OneOrMoreWords2Search { get; set; }
        public String WordsToExclude2Search { get; set; }
        public String UniqueIdentifier { get; set; }
        public DocumentTypeEnum? DocumentType { get; set; }
        public String DocumentReference { get; set; }
        public String DocumentDescription { get; set; }
        public ReceiptEventEnum? EventType { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public ReceiptSearchOrderParamEnum? OrderParam { get; set; }
    }
    
    public partial class SupplierReceiptSearchQueryParameters : BaseEntity4Search
    {
        /// <summary>
        /// Has the same two properties as BuyerReceiptSearchQueryParameters but is a separate type.
        /// </summary>
        public String Code { get; set; }
        public String PPI { get; set; }
    }
    
    public partial class BuyerReceiptSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
    { 
        /// <summary>
        /// DocumentType, CreatedDate, EventType and ReceiptId are non-nullable value types, so
        /// after Fill a DB null in their column cannot be told apart from the type's default value.
        /// </summary>
        public virtual String UniqueIdentifier { get; set; }
        public virtual DocumentTypeEnum DocumentType { get; set; }
        public virtual String DocumentDescription { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        public virtual String DocumentReference { get; set; }
        public virtual ReceiptEventEnum EventType { get; set; }
        public virtual Int64 ReceiptId { get; set; }
        
        /// <summary>
        /// Each column is looked up by name through GetOrdinal, which throws
        /// IndexOutOfRangeException when the reader has no column of that name, so the query must
        /// return all seven columns. A DB-null column leaves its property untouched: on a new
        /// instance CreatedDate stays DateTime.MinValue and ReceiptId stays 0. Fill reads only the
        /// current row; advancing the reader is left to the caller.
        /// </summary>
        public void Fill(IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("UniqueIdentifier")))
            {
                UniqueIdentifier = GetString(dr, "UniqueIdentifier");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentType")))
            {
                // The cast accepts any integer, so a stored value with no matching
                // DocumentTypeEnum member still produces an enum holding that number; for example,
                // 99 becomes (DocumentTypeEnum)99.
                DocumentType = (DocumentTypeEnum)GetInt32(dr, "DocumentType");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentDescription")))
            {
                DocumentDescription = GetString(dr, "DocumentDescription");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("CreatedDate")))
            {
                CreatedDate = GetDateTime(dr, "CreatedDate");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentReference")))
            {
                DocumentReference = GetString(dr, "DocumentReference");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("EventType")))
            {
                EventType = (ReceiptEventEnum)GetInt32(dr, "EventType");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("ReceiptId")))
            {
                ReceiptId = GetInt64(dr, "ReceiptId");
            }
        }  
    }

    public partial class BuyerReceiptSearchQueryResultSet : BuyerReceiptSearchQueryResultSetGenerated
    { 
    
    }
    
    public partial class ReceiptIndexedSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
    { 
        /// <summary>
        /// Has the same seven properties and the same Fill mapping as
        /// BuyerReceiptSearchQueryResultSetGenerated; a change to one copy of this mapping does not
        /// carry over to the other receipt result sets.
        /// </summary>
        public virtual String UniqueIdentifier { get; set; }
        public virtual DocumentTypeEnum DocumentType { get; set; }
        public virtual String DocumentDescription { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        public virtual String DocumentReference { get; set; }
        public virtual ReceiptEventEnum EventType { get; set; }
        public virtual Int64 ReceiptId { get; set; }
        
        /// <summary>
        /// Column names match the other receipt result sets exactly. Every one of these queries
        /// must therefore return the same column aliases, even though
        /// ReceiptIndexedSearchQueryParameters carries filters the other parameter classes lack.
        /// </summary>
        public void Fill(IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("UniqueIdentifier")))
            {
                UniqueIdentifier = GetString(dr, "UniqueIdentifier");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentType")))
            {
                DocumentType = (DocumentTypeEnum)GetInt32(dr, "DocumentType");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentDescription")))
            {
                DocumentDescription = GetString(dr, "DocumentDescription");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("CreatedDate")))
            {
                CreatedDate = GetDateTime(dr, "CreatedDate");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentReference")))
            {
                DocumentReference = GetString(dr, "DocumentReference");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("EventType")))
            {
                // As with DocumentType, any integer in EventType converts to ReceiptEventEnum,
                // whether or not it names a defined member.
                EventType = (ReceiptEventEnum)GetInt32(dr, "EventType");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("ReceiptId")))
            {
                ReceiptId = GetInt64(dr, "ReceiptId");
            }
        }  
    }

    public partial class ReceiptIndexedSearchQueryResultSet : ReceiptIndexedSearchQueryResultSetGenerated
    { 
    
    }
    
    public partial class ReceiptSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
    { 
        /// <summary>
        /// Uses the same seven-column mapping again, so the query behind this result set must
        /// return the same column names.
        /// </summary>
        public virtual String UniqueIdentifier { get; set; }
        public virtual DocumentTypeEnum DocumentType { get; set; }
        public virtual String DocumentDescription { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        public virtual String DocumentReference { get; set; }
        public virtual ReceiptEventEnum EventType { get; set; }
        public virtual Int64 ReceiptId { get; set; }
        
        /// <summary>
        /// Fill assigns only non-null columns. Calling it twice on one instance can therefore keep
        /// values from the first row wherever the second row has nulls.
        /// </summary>
        public void Fill(IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("UniqueIdentifier")))
            {
                UniqueIdentifier = GetString(dr, "UniqueIdentifier");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentType")))
            {
                DocumentType = (DocumentTypeEnum)GetInt32(dr, "DocumentType");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentDescription")))
            {
                DocumentDescription = GetString(dr, "DocumentDescription");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("CreatedDate")))
            {
                CreatedDate = GetDateTime(dr, "CreatedDate");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentReference")))
            {
                DocumentReference = GetString(dr, "DocumentReference");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("EventType")))
            {
                EventType = (ReceiptEventEnum)GetInt32(dr, "EventType");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("ReceiptId")))
            {
                ReceiptId = GetInt64(dr, "ReceiptId");
            }
        }  
    }

    public partial class ReceiptSearchQueryResultSet : ReceiptSearchQueryResultSetGenerated
    { 
    
    }
    
    public partial class SupplierReceiptSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
    { 
        /// <summary>
        /// Uses the same seven-column mapping as the other receipt search result sets.
        /// </summary>
        public virtual String UniqueIdentifier { get; set; }
        public virtual DocumentTypeEnum DocumentType { get; set; }
        public virtual String DocumentDescription { get; set; }
        public virtual DateTime CreatedDate { get; set; }
        public virtual String DocumentReference { get; set; }
        public virtual ReceiptEventEnum EventType { get; set; }
        public virtual Int64 ReceiptId { get; set; }
        
        /// <summary>
        /// Columns are read in property order. A missing column throws at its GetOrdinal before the
        /// later properties are set, which leaves the instance partly filled.
        /// </summary>
        public void Fill(IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("UniqueIdentifier")))
            {
                UniqueIdentifier = GetString(dr, "UniqueIdentifier");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentType")))
            {
                DocumentType = (DocumentTypeEnum)GetInt32(dr, "DocumentType");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentDescription")))
            {
                DocumentDescription = GetString(dr, "DocumentDescription");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("CreatedDate")))
            {
                CreatedDate = GetDateTime(dr, "CreatedDate");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("DocumentReference")))
            {
                DocumentReference = GetString(dr, "DocumentReference");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("EventType")))
            {
                EventType = (ReceiptEventEnum)GetInt32(dr, "EventType");
            }
            if (!dr.IsDBNull(dr.GetOrdinal("ReceiptId")))
            {
                ReceiptId = GetInt64(dr, "ReceiptId");
            }
        }  
    }

    public partial class SupplierReceiptSearchQueryResultSet : SupplierReceiptSearchQueryResultSetGenerated
    { 
    
    }
    
    public partial class FenlalioReceiptByDocumentSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
    { 
        /// <summary>
        /// Only CreatedDate is mapped; any other column the query returns is ignored, and a DB-null
        /// date leaves DateTime.MinValue on a new instance.
        /// </summary>
        public virtual DateTime CreatedDate { get; set; }
        
        public void Fill(IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("CreatedDate")))
            {
                CreatedDate = GetDateTime(dr, "CreatedDate");
            }
        }  
    }

    public partial class FenlalioReceiptByDocumentSearchQueryResultSet : FenlalioReceiptByDocumentSearchQueryResultSetGenerated
    { 
    
    }
    
    public partial class FenlalioReceiptSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
    { 
        /// <summary>
        /// ProviderName stays null when the column is DB null, since null is the default for a
        /// string property.
        /// </summary>
        public virtual String ProviderName { get; set; }
        
        public void Fill(IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("ProviderName")))
            {
                ProviderName = GetString(dr, "ProviderName");
            }
        }  
    }

    public partial class FenlalioReceiptSearchQueryResultSet : FenlalioReceiptSearchQueryResultSetGenerated
    { 
    
    }
    
    public partial class GetAllFenlalioReceiptIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
    { 
        /// <summary>
        /// Id is the only mapped column; a DB-null Id leaves 0, which cannot be told apart from a
        /// real Id of 0.
        /// </summary>
        public virtual Int64 Id { get; set; }
        
        public void Fill(IDataReader dr)
        {
            if (!dr.IsDBNull(dr.GetOrdinal("Id")))
            {
                Id = GetInt64(dr, "Id");
            }
        }  
    }

    public partial class GetAllFenlalioReceiptIdsQueryResultSet : GetAllFenlalioReceiptIdsQueryResultSetGenerated
    { 
    
    }
    
    public partial class FenlalioReceiptInsertTable : InsertTable<FenlalioReceipt>, IEnumerable<SqlDataRecord>
    {        
        /// <summary>
        /// Starts with no receipts; enumeration reads whatever the collection holds at that moment,
        /// so receipts added after construction are streamed too.
        /// </summary>
        public FenlalioReceiptInsertTable()
        {
        }
        /// <summary>
        /// The receipts are handed to the base InsertTable. Enumeration later reads them back
        /// through the List&lt;FenlalioReceipt&gt; cast.
        /// </summary>
        public FenlalioReceiptInsertTable(IEnumerable<FenlalioReceipt> list) : base(list){ }
        
        /// <summary>
        /// This is an explicit interface implementation, so it is reached only through an
        /// IEnumerable&lt;SqlDataRecord&gt; reference, as when the object is supplied as the value
        /// of a structured table-valued parameter.
        /// </summary>
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
        {
            // One SqlDataRecord is built per enumeration and reused for every row: each pass
            // overwrites its fields and yields the same instance, so a consumer must read a record
            // before advancing. The metadata order fixes the ordinals 0 to 37 used by the Set
            // calls below. It must line up with the server table type, which table-valued
            // parameters match by position, so inserting a column here shifts every later index;
            // CreatedDate is 0 and PersistOrder is 37.
            var sdr = new SqlDataRecord(
                new SqlMetaData("CreatedDate",System.Data.SqlDbType.DateTime2),
                new SqlMetaData("CompanyThatExecute",System.Data.SqlDbType.NVarChar, 50),
                new SqlMetaData("CompanyLegalNameThatExecute",System.Data.SqlDbType.NVarChar, 150),
                new SqlMetaData("CompanyThatExecuteVAT",System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("DestinationCompanyCode",System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("DestinationCompanyLegalName",System.Data.SqlDbType.NVarChar, 300),
                new SqlMetaData("DestinationCompanyVAT",System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("UserThatExecute",System.Data.SqlDbType.NVarChar, 50),
                new SqlMetaData("UserThatExecuteName",System.Data.SqlDbType.NVarChar, 160),
                new SqlMetaData("NumberOfAttachements",System.Data.SqlDbType.Int),
                new SqlMetaData("ProcedureReference",System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("ProcedureUniqueIdentifier",System.Data.SqlDbType.NVarChar, 50),
                new SqlMetaData("BuyerCompany",System.Data.SqlDbType.NVarChar, 50),
                new SqlMetaData("BuyerCompanyThatExecute",System.Data.SqlDbType.NVarChar, 300),
                new SqlMetaData("BuyerCompanyThatExecuteVAT",System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("BuyerCountry",System.Data.SqlDbType.NVarChar, 300),
                new SqlMetaData("ProviderName",System.Data.SqlDbType.NVarChar, 100),
                new SqlMetaData("GeneratedTime",System.Data.SqlDbType.DateTime2),
                new SqlMetaData("TimeStampToken",System.Data.SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("HashData",System.Data.SqlDbType.NVarChar, 1000),
                new SqlMetaData("ReceiptEvent",System.Data.SqlDbType.Int),
                new SqlMetaData("Scope",System.Data.SqlDbType.Int),
                new SqlMetaData("DocumentType",System.Data.SqlDbType.Int),
                new SqlMetaData("IsSigned",System.Data.SqlDbType.Int),
                new SqlMetaData("Hidden",System.Data.SqlDbType.Bit),
                new SqlMetaData("PPI",System.Data.SqlDbType.NVarChar, 300),
                new SqlMetaData("DocumentReference",System.Data.SqlDbType.NVarChar, 300),
                new SqlMetaData("DocumentDescription",System.Data.SqlDbType.NVarChar, 300),
                new SqlMetaData("LotsRepliedTo",System.Data.SqlDbType.NVarChar, SqlMetaData.Max),
                new SqlMetaData("SubmissionType",System.Data.SqlDbType.Int),
                new SqlMetaData("MessageType",System.Data.SqlDbType.Int),
                new SqlMetaData("BuyerPPI",System.Data.SqlDbType.NVarChar, 500),
                new SqlMetaData("SupplierPPI",System.Data.SqlDbType.NVarChar, 500),
                new SqlMetaData("ReceiptSide",System.Data.SqlDbType.Int),
                new SqlMetaData("EnvelopeLabel",System.Data.SqlDbType.NVarChar, 300),
                new SqlMetaData("UniqueIdentifier",System.Data.SqlDbType.NVarChar, 50),
                new SqlMetaData("FenlalioPackageReceipt",System.Data.SqlDbType.BigInt),
                new SqlMetaData("PersistOrder",System.Data.SqlDbType.Int) 
            );

            // This relies on the instance being a List<FenlalioReceipt>. If it is not, the cast
            // throws InvalidCastException. An empty list yields no records at all, and ADO.NET
            // rejects an empty IEnumerable<SqlDataRecord> as a table-valued parameter. Callers
            // with nothing to insert therefore must not pass this table.
            foreach(var item in (List<FenlalioReceipt>)this )
            {
                // Non-nullable columns are written directly with no DB-null branch; CreatedDate,
                // CompanyThatExecute and CompanyLegalNameThatExecute fill ordinals 0 to 2.
                sdr.SetDateTime(0, item.CreatedDate);
                sdr.SetString(1, item.CompanyThatExecute);
                sdr.SetString(2, item.CompanyLegalNameThatExecute);
                // Nullable reference columns follow this pattern: a null property becomes
                // SetDBNull on its ordinal instead of a SetString call. Every ordinal must be
                // assigned on each pass, because the record is shared and a skipped field would
                // keep the previous receipt's value.
                if (item.CompanyThatExecuteVAT != null)
                {
                    sdr.SetString(3, item.CompanyThatExecuteVAT);
                }
                else
                {
                    sdr.SetDBNull(3);
                }
                if (item.DestinationCompanyCode != null)
                {
                    sdr.SetString(4, item.DestinationCompanyCode);
                }
                else
                {
                    sdr.SetDBNull(4);
                }
                if (item.DestinationCompanyLegalName != null)
                {
                    sdr.SetString(5, item.DestinationCompanyLegalName);
                }
                else
                {
                    sdr.SetDBNull(5);
                }
                if (item.DestinationCompanyVAT != null)
                {
                    sdr.SetString(6, item.DestinationCompanyVAT);
                }
                else
                {
                    sdr.SetDBNull(6);
                }
                // Ordinals 7 and 8 are written with no null branch, like ordinals 0 to 2.
                sdr.SetString(7, item.UserThatExecute);
                sdr.SetString(8, item.UserThatExecuteName);
                // NumberOfAttachements is written as a plain int, so a count of zero is stored as
                // 0, never as DB null.
                sdr.SetInt32(9, item.NumberOfAttachements);
                if (item.ProcedureReference != null)
                {
                    sdr.SetString(10, item.ProcedureReference);
                }
                else
                {
                    sdr.SetDBNull(10);
                }
                if (item.ProcedureUniqueIdentifier != null)
                {
                    sdr.SetString(11, item.ProcedureUniqueIdentifier);
                }
                else
                {
                    sdr.SetDBNull(11);
                }
                if (item.BuyerCompany != null)
                {
                    sdr.SetString(12, item.BuyerCompany);
                }
                else
                {
                    sdr.SetDBNull(12);
                }
                if (item.BuyerCompanyThatExecute != null)
                {
                    sdr.SetString(13, item.BuyerCompanyThatExecute);
                }
                else
                {
                    sdr.SetDBNull(13);
                }
                if (item.BuyerCompanyThatExecuteVAT != null)
                {
                    sdr.SetString(14, item.BuyerCompanyThatExecuteVAT);
                }
                else
                {
                    sdr.SetDBNull(14);
                }
                if (item.BuyerCountry != null)
                {
                    sdr.SetString(15, item.BuyerCountry);
                }
                else
                {
                    sdr.SetDBNull(15);
                }
                // Ordinals 16 to 20 are written unconditionally, and the cast turns ReceiptEvent
                // into the int that the Int column at ordinal 20 expects.
                sdr.SetString(16, item.ProviderName);
                sdr.SetDateTime(17, item.GeneratedTime);
                // TimeStampToken goes to an NVarChar column declared with SqlMetaData.Max, so it
                // has no fixed length limit, unlike HashData at ordinal 19 with its 1000
                // characters.
                sdr.SetString(18, item.TimeStampToken);
                sdr.SetString(19, item.HashData);
                sdr.SetInt32(20, (int)item.ReceiptEvent);
                // Nullable value types use HasValue: a present value is cast to int and an absent
                // one becomes DB null, so a null Scope stays distinguishable from a Scope whose
                // value casts to 0.
                if (item.Scope.HasValue)
                {
                    sdr.SetInt32(21, (int)item.Scope.Value);
                }
                else
                {
                    sdr.SetDBNull(21);
                }
                if (item.DocumentType.HasValue)
                {
                    sdr.SetInt32(22, (int)item.DocumentType.Value);
                }
                else
                {
                    sdr.SetDBNull(22);
                }
                // IsSigned goes to an Int column through an int cast, not to a Bit column like
                // Hidden at ordinal 24.
                if (item.IsSigned.HasValue)
                {
                    sdr.SetInt32(23, (int)item.IsSigned.Value);
                }
                else
                {
                    sdr.SetDBNull(23);
                }
                // Hidden is the only Bit column and is written without a null branch.
                sdr.SetBoolean(24, item.Hidden);
                if (item.PPI != null)
                {
                    sdr.SetString(25, item.PPI);
                }
                else
                {
                    sdr.SetDBNull(25);
                }
                if (item.DocumentReference != null)
                {
                    sdr.SetString(26, item.DocumentReference);
                }
                else
                {
                    sdr.SetDBNull(26);
                }
                if (item.DocumentDescription != null)
                {
                    sdr.SetString(27, item.DocumentDescription);
                }
                else
                {
                    sdr.SetDBNull(27);
                }
                // LotsRepliedTo, like TimeStampToken, targets an NVarChar column declared with
                // SqlMetaData.Max, and null becomes DB null.
                if (item.LotsRepliedTo != null)
                {
                    sdr.SetString(28, item.LotsRepliedTo);
                }
                else
                {
                    sdr.SetDBNull(28);
                }
                if (item.SubmissionType.HasValue)
                {
                    sdr.SetInt32(29, (int)item.SubmissionType.Value);
                }
                else
                {
                    sdr.SetDBNull(29);
                }
                if (item.MessageType.HasValue)
                {
                    sdr.SetInt32(30, (int)item.MessageType.Value);
                }
                else
                {
                    sdr.SetDBNull(30);
                }
                if (item.BuyerPPI != null)
                {
                    sdr.SetString(31, item.BuyerPPI);
                }
                else
                {
                    sdr.SetDBNull(31);
                }
                if (item.SupplierPPI != null)
                {
                    sdr.SetString(32, item.SupplierPPI);
                }
                else
                {
                    sdr.SetDBNull(32);
                }
                if (item.ReceiptSide.HasValue)
                {
                    sdr.SetInt32(33, (int)item.ReceiptSide.Value);
                }
                else
                {
                    sdr.SetDBNull(33);
                }
                if (item.EnvelopeLabel != null)
                {
                    sdr.SetString(34, item.EnvelopeLabel);
                }
                else
                {
                    sdr.SetDBNull(34);
                }
                // UniqueIdentifier at ordinal 35 is written without a null check, unlike most of
                // the string columns around it.
                sdr.SetString(35, item.UniqueIdentifier);
                // The source property is FenlalioPackageReceiptId, but the column is
                // FenlalioPackageReceipt (BigInt) at ordinal 36.
                if (item.FenlalioPackageReceiptId.HasValue)
                {
                    sdr.SetInt64(36, item.FenlalioPackageReceiptId.Value);
                }
                else
                {
                    sdr.SetDBNull(36);
                }
                // PersistOrder at ordinal 37 is the last column and is written as a plain int with
                // no null branch.
                sdr.SetInt32(37, item.PersistOrder);
                ((BaseEntity)item).PrepareDataRecord(sdr);
                // By the time the record is yielded, all 38 ordinals are set and the base entity's
                // PrepareDataRecord has run on this same record; the next step of the loop
                // overwrites it with the following receipt.
                yield return sdr;
            }
            // Ends the sequence after the loop. Because this is an iterator, the record
            // construction, the cast, the Set calls and PrepareDataRecord all run only once the
            // consumer starts iterating.
            yield break;
        }
    }	
}
