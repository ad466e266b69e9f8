/*
 * Hand-written half of the sentence-management output; it adds only an empty constructor, and the
 * initializer creates a new instance on every run.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Querybuilder;
using Fenlalio.CommonLibrary.EntitiesBase;
namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public partial class InitSentenceManagementModelBusinessTransactionOuput : InitSentenceManagementModelBusinessTransactionOuputGenerated {

		public InitSentenceManagementModelBusinessTransactionOuput() {
		}
	}
}
