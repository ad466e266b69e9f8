/*
 * The reCAPTCHA page starts with Index only, but its perspectives are Default, Index and
 * CaptchaCheck, valued 0, 1 and 2.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public enum GoogleReCaptchaInitActionEnum
    {
        Index,
    }

    public enum GoogleReCaptchaPerspectiveEnum
    {
        Default,
        Index,
        CaptchaCheck
    }
}
