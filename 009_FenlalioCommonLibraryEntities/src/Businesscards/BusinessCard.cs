namespace Fenlalio.CommonLibrary.Entities.Businesscards
{
    /// <summary>
    /// Domain class - place directly applicable code that extends BusinessCardGenerated here <br />
	/// Database table representation for BusinessCard
    /// </summary>
    [System.Serializable]
    public class BusinessCard: BusinessCardGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public BusinessCard(): base()
        {
        }
    } // class
} // namespace
