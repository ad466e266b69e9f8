/*
 * Holds one row of a supplier credit query with days left until expiration, filled from a data
 * reader. Fill copies five named columns into matching properties through base-class helpers and
 * skips any column that holds NULL.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Entities.Common;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
     public   class VSASupplierGetCreditWithExpirationDateInXDaysQueryResultSetGenerated :  BaseEntity4Search,  IFillable 
    {

        public virtual long ID  
        { get; set; } 
        public virtual string Name  
        { get; set; } 
        public virtual DateTime? AcquisitionDate  
        { get; set; } 
        public virtual DateTime? ExpirationDate  
        { get; set; } 
        public virtual int DaysLeftToExpire  
        { get; set; } 
       
        
        
        /// <summary>
		/// Fills the instance with values from IDataReader
		/// </summary>
		/// <param name="dr"></param>
		public  void Fill(System.Data.IDataReader dr)
		{
            
            // The key column is looked up as ID, matching the property; each name must exist in
            // the reader, and a NULL leaves the property unchanged.
            if (!dr.IsDBNull(dr.GetOrdinal("ID")))
                this.ID = GetInt64(dr, "ID");
            if (!dr.IsDBNull(dr.GetOrdinal("Name")))
                this.Name = GetString(dr, "Name");
            if (!dr.IsDBNull(dr.GetOrdinal("AcquisitionDate")))
                this.AcquisitionDate = GetDateTime(dr, "AcquisitionDate");
            if (!dr.IsDBNull(dr.GetOrdinal("ExpirationDate")))
                this.ExpirationDate = GetDateTime(dr, "ExpirationDate");
            // DaysLeftToExpire is a non-nullable int, so on a new instance a NULL stays 0 and
            // cannot be told apart from zero days left.
            if (!dr.IsDBNull(dr.GetOrdinal("DaysLeftToExpire")))
                this.DaysLeftToExpire = GetInt32(dr, "DaysLeftToExpire");

		}
    }
}
