/*
 * Renders a captcha block: a header label, a JPEG of random characters, a refresh icon and link,
 * and a text box named txtCaptcha for the answer. Drawing the image generates a new random string
 * and stores it in the session, so each render, which calls GetImage, replaces the answer that
 * IsValidCaptcha checks against. Characters come from a cryptographic generator and a set chosen
 * by CharType. Image size and length come from WidthImg, HeightImg and MaxCharacters. Validation
 * is static and reads only the session, so it can run in a later request without an element
 * instance.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI;
using System.IO;
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements {
    /// <summary>
    /// Captha Element Class
    /// </summary>
    public class MVCViewCaptcha : MVCViewElement {
        /// <summary>
        /// Constructor for object MVCViewCaptcha
        /// </summary>
        /// <param name="sentenceCode"></param>
        public MVCViewCaptcha(string sentenceCode = null)
                : base(sentenceCode)
        {
        }

        /// <summary>
        /// TagName for Element
        /// </summary>
        protected override string TagName {
            // The whole captcha is wrapped in one div, and WriteChildren fills it.
            get { return "div"; }
        }

        /// <summary>
        /// Refresh Image Path
        /// </summary>
        private string RefreshImage {
            get {
                // Relative path that Controller.GenerateContentUrl turns into the refresh icon's
                // URL.
                return @"Images\refresh12x12.png";
            }
        }

        /// <summary>
        /// Expected answer, kept in the current HTTP session under a fixed key so it survives from
        /// the request that drew the image to the one that posts the answer. Every captcha in the
        /// same session shares it, and the last one drawn wins.
        /// </summary>
        private static string Sentence {
            get { return HttpContext.Current.Session["MVCViewCaptcha.Sentence"] as string; }
            set { HttpContext.Current.Session["MVCViewCaptcha.Sentence"] = value; }
        }

        /// <summary>
        /// Gets or sets the Error message Property
        /// </summary>
        public static string ErrorMessage {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MaxCharacters
        /// </summary>
        public int MaxCharacters {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the WidthImg property
        /// </summary>
        public int WidthImg {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the HeightImg property
        /// </summary>
        public int HeightImg {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the CharType
        /// </summary>
        public CharTypeEnum CharType {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RefrestUrl
        /// </summary>
        public string RefreshUrl {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets teh TxtBoxPlaceholder
        /// </summary>
        public IValueWrapper<string> TxtBoxPlaceholder
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the RefreshLabel
        /// </summary>
        public IValueWrapper<string> RefreshLabel {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the CaptchaLabel
        /// </summary>
        public IValueWrapper<string> CaptchaLabel {
            get;
            set;
        }

        /// <summary>
        /// Checks if a value is a valid captcha
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsValidCaptcha(string value) {
            // With no stored sentence, no captcha has been drawn in this session, and every input
            // fails. The comparison ignores case under invariant rules, so an answer of abc7
            // matches ABC7.
            return Sentence != null && Sentence.Equals(value, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Gets the generated captcha
        /// </summary>
        /// <returns></returns>
        public byte[] GetImage() {

            // The bitmap is encoded as JPEG into memory. Each call draws a new image and so
            // replaces the stored sentence.
            MemoryStream stream = new MemoryStream();
            Bitmap image = DrawImage();
            image.Save(stream, ImageFormat.Jpeg);
            byte[] result = stream.GetBuffer();

            //Clean memory
            image.Dispose();

            stream.Close();

            return result;
        }

        /// <summary>
        /// Writes the Attributes of the Element
        /// </summary>
        /// <param name="writer"></param>
        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);
        }


        /// <summary>
        /// Writes the children of the Element
        /// </summary>
        /// <param name="writer"></param>
        protected override void WriteChildren(HtmlTextWriter writer) {
            //Captcha Header
            writer.Write(String.Format("<div class=\"captchaHeader\"><span>{0}</span></div>",
                this.CaptchaLabel.Value));

            //Open CaptchaContainer div
            writer.Write("<div class=\"captchaContainer\">");

            //Write captcha image
            MVCViewImage captchaImg = new MVCViewImage(null) {
                ImageId = "imgCaptcha",
                ImageBytes = new ByteValueWrapper(this.GetImage()),
                CssClass = "pull-left"
            };
            // The image bytes are produced during this render, so rendering the element is what
            // sets the answer a later post is checked against.
            captchaImg.Render(writer);

            //Write refresh div
            //Open div refresh right
            writer.Write("<div class=\"refreshCtn pull-right\">");

            //Div refresh 
            MVCViewImage refreshImg = new MVCViewImage(null) {
                ImageId = "imgRefresh",
                CssClass = "imgRefresh",
                Source = new StringValueWrapper(Controller.GenerateContentUrl(RefreshImage))
            };
            // Inside the right-floated block, the refresh icon is written before the refresh link.
            refreshImg.Render(writer);

            //Write refresh link
            MVCViewLink refreshLnk = new MVCViewLink(null) { 
                CssClass = "link refreshLnk",
                Href = new StringValueWrapper(
                    String.Format("javascript:generateNewCaptcha('{0}')",this.RefreshUrl)),
                Text = this.RefreshLabel
            };
            
            // The link runs the client-side generateNewCaptcha with RefreshUrl inside single
            // quotes, so the URL must not contain a single quote.
            refreshLnk.Render(writer);



            //closes div float: right
            writer.Write("</div>");

            //Defines a clear element for the div "captchaCtn" when its fixed in a table
            WriteClearElement(writer);

            //Write text box 
            //Open txtBox div
            writer.Write("<div class=\"txtCtnCaptcha\">");

            // The answer field always has Id and Name txtCaptcha, so the posted value arrives
            // under that key.
            MVCViewTextBox txtCaptcha = new MVCViewTextBox(null) {
                Id = "txtCaptcha",
                Name = "txtCaptcha",
                CssClass = "txtCaptcha",
                PlaceHolder = this.TxtBoxPlaceholder
            };

            txtCaptcha.Render(writer);
   
            //Closes txtBox div
            writer.Write("</div>");
            
            //Closes CaptchaContainer div
            writer.Write("</div>");
        }

        /// <summary>
        /// Clears the float of the div
        /// </summary>
        /// <param name="writer"></param>
        private void WriteClearElement(HtmlTextWriter writer) {
            // Clears the left and right floats so the text box starts below the image and the
            // refresh block.
            writer.Write("<div style=\"clear:both\"></div>");
        }

        /// <summary>
        /// Draws the image
        /// </summary>
        /// <returns></returns>
        private Bitmap DrawImage() {
            //Get size of generated image
            int width = WidthImg;
            int heigth = HeightImg;

            // WidthImg and HeightImg must be positive; with their default of 0, the Bitmap
            // constructor throws ArgumentException.
            Bitmap bitmap = new Bitmap(width, heigth);
            Graphics g = Graphics.FromImage(bitmap);
            g.SmoothingMode = SmoothingMode.HighSpeed;
            g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // The white background is painted before the rotation, so it covers the whole
            // unrotated bitmap.
            g.FillRectangle(new SolidBrush(Color.White), 0, 0, WidthImg, HeightImg);
            // A negative angle rotates all later drawing 3 degrees counterclockwise about the
            // top-left origin.
            g.RotateTransform(-3);
            //Gen characters that will appear in the captcha
            Sentence = RandomString(MaxCharacters);

            // The session value is set just before drawing, so the stored answer always equals the
            // drawn text. The text starts at (10, 5) in the rotated coordinates.
            RectangleF rect = new RectangleF(10,5,0,0);
            g.DrawString(Sentence, new Font("Thaoma",12,FontStyle.Italic),
                    new SolidBrush(Color.Blue), rect);
            g.Flush();
            return bitmap;
        }

        ///Generates a random string with the given length
        ///size the desired string length
        ///returns the generated string
        ///
        private string RandomString(int length){

            // Enumerable.Repeat yields the set length times, and each copy contributes one
            // character picked by NextIndex. For example, length 5 with Alpha gives five
            // independent letters, and length 0 gives an empty string.
            string charSets = String.Empty;

            // AlphaNumeric offers 36 symbols and Alpha 26. Numeric, which is also the property's
            // default, and any other value fall to the 10 digits.
            switch(CharType) {
                
                case CharTypeEnum.AlphaNumeric: {
                     charSets = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
                    break;
                }
                case CharTypeEnum.Alpha: {
                    charSets = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
                    break;
                }
                default : {
                    charSets = "0123456789";
                    break;
                }
            }

            //Create cryptographic random generator object 
            using (RandomNumberGenerator random = RandomNumberGenerator.Create()) {
             
                //Create LINQ query to generate random characters
                return new String(Enumerable.Repeat(charSets, length)
                        .Select(s => s[NextIndex(random, s.Length)]).ToArray());
            }
        }

        /// <summary>
        /// Returns a random index lower than the given maximum
        /// </summary>
        /// <param name="random"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        private static int NextIndex(RandomNumberGenerator random, int max) {
            // Reads four random bytes as an unsigned 32-bit number and takes it modulo max, giving
            // 0 to max-1. For max 10, a draw of 4000000007 yields 7. max must be positive; every
            // character set here is.
            byte[] buffer = new byte[4];
            random.GetBytes(buffer);
            return (int)(BitConverter.ToUInt32(buffer, 0) % (uint)max);
        }

        /// <summary>
        /// Defines the types of characters that can be rendered in the captcha
        /// </summary>
        public enum CharTypeEnum {
            /// <summary>
            /// Numeric comes first, so it is the CharType when the property is never set.
            /// </summary>
            Numeric,
            Alpha,
            AlphaNumeric
        }
    }
}
