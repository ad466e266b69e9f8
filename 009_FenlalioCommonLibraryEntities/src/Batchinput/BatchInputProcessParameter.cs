/*
 * Concrete process parameter entity; all members come from its generated base.
 */
using System;
using System.Transactions;

namespace Fenlalio.CommonLibrary.Entities.Batchinput
{
	[Serializable]
	public class BatchInputProcessParameter : BatchInputProcessParameterGenerated
    {

    }
}
