/*
 * Holds one row of the simple package search. Fill reads four named columns from a reader that is
 * positioned on a row. It copies each column only when the value is not DBNull, so a NULL leaves
 * the property unchanged, which is null on a new instance.
 */
using System;
using System.Text;
using System.Data;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
	public class FenlalioPackageSimpleSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
	    #region Fields

		
		
		public virtual System.String ProposalReference { get; set; }
		
		
		
		public virtual System.String SupplierVatNumber { get; set; }
		
		
		
		public virtual System.String ProposalName { get; set; }
		
		
		
		public virtual Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum? PackageState { get; set; }
		#endregion

		#region Methods

		public void Fill(IDataReader dr)
        {  			
		  			
			// GetOrdinal fails when the name is missing from the result set, so the procedure must
			// return all four columns, even when their values are NULL.
			if (!dr.IsDBNull(dr.GetOrdinal("ProposalReference")))			
			{
				this.ProposalReference = BaseEntity.GetString(dr, "ProposalReference");		  			
			}
		  			
			if (!dr.IsDBNull(dr.GetOrdinal("SupplierVatNumber")))			
			{
				this.SupplierVatNumber = BaseEntity.GetString(dr, "SupplierVatNumber");		  			
			}
		  			
			if (!dr.IsDBNull(dr.GetOrdinal("ProposalName")))			
			{
				this.ProposalName = BaseEntity.GetString(dr, "ProposalName");		  			
			}
		  			
			if (!dr.IsDBNull(dr.GetOrdinal("PackageState")))			
			{
				// The integer is cast straight to the enum, so an unnamed value such as 99 is kept
				// as (FenlalioPackageStateEnum)99.
				this.PackageState = (Fenlalio.CommonLibrary.Entities.Vortalreceiver.FenlalioPackageStateEnum?)BaseEntity.GetInt32(dr, "PackageState");		  			
			}
		  							
		}		
		#endregion
    }
}
