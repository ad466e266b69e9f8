/*
 * Maps one row of a query result that has Name and SentenceCode columns onto an entity through
 * Fill.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Text;
using System.Transactions;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;



namespace Fenlalio.CommonLibrary.Entities.Globalsearch 
{
  public class GetSystemObjectsThatAreVisibleInQueryResultSetGenerated : BaseEntity4Search, IFillable {
  
    public virtual string Name { get; set; }
    public virtual string SentenceCode { get; set; }
  
    /// <summary>
    /// Each column is looked up by name, so column order does not matter, but a result lacking
    /// either column fails in GetOrdinal; a NULL value leaves the property as it was.
    /// </summary>
    public void Fill(IDataReader dr) {
      if (!dr.IsDBNull(dr.GetOrdinal("Name"))) {
        this.Name = BaseEntity.GetString(dr, "Name");
      }
      if (!dr.IsDBNull(dr.GetOrdinal("SentenceCode"))) {
        this.SentenceCode = BaseEntity.GetString(dr, "SentenceCode");
      }
    }
  }
}
