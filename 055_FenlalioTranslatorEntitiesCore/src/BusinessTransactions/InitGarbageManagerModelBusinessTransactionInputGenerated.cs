/*
 * Empty input type: the garbage manager init needs no parameters, and its ExecuteInternal never
 * reads Input.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class InitGarbageManagerModelBusinessTransactionInputGenerated 
	{
	}
}
