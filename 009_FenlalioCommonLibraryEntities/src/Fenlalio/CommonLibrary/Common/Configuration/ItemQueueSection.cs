using System.Configuration;

namespace Fenlalio.CommonLibrary.Common.Configuration
{
    /// <summary>
    /// Configuration section that maps the content class names of queued items to a message
    /// queue path and a queue priority:
    /// &lt;queues&gt;&lt;add contentClassName="X" queue=".\private$\x" priority="2" /&gt;&lt;/queues&gt;.
    /// </summary>
    public abstract class ItemQueueSection : ConfigurationSection
    {
        /// <summary>
        /// Priority of a class without an entry: 1, the value of ItemPriorityEnum.Normal.
        /// </summary>
        public const int DefaultPriority = 1;

        [ConfigurationProperty("queues")]
        [ConfigurationCollection(typeof(ItemQueueElement))]
        public ItemQueueElementCollection Queues
        {
            get { return (ItemQueueElementCollection)this["queues"]; }
        }

        /// <summary>
        /// Queue path configured for the content class, or null when it has none.
        /// </summary>
        public string GetQueue(string contentClassName)
        {
            ItemQueueElement element = this.Queues.Get(contentClassName);
            return element == null ? null : element.Queue;
        }

        /// <summary>
        /// Priority configured for the content class, or DefaultPriority when it has none.
        /// </summary>
        public int GetPriority(string contentClassName)
        {
            ItemQueueElement element = this.Queues.Get(contentClassName);
            return element == null || element.Priority == null ? DefaultPriority : element.Priority.Value;
        }

        /// <summary>
        /// The section of the given name from the application configuration, or an empty one when
        /// the configuration has no such section.
        /// </summary>
        protected static T GetSection<T>(string sectionName) where T : ItemQueueSection, new()
        {
            return (ConfigurationManager.GetSection(sectionName) as T) ?? new T();
        }
    }

    /// <summary>
    /// Queues of the inbox items: section "inboxItemQueues", or "inboxItemQueuesLocal" on a local
    /// machine.
    /// </summary>
    public class InboxItemQueueSection : ItemQueueSection
    {
        public static InboxItemQueueSection GetSection(bool isLocal)
        {
            return GetSection<InboxItemQueueSection>(isLocal ? "inboxItemQueuesLocal" : "inboxItemQueues");
        }
    }

    /// <summary>
    /// Queues of the outbox items: section "outboxItemQueues", or "outboxItemQueuesLocal" on a
    /// local machine.
    /// </summary>
    public class OutboxItemQueueSection : ItemQueueSection
    {
        public static OutboxItemQueueSection GetSection(bool isLocal)
        {
            return GetSection<OutboxItemQueueSection>(isLocal ? "outboxItemQueuesLocal" : "outboxItemQueues");
        }
    }

    /// <summary>
    /// One content class with its queue path and optional priority.
    /// </summary>
    public class ItemQueueElement : ConfigurationElement
    {
        [ConfigurationProperty("contentClassName", IsRequired = true, IsKey = true)]
        public string ContentClassName
        {
            get { return (string)this["contentClassName"]; }
        }

        [ConfigurationProperty("queue")]
        public string Queue
        {
            get { return (string)this["queue"]; }
        }

        [ConfigurationProperty("priority")]
        public int? Priority
        {
            get { return (int?)this["priority"]; }
        }
    }

    /// <summary>
    /// The entries of a queue section, keyed by content class name.
    /// </summary>
    public class ItemQueueElementCollection : ConfigurationElementCollection
    {
        protected override ConfigurationElement CreateNewElement()
        {
            return new ItemQueueElement();
        }

        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((ItemQueueElement)element).ContentClassName;
        }

        public ItemQueueElement Get(string contentClassName)
        {
            return contentClassName == null ? null : (ItemQueueElement)BaseGet(contentClassName);
        }
    }
}
