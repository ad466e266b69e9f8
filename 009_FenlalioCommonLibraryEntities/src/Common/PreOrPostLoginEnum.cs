/*
 * Login phase choice: Pre is 0, Post 1, Both 2.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum PreOrPostLoginEnum
    {
        Pre,
        Post,
        Both
    }
}
