/*
 * Adds nothing to the generated selector creator. Its constructor only forwards the parent model
 * to the base, so LoadModel and the empty InitIncludeModel hook run exactly as inherited.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using System.Data.SqlTypes;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public class ProcedureDocumentsConfidentialityManagementInAdminModeSelectorModelCreator : ProcedureDocumentsConfidentialityManagementInAdminModeSelectorModelCreatorGenerated
	{
		/// <summary>
		/// The parent model passed here is the one LoadModel later reads for the selector key and
		/// the administrative-mode values.
		/// </summary>
		public ProcedureDocumentsConfidentialityManagementInAdminModeSelectorModelCreator(ProcedureDocumentsConfidentialityManagementModel parentModel) : base(parentModel)
		{
		}
	}
}
