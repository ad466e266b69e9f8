/*
 * Abstract base for update payloads that carry an entity Id and a VersionNumber; both are marked
 * required, so the data contract serializer throws on a message that omits either of them.
 */
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.SOA
{
    [DataContract()]
    public abstract class EntityUpdateDataContract
    {
        private long _Id;

        [DataMember(IsRequired = true)]
        public long Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
            }
        }

        private int _versionNumber;

        [DataMember(IsRequired = true)]
        public int VersionNumber
        {
            get
            {
                return _versionNumber;
            }
            set
            {
                _versionNumber = value;
            }
        }
    }
}
