using System.Data;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.Receiver.Entities.Certificatekb
{
	/// <summary>
	/// One row of RecognizedCertificateGetAllRecognizedCertificateIds: the id of a recognized certificate.
	/// </summary>
	public partial class GetAllRecognizedCertificateIdsQueryResultSet : BaseEntity4Search, IFillable
	{
		public virtual long Id {get; set;}

    	/// <summary>
    	/// The query must return an "Id" column; a null Id leaves the property at 0.
    	/// </summary>
    	public void Fill(IDataReader dr)
        {
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
			{
				Id = BaseEntity.GetInt64(dr, "Id");
			}
        }
	}
}
