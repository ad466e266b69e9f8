using System;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <summary>
    /// AppProfile per User
    /// </summary>
    internal class AppProfileToImport
    {
        /// <summary>
        /// Login name of the user the profile is assigned to.
        /// </summary>
        public String Username { get; set; }

        public String Description { get; set; }

        /// <summary>
        /// Name of the application profile to assign to the user.
        /// </summary>
        public string ApplicationProfile { get; set; }

        /// <summary>
        /// The Company Vat
        /// </summary>
        public string CompanyVat { get; set; }

        /// <summary>
        /// The Country
        /// </summary>
        public string CompanyCountryCode { get; set; }
    }
}
