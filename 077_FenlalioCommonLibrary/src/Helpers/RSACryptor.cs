using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// RSA helpers for byte arrays and streams. Every call uses PKCS#1 v1.5 padding, since fOAEP is
    /// passed as false. Every key must be an RSACryptoServiceProvider, or the cast throws
    /// InvalidCastException.
    /// </summary>
    public class RSACryptor
    {

        #region Decryption

        /// <summary>
        /// Asymmetric decryption uses the RSA to decrypt a bytearray,  using the recipients private(_key)
        /// </summary>
        /// <param name="arrayToDecrypt">
        /// The byte array to decrypt
        /// </param>
        /// <param name="cert">
        /// The certificate
        /// </param>
        /// <param name="clearPrivateKey">
        /// if true clears the private key after decryption
        /// </param>
        /// <returns>
        /// Decrypted byte array
        /// </returns>
        public byte[] AsymmetricDecrypt(byte[] arrayToDecrypt, X509Certificate2 cert, bool clearPrivateKey)
        {
            // Checked up front so that a certificate without a private key fails with a clear
            // message instead of a null key.
            if (!cert.HasPrivateKey)
            {
                throw new Exception("Certificate has no private key.");
            }

            return AsymmetricDecrypt(arrayToDecrypt, cert.PrivateKey, clearPrivateKey);
        }
        /// <summary>
        /// Asymmetric decryption uses the RSA to decrypt a bytearray,  using the recipients private(_key)
        /// </summary>
        /// <param name="arrayToDecrypt">The array that is going to be decrypted.</param>
        /// <param name="privateKey">The private key corresponding to the simetric encryption key.</param>
        /// <param name="clearPrivateKey">Clears the private key.</param>
        /// <returns>The Decryped array of bytes</returns>
        public byte[] AsymmetricDecrypt(byte[] arrayToDecrypt, AsymmetricAlgorithm privateKey, bool clearPrivateKey)
        {
            // Certificate keys from other providers (such as CNG) are not
            // RSACryptoServiceProvider, and the cast fails on them.
            var rsaAlg = (RSACryptoServiceProvider)privateKey;

            // The input must be exactly one block the size of the key, made with PKCS#1 v1.5
            // padding. Otherwise Decrypt throws CryptographicException.
            var decryptedBytes = rsaAlg.Decrypt(arrayToDecrypt, false);

            // Clear releases the key object, so it cannot be used after this call. Callers that
            // reuse a certificate key should pass false.
            if (clearPrivateKey)
                rsaAlg.Clear();

            return decryptedBytes;
        }
        /// <summary>
        /// Decrypt an bytes array using a PRIVATE key XML string
        /// </summary>
        /// <param name="arrayToDecrypt">Bytes to decrypt</param>
        /// <param name="rsaPrivateKeyXML">Private key XML string</param>
        /// <param name="clearPrivateKey">Whether to clear the key after a operation</param>
        /// <returns>The decrypted data</returns>
        public byte[] AsymmetricDecrypt(byte[] arrayToDecrypt, string rsaPrivateKeyXML, bool clearPrivateKey)
        {
            // The machine key store lets this run under service accounts that have no user
            // profile, such as IIS application pools.
            RSACryptoServiceProvider rsaAlg = new RSACryptoServiceProvider(new CspParameters()
            {
                Flags = CspProviderFlags.UseMachineKeyStore
            });
            // The XML must contain the private parameters. A string with only the public
            // parameters loads, but Decrypt then fails.
            rsaAlg.FromXmlString(rsaPrivateKeyXML);

            byte[] encryptedBytes = rsaAlg.Decrypt(arrayToDecrypt, false);

            if (clearPrivateKey)
                rsaAlg.Clear();

            return encryptedBytes;
        }

        #endregion


        #region Encryption

        /// <summary>
        /// Asymmetric encryption uses the RSA to encrypt a bytearray, using the recipients
        /// public key
        /// </summary>
        /// <param name="arrayToEncrypt">
        /// The byte array to encrypt
        /// </param>
        /// <param name="cert">
        /// The certificate
        /// </param>
        /// <param name="clearPrivateKey">
        /// Not used for encryption
        /// </param>
        /// <returns>
        /// Encrypted byte array
        /// </returns>
        public byte[] AsymmetricEncrypt(byte[] arrayToEncrypt, X509Certificate2 cert, bool clearPrivateKey)
        {
            // Only the public key is needed, so clearPrivateKey has no effect here.
            return AsymmetricEncrypt(arrayToEncrypt, cert.PublicKey.Key);
        }

        /// <summary>
        /// Asymmetric encryption uses the RSA to encrypt a bytearray, using the recipients
        /// public key
        /// </summary>
        /// <param name="arrayToEncrypt">
        /// The byte array to encrypt
        /// </param>
        /// <param name="publicKey">The public key corresponding to the simetric encryption key.</param>
        /// <returns>
        /// Encrypted byte array
        /// </returns>
        public byte[] AsymmetricEncrypt(byte[] arrayToEncrypt, AsymmetricAlgorithm publicKey)
        {

            var rsaAlg = (RSACryptoServiceProvider)publicKey;

            // With PKCS#1 v1.5 padding, the input can be at most the key size in bytes minus 11.
            // For a 2048-bit key that is 256 - 11 = 245 bytes, and the output is always 256 bytes.
            return rsaAlg.Encrypt(arrayToEncrypt, false);
        }

        /// <summary>
        /// Encrypt an bytes array using a PUBLIC key XML string
        /// </summary>
        /// <param name="arrayToEncrypt">Bytes to encrypt</param>
        /// <param name="rsaPublicKeyXML">Public key XML string</param>
        /// <returns>The encrypted data</returns>
        public byte[] AsymmetricEncrypt(byte[] arrayToEncrypt, string rsaPublicKeyXML)
        {
            // This provider uses the default key container. It is set up differently from the
            // private-key overload, which uses the machine store.
            RSACryptoServiceProvider rsaAlg = new RSACryptoServiceProvider();
            rsaAlg.FromXmlString(rsaPublicKeyXML);

            byte[] encryptedBytes = rsaAlg.Encrypt(arrayToEncrypt, false);

            return encryptedBytes;
        }


        #endregion


        #region File Encryption

        /// <summary>
        /// Asymmetric file encryption uses the RSA to encrypt a FileStream of bytes, due to limitations of RSA the file needs to be chunked in 
        /// sizes that are 11 bytess smaller than the RSA key size and the writes need to be flushed per segement to ensure the memory
        /// consumption doesn't explode
        /// </summary>
        /// <param name="fsIn">
        /// The unencrypted FileStream
        /// </param>
        /// <param name="fsOut">
        /// The encrypted FileStream
        /// </param>
        /// <param name="cert">
        /// The certificate used for encryption
        /// </param>
        public void AsymmetricFileEncrypt(FileStream fsIn, FileStream fsOut, X509Certificate2 cert)
        {
            AsymmetricFileEncrypt(fsIn, fsOut, cert.PublicKey.Key);
        }

        /// <summary>
        /// Asymmetric file encryption uses the RSA to encrypt a FileStream of bytes, due to limitations of RSA the file needs to be chunked in 
        /// sizes that are 11 bytess smaller than the RSA key size and the writes need to be flushed per segement to ensure the memory
        /// consumption doesn't explode
        /// </summary>
        /// <param name="fsIn">
        /// The unencrypted FileStream
        /// </param>
        /// <param name="fsOut">
        /// The encrypted FileStream
        /// </param>
        /// <param name="publicKey">Public key to use to encrypt.</param>
        public void AsymmetricFileEncrypt(FileStream fsIn, FileStream fsOut, AsymmetricAlgorithm publicKey)
        {
            // Determine the key size and calculate the chunk size for reading
            int rsaKeySize = publicKey.KeySize / 8;
            // Each plaintext chunk is the largest input that v1.5 padding allows. With a 2048-bit
            // key, 245 plaintext bytes become one 256-byte ciphertext block, so the output is a
            // run of blocks the size of the key.
            byte[] buffer = new byte[rsaKeySize - 11];
            byte[] encrypted;

            var rsaAlg = (RSACryptoServiceProvider)publicKey;

            int numRead;
            while ((numRead = fsIn.Read(buffer, 0, buffer.Length)) > 0)
            {
                // A short read, normally the last one, would otherwise encrypt stale bytes left
                // from the previous chunk. So only the bytes actually read are passed on.
                if (numRead != buffer.Length)
                {
                    buffer = shortArr(buffer, numRead);
                }

                // Each chunk becomes a separate RSA block. A matching decryptor must read the
                // output back in exact key-size blocks.
                encrypted = rsaAlg.Encrypt(buffer, false);
                fsOut.Write(encrypted, 0, encrypted.Length);
            }
        }

        /// <summary>
        /// Make an array shorter ...
        /// </summary>
        /// <param name="arrayToEncrypt">Array to encrypt</param>
        /// <param name="numRead">Size of the array</param>
        /// <returns>The shorter arrayu</returns>
        private byte[] shortArr(byte[] arrayToEncrypt, int numRead)
        {
            // Copies the first numRead bytes into a new array of that length.
            byte[] buffer = new byte[numRead];

            for (int i = 0; i < numRead; i++)
            {
                buffer[i] = arrayToEncrypt[i];
            }

            return buffer;
        }


        /// <summary>
        /// Asymmetric file decryption uses the RSA to decrypt a FileStream of bytes, due to limitations of RSA the file needs to be chunked in 
        /// sizes that are the same size as the RSA key size, the reads need to be in the same chunk size as well as writing a byte array with
        /// the existing array.  The write flushes per segement to ensure the memory consumption doesn't explode
        /// </summary>
        /// <param name="fsIn">The FileStream of encrypted bytes being read</param>
        /// <param name="fsOut">The FileStream of decrypted bytes being written</param>
        /// <param name="cert">The digital certificate containing the private key used to decrypt</param>
        /// <exception cref="Exception">
        /// An exception is thrown if the cert has no private key
        /// </exception>
        public void AsymmetricFileDecrypt(FileStream fsIn, FileStream fsOut, X509Certificate2 cert)
        {
            // Checked up front so that a certificate without a private key fails with a clear
            // message instead of a null key.
            if (!cert.HasPrivateKey)
            {
                throw new Exception("Certificate has no private key.");
            }
            AsymmetricFileDecrypt(fsIn, fsOut, cert.PrivateKey);

        }

        /// <summary>
        /// Asymmetric file decryption uses the RSA to decrypt a FileStream of bytes, due to limitations of RSA the file needs to be chunked in 
        /// sizes that are the same size as the RSA key size, the reads need to be in the same chunk size as well as writing a byte array with
        /// the existing array.  The write flushes per segement to ensure the memory consumption doesn't explode
        /// </summary>
        /// <param name="fsIn">The FileStream of encrypted bytes being read</param>
        /// <param name="fsOut">The FileStream of decrypted bytes being written</param>
        /// <param name="privateKey">The private key used to decrypt</param>
        public void AsymmetricFileDecrypt(FileStream fsIn, FileStream fsOut, AsymmetricAlgorithm privateKey)
        {
            // Determine the key size and calculate the chunk size for reading
            int rsaKeySize = privateKey.KeySize / 8;
            // Ciphertext blocks are exactly the key size in bytes, for example 256 for a 2048-bit
            // key. The encrypt methods write blocks of that size.
            byte[] buffer = new byte[rsaKeySize];
            byte[] decrypted;

            var rsaAlg = (RSACryptoServiceProvider)privateKey;

            // The whole buffer is decrypted whatever the read count is. The input length is
            // therefore expected to be a whole multiple of the key size.
            while (fsIn.Read(buffer, 0, buffer.Length) > 0)
            {
                // Each decrypted block is at most the key size minus 11 bytes. Writing each one at
                // once keeps memory use at one block.
                decrypted = rsaAlg.Decrypt(buffer, false);
                fsOut.Write(decrypted, 0, decrypted.Length);
            }

        }



        #endregion


        #region Mem Encryption

        /// <summary>
        /// Asymmetric file encryption uses the RSA to encrypt a FileStream of bytes, due to limitations of RSA the file needs to be chunked in 
        /// sizes that are 11 bytess smaller than the RSA key size and the writes need to be flushed per segement to ensure the memory
        /// consumption doesn't explode
        /// </summary>
        /// <param name="fsIn">
        /// The unencrypted MemoryStream
        /// </param>
        /// <param name="fsOut">
        /// The encrypted MemoryStream
        /// </param>
        /// <param name="cert">
        /// The certificate used for encryption
        /// </param>
        public void AsymmetricDataEncrypt(MemoryStream fsIn, MemoryStream fsOut, X509Certificate2 cert)
        {
            AsymmetricDataEncrypt(fsIn, fsOut, cert.PublicKey.Key);
        }

        /// <summary>
        /// Asymmetric file encryption uses the RSA to encrypt a FileStream of bytes, due to limitations of RSA the file needs to be chunked in 
        /// sizes that are 11 bytess smaller than the RSA key size and the writes need to be flushed per segement to ensure the memory
        /// consumption doesn't explode
        /// </summary>
        /// <param name="fsIn">
        /// The unencrypted MemoryStream
        /// </param>
        /// <param name="fsOut">
        /// The encrypted MemoryStream
        /// </param>
        /// <param name="publicKey">Public key to use to encrypt.</param>
        public void AsymmetricDataEncrypt(MemoryStream fsIn, MemoryStream fsOut, AsymmetricAlgorithm publicKey)
        {
            // Determine the key size and calculate the chunk size for reading
            int rsaKeySize = publicKey.KeySize / 8;
            // This uses the same chunking as the file version. With a 1024-bit key, chunks are 128
            // - 11 = 117 bytes, and each becomes a 128-byte block.
            byte[] buffer = new byte[rsaKeySize - 11];
            byte[] encrypted;

            var rsaAlg = (RSACryptoServiceProvider)publicKey;

            int numRead;
            // Reading starts from the stream's current Position, so callers must rewind a stream
            // they have just written.
            while ((numRead = fsIn.Read(buffer, 0, buffer.Length)) > 0)
            {
                if (numRead != buffer.Length)
                {
                    buffer = shortArr(buffer, numRead);
                }

                encrypted = rsaAlg.Encrypt(buffer, false);
                fsOut.Write(encrypted, 0, encrypted.Length);
            }
        }


        /// <summary>
        /// Asymmetric file decryption uses the RSA to decrypt a FileStream of bytes, due to limitations of RSA the file needs to be chunked in 
        /// sizes that are the same size as the RSA key size, the reads need to be in the same chunk size as well as writing a byte array with
        /// the existing array.  The write flushes per segement to ensure the memory consumption doesn't explode
        /// </summary>
        /// <param name="fsIn">The MemoryStream of encrypted bytes being read</param>
        /// <param name="fsOut">The MemoryStream of decrypted bytes being written</param>
        /// <param name="cert">The digital certificate containing the private key used to decrypt</param>
        /// <exception cref="Exception">
        /// An exception is thrown if the cert has no private key
        /// </exception>
        public void AsymmetricDataDecrypt(MemoryStream fsIn, MemoryStream fsOut, X509Certificate2 cert)
        {
            if (!cert.HasPrivateKey)
            {
                throw new Exception("Certificate has no private key.");
            }
            AsymmetricDataDecrypt(fsIn, fsOut, cert.PrivateKey);

        }

        /// <summary>
        /// Asymmetric file decryption uses the RSA to decrypt a FileStream of bytes, due to limitations of RSA the file needs to be chunked in 
        /// sizes that are the same size as the RSA key size, the reads need to be in the same chunk size as well as writing a byte array with
        /// the existing array.  The write flushes per segement to ensure the memory consumption doesn't explode
        /// </summary>
        /// <param name="fsIn">The MemoryStream of encrypted bytes being read</param>
        /// <param name="fsOut">The MemoryStream of decrypted bytes being written</param>
        /// <param name="privateKey">The private key used to decrypt</param>
        public void AsymmetricDataDecrypt(MemoryStream fsIn, MemoryStream fsOut, AsymmetricAlgorithm privateKey)
        {
            // Determine the key size and calculate the chunk size for reading
            int rsaKeySize = privateKey.KeySize / 8;
            byte[] buffer = new byte[rsaKeySize];
            byte[] decrypted;

            var rsaAlg = (RSACryptoServiceProvider)privateKey;

            // Decryption starts at fsIn's current Position, and fsOut is written at its own
            // Position. Rewind both streams as needed before and after the call.
            while (fsIn.Read(buffer, 0, buffer.Length) > 0)
            {
                decrypted = rsaAlg.Decrypt(buffer, false);
                fsOut.Write(decrypted, 0, decrypted.Length);
            }

        }
        #endregion
    }
}
