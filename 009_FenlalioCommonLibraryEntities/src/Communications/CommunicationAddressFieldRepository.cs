/*
 * Concrete repository over the generated base, bound to a database name, that switches off both
 * NIE logs and stored-procedure logs by returning false.
 */
namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public class CommunicationAddressFieldRepository : CommunicationAddressFieldRepositoryGenerated
    {        
        public CommunicationAddressFieldRepository(string databaseName)
            : base(databaseName) { }

        protected override bool ShouldCreateNIELog { get { return false; } }

        public override bool ShouldCreateStoredProcedureLogs
        {
            get
            {
                return false;
            }
        }
    }
}
