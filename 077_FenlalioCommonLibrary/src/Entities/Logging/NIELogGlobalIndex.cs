/*
 * Exposes the NIELog type's full name through ClassName instead of this class's own name, while
 * every other member comes from the generated base.
 */
using System;
using System.CodeDom;
using System.Data.Common;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace Fenlalio.CommonLibrary.Entities.Logging
{
	public class NIELogGlobalIndex : NIELogGlobalIndexGenerated
	{
		public override String ClassName
		{
			get { return "Fenlalio.CommonLibrary.Entities.Logging.NIELog"; }
		}
    
    }
}
