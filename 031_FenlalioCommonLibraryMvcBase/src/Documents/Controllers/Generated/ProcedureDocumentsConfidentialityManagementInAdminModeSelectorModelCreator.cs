using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using System.Data.SqlTypes;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.DocumentsManager.Common.Tags;
using Fenlalio.CommonLibrary.DocumentsManager.Common.Folder;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Instances;
using Fenlalio.CommonLibrary.Common.Navigation;
using Fenlalio.CommonLibrary.Common.Times;
using Fenlalio.CommonLibrary.Common.Products;
using Fenlalio.CommonLibrary.Common.Components;
using Fenlalio.CommonLibrary.Common.Industries;
using Fenlalio.CommonLibrary.Common.Addresses;
using Fenlalio.CommonLibrary.Common.Commodities;
using Fenlalio.CommonLibrary.Common.Authentication;
using Fenlalio.CommonLibrary.Common.Currencies;
using Fenlalio.CommonLibrary.Common.Users;
using Fenlalio.CommonLibrary.Common.Dictionaries;
using Fenlalio.CommonLibrary.Common.Notifications;
using Fenlalio.CommonLibrary.Common.Countries;
using Fenlalio.CommonLibrary.Common.UserAction;
using Fenlalio.CommonLibrary.Common.ApplicationConfiguration;
using Fenlalio.CommonLibrary.Common.Versions;
using Fenlalio.CommonLibrary.Common.Retrieval;
using Fenlalio.CommonLibrary.Common.Orders;
using Fenlalio.CommonLibrary.Common.DocumentTypeConfiguration;
using Fenlalio.CommonLibrary.Common.CatalogSearchItems;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Messages;
using Fenlalio.CommonLibrary.SOA.Security;
using Fenlalio.CommonLibrary.SOA.Tickets;
using Fenlalio.CommonLibrary.SOA.Security.Principal;
using Fenlalio.CommonLibrary.SOA.Security.ClaimHandler;
using Fenlalio.CommonLibrary.SOA.Security.Policies;
using Fenlalio.CommonLibrary.SOA.Security.Claims;
using Fenlalio.CommonLibrary.SOA.Security.Policies.Generated;
using Fenlalio.Translator.Services.Contracts.Languages;
using AlneDex.Services.Community.Contracts.Common.Operations;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Configurations;
using AlneDex.Services.Community.Contracts.Members.Operations;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Common.Companies.Contacts;
using Fenlalio.CommonLibrary.Services.Contracts.Repository;
using Fenlalio.CommonLibrary.ModelToResponseMessageConverter;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Transaction;
using Fenlalio.CommonLibrary.SecurityHandler.Helpers;
using Fenlalio.CommonLibrary.SecurityHandler.Policies;
using Fenlalio.CommonLibrary.SecurityHandler.Policies.PolicyItems.Types;
using Fenlalio.CommonLibrary.SecurityHandler.Policies.Administration.CompanyAdmin;
using Fenlalio.CommonLibrary.SecurityHandler.Policies.Administration.FrameworkAdmin;
using Fenlalio.CommonLibrary.SecurityHandler.Policies.Administration.UserAdmin;
using Fenlalio.CommonLibrary.SecurityHandler.Policies.Administration.PlatformAdmin;
using Fenlalio.CommonLibrary.SecurityHandler.Policies.Administration.ContentsAdmin;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.QueryBuilder.Client;
using Fenlalio.CommonLibrary.QueryBuilder.Common;
using Fenlalio.CommonLibrary.Services.Contracts.ToDos;
using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helper;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers.ControllerFunctions;
using Fenlalio.CommonLibrary.MvcLib.Mvc.Meta;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	/// <summary>
	/// Extension point over the generated creator; overrides such as InitIncludeModel belong here.
	/// </summary>
	public class ProcedureDocumentsConfidentialityManagementInAdminModeSelectorModelCreator : ProcedureDocumentsConfidentialityManagementInAdminModeSelectorModelCreatorGenerated
	{
		/// <summary>
		/// Only forwards the parent model; the base stores it for LoadModel.
		/// </summary>
		public ProcedureDocumentsConfidentialityManagementInAdminModeSelectorModelCreator(ProcedureDocumentsConfidentialityManagementModel parentModel) : base(parentModel)
		{
		}
	}
}
