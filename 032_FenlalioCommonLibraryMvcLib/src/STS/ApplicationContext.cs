/*
 * Keeps the application's shared skin dictionary, widget renderer dictionary and BuildInfo in
 * HttpApplicationState under fixed keys, creating each on first read so every later request gets
 * the same instance. Each getter goes through HttpContext.Current, so it can only be used while a
 * request is being handled.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MvcLib.Entities;

namespace Fenlalio.CommonLibrary.MvcLib.STS
{
	/// <summary>
	/// Serializable application context
	/// </summary>
	public static class ApplicationContext
	{
		private static readonly object _skinsLockAux = new object();
		
		public static Dictionary<string, SkinItem> Skins
		{
			get
			{
				// The lock stops two threads from both finding the Skins slot empty and storing
				// different dictionaries; the read that returns the dictionary happens after the
				// lock is released.
				lock(_skinsLockAux)
				{
					if(HttpContext.Current.Application[SkinKey] == null)
					{
						HttpContext.Current.Application[SkinKey] = new Dictionary<string, SkinItem>();
					}
				}
				return (Dictionary<string, SkinItem>)HttpContext.Current.Application[SkinKey];
			}
		}

		/// <summary>
		/// Method to get the renderer
		/// </summary>
		public static Dictionary<string, SkinWidgetRendererItem> WidgetRenderers
		{
			get
			{
				if (HttpContext.Current.Application[WidgetRenderersKey] == null)
				{
					HttpContext.Current.Application[WidgetRenderersKey] = new Dictionary<string, SkinWidgetRendererItem>();
				}
				return (Dictionary<string, SkinWidgetRendererItem>)HttpContext.Current.Application[WidgetRenderersKey];
			}
		}

		private static string SkinKey = "Skins";
		private static string WidgetRenderersKey = "WidgetRenderers";
		private static string BuildInfoKey = "BuildInfo";

		public static BuildInfo BuildInfo
		{
			get 
			{
				if(HttpContext.Current.Application[BuildInfoKey] == null)
				{
					// The BuildInfo constructor reads Deploys.xml under the current request's
					// physical path, so the first read of this property also loads that file.
					HttpContext.Current.Application[BuildInfoKey] = new BuildInfo();
				}
				return (BuildInfo)HttpContext.Current.Application[BuildInfoKey];
			}
		}
	}
}
