using Fenlalio.CommonLibrary.IO;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using Fenlalio.CommonLibrary.MvcLib.StaticContent;

namespace Fenlalio.Practices.Mvc.Tests
{
    /// <summary>
    /// The model storage App.config gives the service locator (the Spring objects make their
    /// objects with the default constructor): models are kept in memory, per session.
    /// </summary>
    public class LocatorModelStorage : ModelStorage
    {
        public LocatorModelStorage() : base(new SessionModelPersister())
        {
        }
    }

    /// <summary>
    /// The static content helper App.config gives the service locator: an empty file listing
    /// under http://localhost/StaticContent/.
    /// </summary>
    public class LocatorStaticContentHelper : StaticContentHelper
    {
        public LocatorStaticContentHelper() : base("http://localhost/StaticContent/", new DirectoryInformation())
        {
        }
    }
}
