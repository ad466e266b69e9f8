using System.Collections;
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;


namespace Fenlalio.Receiver.Entities.Documents
{
[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
public class DocumentRoleUpdateTable : UpdateTable<DocumentRole>, IEnumerable<SqlDataRecord>
{
    private int counter;
    
    public DocumentRoleUpdateTable()
    {
    }

    public DocumentRoleUpdateTable(IEnumerable<DocumentRole> list ) : base(list)
    {
    }

    IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
    {
      SqlDataRecord record = new SqlDataRecord(new SqlMetaData("DocName", SqlDbType.NVarChar, 100), new SqlMetaData("DocId", SqlDbType.NVarChar, 100), new SqlMetaData("IsEncrypted", SqlDbType.Bit), new SqlMetaData("Role", SqlDbType.NVarChar, 100), new SqlMetaData("Id", SqlDbType.BigInt), new SqlMetaData("VersionNumber", SqlDbType.Int), new SqlMetaData("RowIdx", SqlDbType.Int));

      counter = 0;
      foreach (DocumentRole entity in this)
      {
          record.SetString(0, entity.DocName);
          record.SetString(1, entity.DocId);
          record.SetBoolean(2, entity.IsEncrypted);
          record.SetString(3, entity.Role);
          record.SetInt64(4, entity.Id);
          record.SetInt32(5, entity.VersionNumber);
          record.SetInt32(6, counter++);
          entity.PrepareDataRecord(record);
        yield return record;
      }
    }
}


public class DocumentRoleDeleteTable : DeleteTable 
{
    public DocumentRoleDeleteTable(IEnumerable<long> items)
        : base(items)
    {
    }
}
}
