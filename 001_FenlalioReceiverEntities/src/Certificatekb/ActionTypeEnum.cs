/*
 * Names certificate operations: registering users or companies, authenticating, signing documents
 * and encrypting data.
 */
namespace Fenlalio.Receiver.Entities.Certificatekb
{
    public enum ActionTypeEnum
    {
        RegisterUser,
        RegisterCompany,
        AuthenticateUser,
        SignDocument,
        SignDocumentWithRepresentation,
        DataEncryption
    }
}
