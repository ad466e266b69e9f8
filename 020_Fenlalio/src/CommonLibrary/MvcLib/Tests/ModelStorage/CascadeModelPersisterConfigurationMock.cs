/*
 * Holds a Moq mock of IModelPersister together with a CascadeModelPersisterConfiguration as two
 * settable properties.
 */
using Moq;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;

namespace Fenlalio.CommonLibrary.MvcLib.Tests.ModelStorage
{
    public class CascadeModelPersisterConfigurationMock
    {
        public Mock<IModelPersister> Persiter { get; set; }
        public CascadeModelPersisterConfiguration Config { get; set; }
    }
}
