/*
 * Delegate that turns one item of type T into a SimpleAppointment.
 */
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public delegate SimpleAppointment MVCViewScheduleSummaryDayCreator<T>(T item);
}
