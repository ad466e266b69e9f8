/*
 * Concrete deploy group whose ClassName reports the Sentence entity's full type name.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core
{
	public class SentenceGarbageDeployGroup : SentenceGarbageDeployGroupGenerated
	{
		public override string ClassName { get { return "Fenlalio.Translator.Entities.Core.Sentence"; } }
	}
}
