namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// An item that passes through the communication queues: an inbox or an outbox item.
    /// </summary>
    public interface ICommunicationItem
    {
    }
}
