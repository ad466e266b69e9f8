/*
 * Base for the translator management controllers that builds the legal-time span for a page. The
 * span records the user's time zone id and that zone's current offset from UTC in minutes, and is
 * then exposed through ViewData.
 */
namespace Fenlalio.Translator.Mvc
{
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System;

    public abstract class TranslatorManagementControllerBase<T> : AlneDexMVCManagementControllerBase<T>
        where T : MVCInstanceModelBase, INode
    {
        public override void InitializeLegalTimeSection()
        {

            this._legalTime = new MVCViewSpan()
            {
                Id = "legalTime",
                Controller = this,
                Text = new StringValueWrapper("<span id=\"timedisplay\"></span>")

            };

            // When the user has no zone, the server's local zone id is written back onto the user
            // context, so the lookups below use it.
            if (String.IsNullOrWhiteSpace(this.CurrentUserContext.UserTimeZoneCode))
            {
                this.CurrentUserContext.UserTimeZoneCode = TimeZoneInfo.Local.Id;
            }

            DateTime currentUtcTime = DateTime.UtcNow;
            // An id unknown to the system throws TimeZoneNotFoundException.
            TimeZoneInfo myTime = TimeZoneInfo.FindSystemTimeZoneById(this.CurrentUserContext.UserTimeZoneCode);
            DateTime myLocalTime = TimeZoneInfo.ConvertTimeFromUtc(currentUtcTime, myTime);
            // The offset reflects the current moment, including daylight saving. For example, a
            // zone at UTC+2 gives 120 and one at UTC-5 gives -300.
            TimeSpan difference = myLocalTime.Subtract(currentUtcTime);

            this._legalTime.Attributes.Add("UserTimezone", this.CurrentUserContext.UserTimeZoneCode);
            this._legalTime.Attributes.Add("UserOffset", difference.TotalMinutes.ToString());

            // The title is the zone's description from the reference-data cache, looked up by the
            // same zone code.
            this._legalTime.Title = new StringValueWrapper(TimeZoneRefDataCache.Instance.Get(CurrentUserContext.UserTimeZoneCode).Description.Value);
            ViewData["legalTime"] = this._legalTime;
        }
    }
}
