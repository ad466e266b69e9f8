/*
 * Renders a div password-strength meter, with class FenlalioPasswordMeter when CssClass is empty.
 * When PasswordTextbox is set, it writes an inline script followed by the meter markup. The markup
 * is a progress bar, a score span and one hidden span per strength level, with every id prefixed
 * by ClientId. On document ready, the script reads the input whose id is "pwd" plus
 * PasswordTextbox, scores the value with checkPassword, and rescores on each keyup. jQuery and
 * checkPassword must already be on the page. Level labels fall back to English defaults and are
 * HTML-encoded.
 */
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewPasswordMeter : MVCViewElement
    {
        #region Private Properties

        /// <summary>
        /// The id suffix of the watched input. For example, "NewPassword" makes the script read the
        /// element with id "pwdNewPassword".
        /// </summary>
        private string passwordTextbox;
        private string levelNoneText;
        private string level0Text;
        private string level1Text;
        private string level2Text;
        private string level3Text;
        private string level4Text;
        private string level5Text;

        #endregion

        #region Public Properties

        public string PasswordTextbox
        {
            get
            {
                return passwordTextbox;
            }
            set
            {
                passwordTextbox = value;
            }
        }

        /// <summary>
        /// Null or empty stored text falls back to the built-in label. This is the same rule as in
        /// every level getter below.
        /// </summary>
        public string LevelNoneText
        {
            get
            {
                if (!string.IsNullOrEmpty(levelNoneText))
                {
                    return levelNoneText;
                }
                return "None";
            }
            set
            {
                levelNoneText = value;
            }
        }

        public string Level0Text
        {
            get
            {
                if (!string.IsNullOrEmpty(level0Text))
                {
                    return level0Text;
                }
                return "Too Short";
            }
            set
            {
                level0Text = value;
            }
        }

        public string Level1Text
        {
            get
            {
                if (!string.IsNullOrEmpty(level1Text))
                {
                    return level1Text;
                }
                return "Very Weak";
            }
            set
            {
                level1Text = value;
            }
        }

        public string Level2Text
        {
            get
            {
                if (!string.IsNullOrEmpty(level2Text))
                {
                    return level2Text;
                }
                return "Weak";
            }
            set
            {
                level2Text = value;
            }
        }

        public string Level3Text
        {
            get
            {
                if (!string.IsNullOrEmpty(level3Text))
                {
                    return level3Text;
                }
                return "Medium";
            }
            set
            {
                level3Text = value;
            }
        }

        public string Level4Text
        {
            get
            {
                if (!string.IsNullOrEmpty(level4Text))
                {
                    return level4Text;
                }
                return "Strong";
            }
            set
            {
                level4Text = value;
            }
        }

        public string Level5Text
        {
            get
            {
                if (!string.IsNullOrEmpty(level5Text))
                {
                    return level5Text;
                }
                return "Very Strong";
            }
            set
            {
                level5Text = value;
            }
        }

        #endregion

        #region Constructors

        public MVCViewPasswordMeter(string sentenceCode = null) : base(sentenceCode)
        {

        }

        #endregion

        #region Protected Properties

        protected override string TagName
        {
            get
            {
                return "div";
            }
        }

        #endregion

        #region Protected Override Methods

        /// <summary>
        /// The default class is assigned before the base writes attributes, so it is emitted. The
        /// assignment also stays on the element after rendering.
        /// </summary>
        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            if (string.IsNullOrEmpty(this.CssClass))
            {
                this.CssClass = "FenlalioPasswordMeter";
            }
            base.WriteAttributes(writer);
        }
        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            // Without a target input id, only the base children are written: no script and no
            // meter markup.
            if (!string.IsNullOrEmpty(this.PasswordTextbox))
            {
                writer.Write("<script type=\"text/javascript\">");
                // The handler runs on document ready, so the spans written below the script exist
                // when it looks them up.
                writer.Write("$(document).ready(function() {");
                writer.Write("var score = 0;");
                // Each configuration entry is a jQuery lookup. Its id must match one of the
                // elements written at the end, for example ClientId plus "VeryStrong".
                writer.Write("var configurations = {");
                writer.Write("score : $(\"#" + this.ClientId + "Score\"),");
                writer.Write("noneElem : $(\"#" + this.ClientId + "None\"),");
                writer.Write("tooShort : $(\"#" + this.ClientId + "TooShort\"),");
                writer.Write("veryWeak : $(\"#" + this.ClientId + "VeryWeak\"),");
                writer.Write("weak : $(\"#" + this.ClientId + "Weak\"),");
                writer.Write("medium : $(\"#" + this.ClientId + "Medium\"),");
                writer.Write("strong : $(\"#" + this.ClientId + "Strong\"),");
                writer.Write("veryStrong : $(\"#" + this.ClientId + "VeryStrong\"),");
                writer.Write("progressBarElement : $(\"#" + this.ClientId + "ProgressBar\")");
                writer.Write("};");



                // A missing value becomes "", so checkPassword always receives a string.
                writer.Write("var pwd = document.getElementById(\"pwd" + this.PasswordTextbox + "\").value;");

                writer.Write("if(!pwd) { ");
                writer.Write("pwd = \"\";");
                writer.Write("}");
                // The first score is computed at load, so a field that already has a value shows
                // its strength before any typing.
                writer.Write("score = checkPassword(pwd, configurations); ");

                // Each keyup rereads the field and rescores it using the same configuration
                // object.
                writer.Write("$( \"#pwd" + this.PasswordTextbox + "\" ).keyup(function(){");
                writer.Write("pwd = document.getElementById(\"pwd" + this.PasswordTextbox + "\").value;");

                writer.Write("score = checkPassword(pwd, configurations);");
                writer.Write("});");


                writer.Write("});");
                writer.Write("</script>");
                // The container and bar ids must stay in step with the configuration keys written
                // above.
                writer.Write("<div id=\"" + this.ClientId + "PasswordMeter\" class=\"Field FullWidth AlignLeft\">");
                writer.Write("<div id=\"" + this.ClientId + "ProgressBar\" class=\"FullWidth \"></div>");
                writer.Write("<span id=\"" + this.ClientId + "Score\" class=\"FloatRight MarginLeft5\"></span>");
                // The level spans start hidden with display:none. Their text is HTML-encoded.
                writer.Write("<span id=\"" + this.ClientId + "None\" class=\"FloatRight\" style=\"display:none\">" + HttpUtility.HtmlEncode(this.LevelNoneText) + "</span>");
                writer.Write("<span id=\"" + this.ClientId + "TooShort\" class=\"FloatRight\" style=\"display:none\">" + HttpUtility.HtmlEncode(this.Level0Text) + "</span>");
                writer.Write("<span id=\"" + this.ClientId + "VeryWeak\" class=\"FloatRight\" style=\"display:none\">" + HttpUtility.HtmlEncode(this.Level1Text) + "</span>");
                writer.Write("<span id=\"" + this.ClientId + "Weak\" class=\"FloatRight\" style=\"display:none\">" + HttpUtility.HtmlEncode(this.Level2Text) + "</span>");
                writer.Write("<span id=\"" + this.ClientId + "Medium\" class=\"FloatRight\" style=\"display:none\">" + HttpUtility.HtmlEncode(this.Level3Text) + "</span>");
                writer.Write("<span id=\"" + this.ClientId + "Strong\" class=\"FloatRight\" style=\"display:none\">" + HttpUtility.HtmlEncode(this.Level4Text) + "</span>");
                writer.Write("<span id=\"" + this.ClientId + "VeryStrong\" class=\"FloatRight\" style=\"display:none\">" + HttpUtility.HtmlEncode(this.Level5Text) + "</span>");
                writer.Write("</div>");
            }
        }

        
        #endregion
    }
}
