/*
 * A PowerShell cmdlet that connects to one named AppFabric cache and writes the key of every
 * object in each system region to the pipeline, as one tab-indented, dash-prefixed string per key.
 * All the listing happens in BeginProcessing, so it runs once per invocation; an assembly-resolve
 * handler is attached there and detached in EndProcessing.
 */
using System;
using System.Management.Automation;
using System.Reflection;

namespace Fenlalio.CommonLibrary.AppFabric
{
    [Cmdlet(VerbsCommon.Get, "CacheItems")]
    public class ListCacheItems : Cmdlet
    {
        #region Parameters
        [Parameter(Mandatory = true,
           HelpMessage = "The cache server address.",
           Position = 0)]
        public string CacheServerHost { get; set; }

        /// <summary>
        /// Holds the port used when the caller doesn't pass one.
        /// </summary>
        private int _cachePort = 22233;
        [Parameter(Mandatory = false,
           HelpMessage = "The cache server port. Default is 22233.",
           Position = 1)]
        public int CacheServerPort { get { return _cachePort; } set { _cachePort = value; } }

        [Parameter(Mandatory = true,
           HelpMessage = "The cache name.",
           Position = 2)]
        public string CacheName { get; set; }
        #endregion

        protected override void BeginProcessing()
        {
            base.BeginProcessing();

            // Removing the handler before adding it keeps it from being attached twice if the same
            // instance runs again.
            AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomain_AssemblyResolve;
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

            using (var factory = AppFabricHelper.CreateDataCacheFactory(this.CacheServerHost, this.CacheServerPort))
            {
                var cache = factory.GetCache(this.CacheName);
                foreach (var region in cache.GetSystemRegions())
                {
                    foreach (var item in cache.GetObjectsInRegion(region))
                    {
                        // A key of order1 is written as a tab followed by "-order1".
                        WriteObject($"\t-{item.Key}");
                    }
                }
            }
        }

        protected override void EndProcessing()
        {
            base.EndProcessing();

            AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomain_AssemblyResolve;
        }

        private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            return null;
        }

    }
}
