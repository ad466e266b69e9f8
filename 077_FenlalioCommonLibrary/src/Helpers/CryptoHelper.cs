/*
 * Encrypts and decrypts files and strings with a hybrid scheme: a fresh AES key and IV are each
 * encrypted with an RSA key and stored ahead of the AES ciphertext. The FileRSA* methods and the
 * Fenlalio data methods hand streams to RSACryptor, which fixes their format. The data methods use
 * the local-machine certificate whose thumbprint equals CommonSettings.ServerCertThumbprint and
 * carry ciphertext as UTF-8 bytes of Base64 text. A separate byte-substitution scheme zips data
 * into one "Token" entry and maps every byte through a 256-entry table; decryption applies the
 * reverse table and unzips. The class also reports whether a PDF is encrypted through iTextSharp.
 * Failures in the data methods are logged and returned as null rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

using iTextSharp.text.pdf;
using ICSharpCode.SharpZipLib.Zip;
using Fenlalio.CommonLibrary.Common;
using log4net;
using ICSharpCode.SharpZipLib.Core;
using System.Security;
using System.Linq;
using System.Text;

namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// Utilities for working with crypto
    /// </summary>
    public class CryptoHelper
    {
        /// <summary>
        /// Encrypts a file using Rijndael algorithm.
        /// </summary>
        /// <param name='filePathIn'>
        /// Input file path.
        /// </param>
        /// <param name='filePathOut'>
        /// Output file path.
        /// </param>
        /// <param name='cert'>
        /// Certificate used ti encrypt the file.   
        /// </param>
        public void FileEncrypt(string filePathIn, string filePathOut, X509Certificate2 cert)
        {
            // Only the certificate's public key is used, so a certificate without a private key is
            // enough for encryption.
            FileEncrypt(filePathIn, filePathOut, cert.PublicKey.Key);
        }

        /// <summary>
        /// Encrypts a file using Rijndael algorithm.
        /// </summary>
        /// <param name='filePathIn'>
        /// Input file path.
        /// </param>
        /// <param name='filePathOut'>
        /// Output file path.
        /// </param>
        /// <param name='publicKey'>
        /// Used to encrypt the symetric key. 
        /// </param>
        public void FileEncrypt(string filePathIn, string filePathOut, AsymmetricAlgorithm publicKey)
        {
            // num counts attempts that failed with FileNotFoundException; each such failure waits
            // one second and retries, and the fifth is rethrown, so there are at most five tries.
            // Trace: four misses leave num at 4, and the fifth raises it to 5 and throws. Any
            // other exception propagates at once, after the finally block closes the streams.
            FileStream fsIn = null;
            FileStream fsOut = null;
            CryptoStream cs = null;
            int num = 0;

            do
            {
                try
                {
                    byte[] key, iv;
                    RSACryptor RSA = new RSACryptor();
                    fsIn = new FileStream(filePathIn, FileMode.Open, FileAccess.Read);
                    // OpenOrCreate followed by SetLength(0) truncates an existing output file, so
                    // no bytes from an earlier, longer file remain after the new ciphertext.
                    fsOut = new FileStream(filePathOut, FileMode.OpenOrCreate, FileAccess.Write);
                    fsOut.SetLength(0);
                    byte[] buffer = new byte[1024];
                    long totalBytes = 0;
                    long fsInLength = fsIn.Length;
                    int bytesRead;
                    //AES
                    AesManaged aes = new AesManaged();
                    // A new 128-bit key and IV are generated on every call, so each output file
                    // carries its own pair and is decryptable only through that header.
                    aes.KeySize = 128;
                    aes.GenerateKey();
                    aes.GenerateIV();
                    key = aes.Key;
                    iv = aes.IV;
                    byte[] encryptedKeyData, encryptedIVData;
                    // Output layout is the RSA-encrypted key, then the RSA-encrypted IV, then the
                    // AES ciphertext; FileDecrypt reads them back in this order, taking each RSA
                    // block as exactly key-size bytes.
                    encryptedKeyData = RSA.AsymmetricEncrypt(key, publicKey);
                    encryptedIVData = RSA.AsymmetricEncrypt(iv, publicKey);
                    fsOut.Write(encryptedKeyData, 0, encryptedKeyData.Length);
                    fsOut.Write(encryptedIVData, 0, encryptedIVData.Length);
                    // AesManaged defaults to CBC with PKCS7 padding, which FileDecrypt matches.
                    // The final padded block is written only when cs is closed in the finally
                    // block, and closing cs also closes fsOut.
                    cs = new CryptoStream(fsOut, aes.CreateEncryptor(aes.Key, aes.IV), CryptoStreamMode.Write);
                    while (totalBytes < fsInLength)
                    {
                        bytesRead = fsIn.Read(buffer, 0, 1024);
                        cs.Write(buffer, 0, bytesRead);
                        totalBytes += bytesRead;
                    }
                    // Any value of 5 or more ends the loop, and 6 cannot be reached through the
                    // catch path, so this marks success without rethrowing.
                    num = 6;
                }
                catch (FileNotFoundException)
                {
                    num++;
                    if (num >= 5)
                        throw;
                    Thread.Sleep(1000);
                }
                finally
                {
                    if (cs != null)
                        cs.Close();
                    if (fsIn != null)
                        fsIn.Close();
                    if (fsOut != null)
                        fsOut.Close();
                }
            } while (num < 5);
        }

        /// <summary>
        /// Decrypts a file using Rijndael algorithm. 
        /// </summary>
        /// <param name='filePathIn'>
        /// Input file path.
        /// </param>
        /// <param name='filePathOut'>
        /// Output file path.
        /// </param>
        /// <param name='cert'>
        /// Certificate used ti decrypt the encrypted symetric key. 
        /// </param>
        public void FileDecrypt(string filePathIn, string filePathOut, X509Certificate2 cert)
        {
            // Needs a certificate whose private key is available; the key's size determines how
            // many header bytes are read back.
            FileDecrypt(filePathIn, filePathOut, cert.PrivateKey);
        }

        /// <summary>
        /// Decrypts a file using Rijndael algorithm.
        /// </summary>
        /// <param name='filePathIn'>
        /// Input file path.
        /// </param>
        /// <param name='filePathOut'>
        /// Output file path.
        /// </param>
        /// <param name='privateKey'>
        /// Used to decrypt the symetric key. 
        /// </param>
        public void FileDecrypt(string filePathIn, string filePathOut, AsymmetricAlgorithm privateKey)
        {
            FileStream fsIn = null;
            FileStream fsOut = null;
            CryptoStream cs = null;

            try
            {
                fsIn = File.Open(filePathIn, FileMode.Open, FileAccess.Read);
                fsOut = File.Open(filePathOut, FileMode.OpenOrCreate, FileAccess.Write);
                fsOut.SetLength(0);
                // KeySize is in bits; for a 2048-bit key each RSA block is 256 bytes, so the
                // header is 512 bytes and fsInLength is the file length minus 512, the size of the
                // AES ciphertext.
                int privateKeySize = privateKey.KeySize / 8;
                byte[] buffer = new byte[1024];
                long totalBytes = 0;
                long fsInLength = fsIn.Length - privateKeySize * 2;
                int bytesRead;
                byte[] key, iv;

                //AES + RSA 
                byte[] keyData = new byte[privateKeySize];
                byte[] ivData = new byte[privateKeySize];
                // Reads the two header blocks in the order FileEncrypt wrote them; the read
                // position is then at the first AES byte.
                fsIn.Read(keyData, 0, privateKeySize);
                fsIn.Read(ivData, 0, privateKeySize);
                RSACryptor keyRSA = new RSACryptor();
                // The boolean argument is false for the key and true for the IV; keep that pairing
                // if these calls change.
                key = keyRSA.AsymmetricDecrypt(keyData, privateKey, false);
                iv = keyRSA.AsymmetricDecrypt(ivData, privateKey, true);
                AesManaged aes = new AesManaged();
                // PKCS7 matches FileEncrypt's default padding; the AES key size follows from the
                // decrypted key passed to CreateDecryptor, 16 bytes for the 128-bit keys
                // FileEncrypt writes.
                aes.Padding = PaddingMode.PKCS7;
                cs = new CryptoStream(fsOut, aes.CreateDecryptor(key, iv), CryptoStreamMode.Write);

                while (totalBytes < fsInLength)
                {
                    bytesRead = fsIn.Read(buffer, 0, 1024);
                    cs.Write(buffer, 0, bytesRead);
                    totalBytes += bytesRead;
                }
                // Closing cs first flushes the last block and removes padding; a wrong private key
                // or damaged file usually surfaces here as a CryptographicException about invalid
                // padding.
                cs.Close();
                fsIn.Close();
                fsOut.Close();
            }
            catch (System.Exception)
            {
                throw;
            }
            finally
            {
                // Close on an already closed stream does nothing, so the repeat calls after a
                // normal finish are harmless; on an error path the output file holds only partial
                // plaintext.
                if (fsIn != null)
                    fsIn.Close();
                if (fsOut != null)
                    fsOut.Close();
                if (cs != null)
                    cs.Close();
            }
        }

        //RSA + AES
        /// <summary>
        /// Encrypts a file using RSA + Rijndael  algorithm. 
        /// </summary>
        /// <remarks>
        /// <para>
        /// If the file to be encrypted is large, performance may suffer.
        /// In such cases, please use <see cref="FileEncrypt(string, string, X509Certificate2)"/> or
        /// <see cref="FileRSAEncrypt(string, string, X509Certificate2)"/>
        /// </para>
        /// <para>
        /// Ideal file size, about 512 bytes. 
        /// File size should not exceed 1.5kB.
        /// </para>
        /// </remarks>
        /// <param name='filePathIn'>
        /// Input file path.
        /// </param>
        /// <param name='filePathOut'>
        /// Output file path.
        /// </param>
        /// <param name='cert'>
        /// Certificate used ti encrypt the file.   
        /// </param>
        public void FileRSAEncrypt(string filePathIn, string filePathOut, X509Certificate2 cert)
        {
            // The file format is whatever RSACryptor.AsymmetricFileEncrypt writes. The output is
            // opened with OpenOrCreate and no SetLength(0), so bytes of an existing longer file
            // beyond what RSACryptor writes stay in place.
            FileStream fsIn = null;
            FileStream fsOut = null;

            try
            {
                RSACryptor crypt = new RSACryptor();
                fsIn = File.Open(filePathIn, FileMode.Open, FileAccess.Read);
                fsOut = File.Open(filePathOut, FileMode.OpenOrCreate, FileAccess.Write);
                crypt.AsymmetricFileEncrypt(fsIn, fsOut, cert);
                fsIn.Close();
                fsOut.Close();
            }
            catch (System.Exception)
            {
                throw;

            }
            finally
            {
                if (fsIn != null)
                    fsIn.Close();
                if (fsOut != null)
                    fsOut.Close();
            }
        }

        //RSA + AES
        /// <summary>
        /// Decrypts a file using RSA + Rijndael  algorithm. 
        /// </summary>
        /// <remarks>
        /// <para>
        /// If the file to be encrypted is large, performance may suffer.
        /// In such cases, please use <see cref="FileDecrypt(string, string, X509Certificate2)"/> or
        /// <see cref="FileRSADecrypt(string, string, X509Certificate2)"/>
        /// </para>
        /// <para>
        /// Ideal file size, about 512 bytes. 
        /// File size should not exceed 1.5kB.
        /// </para>
        /// </remarks>
        /// <param name='filePathIn'>
        /// Input file path.
        /// </param>
        /// <param name='filePathOut'>
        /// Output file path.
        /// </param>
        /// <param name='cert'>
        /// Certificate used ti decrypt the file.
        /// </param>
        public void FileRSADecrypt(string filePathIn, string filePathOut, X509Certificate2 cert)
        {
            // Reverses FileRSAEncrypt with the same certificate; the format and key handling live
            // in RSACryptor.AsymmetricFileDecrypt, and the output file is likewise not truncated
            // first.
            FileStream fsIn = null;
            FileStream fsOut = null;

            try
            {
                RSACryptor crypt = new RSACryptor();
                fsIn = File.Open(filePathIn, FileMode.Open, FileAccess.Read);
                fsOut = File.Open(filePathOut, FileMode.OpenOrCreate, FileAccess.Write);
                crypt.AsymmetricFileDecrypt(fsIn, fsOut, cert);
                fsIn.Close();
                fsOut.Close();
            }
            catch (System.Exception)
            {
                throw;
            }
            finally
            {
                if (fsIn != null)
                    fsIn.Close();
                if (fsOut != null)
                    fsOut.Close();
            }
        }
        /// <summary>
        /// Encrypts a file using RSA + Rijndael  algorithm. 
        /// </summary>
        /// <remarks>
        /// <para>
        /// If the file to be encrypted is large, performance may suffer.
        /// In such cases, please use <see cref="FileRSAEncrypt(string, string, X509Certificate2)"/>
        /// </para>
        /// <para>
        /// Ideal file size, about 512 bytes. 
        /// File size should not exceed 1.5kB.
        /// </para>
        /// </remarks>
        /// <param name='filePathIn'>
        /// Input file path.
        /// </param>
        /// <param name='filePathOut'>
        /// Output file path.
        /// </param>
        /// <param name='publicKey'>
        /// Used to encrypt the symetric key.  
        /// </param>
        public void FileRSAEncrypt(string filePathIn, string filePathOut, AsymmetricAlgorithm publicKey)
        {
            // Same as the certificate overload but takes the key directly, so output from either
            // overload decrypts with the matching private key.
            FileStream fsIn = null;
            FileStream fsOut = null;

            try
            {
                RSACryptor crypt = new RSACryptor();
                fsIn = File.Open(filePathIn, FileMode.Open, FileAccess.Read);
                fsOut = File.Open(filePathOut, FileMode.OpenOrCreate, FileAccess.Write);
                crypt.AsymmetricFileEncrypt(fsIn, fsOut, publicKey);
                fsIn.Close();
                fsOut.Close();
            }
            catch (System.Exception)
            {
                throw;

            }
            finally
            {
                if (fsIn != null)
                    fsIn.Close();
                if (fsOut != null)
                    fsOut.Close();
            }
        }
        //RSA + AES
        /// <summary>
        /// Decrypts a file using RSA + Rijndael  algorithm. 
        /// </summary>
        /// <remarks>
        /// <para>
        /// If the file to be encrypted is large, performance may suffer.
        /// In such cases, please use <see cref="FileDecrypt(string, string, X509Certificate2)"/>
        /// </para>
        /// <para>
        /// Ideal file size, about 512 bytes. 
        /// File size should not exceed 1.5kB.
        /// </para>
        /// </remarks>
        /// <param name='filePathIn'>
        /// Input file path.
        /// </param>
        /// <param name='filePathOut'>
        /// Output file path.
        /// </param>
        /// <param name='privateKey'>
        /// Used to decrypt the symetric key.
        /// </param>
        public void FileRSADecrypt(string filePathIn, string filePathOut, AsymmetricAlgorithm privateKey)
        {
            // Key-based counterpart of FileRSAEncrypt; the streams are closed in the finally block
            // whether RSACryptor succeeds or throws.
            FileStream fsIn = null;
            FileStream fsOut = null;

            try
            {
                RSACryptor crypt = new RSACryptor();
                fsIn = File.Open(filePathIn, FileMode.Open, FileAccess.Read);
                fsOut = File.Open(filePathOut, FileMode.OpenOrCreate, FileAccess.Write);
                crypt.AsymmetricFileDecrypt(fsIn, fsOut, privateKey);
                fsIn.Close();
                fsOut.Close();
            }
            catch (System.Exception)
            {
                throw;
            }
            finally
            {
                if (fsIn != null)
                    fsIn.Close();
                if (fsOut != null)
                    fsOut.Close();
            }
        }

        /// <summary>
        /// encrypted starts true and every exception is swallowed, so the result is true for an
        /// encrypted PDF and also for a missing, unreadable or non-PDF file. It is false only when
        /// iTextSharp opens the file and reports it unencrypted.
        /// </summary>
        public static bool IsPDFEncrypted(string filename)
        {
            bool encrypted = true;
            PdfReader reader = null;
            try
            {
                reader = new PdfReader(filename);
                if (!reader.IsEncrypted())
                    encrypted = false;
            }
            catch (Exception) { }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
            }
            return encrypted;
        }

        /// <summary>
        /// On success errorMessage is null and the result is the UTF-8 bytes of the Base64 text; on
        /// any failure the result is null and errorMessage holds the machine name, the messages and
        /// the stack trace.
        /// </summary>
        public static byte[] EncryptFenlalioData(string data, out string errorMessage)
        {
            byte[] encryptedBuffer = null;
            errorMessage = null;

            try
            {
                X509Store my = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                my.Open(OpenFlags.MaxAllowed);
                X509Certificate2 cert = new X509Certificate2();
                foreach (X509Certificate2 certificate in my.Certificates)
                {

                    // When several certificates match, the last one wins. If none matches, cert
                    // stays an empty X509Certificate2 and reading its public key fails, which
                    // lands in the catch block.
                    if (certificate.Thumbprint.CompareTo(CommonSettings.ServerCertThumbprint) == 0)
                    {
                        cert = certificate;
                    }
                }
                MemoryStream dec = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(data));
                MemoryStream enc = new MemoryStream();
                RSACryptor crypt = new RSACryptor();
                crypt.AsymmetricDataEncrypt(dec, enc, cert.PublicKey.Key);

                // Base64 turns every 3 ciphertext bytes into 4 ASCII characters, so the returned
                // buffer is about a third larger than the raw ciphertext. DecryptFenlalioData
                // undoes exactly this: UTF-8 decode, then Base64 decode.
                encryptedBuffer = System.Text.Encoding.UTF8.GetBytes(Convert.ToBase64String(enc.ToArray()));
                dec.Close();
                enc.Close();
            }
            catch(Exception ex)
            {
                errorMessage = string.Format("Error encrypting from Machine {0}, with the error: {1}", Environment.MachineName, ex.GetAllMessagesAndStackTrace());
                LogHelper.Instance.Error(ex);
            }
            
            return encryptedBuffer;
        }

        /// <summary>
        /// Returns null for every failure, including bad Base64 and a missing certificate, after
        /// logging it; there is no separate error output.
        /// </summary>
        public static string DecryptFenlalioData(byte[] encryptedData)
        {
            string decryptedData = null;

            try
            {
                X509Store my = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                my.Open(OpenFlags.MaxAllowed);
                X509Certificate2 cert = new X509Certificate2();
                foreach (X509Certificate2 certificate in my.Certificates)
                {

                    if (certificate.Thumbprint.CompareTo(CommonSettings.ServerCertThumbprint) == 0)
                    {
                        cert = certificate;
                    }
                }
                MemoryStream dec = new MemoryStream(Convert.FromBase64String(System.Text.Encoding.UTF8.GetString(encryptedData)));
                MemoryStream enc = new MemoryStream();
                RSACryptor crypt = new RSACryptor();
                // Passes the whole certificate, while encryption passes only its public key, so
                // the matched certificate must carry an accessible private key.
                crypt.AsymmetricDataDecrypt(dec, enc, cert);

                decryptedData = System.Text.Encoding.UTF8.GetString(enc.ToArray());

                dec.Close();
                enc.Close();
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(ex);
            }

            return decryptedData;
        }

        // represents a byte to byte encryption dictionary "map"
        // A specific "byte" is encrypted to another "byte" value
        private static byte[] FenlalioCustomEncryptMap = new byte[] { /* ENCRYPT_MAP_PLACEHOLDER: 256 bytes */ };

        // represents a byte to byte decryption dictionary "map"
        // A specific "byte" is decrypted to another "byte" value
        private static byte[] FenlalioCustomDecryptMap = new byte[] { /* DECRYPT_MAP_PLACEHOLDER: 256 bytes */ };

        /// <summary>
        /// Zips the input as a single entry named "Token" at compression level 9, then substitutes
        /// every compressed byte through the encrypt table. The output length equals the compressed
        /// length, not the input length. A null input fails in the MemoryStream constructor.
        /// </summary>
        public static byte[] FenlalioCustomEncryptBytes(byte[] bytesToEncrypt)
        {
            using (MemoryStream bytesToEncryptStream = new MemoryStream(bytesToEncrypt))
            {
                List<KeyValuePair<string, MemoryStream>> entries = new List<KeyValuePair<string, MemoryStream>>();
                entries.Add(new KeyValuePair<string, MemoryStream>("Token", bytesToEncryptStream));

                using (MemoryStream compressedData = ZIPHelper.CompressStream(entries, 9))
                {
                    byte[] compressedBytes = compressedData.ToArray();
                    byte[] encryptedBytes = new byte[compressedBytes.Length];

                    for (int i = 0; i < compressedBytes.Length; i++)
                    {
                        encryptedBytes[i] = CryptoHelper.FenlalioCustomEncryptByte(compressedBytes[i]);
                    }
                    return encryptedBytes;
                }
            }
        }

        /// <summary>
        /// First maps every byte back through the decrypt table, then opens the result as a zip and
        /// copies out the "Token" entry. Input not produced by FenlalioCustomEncryptBytes, or
        /// tables that are not exact inverses, make the zip reading fail.
        /// </summary>
        public static byte[] FenlalioCustomDecryptBytes(byte[] bytesToDecrypt)
        {
            byte[] decryptedBytes = new byte[bytesToDecrypt.Length];

            for (int i = 0; i < bytesToDecrypt.Length; i++)
            {
                decryptedBytes[i] = CryptoHelper.FenlalioCustomDecryptByte(bytesToDecrypt[i]);
            }

            byte[] result = null;
            // 4096-byte scratch buffer reused by StreamUtils.Copy for each chunk of the entry.
            byte[] buffer = new byte[4096];

            using (MemoryStream memoryStream = new MemoryStream(decryptedBytes))
            {
                using (ZipFile zipFile = new ZipFile(memoryStream))
                {
                    using (Stream zipStream = zipFile.GetInputStream(zipFile.GetEntry("Token")))
                    {
                        using (MemoryStream outputStream = new MemoryStream())
                        {
                            StreamUtils.Copy(zipStream, outputStream, buffer);
                            result = outputStream.ToArray();
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The byte value is the index, so all values 0 to 255 are valid when the table holds 256
        /// entries; for example, byte 65 returns FenlalioCustomEncryptMap[65]. The decrypt table
        /// must satisfy FenlalioCustomDecryptMap[FenlalioCustomEncryptMap[b]] == b for every b.
        /// </summary>
        public static byte FenlalioCustomEncryptByte(byte byteToEncrypt)
        {
            return CryptoHelper.FenlalioCustomEncryptMap[byteToEncrypt];
        }

        /// <summary>
        /// Looks up the inverse of FenlalioCustomEncryptByte, so it relies on the same 256-entry,
        /// exact-inverse relation between the two tables.
        /// </summary>
        public static byte FenlalioCustomDecryptByte(byte byteToDecrypt)
        {
            return CryptoHelper.FenlalioCustomDecryptMap[byteToDecrypt];
        }
    }
}
