using System.Data;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
    /// <summary>
    /// Entity before decoration for POTCountSearchQueryQueryResultSetGeneratedconcepts
    /// </summary>
    public class POTCountSearchQueryQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        /// <summary>
        ///  Count entity property
        /// </summary>	
		public virtual int Count
		{ get; set; }

		/// <summary>
		/// Fill entity instance from database fields
		/// </summary>
		/// <param name="dr">Data holder</param>
		public void Fill(IDataReader dr)
		{
            // A null Count column leaves Count at its default of 0.
            if (!dr.IsDBNull(dr.GetOrdinal("Count")))
			{
				Count = GetInt32(dr, "Count");
			}
        }
    }
}
