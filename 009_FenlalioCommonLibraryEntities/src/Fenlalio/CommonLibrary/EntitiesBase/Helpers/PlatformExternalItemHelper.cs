namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;

    using Fenlalio.CommonLibrary.Entities.Communications;

    /// <summary>
    /// Helper class with useful methods regarding <see cref="PlatformExternalItem"/> entity generation regular/multi-item processing
    /// </summary>
    public static class PlatformExternalItemHelper
    {
        /// <summary>
        /// Helper method to take care of retries count and sets PlatformExternalItemItemToProcess state to Failed if needed
        /// </summary>
        /// <param name="item">PlatformExternalItemItemToProcess object to manage status for</param>
        public static void ManagePlatformExternalItemStatus(PlatformExternalItemItemToProcess item)
        {
            // If the item was failed at least 5 times, do not process it again and set its state to Failed
            if (item.State.Equals(IntegrationStateEnum.New) && item.RetryCounter >= 5)
            {
                // The Failed check runs before the increment, so a New item is failed on the call
                // after its counter reaches 5. For example, counter 4 becomes 5 on one call, and
                // the next call marks it Failed without incrementing. Only New items are failed;
                // InProcess items keep counting.
                item.State = IntegrationStateEnum.Failed;
                item.IsDirty = true;
            }

            // If the item is in New or InProcess state, increment its retry counter
            if (item.State == IntegrationStateEnum.InProcess || item.State.Equals(IntegrationStateEnum.New))
            {
                // Failed items never reach this point, so their counter stays frozen at the value
                // that failed them.
                item.RetryCounter++;
                item.IsDirty = true;
            }
        }

        /// <summary>
        /// Helper method to take care of retries count and sets PlatformExternalItem state to Failed if needed
        /// </summary>
        /// <param name="item">PlatformExternalItem object to manage status for</param>
        public static void ManagePlatformExternalItemStatus(PlatformExternalItem item)
        {
            // If the item was failed at least 5 times, do not process it again and set its state to Failed
            if (item.State.Equals(IntegrationStateEnum.New) && item.RetryCounter >= 5)
            {
                // Same rule as the overload above: check before increment, so counter 5 with New
                // state fails instead of counting to 6.
                item.State = IntegrationStateEnum.Failed;
                item.IsDirty = true;
            }

            // If the item is in New or InProcess state, increment its retry counter
            if (item.State == IntegrationStateEnum.InProcess || item.State.Equals(IntegrationStateEnum.New))
            {
                // IsDirty is set only when a state or counter changes, so other states are left
                // unmarked.
                item.RetryCounter++;
                item.IsDirty = true;
            }
        }

        /// <summary>
        /// Serializes PlatformExternalItemData object to string
        /// </summary>
        /// <param name="data">PlatformExternalItemData object to serialize</param>
        /// <returns>The serialized data as string</returns>
        public static string GetPlatformExternalItemDataSerialized(PlatformExternalItemData data)
        {
            var serializedData = default(string);

            using (var ms = new MemoryStream())
            {
                // Set the encoding to UTF-8 when writing the XML
                var xmlWriterSettings = new XmlWriterSettings { Encoding = new UTF8Encoding() };
                // The reader below reuses the writer's encoding so the bytes decode the same way
                // they were written.
                var encoding = xmlWriterSettings.Encoding;

                // Disposing the writer flushes its buffer into the stream; reading before this
                // block ends would miss data.
                using (var xmlWriter = XmlWriter.Create(ms, xmlWriterSettings))
                {
                    data.SerializeToXml(xmlWriter);
                }

                // detect the encoding of a StreamReader from its data stream
                using (var stream = new StreamReader(ms, encoding, true))
                {
                    // The writer leaves the position at the end, and ReadToEnd from there would
                    // return an empty string.
                    ms.Seek(0, SeekOrigin.Begin);
                    serializedData = stream.ReadToEnd();
                }
            }

            return serializedData;
        }

        /// <summary>
        /// Method to deserialize data into PlatformExternalItemData entity
        /// </summary>
        /// <param name="data">Serialized data in xml format</param>
        /// <returns>Deserialized data entity</returns>
        public static PlatformExternalItemData DeserializePlatformExternalItemData(string data)
        {
            // The string is turned into UTF-8 bytes, matching the encoding used when serializing.
            return DeserializedPlatformExternalItemData(Encoding.UTF8.GetBytes(data));
        }

        /// <summary>
        /// Method to deserialize data into PlatformExternalItemData entity
        /// </summary>
        /// <param name="data">Serialized data in bytes</param>
        /// <returns>Deserialized data entity</returns>
        private static PlatformExternalItemData DeserializedPlatformExternalItemData(byte[] data)
        {
            var result = new PlatformExternalItemData();

            // Fragment conformance accepts input without a single document root or XML
            // declaration.
            var xmlReaderSettings = new XmlReaderSettings
            {
                ConformanceLevel = ConformanceLevel.Fragment, 
                IgnoreWhitespace = true, 
                IgnoreComments = true
            };

            // Create XmlReader for the specified stream using the specified settings.
            using (var xmlReader = XmlReader.Create(new MemoryStream(data), xmlReaderSettings))
            {
                // The element name must equal the type's full name, namespace included. If no such
                // element exists, an empty new instance is returned rather than null.
                while (xmlReader.Read())
                {
                    // Read PlatformExternalItemData XML element
                    if (xmlReader.Name.Equals(typeof(PlatformExternalItemData).FullName)
                        && xmlReader.NodeType == XmlNodeType.Element)
                    {
                        result.DeserializeFromXml(xmlReader);
                    }
                }
            }

            return result;
        }
    }
}
