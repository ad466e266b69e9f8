using System.Xml;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Communication.Library.ContractConsumerAgent
{
    public partial class ContractConsumerAgent : ConsumerAgentBase
    {
        /// <summary>
        /// Reads the entity whose element the reader stands on, in the entity's own XML form.
        /// </summary>
        private static T DeserializeObject<T>(XmlReader reader) where T : BaseEntity, new()
        {
            T entity = new T();
            entity.DeserializeFromXml(reader);
            return entity;
        }
    }
}
