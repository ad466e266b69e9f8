/*
 * Specializes the generated log-out controller so that its action ends the user's session, cleans
 * per-user server state and redirects away instead of rendering a view. Before the base code runs,
 * it turns off both the model-initialization service call and element setup. LogOutInternal
 * abandons the session and clears its cookie. When a user context with a login GUID is present, it
 * can also clear model storage, invalidates the user's and company's cached resources, and reports
 * the logout to the users service. It then redirects to a sign-out cleanup URL under the
 * configured base path.
 */
#region Using Namespaces

using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using System.Configuration;
using AlneDex.Services.Community.Contracts.Users;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using System.Web.Configuration;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers {
	public class LogOutController : LogOutControllerGenerated {

		protected override void InitModelInternal() {
			// Set before the base call so that the generated InitModelInternal skips the common
			// service call and FillModel.
			AvoidCallingInitTransaction = true;
			base.InitModelInternal();
		}

		protected override void Initialize(RequestContext requestContext) {
			// Set before base initialization so the flag is already true when any later code
			// checks it.
			AvoidInitializingElements = true;
			base.Initialize(requestContext);
		}

		#region Parameters

		/// <summary>
		/// Check if model storage is enabled.
		/// <para>False - Model storage will never be enabled for this controller</para>
		/// <para>True - Model storage may be enabled or disabled through the configuration file</para>
		/// </summary>
		public override bool ModelStorageEnabled {
			get { return false; }
		}

		#endregion

		#region Actions overriding


		protected override ActionResult LogOutInternal() {
			/* CAS Cookie Unique Login GUID: Remove the Session (exactly as expected) and the established cookie */
			
			System.Web.HttpContext.Current.Session.AbandonAndClearCookie(System.Web.HttpContext.Current.Response);
			if (CurrentUserContext != null && CurrentUserContext.LoginGUID != null) { /* User is logged in: Logout */

				/* Clean users model storage */
				if (ConfigurationManager.AppSettings["CleanModelStorageOnLogOut"] != null &&
				    !string.IsNullOrEmpty(ConfigurationManager.AppSettings["CleanModelStorageOnLogOut"]) &&
				    ConfigurationManager.AppSettings["CleanModelStorageOnLogOut"].Equals("true")) {
					// Runs only when the CleanModelStorageOnLogOut setting is exactly the
					// lowercase string true. The storage is obtained from the service locator and
					// told about the sign-out by login GUID and session id.
					IModelStorage modelStorage = Fenlalio.CommonLibrary.AOP.ServiceLocator.GetService<IModelStorage>();
					modelStorage.OnSignOut(CurrentUserContext.LoginGUID, CurrentUserContext.GetSessionId());
				}

				//Invalid session cache
				var companyCode = string.IsNullOrWhiteSpace(CurrentUserContext.CurrentCompanyCode)
					? CurrentUserContext.GetUserCode()
					: CurrentUserContext.CurrentCompanyCode;
				// The company code falls back to the user code when it is blank. The user resource
				// cache is invalidated by user code and the company session cache by that company
				// code.
				CacheInvalidationManager.InvalidateCurrentApplicationSingleCacheInstance(
					"Fenlalio.CommonLibrary.MvcLib.Caching.UserResourceConfigurationCacheManager, Fenlalio.CommonLibrary.MvcLib", CurrentUserContext.GetUserCode());
				CacheInvalidationManager.InvalidateCurrentApplicationSingleCacheInstance(
					"Fenlalio.CommonLibrary.MvcLib.Caching.CompanySessionResourceCacheManager, Fenlalio.CommonLibrary.MvcLib", companyCode);

				// The logout is reported only when a release name is configured; adding "" turns
				// its value into the application name string.
				if (CommonSettings.CurrentReleaseName != null) {
					using (var client = new UsersServiceClient()) {
						var request = new UserAccessLogoutRequestMessage(CurrentUserContext) { LoginGUID = this.CurrentUserContext.LoginGUID };
						request.ApplicationName = CommonSettings.CurrentReleaseName.Value + "";
						request.ResultState = ResultStatesDataContract.SUCCESS;
						client.UserAccessLogout(request);
					}
				}
			}

			var issuer = HttpContext.Request.Url;
			var basePath =ConfigurationManager.AppSettings["BasePath"];
			var logOutUrl = issuer.Scheme + "://" + issuer.Host + "/" + basePath + "/?wa=wsignoutcleanup1.0" ;

			return new RedirectResult (logOutUrl);
		}

		#endregion

	}
}
