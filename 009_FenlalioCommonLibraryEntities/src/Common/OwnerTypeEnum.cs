/*
 * Owner kinds: User is 0 and default, Company 1, Message 2.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum OwnerTypeEnum
    {
        User,
        Company,
        Message
    }
}
