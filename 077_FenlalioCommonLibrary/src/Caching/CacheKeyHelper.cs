using System;
using System.Linq;
using Fenlalio.CommonLibrary.Caching;
using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Caching
{
    /// <summary>
    /// Builds and splits composed cache keys
    /// </summary>
    public class CacheKeyHelper
    {
        /// <summary>
        /// Gets the key based in a pair
        /// </summary>
        /// <param name="keyPart1"></param>
        /// <param name="keyPart2"></param>
        /// <returns></returns>
        public static string GetKey(string keyPart1, string keyPart2)
        {
            // For example, GetKey("a", "b") gives "a:b". A part that contains ':' cannot be split
            // back by GetKeyPart.
            return keyPart1 + ':' + keyPart2;
        }

        /// <summary>
        /// Gets the key based in a pair
        /// </summary>
        /// <param name="keyPart1"></param>
        /// <param name="keyPart2"></param>
        /// <param name="keyPart3"></param>
        /// <returns></returns>
        public static string GetKey(string keyPart1, string keyPart2, string keyPart3)
        {
            return keyPart1 + ':' + keyPart2 + ":" + keyPart3;
        }

        /// <summary>
        /// Gets the key based in a pair
        /// </summary>
        /// <param name="parts"></param>
        /// <returns></returns>
        public static string GetKey(params string[] parts)
        {
            // Unlike the fixed-arity overloads, a null or empty part is written as "-", so
            // GetKey("a", null, "c") gives "a:-:c" and every position stays non-empty.
            string key = string.Empty;
            foreach (var part in parts)
            {
                // Testing key.Length works only because a part can never add an empty string,
                // given the "-" substitution.
                if (key.Length > 0)
                    key += ":";

                key += string.IsNullOrEmpty(part) ? "-" : part;
            }

            return key;
        }

        /// <summary>
        /// Gets the key based in a pair for Rest API Pagination
        /// </summary>
        /// <param name="keyPart1"></param>
        /// <param name="keyPart2"></param>
        /// <param name="keyPart3"></param>
        /// <param name="keyPart4"></param>
        /// <param name="keyPart5"></param>
        /// <param name="keyPart6"></param>
        /// <returns></returns>
        public static string GetKeyRestAPI(string keyPart1, string keyPart2, string keyPart3, string keyPart4, string keyPart5, string keyPart6)
        {
            return keyPart1 + ':' + keyPart2 + ":" + keyPart3 + ":" + keyPart4 + ":" + keyPart5 + ":" + keyPart6;
        }

        /// <summary>
        /// Counterpart of GetKey. Throws IndexOutOfRangeException when the key has fewer parts than
        /// requested. Extra parts are ignored, so "a:b:c" gives "a" and "b".
        /// </summary>
        public static void GetKeyPart(string key, out string keyPart1, out string keyPart2)
        {
            string[] keyParts = key.Split(':');

            keyPart1 = keyParts[0];
            keyPart2 = keyParts[1];
        }

        public static void GetKeyPart(string key, out string keyPart1, out string keyPart2, out string keyPart3)
        {
            string[] keyParts = key.Split(':');

            keyPart1 = keyParts[0];
            keyPart2 = keyParts[1];
            keyPart3 = keyParts[2];
        }

        public static void GetKeyPart(string key, out string keyPart1, out string keyPart2, out string keyPart3, out string keyPart4)
        {
            string[] keyParts = key.Split(':');

            keyPart1 = keyParts[0];
            keyPart2 = keyParts[1];
            keyPart3 = keyParts[2];
            keyPart4 = keyParts[3];
        }

        /// <summary>
        /// Counterpart of GetKeyRestAPI; it expects at least six ':'-separated parts.
        /// </summary>
        public static void GetKeyPartRestAPI(string key, out string keyPart1, out string keyPart2, out string keyPart3, out string keyPart4, out string keyPart5, out string keyPart6)
        {
            string[] keyParts = key.Split(':');

            keyPart1 = keyParts[0];
            keyPart2 = keyParts[1];
            keyPart3 = keyParts[2];
            keyPart4 = keyParts[3];
            keyPart5 = keyParts[4];
            keyPart6 = keyParts[5];
        }

        /// <summary>
        /// Indicates if the given key is composed
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static bool IsComposedKey(string key)
        {
            if (key == null)
                return false;
            // A key is composed when it holds at least one ':'. "a:" also counts, because Split
            // keeps the trailing empty part.
            return key.Split(':').Count() > 1;
        }
    }
}
