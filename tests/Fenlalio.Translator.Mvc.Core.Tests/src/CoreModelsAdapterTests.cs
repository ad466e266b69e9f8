using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using NUnit.Framework;

namespace Fenlalio.Translator.Mvc.Core.Tests
{
    /// <summary>
    /// CoreModelsAdapter: the Translator's Core service records merged into the site's models.
    /// </summary>
    [TestFixture]
    public class CoreModelsAdapterTests
    {
        // A language record without fall-back, parent or flag clears those the model held from the
        // language loaded before.
        [Test]
        public void Transform_LanguageWithoutFallBackParentOrFlag_ClearsThemInTheModel()
        {
            var model = new LanguageModel();
            model.FallBackLanguageId.Value = 1;
            model.ParentLanguageId.Value = 2;
            model.FlagImageHash.Value = "flag-en";

            CoreModelsAdapter.Transform(model, new LanguageDataContract { Id = 3, Code = "pt-PT", Name = "Portuguese" });

            Assert.IsFalse(model.FallBackLanguageId.HasValue);
            Assert.IsFalse(model.ParentLanguageId.HasValue);
            Assert.IsFalse(model.FlagImageHash.HasValue);
        }
    }
}
