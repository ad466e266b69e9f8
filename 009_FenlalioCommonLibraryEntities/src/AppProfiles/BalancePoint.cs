/*
 * Serializable balance-point entity; every property and behaviour comes from
 * BalancePointGenerated, since this class body declares no members of its own.
 */
using System;
using System.Data.Common;
using System.Xml.Xsl;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	[Serializable]
	public class BalancePoint : BalancePointGenerated
	{

	}
}
