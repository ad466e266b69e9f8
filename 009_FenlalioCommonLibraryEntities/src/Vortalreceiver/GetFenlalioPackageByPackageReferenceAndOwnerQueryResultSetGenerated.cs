/*
 * Holds one row of the package lookup by reference and owner. Fill copies four named columns from
 * the current reader row and skips any column that holds DBNull.
 */
using System;
using System.Text;
using System.Data;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
	public class GetFenlalioPackageByPackageReferenceAndOwnerQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
	    #region Fields

		
		
		public virtual System.Int64 Id { get; set; }
		
		
		
		public virtual Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum? PackageState { get; set; }
		
		
		
		public virtual System.Int32 ArrivalOrderNumber { get; set; }
		
		
		
		public virtual System.String PackagePurpose { get; set; }
		#endregion

		#region Methods

		public void Fill(IDataReader dr)
        {  			
		  			
			// Id and ArrivalOrderNumber are not nullable, so on a new instance a NULL column
			// leaves 0, which looks the same as a real zero.
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))			
			{
				this.Id = BaseEntity.GetInt64(dr, "Id");		  			
			}
		  			
			if (!dr.IsDBNull(dr.GetOrdinal("PackageState")))			
			{
				this.PackageState = (Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum?)BaseEntity.GetInt32(dr, "PackageState");		  			
			}
		  			
			if (!dr.IsDBNull(dr.GetOrdinal("ArrivalOrderNumber")))			
			{
				this.ArrivalOrderNumber = BaseEntity.GetInt32(dr, "ArrivalOrderNumber");		  			
			}
		  			
			if (!dr.IsDBNull(dr.GetOrdinal("PackagePurpose")))			
			{
				// PackagePurpose is read as text here, not cast to an enum the way PackageState
				// is.
				this.PackagePurpose = BaseEntity.GetString(dr, "PackagePurpose");		  			
			}
		  							
		}		
		#endregion
    }
}
