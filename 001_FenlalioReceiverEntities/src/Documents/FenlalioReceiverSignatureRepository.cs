namespace Fenlalio.Receiver.Entities.Documents
{
    /// <summary>
    /// Data access repository for table Fenlalio Receiver Signature entities
    /// </summary>
    public class FenlalioReceiverSignatureRepository : FenlalioReceiverSignatureRepositoryGenerated
    {

        /// <summary>
        /// The database name is passed through unchanged; the base resolves the connection and the
        /// signature procedures from it.
        /// </summary>
        public FenlalioReceiverSignatureRepository(string databaseName) : base(databaseName) { }
       
    }
}
