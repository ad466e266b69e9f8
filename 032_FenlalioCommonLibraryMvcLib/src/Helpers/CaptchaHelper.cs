/*
 * Generates a captcha. DrawImage picks a random string, stores it as CaptchaText and draws it on a
 * slightly tilted bitmap, which GetImage encodes as JPEG bytes. IsValidCaptcha later compares an
 * answer against the stored text. The text lives in the session when there is one, and otherwise
 * in a static field shared by the whole process. GetImage must therefore run before IsValidCaptcha
 * can return true.
 */
using System;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Views;
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;
using System.Drawing.Text;
using System.Security.Cryptography;


namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public static class CaptchaHelper
    {
	    public enum CharTypeEnum
	    {
	        Numeric,
	        Alpha,
	        AlphaNumeric
	    }

	    private const string CaptchaSessionKey = "CaptchaHelper.CaptchaText";
	    private static string captchaText;

	    public static string CaptchaText
	    {
	        get
	        {
	            HttpSessionStateBase session = GetSession();
	            return session != null ? session[CaptchaSessionKey] as string : captchaText;
	        }
	        set
	        {
	            HttpSessionStateBase session = GetSession();
	            if (session != null)
	                session[CaptchaSessionKey] = value;
	            else
	                captchaText = value;
	        }
	    }

	    /// <summary>
	    /// Returns null when there is no current request or the request has no session, which sends
	    /// CaptchaText to the static field.
	    /// </summary>
	    private static HttpSessionStateBase GetSession()
	    {
	        if (HttpContext.Current == null || HttpContext.Current.Session == null)
	            return null;
	        return new HttpSessionStateWrapper(HttpContext.Current.Session);
	    }
	    public static CharTypeEnum CharType { get; set; }

	    public static bool IsValidCaptcha(string value)
	    {
	        string text = CaptchaText;
	        // A null stored text fails every check. The comparison ignores case, so "ab12" matches
	        // "AB12".
	        return text != null && text.Equals(value, StringComparison.InvariantCultureIgnoreCase);
	    }

	    public static byte[] GetImage(int width, int height, int maxChars)
	    {
	        MemoryStream ms = new MemoryStream();
	        Bitmap bmp = DrawImage(width, height, maxChars);
	        bmp.Save(ms, ImageFormat.Jpeg);
	        byte[] bytes = ms.GetBuffer();
	        bmp.Dispose();
	        ms.Close();

	        return bytes;
	    }

	    private static Bitmap DrawImage(int width, int height, int maxChars)
	    {
	        Bitmap bmp = new Bitmap(width, height);
	        Graphics g = Graphics.FromImage(bmp);
	        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
	        g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
	        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

	        g.FillRectangle(new SolidBrush(Color.White), 0, 0, width, height);
	        // Tilts all later drawing by 3 degrees; the white fill above is not affected.
	        g.RotateTransform(-3);

	        CaptchaText = RandomString(maxChars);

	        // A zero width and height let DrawString lay out the text without bounds, starting
	        // from point (10, 5).
	        RectangleF rec = new RectangleF(10, 5, 0, 0);

	        g.DrawString(CaptchaText, new Font("Tahoma", 13, FontStyle.Italic), new SolidBrush(Color.Blue), rec);

	        g.Flush();
	        return bmp;
	    }

	    private static string RandomString(int length)
	    {
	        string chars = string.Empty;

	        // CharType starts at its default value Numeric, which falls to the digits-only
	        // alphabet here, as does any value not listed.
	        switch (CharType)
	        {
	            case CharTypeEnum.AlphaNumeric:
	                chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
	                break;
	            case CharTypeEnum.Alpha:
	                chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
	                break;
	            default:
	                chars = "0123456789";
	                break;
	        }

	        using (RandomNumberGenerator random = RandomNumberGenerator.Create())
	        {
	            return new string(Enumerable.Repeat(chars, length)
	              .Select(s =>
	              {
	                  byte[] data = new byte[4];
	                  random.GetBytes(data);
	                  // Each character draws four fresh random bytes, reads them as an unsigned
	                  // int and takes that modulo the alphabet size. For example, a value of 40
	                  // with 36 characters picks index 4, the letter E.
	                  return s[(int)(BitConverter.ToUInt32(data, 0) % (uint)s.Length)];
	              }).ToArray());
	        }
	    }

	    
    }
}
