/*
 * Wraps a list of entity records as one BaseEntity so they can travel together in a single late
 * persist file. The Guid made for each instance gives that file its id. Binary writing emits an
 * items token, the record count and each record's own serialization, then hands over to the base
 * fields. Reading loops over tokens until an end token and rebuilds each record through
 * BaseEntityDeserializer. Merging is refused and no repository is returned.
 */
namespace Fenlalio.CommonLibrary.LatePersist
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Records written together into one late persist file; each record is an entity and is
    /// stored by its own repository when the file is persisted.
    /// </summary>
    [BaseEntityMetaData(XmlElementName = "Fenlalio.CommonLibrary.LatePersist.LatePersistableList", TypeCode = 1900000001)]
    [Serializable]
    public class LatePersistableList : BaseEntity, ILatePersistable
    {
        /// <summary>
        /// Marks the start of the record block in the binary stream; the reader matches the same
        /// value.
        /// </summary>
        private const short ITEMS_TOKEN = 1;

        private readonly Guid _latePersistId = Guid.NewGuid();

        public LatePersistableList()
        {
            List = new List<object>();
        }

        public LatePersistableList(List<object> items)
        {
            if (items == null)
                throw new ArgumentNullException("items");
            List = items;
        }

        public List<object> List { get; private set; }

        public string GetLatePersistId()
        {
            return _latePersistId.ToString();
        }

        public override int GetSerializationTypeCode()
        {
            // Matches the TypeCode in the class attribute; both are literals, so they stay equal
            // only if they are edited together.
            return 1900000001;
        }

        public override string GetXmlSerializationElementName()
        {
            return "Fenlalio.CommonLibrary.LatePersist.LatePersistableList";
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
            bw.Write(ITEMS_TOKEN);
            bw.Write(List.Count);
            // Each item is cast to BaseEntity, so every item must be one for the write to succeed.
            foreach (object item in List)
            {
                ((BaseEntity)item).SerializeToBinary(bw);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            // Reads one Int16 token at a time until either end token. The records follow the items
            // token, and the base fields follow the go-to-base token.
            for (short token = br.ReadInt16(); token != END_OF_OBJECT_SERIALIZATION_TOKEN && token != END_OF_SERIALIZATION_STREAM_TOKEN; token = br.ReadInt16())
            {
                if (token == ITEMS_TOKEN)
                {
                    int count = br.ReadInt32();
                    // Replaces any earlier list and presizes it to the stored count; for example,
                    // a count of 3 gives a list with capacity 3.
                    List = new List<object>(count);
                    for (int i = 0; i < count; i++)
                    {
                        List.Add(BaseEntityDeserializer.DeserializeFromBinary(br));
                    }
                }
                else if (token == GO_TO_BASE_SERIALIZATION_TOKEN)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
            }
        }

        /// <summary>
        /// The list itself is never stored: LatePersister stores each of its records.
        /// </summary>
        public override void Persist()
        {
            throw new NotSupportedException("A late persistable list is stored record by record.");
        }

        public override bool AutoMergeIsPossible(BaseEntity entityToMergeTo)
        {
            return false;
        }

        public override void MergeVersions(BaseEntity entityToMergeTo)
        {
            throw new NotSupportedException("A late persistable list has no versions to merge.");
        }

        public override Repository GetRepository()
        {
            return null;
        }
    }
}
