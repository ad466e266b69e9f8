namespace Fenlalio.CommonLibrary.Entities.Configuration
{
    /// <summary>
    /// Contains implementations for all methods defined in <see cref="DeployedApplicationInfoRepositoryGenerated"/>.
    /// </summary>   
    public class DeployedApplicationInfoRepository : DeployedApplicationInfoRepositoryGenerated
    {
        #region Constructors

        /// <summary>
        /// All behaviour comes from the generated base class. Changes made here are kept when the
        /// base is regenerated.
        /// </summary>
        public DeployedApplicationInfoRepository(string databaseName) : base(databaseName)
        {
        }

        #endregion
    }
}
