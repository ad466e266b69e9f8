/*
 * Extends the MVC application base with per-request user handling and application-wide setup.
 * Before each handler that uses session state runs, the UserContext from session is copied into
 * UserContext.CurrentUserContext, or the user is signed out and sent to login when none exists. At
 * end of request that static value is cleared again. Start registers areas, routes and the theme
 * view engine, configures how the federated session token cookie is protected, and notifies the
 * common service; End sends the matching notification.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using System.Web.SessionState;
using Microsoft.IdentityModel.Tokens;
using Microsoft.IdentityModel.Web;
using Microsoft.IdentityModel.Web.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Theming;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcLib.STS
{
	public class STSApplicationBase : MVCApplicationBase
	{
		protected override void RegisterRoutes(RouteCollection routes)
		{
			base.RegisterRoutes(routes);

			//Must ignore the favicon, any file called favicon.jpg for example must also be ignored to avoid the STS being called several times when a favicon is not existent
			routes.IgnoreRoute("{*favicon}", new { favicon = @"(.*/)?favicon.ico(/.*)?" });
		}

		protected override void Application_PreRequestHandlerExecute(object sender, EventArgs e)
		{
			base.Application_PreRequestHandlerExecute(sender, e);

			// This method is invoked immediately BEFORE your controller is instantiated.
			// We check if the current request is one being handled by an MVC controller
			// by checking if the current HttpHandler is an IRequiresSessionState instance.
			if(Context.Handler is IRequiresSessionState ||
				Context.Handler is IReadOnlySessionState)
			{
				// The session value under this key is the user's context; when it is missing, the
				// session and its cookie are dropped, forms authentication is signed out and the
				// browser is redirected to a login URL built from the login skin code saved in
				// session, which may be null.
				UserContext userContext = (UserContext)Session["UserContext"];
				if(userContext == null)
				{
					Session.AbandonAndClearCookie(Response);
					// Redirect to login
					FormsAuthentication.SignOut();

					string loginSkinCode = Session["http://www.alnedex.com/AlneDex.STS.Claim/LoginSkinCode"] as string;
					// Redirect with a single argument also ends the current response.
					Response.Redirect(SessionHelper.GetLoginUrl(loginSkinCode));
				}
				else
				{
					UserContext.CurrentUserContext = userContext;
				}
			}

		}

		protected override void Application_EndRequest(object sender, EventArgs e)
		{
			base.Application_EndRequest(sender, e);

			// the model might have changed the UserContext so it could be rendered in this request
			UserContext.CurrentUserContext = null;
		}

		/// <summary>
		/// Routes are registered after areas, and the view engine list is cleared so
		/// FenlalioThemeViewEngine is the only engine used.
		/// </summary>
		protected override void Application_Start()
		{
			base.Application_Start();

			AreaRegistration.RegisterAllAreas();
			RegisterRoutes(RouteTable.Routes);
			ViewEngines.Engines.Clear();
			ViewEngines.Engines.Add(new FenlalioThemeViewEngine());

			// The handler is attached at startup so it is already in place when the federated
			// service configuration is first created.
			FederatedAuthentication.ServiceConfigurationCreated += OnServiceConfigurationCreated;

			using(var wsClient = new CommonServiceClient())
			{
				var request = new ApplicationStartRequestMessage(new RequestMessageInfo()
				{
					ApplicationName = CommonSettings.ApplicationName,
					CompanyCode = CommonSettings.SystemCompanyCode,
					UserCode = CommonSettings.SystemUserCode
				});
				// The application name given in the initializer is replaced here, so on a host
				// named WEB01 the service receives "Machine WEB01".
				request.ApplicationName = string.Format("Machine {0}", Environment.MachineName);
				wsClient.ApplicationStart(request);
			}
		}

		protected override void Application_End()
		{
			base.Application_End();
			using(var wsClient = new CommonServiceClient())
			{
				var request = new ApplicationEndRequestMessage(new RequestMessageInfo()
				{
					ApplicationName = CommonSettings.ApplicationName,
					CompanyCode = CommonSettings.SystemCompanyCode,
					UserCode = CommonSettings.SystemUserCode
				});
				request.ApplicationName = string.Format("Machine {0}", Environment.MachineName);
				wsClient.ApplicationEnd(request);
			}
		}

		/// <summary>
		/// Replaces the session token handler with one whose cookie transforms compress the token
		/// and then encrypt and sign it with the service certificate's RSA keys, so the cookie
		/// depends on that certificate rather than on per-machine keys.
		/// </summary>
		private void OnServiceConfigurationCreated(object sender, ServiceConfigurationCreatedEventArgs e)
		{
			var sessionTransforms = new List<CookieTransform>(new CookieTransform[]
			{
				new DeflateCookieTransform(),
				new RsaEncryptionCookieTransform(e.ServiceConfiguration.ServiceCertificate),
				new RsaSignatureCookieTransform(e.ServiceConfiguration.ServiceCertificate)
			});
			var sessionHandler = new SessionSecurityTokenHandler(sessionTransforms.AsReadOnly());
			e.ServiceConfiguration.SecurityTokenHandlers.AddOrReplace(sessionHandler);
		}

		protected void WSFederationAuthenticationModule_SignInError(object sender, ErrorEventArgs e)
		{
			// Only errors whose message begins with one of these three codes are handled: the
			// session token cookie is deleted and e.Cancel is set so the error is not raised
			// further; all other errors pass through unchanged.
			if(e.Exception.Message.StartsWith("ID4148") ||
				e.Exception.Message.StartsWith("ID4243") ||
				e.Exception.Message.StartsWith("ID4223"))
			{
				FederatedAuthentication.SessionAuthenticationModule.DeleteSessionTokenCookie();
				e.Cancel = true;
			}
		}
	}
}
