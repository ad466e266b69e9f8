/*
 * Configures log4net from log4net.config in the working directory once, before this namespace's
 * tests run.
 */
using NUnit.Framework;
using System.IO;

namespace Fenlalio.Practices.ConfigurationManagement.Tests
{
  [SetUpFixture]
  public class SetUpClass
  {
    [SetUp]
    public void SetUp()
    {
      log4net.Config.XmlConfigurator.Configure(new FileInfo("log4net.config"));
    }
  }
}
