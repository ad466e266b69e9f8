/*
 * Holds one row of an expired credit pack query, filled from a data reader. Fill copies five named
 * columns into matching properties through base-class helpers and skips any column that holds
 * NULL.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Entities.Common;
namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
     public   class VSAGetCreditsPackExpiredQueryResultSetGenerated :  BaseEntity4Search,  IFillable 
    {

        public virtual long Id  
        { get; set; } 
        public virtual string Name  
        { get; set; } 
        public virtual DateTime? AcquisitionDate  
        { get; set; } 
        public virtual DateTime? ExpirationDate  
        { get; set; } 
        public virtual int DaysAfterExpire  
        { get; set; } 
       
        
        
        /// <summary>
		/// Fills the instance with values from IDataReader
		/// </summary>
		/// <param name="dr"></param>
		public  void Fill(System.Data.IDataReader dr)
		{
            
            // Columns are looked up by name, so the reader must expose all five; a NULL leaves the
            // property at its current value, e.g. 0 for Id on a new instance.
            if (!dr.IsDBNull(dr.GetOrdinal("Id")))
                this.Id = GetInt64(dr, "Id");
            if (!dr.IsDBNull(dr.GetOrdinal("Name")))
                this.Name = GetString(dr, "Name");
            if (!dr.IsDBNull(dr.GetOrdinal("AcquisitionDate")))
                this.AcquisitionDate = GetDateTime(dr, "AcquisitionDate");
            if (!dr.IsDBNull(dr.GetOrdinal("ExpirationDate")))
                this.ExpirationDate = GetDateTime(dr, "ExpirationDate");
            // DaysAfterExpire is a non-nullable int, so on a new instance a NULL reads as 0, the
            // same as a real zero.
            if (!dr.IsDBNull(dr.GetOrdinal("DaysAfterExpire")))
                this.DaysAfterExpire = GetInt32(dr, "DaysAfterExpire");

		}
    }
}
