/*
 * Builds adapters by name from a Spring.NET XML application context and tags each with the
 * FolderPathTypeEnum value that matches that name. The context is built on the first successful
 * call from the given xmlResources and cached in a static field, so later calls ignore their
 * xmlResources argument. Failures while building the context are logged and rethrown.
 */
using System;
using Fenlalio.CommonLibrary.Helpers;
using System.IO;
using IAdapter.Configurations;
using Spring.Core.IO;
using Spring.Context;
using Spring.Context.Support;

namespace IAdapter
{
    public class AdapterFactory
    {

        /// <summary>
        /// Shared by all callers; if construction throws it stays null, so the next call tries
        /// again.
        /// </summary>
        static IApplicationContext ctx;
        public static IAdapterInterface GetAdapter(string name, string xmlResources)
        {
            try
            {
                if (ctx == null)
                {
                    ctx = new XmlApplicationContext(new string[] { xmlResources });
                }
            }
            catch (Exception ex)
            {
                LogHelper.Instance.Error(ex);
                throw;
            }

            // The cast throws if the configured object does not implement IAdapterInterface.
            IAdapterInterface adapterIn = (IAdapterInterface)ctx.GetObject(name);

            // Names match exactly and are case-sensitive: "SQL" gives FolderPathTypeEnum.SQL, but
            // "sql" falls to default.
            switch (name)
            {
                case "Any":
                    adapterIn.AdapterType = FolderPathTypeEnum.Any;
                    break;
                case "AssemblyStorage":
                    adapterIn.AdapterType = FolderPathTypeEnum.AssemblyStorage;
                    break;
                case "Backup":
                    adapterIn.AdapterType = FolderPathTypeEnum.Backup;
                    break;
                case "File":
                    adapterIn.AdapterType = FolderPathTypeEnum.File;
                    break;
                case "Public":
                    adapterIn.AdapterType = FolderPathTypeEnum.Public;
                    break;
                case "Temp":
                    adapterIn.AdapterType = FolderPathTypeEnum.Temp;
                    break;
                case "SQL":
                    adapterIn.AdapterType = FolderPathTypeEnum.SQL;
                    break;
                case "SQLFileStream":
                    adapterIn.AdapterType = FolderPathTypeEnum.SQLFileStream;
                    break;
                case "UnusedStorage":
                    adapterIn.AdapterType = FolderPathTypeEnum.UnusedStorage;
                    break;
                case "AsyncStorage":
                    adapterIn.AdapterType = FolderPathTypeEnum.AsyncStorage;
                    break;
                // An unknown name is only rejected after GetObject has already run for it.
                default:
                    Exception ex = new Exception("Unable to get adapter \"" + name + "\"");
                    LogHelper.Instance.Error(ex);
                    throw ex;
            }

            return adapterIn;
        }
    }
}
