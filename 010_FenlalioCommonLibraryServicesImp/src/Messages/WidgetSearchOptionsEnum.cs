// Entity-side enum of the messages module that the adapter maps to and from; members and values
// follow WidgetSearchOptionsDataContract.
namespace Fenlalio.CommonLibrary.Entities.Messages
{
    public enum WidgetSearchOptionsEnum
    {
        New,
        Read,
        All = 9,
    }
}
