using System.Data;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
    /// <summary>
    /// Entity before decoration for EventTypesFromBTLogQueryResultSetGeneratedconcepts
    /// </summary>
    public class EventTypesFromBTLogQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        /// <summary>
        ///  Name entity property
        /// </summary>	
		public virtual string Name
		{ get; set; }

		/// <summary>
		/// Fill entity instance from database fields
		/// </summary>
		/// <param name="dr">Data holder</param>
		public void Fill(IDataReader dr)
		{
            // A null Name column leaves the property null rather than failing the read.
            if (!dr.IsDBNull(dr.GetOrdinal("Name")))
			{
				Name = GetString(dr, "Name");
			}
        }
    }
}
