/*
 * Turns a list of attribute descriptors into a stream of SqlDataRecord rows that can be sent to
 * SQL Server as a table-valued parameter. Each row has twelve columns in a fixed order. Nullable
 * text and bit fields become DBNull. The generated repository's CreateInsertTable returns an empty
 * instance of this class for its bulk work.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Entities.Querybuilder;


namespace Fenlalio.CommonLibrary.Entities.Querybuilder
{
    public class BomAttributeDescriptorInsertTable : InsertTable<BomAttributeDescriptor>, IEnumerable<SqlDataRecord>
    {
	    public BomAttributeDescriptorInsertTable()
		{
		}
	
	    public BomAttributeDescriptorInsertTable(IEnumerable<BomAttributeDescriptor> list)
			: base(list)
		{
		}
	    #region Implementation of IEnumerable
	    /// <summary>
	    /// This is an explicit interface implementation, so it runs only through an
	    /// IEnumerable&lt;SqlDataRecord&gt; reference. The foreach below instead walks the stored
	    /// descriptor entities.
	    /// </summary>
	    IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
	    {
	        // The ordinals passed to the Set calls below index into this array. Adding, removing
	        // or reordering a column means changing every later ordinal.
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
	                new SqlMetaData("PersistOrder", SqlDbType.Int) 
	                };

	        // One record is created and reused for every row. Each yield returns the same object
	        // with its values overwritten, so a consumer must read a row before advancing.
	        var _dataRecord = new SqlDataRecord(cols);

	        foreach(BomAttributeDescriptor item in this)
	        {
	            _dataRecord.SetString(0, item.Name);
                _dataRecord.SetString(1, item.Label);
                // Optional text fields are checked for null and written as DBNull. Name and Label
                // are written without a check.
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
                // DataType is cast to its integer value for the Int column.
                _dataRecord.SetInt32(9, (int)item.DataType);
                if (item.EnumFullName != null){
                    _dataRecord.SetString(10, item.EnumFullName);
                }else{
                    _dataRecord.SetDBNull(10);
                }
                _dataRecord.SetInt32(11, item.PersistOrder);

		        // Runs after all twelve fields are set, so the entity can adjust the record before
		        // it is yielded.
		        item.PrepareDataRecord(_dataRecord);
		        
		        yield return _dataRecord;
	        }
	    }
	    #endregion
    }
}
