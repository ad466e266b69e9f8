/*
 * Four enums for signatures and certificates: two pair File or Hash as the input mode, and two
 * list Sign, Encrypt and Validate as actions.
 */
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public enum SignatureModeEnum
    {
        File,
        Hash
    }
    public enum SignatureActionEnum
    {
        Sign,
        Encrypt,
        Validate
    }
    public enum SelectedCertificateModeEnum
    {
        File,
        Hash
    }
    public enum SelectedCertificateActionEnum
    {
        Sign,
        Encrypt,
        Validate
    }
}
