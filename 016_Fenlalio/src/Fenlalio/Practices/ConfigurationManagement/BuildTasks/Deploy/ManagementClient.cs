// Stand-in for the client of the remote management service (the web manager that each machine
// runs to set up, tear down and report its IIS objects and services, and to make symbolic links):
// that service commands other machines and is not available here, so every call fails as a WCF
// client does when its service is down. Only the members the deployer calls.
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks.Deploy
{
    public class ManagementClient : IDisposable
    {
        private readonly EndpointAddress _remoteAddress;

        public ManagementClient(Binding binding, EndpointAddress remoteAddress)
        {
            _remoteAddress = remoteAddress;
        }

        public void SetUp()
        {
            throw NotAvailable("SetUp");
        }

        public void TearDown()
        {
            throw NotAvailable("TearDown");
        }

        public StatusResult GetStatus(string[] applicationPools, string[] webSites, ApplicationName[] applications, string[] windowsServices)
        {
            throw NotAvailable("GetStatus");
        }

        public void CreateSymLinks(SymLinkInfo[] links)
        {
            throw NotAvailable("CreateSymLinks");
        }

        public void Dispose()
        {
        }

        private EndpointNotFoundException NotAvailable(string operation)
        {
            return new EndpointNotFoundException(string.Format(
                "There was no endpoint listening at {0} that could accept the message: the remote management service is not available in this deployment (ManagementClient.{1}).",
                _remoteAddress == null ? "(no address)" : _remoteAddress.Uri.ToString(), operation));
        }
    }
}
