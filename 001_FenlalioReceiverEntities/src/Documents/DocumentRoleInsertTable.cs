using System.Collections;
using System.Collections.Generic;
using System.Data;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;


namespace Fenlalio.Receiver.Entities.Documents
{
[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
public class DocumentRoleInsertTable : InsertTable<DocumentRole>, IEnumerable<SqlDataRecord>
{
    public DocumentRoleInsertTable() 
    {
    }

    public DocumentRoleInsertTable(IEnumerable<DocumentRole> list ) : base(list)
    {
    }

    IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
    {
      SqlDataRecord record = new SqlDataRecord(new SqlMetaData("DocName", SqlDbType.NVarChar, 100), new SqlMetaData("DocId", SqlDbType.NVarChar, 100), new SqlMetaData("IsEncrypted", SqlDbType.Bit), new SqlMetaData("Role", SqlDbType.NVarChar, 100), new SqlMetaData("PersistOrder", SqlDbType.Int));

      foreach (DocumentRole entity in this)
      {
          record.SetString(0, entity.DocName);
          record.SetString(1, entity.DocId);
          record.SetBoolean(2, entity.IsEncrypted);
          record.SetString(3, entity.Role);
          record.SetInt32(4, entity.PersistOrder);
        entity.PrepareDataRecord(record);
        yield return record;
      }
    }
}
}
