/*
 * Keeps one shared cache that maps a web address to the bytes downloaded from it, created on the
 * first read of Instance. Get fills a missing key by calling AddInternal, which tries the download
 * up to three times and logs each failure, and then reads the entry from the base cache. The other
 * members list the entries as text and drop one entry by key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.Caching
{
    /// <summary>
    /// Shared cache of PELDAVEL bytes, keyed by the list's web address.
    /// </summary>
    public class CertificatesPELDAVELCacheManager : Cache<string, byte[]>
    {
        private static CertificatesPELDAVELCacheManager _instance;

        public static CertificatesPELDAVELCacheManager Instance
        {

            get
            {
                if (CertificatesPELDAVELCacheManager._instance == null)
                {
                    CertificatesPELDAVELCacheManager._instance = new CertificatesPELDAVELCacheManager();
                }
                return CertificatesPELDAVELCacheManager._instance;
            }
        }

        private CertificatesPELDAVELCacheManager() { }

        public byte[] Get(string key)
        {
            if (!this.ContainsKey(key))
            {
                this.AddInternal(key);
            }

            return base.Get(key);
        }

        protected override byte[] AddInternal(string key)
        {
            byte[] rslt = null;

            // The loop stops once a download returns data or after three tries; for example, a
            // failed first try and a good second try make two downloads, and three failures return
            // null.
            for (int i = 0; rslt == null && i < 3; i++)
            {
                try
                {
                    LogHelper.Instance.Info("ValidatePELDAVEL: cache is empty, download PELDAVEL from web");
                    System.Net.WebClient wc = new System.Net.WebClient();
                    // Each try uses a new WebClient, so a failed try starts from a fresh client.
                    rslt = wc.DownloadData(new Uri(key));
                    wc.Dispose();
                }
                catch (Exception ex)
                {
                    // The address is put on the exception so the logged warning shows which list
                    // failed.
                    ex.Data.Add("PELDAVEL", key);
                    LogHelper.Instance.Warn(ex.GetAllMessagesAndStackTrace());
                }
            }

            return rslt;
        }

        public override Dictionary<string, string> GetFullInfo()
        {
            Dictionary<string, string> rslt = new Dictionary<string, string>();
            Dictionary<string, byte[]> cachedEntries = GetAll();
            foreach (string key in cachedEntries.Keys)
            {
                // ToString on a byte array gives its type name, not its contents, so every entry
                // shows the same value text.
                rslt.Add(key, String.Format("Value: {0}", cachedEntries[key].ToString()));
            }

            return rslt;
        }

        public override void RemoveSingleEntry(string key)
        {
            Remove(key);
        }
    }
}
