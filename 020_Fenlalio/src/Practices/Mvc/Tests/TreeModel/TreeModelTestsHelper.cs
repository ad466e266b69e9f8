/*
 * Sends an object through BinaryFormatter by way of a file and returns the new instance, which the
 * tests compare with the original. The object is serialized into a file under the relative
 * Serialization directory, and that file is then reopened and deserialized. The directory is
 * resolved against the current working directory and is created on first use.
 */
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Xml.Serialization;

namespace Fenlalio.Practices.Mvc.Tests.TreeModel
{
    public static class TreeModelTestsHelper
    {
        private const string SERIALIZATION_TESTS_DIRECTORY = @".\Serialization\";

        public static T SerializeAndDeserialize<T>(T node, string fileName)
        {
            var binFormatter = new BinaryFormatter();
            if (!Directory.Exists(SERIALIZATION_TESTS_DIRECTORY))
            {
                Directory.CreateDirectory(SERIALIZATION_TESTS_DIRECTORY);
            }
            var serializedPath = Path.Combine(SERIALIZATION_TESTS_DIRECTORY, fileName);
            // FileMode.Create truncates any earlier file with the same name. The using block
            // closes the stream before the file is reopened for reading.
            using (FileStream fileStream = new FileStream(serializedPath, FileMode.Create))
            {
                binFormatter.Serialize(fileStream, node);
            }

            T resultNode = default(T);
            using (FileStream fileStream = new FileStream(serializedPath, FileMode.Open))
            {
                // The cast throws InvalidCastException if the stored object is not a T.
                resultNode = (T)binFormatter.Deserialize(fileStream);
            }

            return resultNode;
        }

        public static T SerializeAndDeserializeCompressed<T>(T node, string fileName)
        {
            var binFormatter = new BinaryFormatter();
            if (!Directory.Exists(SERIALIZATION_TESTS_DIRECTORY))
            {
                Directory.CreateDirectory(SERIALIZATION_TESTS_DIRECTORY);
            }
            var serializedPath = Path.Combine(SERIALIZATION_TESTS_DIRECTORY, fileName);
            using (FileStream fileStream = new FileStream(serializedPath, FileMode.Create))
            {
                binFormatter.Serialize(fileStream, node);
            }

            T resultNode = default(T);
            using (FileStream fileStream = new FileStream(serializedPath, FileMode.Open))
            {
                resultNode = (T)binFormatter.Deserialize(fileStream);
            }

            return resultNode;
        }
    }
}
