/*
 * Loads model objects from XML files in a directory and computes a hex SHA-512 hash of a file.
 * Each Deserialize method takes a directory path and scans only its top-level files. It keeps
 * those with one extension, deserializes each with an XmlSerializer for the matching type, and
 * returns them in the order GetFiles gives. A progress heading is written to the console before
 * each scan.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.IO;
using System.Xml.Serialization;
using System.Text;
using Fenlalio.BI.ModelDefinition.CubeMetaModel;
using Fenlalio.BI.ModelDefinition.JobMetaModel;

namespace Fenlalio.BI.Helpers
{
    public class XmlSerializerHelper
    {
        /// <summary>
        /// filePath names a directory, not a file. A null or empty path throws
        /// ArgumentNullException, and a missing directory makes GetFiles throw. One malformed file
        /// aborts the whole call, with no partial list returned.
        /// </summary>
        public static List<ModelDefinition.DataMartMetaModel.DataMart> DeserializeDataMarts(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException("filePath");
            }
            List<ModelDefinition.DataMartMetaModel.DataMart> dataMarts = new List<ModelDefinition.DataMartMetaModel.DataMart>();
            DirectoryInfo dir = new DirectoryInfo(filePath);

            Console.WriteLine("Creating DataMarts from Models");
            foreach (FileInfo file in dir.GetFiles())
            {
                // Extension includes the leading dot and Equals compares case-sensitively, so
                // "Sales.DATAMART" is skipped.
                if (file.Extension.Equals(".datamart"))
                {                 
                    // FileShare.Read lets other readers open the file at the same time. The using
                    // block closes the stream even when Deserialize throws.
                    using (FileStream configFileStream = new FileStream(file.FullName, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        XmlSerializer dataMartSerializer = new XmlSerializer(typeof(ModelDefinition.DataMartMetaModel.DataMart));
                        dataMarts.Add((ModelDefinition.DataMartMetaModel.DataMart)dataMartSerializer.Deserialize(configFileStream));
                    }
                }
            }
            return dataMarts;
        }

        public static List<CubeAnalysis> DeserializeCubes(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException("filePath");
            }

            // The leading line break separates this heading from the previous section's output.
            Console.WriteLine("\r\nCreating Cubes from Models");
            List<CubeAnalysis> cubes = new List<CubeAnalysis>();

            DirectoryInfo dir = new DirectoryInfo(filePath);
            foreach (FileInfo file in dir.GetFiles())
            {
                // Same scan as for data marts, but it keeps only .cubemodel files and reads them
                // as CubeAnalysis.
                if (file.Extension.Equals(".cubemodel"))
                {                   
                    using (FileStream configFileStream = new FileStream(file.FullName, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        XmlSerializer dataMartSerializer = new XmlSerializer(typeof(CubeAnalysis));
                        cubes.Add((CubeAnalysis)dataMartSerializer.Deserialize(configFileStream));
                    }
                }
            }
            return cubes;
        }

        public static List<JobDefinition> DeserializeJobs(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException("filePath");
            }
            List<JobDefinition> jobs = new List<JobDefinition>();
            DirectoryInfo dir = new DirectoryInfo(filePath);
            
            Console.WriteLine("\r\nCreating Jobs from Models");
            foreach (FileInfo file in dir.GetFiles())
            {
                // Only .jobmodel files are read, and each becomes one JobDefinition.
                if (file.Extension.Equals(".jobmodel"))
                {
                    using (FileStream configFileStream = new FileStream(file.FullName, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        XmlSerializer dataMartSerializer = new XmlSerializer(typeof(JobDefinition));
                        jobs.Add((JobDefinition)dataMartSerializer.Deserialize(configFileStream));
                    }
                }
            }
            return jobs;
        } 

        /// <summary>
        /// Hashes the whole file stream with SHA-512, giving 64 bytes that become 128 uppercase hex
        /// characters. A missing file throws when the stream is opened.
        /// </summary>
        public static string GetFileHash(string filePath)
        {
            byte[] hashBytes = null;
            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                HashAlgorithm sha = HashAlgorithm.Create("SHA512");
                hashBytes = sha.ComputeHash(fs);
            }
            StringBuilder hashBuilder = new StringBuilder();
            foreach (byte b in hashBytes)
            {
                // X2 writes each byte as exactly two uppercase digits with a leading zero, for
                // example 10 → "0A" and 255 → "FF", so the output length is fixed.
                hashBuilder.AppendFormat("{0:X2}", b);
            }
            return hashBuilder.ToString();
        }

    }
}
