/*
 * Loads .resource files from the configured ResourcesFolder in three ways: one file by name, every
 * file matching a name fragment, or the files listed for the current portal in the cached service
 * mapping. Files are deserialized anew on each call. The name searches read files in parallel and
 * sort them by Name, and a paged overload slices that sorted sequence.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Caching;
using Fenlalio.CommonLibrary.ServiceMappings;
using Fenlalio.CommonLibrary.ResourceConfiguration;

using System;
using System.IO;
using System.Linq;
using System.Configuration;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace Fenlalio.CommonLibrary.MetaModels.Helpers
{
    public static class ResourceHelper
    {
        public static CompanySessionResourceProvider GetSystemResource(string name)
        {
            string folder = ConfigurationManager.AppSettings["ResourcesFolder"];

            var csResourceProvider = new CompanySessionResourceProvider();

            // The path is plain concatenation, so the folder setting must end in a separator:
            // folder "res/" and name "Main" give "res/Main.resource". A missing file leaves the
            // provider empty.
            string path = string.Format("{0}{1}.resource", folder, name);

            if (File.Exists(path))
            {
                csResourceProvider.Add(Resource.Deserialize(path));
            }

            return csResourceProvider;
        }

        public static Resource GetResource(string name)
        {
            string folder = ConfigurationManager.AppSettings["ResourcesFolder"];

            string path = string.Format("{0}{1}.resource", folder, name);

            if (File.Exists(path))
            {
                return Resource.Deserialize(path);
            }

            // Unlike GetSystemResource, a missing file yields null, not an empty holder.
            return null;
        }

        public static List<CreditQueueElement> GetSystemResourceCreditQueues(string name)
        {
            string folder = ConfigurationManager.AppSettings["ResourcesFolder"];

            List<CreditQueueElement> result = new List<CreditQueueElement>();

            string path = string.Format("{0}{1}.resource", folder, name);

            if (File.Exists(path))
            {
                var resource = Resource.Deserialize(path);

                // A resource without credit queues, or a missing file, gives an empty list, never
                // null.
                if (resource.CreditQueues != null)
                {
                    result.AddRange(resource.CreditQueues);
                }
            }

            return result;
        }

        private static IEnumerable<Resource> InternalSearch(string p_resourceName)
        {
            ConcurrentBag<Resource> resources = null;

            string folder = ConfigurationManager.AppSettings["ResourcesFolder"];

            resources = new ConcurrentBag<Resource>();

            // Without a name, every .resource file is read. With "Main" the pattern is
            // "*Main*.resource", so any file whose name contains the fragment matches.
            var resourceFiles = Directory.GetFiles(folder, string.IsNullOrWhiteSpace(p_resourceName) ? $"*.resource" : string.Format("*{0}*{1}", p_resourceName, ".resource"));

            // Files are deserialized concurrently into a ConcurrentBag, whose order is not
            // defined; the sort by Name below gives callers a stable order.
            Parallel.ForEach(resourceFiles, (resourceFileName) =>
            {
                Resource res = Resource.Deserialize(resourceFileName);
                resources.Add(res);
            });

            return resources.OrderBy(inList => inList.Name);
        }

        public static IEnumerable<Resource> SearchInPortal()
        {
            ConcurrentBag<Resource> resources = new ConcurrentBag<Resource>();

            var serviceMapping = ServiceMappingCacheManager.Instance.Get(ServiceMappingType.PortalServiceMapping);

            string folder = ConfigurationManager.AppSettings["ResourcesFolder"];

            // Only portal configurations whose Code, as a string, equals CommonSettings.PortalCode
            // contribute their resource lists.
            var resourceNames = serviceMapping.ProductsMapping
                .SelectMany(pm => pm.PortalConfigurations, (pm, of) => new { pm, of })
                .Where(p => p.of.Code.ToString().Equals(Common.CommonSettings.PortalCode))
                .Select(p => p.of.Resources.Resource);

            if (resourceNames != null)
            {
                var distinctResourceNames = resourceNames
                    .SelectMany(inList => inList)
                    .Select(inList => inList.Name)
                    .OrderBy(inList => inList)
                    .Distinct();

                // Each distinct name is loaded at most once. Names whose file is absent are
                // skipped silently, and the returned bag has no defined order.
                Parallel.ForEach(distinctResourceNames, resourceName =>
                {
                    var resourercePath = string.Format("{0}{1}", folder, string.Format("{0}.{1}", resourceName, "resource"));

                    if (File.Exists(resourercePath))
                    {
                        Resource res = Resource.Deserialize(resourercePath);

                        resources.Add(res);
                    }
                });
            }

            return resources;
        }

        public static IEnumerable<Resource> Search()
        {
            return InternalSearch(null);
        }

        public static IEnumerable<Resource> Search(string p_resourceName)
        {
            return InternalSearch(p_resourceName);
        }

        public static IEnumerable<Resource> Search(string p_resourceName, int p_startIndex, int p_endIndex, out bool p_hasMore)
        {
            if (p_startIndex < 0)
            {
                throw new ArgumentOutOfRangeException("p_startIndex", "Parameter cannot be less then zero");
            }

            if (p_endIndex < 0)
            {
                throw new ArgumentOutOfRangeException("p_endIndex", "Parameter cannot be less then zero");
            }

            if (p_startIndex > p_endIndex)
            {
                throw new InvalidOperationException("'p_startIndex' cannot be greater than 'p_endIndex'");
            }

            var res = InternalSearch(p_resourceName);

            p_hasMore = false;

            // Indexes are zero-based and inclusive. With 10 results, start 2 and end 4 take items
            // 2 to 4 (three items) and set p_hasMore because 5 < 10. A start past the last result
            // returns an empty list.
            if (p_startIndex + 1 <= res.Count())
            {
                p_hasMore = (p_endIndex + 1 < res.Count()) ? true : false;

                return res.Skip(p_startIndex).Take(p_endIndex + 1 > res.Count() ? (res.Count() - p_startIndex + 1) : p_endIndex - p_startIndex + 1);
            }
            else
            {
                return new LinkedList<Resource>();
            }
        }
    }
}
