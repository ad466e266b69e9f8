/*
 * Lists the four states a model can be in: new, edit, read, delete.
 */
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    public enum MODEL_STATE
    {
        NEW,
        EDIT,
        READ,
        DELETE
    }
}
