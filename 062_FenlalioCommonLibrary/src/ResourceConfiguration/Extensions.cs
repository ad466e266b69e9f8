using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.ResourceConfiguration
{
    /// <summary>
    /// Class to map the information of the ResourceConfig.xml file
    /// </summary>
    public class MappingObject
    {
        /// <summary>
        /// Gets or sets the country code
        /// </summary>
        public string CountryCode { get; set; }
        /// <summary>
        /// Gets or sets the region
        /// </summary>
        public string RegionCode { get; set; }
        /// <summary>
        /// Gets or sets if the configuration is for all regions
        /// </summary>
        public bool AllRegions { get; set; }
        /// <summary>
        /// Gets or sets the market type
        /// </summary>
        public string MarketCode { get; set; }
        /// <summary>
        /// Gets or sets the procedure profile name
        /// </summary>
        public string ProcedureProfileName { get; set; }
        /// <summary>
        /// Gets or sets if the configuration is for all procedure Profiles
        /// </summary>
        public bool AllProcedureProfiles { get; set; }
        /// <summary>
        /// Overrides the Equals function for this object
        /// </summary>
        /// <param name="obj">The object to compare</param>
        /// <returns>If the objects are equals</returns>
        public override bool Equals(object obj)
        {
            // Null and other types compare unequal, so the cast below cannot fail.
            if(obj == null || !(obj is MappingObject))
            {
                return false;
            }

            MappingObject mObj = (MappingObject)obj;
            if(this.CountryCode == mObj.CountryCode)
            {
                // && binds tighter than ||, so regions match when the codes are equal whatever
                // AllRegions says, or when both codes are null or empty and AllRegions agrees. For
                // example, null and "" match only if both AllRegions flags are the same, while "X"
                // and "X" match even if one flag is true and the other false.
                if(this.AllRegions == mObj.AllRegions && string.IsNullOrEmpty(mObj.RegionCode) && string.IsNullOrEmpty(this.RegionCode) || this.RegionCode == mObj.RegionCode)
                {
                    // This uses the same rule as the region check, applied to ProcedureProfileName
                    // and AllProcedureProfiles.
                    if(this.AllProcedureProfiles == mObj.AllProcedureProfiles && string.IsNullOrEmpty(mObj.ProcedureProfileName) && string.IsNullOrEmpty(this.ProcedureProfileName) || this.ProcedureProfileName == mObj.ProcedureProfileName)
                    {
                        // MarketCode is compared last and exactly, so null and "" are different
                        // here.
                        return this.MarketCode == mObj.MarketCode;
                    }
                }
            }

            return false;
        }
    }

    /// <summary>
    /// Class to use for the aux object of the Country and Regions mapping
    /// </summary>
    public class CountryRegions
    {
        List<string> _regions;
        bool _allRegions;

        /// <summary>
        /// Gets weather the country has all regions
        /// </summary>
        public bool AllRegions
        {
            get { return _allRegions; }
        }

        /// <summary>
        /// Gets the regions of the Country
        /// </summary>
        public List<string> Regions
        {
            get { return _regions; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CountryRegions"/> class
        /// </summary>
        public CountryRegions(bool allRegions)
        {
            // Regions starts empty, never null. Callers fill it through the getter, which returns
            // this same list.
            _regions = new List<string>();
            _allRegions = allRegions;
        }
    }
}
