/*
 * Defines the string keys under which settings are looked up, and gathers five of them in
 * SETTINGS_DEFINED_KEYS.
 */
using System;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
public sealed class ConfigConstants
    {
        public const string SERVICE_ADDRESS = "ServiceAddress";
        public const string NWA_COMPRESSION_MIN_SIZE = "NWACompressionMinSize";
        public const string NWA_COMPRESSION_LEVEL = "NWACompressionLevel";
        public const string GET_URL_QUERY_PATH = "Path";
        public const string GET_URL_QUERY_INPUT = "Input";
        public const string GET_URL_QUERY_SINGLE = "Single";
        /// <summary>
        /// Holds every key above except SERVICE_ADDRESS; a key added to the class stays out of this
        /// array unless it is also listed here.
        /// </summary>
        public static readonly string[] SETTINGS_DEFINED_KEYS = { NWA_COMPRESSION_MIN_SIZE, NWA_COMPRESSION_LEVEL, GET_URL_QUERY_PATH, GET_URL_QUERY_INPUT, GET_URL_QUERY_SINGLE };
    }
}
