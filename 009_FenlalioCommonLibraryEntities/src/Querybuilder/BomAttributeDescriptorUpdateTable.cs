/*
 * Turns attribute descriptors into SqlDataRecord rows for bulk updates. Each row repeats the
 * insert columns except PersistOrder, and adds Id, VersionNumber and a zero-based RowIdx. The
 * generated repository's CreateUpdateTable returns an empty instance of this class.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    public class BomAttributeDescriptorUpdateTable : UpdateTable<BomAttributeDescriptor>, IEnumerable<SqlDataRecord>
    {
	    public BomAttributeDescriptorUpdateTable()
		{
		}
	
	    public BomAttributeDescriptorUpdateTable(IEnumerable<BomAttributeDescriptor> list)
			: base(list)
		{
		}
	    #region Implementation of IEnumerable
	    
	    /// <summary>
	    /// Row index is kept per instance and reset to 0 at the start of each enumeration.
	    /// </summary>
	    private int counter = 0;
	    
	    /// <summary>
	    /// This is an explicit interface implementation, so only an
	    /// IEnumerable&lt;SqlDataRecord&gt; reference reaches it. The foreach inside walks the
	    /// stored descriptor entities through the base table.
	    /// </summary>
	    IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
	    {
	        // The ordinals used in the Set calls follow this order: 0 to 10 hold the descriptor
	        // fields, 11 holds Id, 12 holds VersionNumber and 13 holds RowIdx.
	        SqlMetaData[] cols = { 
	                new SqlMetaData("Name", SqlDbType.NVarChar, 100),
	                new SqlMetaData("Label", SqlDbType.NVarChar, 100),
	                new SqlMetaData("RelatedBomName", SqlDbType.NVarChar, 100),
	                new SqlMetaData("KeyName", SqlDbType.NVarChar, 100),
	                new SqlMetaData("RelatedKeyName", SqlDbType.NVarChar, 100),
	                new SqlMetaData("HasBridge", SqlDbType.Bit),
	                new SqlMetaData("BridgeKeyName", SqlDbType.NVarChar, 100),
	                new SqlMetaData("BridgeRelatedKeyName", SqlDbType.NVarChar, 100),
	                new SqlMetaData("BridgeBomName", SqlDbType.NVarChar, 100),
	                new SqlMetaData("DataType", SqlDbType.Int),
	                new SqlMetaData("EnumFullName", SqlDbType.NVarChar, 100),
	                new SqlMetaData("Id", SqlDbType.BigInt),
	                new SqlMetaData("VersionNumber", SqlDbType.Int),
	                new SqlMetaData("RowIdx", SqlDbType.Int)
	                };
	
	        // A single record is reused for every yielded row. Each value must be consumed before
	        // the next MoveNext overwrites it.
	        var _dataRecord = new SqlDataRecord(cols);
	        // The iterator body runs lazily, so this reset happens on the first MoveNext and not
	        // when GetEnumerator is called.
	        counter = 0;
	
	        foreach(BomAttributeDescriptor item in this)
	        {
	            _dataRecord.SetString(0, item.Name);
                _dataRecord.SetString(1, item.Label);
                // Null optional strings and a null HasBridge are sent as DBNull. Name and Label
                // are passed directly.
                if (item.RelatedBomName != null){
                    _dataRecord.SetString(2, item.RelatedBomName);
                }else{
                    _dataRecord.SetDBNull(2);
                }
                if (item.KeyName != null){
                    _dataRecord.SetString(3, item.KeyName);
                }else{
                    _dataRecord.SetDBNull(3);
                }
                if (item.RelatedKeyName != null){
                    _dataRecord.SetString(4, item.RelatedKeyName);
                }else{
                    _dataRecord.SetDBNull(4);
                }
                if(item.HasBridge != null)
                {
                 
                _dataRecord.SetBoolean(5, item.HasBridge.Value);
                }
                else { _dataRecord.SetDBNull(5); }
                if (item.BridgeKeyName != null){
                    _dataRecord.SetString(6, item.BridgeKeyName);
                }else{
                    _dataRecord.SetDBNull(6);
                }
                if (item.BridgeRelatedKeyName != null){
                    _dataRecord.SetString(7, item.BridgeRelatedKeyName);
                }else{
                    _dataRecord.SetDBNull(7);
                }
                if (item.BridgeBomName != null){
                    _dataRecord.SetString(8, item.BridgeBomName);
                }else{
                    _dataRecord.SetDBNull(8);
                }
                _dataRecord.SetInt32(9, (int)item.DataType);
                if (item.EnumFullName != null){
                    _dataRecord.SetString(10, item.EnumFullName);
                }else{
                    _dataRecord.SetDBNull(10);
                }
                // Id and VersionNumber are written without null checks.
                _dataRecord.SetInt64(11, item.Id);
                _dataRecord.SetInt32(12, item.VersionNumber);
                // The post-increment writes the current value and then advances it. For three
                // items, the rows get RowIdx 0, 1 and 2.
                _dataRecord.SetInt32(13, counter++);
	
		        // Called last, so the entity sees a fully populated record, including RowIdx,
		        // before it is yielded.
		        item.PrepareDataRecord(_dataRecord);
		        
		        yield return _dataRecord;
	        }
	    }
	    #endregion
    }
}
