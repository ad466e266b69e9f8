using System.Collections.Generic;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;
using Moq;

namespace Fenlalio.Translator.Mvc.Core.Tests
{
    /// <summary>
    /// The Translator's Core service as the controllers' CoreServiceClient reaches it: a mocked service behind
    /// the channel factory the clients take their channels from.
    /// </summary>
    public class TranslatorServices
    {
        public readonly Mock<ICoreService> Core = new Mock<ICoreService>();

        public TranslatorServices()
        {
            var channel = new Mock<IServiceChannel<ICoreService>>();
            channel.SetupGet(c => c.Service).Returns(Core.Object);
            var factory = new Mock<IServiceChannelFactory>();
            factory.Setup(f => f.GetChannel<ICoreService>()).Returns(channel.Object);
            factory.Setup(f => f.GetChannel<ICoreService>(It.IsAny<string>())).Returns(channel.Object);
            ServiceChannelFactory.Instance = factory.Object;
        }

        public static void Reset()
        {
            ServiceChannelFactory.ResetInstance();
        }
    }
}
