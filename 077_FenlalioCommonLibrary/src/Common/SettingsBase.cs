namespace Fenlalio.CommonLibrary.Common {
    using System;
	using System.Reflection;
	using System.Configuration;
	using System.Collections.Generic;

    /// <summary>
    /// Classe auxiliar do sistema para configuração em código dos <see cref="ConfigurationSection"/>
    /// </summary>
    public abstract class SettingsBase {

		/// <summary>
		/// Wraps the original exception as the inner exception, so the parse failure stays visible;
		/// the message names both the key and the rejected value.
		/// </summary>
		protected static void ThrowInvalidKeyValueException(string key, string value, Exception ex) {
			throw new KeyNotFoundException(string.Format("O valor \"{0}\" da chave \"{1}\" não é válido!", value, key), ex);
		}

		protected static void ThrowKeyNotFoundException(string keyName) {
			throw new KeyNotFoundException(string.Format("O valor da chave \"{0}\" não foi especificado no arquivo de configuração!", keyName)); 
		}
	
		/// <summary>
		/// Keeps the existing name and only swaps the connection string.
		/// </summary>
		public static void UpdateConnectionString(string currentConnName, string newConnString) {
			UpdateConnectionString(currentConnName, currentConnName, newConnString);
		}
		/// <summary>
        /// Method to dinamically set a connection string
        /// </summary>
        /// <param name="currentConnName">Actual name</param>
        /// <param name="newConnName">New name</param>
        /// <param name="newConnString">The new connection string</param>
        public static void UpdateConnectionString(string currentConnName, string newConnName, string newConnString) {
			/* Using reflection to configure connection string */
			ConnectionStringSettings ss = ConfigurationManager.ConnectionStrings[currentConnName];
			// Configuration elements loaded from the config file are read-only; clearing this
			// non-public flag through reflection lets Name and ConnectionString be set. If the
			// entry does not exist, ss is null and the calls below throw.
			FieldInfo fi = typeof(ConfigurationElement).GetField("_bReadOnly", BindingFlags.Instance | BindingFlags.NonPublic);
			fi.SetValue(ss, false);
			ss.Name = newConnName;
			ss.ConnectionString = newConnString;
		}
    }
}
