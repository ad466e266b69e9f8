/*
 * Appends log text to a RichTextBox in one of four colors or, when built with isConsole true,
 * writes the same text to standard output instead. Every write path checks _isConsole first. The
 * on-screen path runs on the control's UI thread through Invoke, so worker threads can call it,
 * and the caller waits until the append finishes. Colored appends move to the end, set the
 * selection color, then insert, so earlier text keeps its color. The format overloads build the
 * string with string.Format and hand it to the plain overloads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Fenlalio.BI.Controls
{
    public partial class LogControl : UserControl
    {
        private Color _normalLine;
        private Color _warningLine;
        private Color _errorLine;
        private Color _successLine;
        /// <summary>
        /// When true, rtbOutput is never touched: Clear does nothing and every colored write
        /// becomes plain Console output.
        /// </summary>
        private bool _isConsole;

        public LogControl(bool isConsole)
            : this(null, null, null, null, null, null, null, isConsole)
        {
        }

        public LogControl()
            : this(null, null, null, null, null, null, null, false)
        {
        }

        /// <summary>
        /// A null argument keeps a default: background keeps the designer color, normal text is RGB
        /// 200,200,200 (the designer's ForeColor), and warning, error and success lines use Orange,
        /// Red and LimeGreen.
        /// </summary>
        public LogControl(Color? background, Color? normalLine, Color? warningLine, Color? errorLine, Color? successLine, string fontName, int? fontSize, bool isConsole)
        {
            InitializeComponent();

            _isConsole = isConsole;
            BorderStyle = BorderStyle.FixedSingle;

            if (background.HasValue)
            {
                rtbOutput.BackColor = background.Value;
            }

            if (normalLine.HasValue)
            {
                _normalLine = normalLine.Value;
            }
            else
            {
                _normalLine = Color.FromArgb(200, 200, 200);
            }

            if (warningLine.HasValue)
            {
                _warningLine = warningLine.Value;
            }
            else
            {
                _warningLine = Color.Orange;
            }

            if (errorLine.HasValue)
            {
                _errorLine = errorLine.Value;
            }
            else
            {
                _errorLine = Color.Red;
            }

            if (successLine.HasValue)
            {
                _successLine = successLine.Value;
            }
            else
            {
                _successLine = Color.LimeGreen;
            }

            // fontSize.Value is read whenever fontName is non-empty, so a font name must come with
            // a size; with no name the designer font stays.
            if (!string.IsNullOrEmpty(fontName))
            {
                rtbOutput.Font = new Font(fontName, (float)fontSize.Value);
            }
        }

        public void Clear()
        {
            if (_isConsole)
            {
                return;
            }

            // Invoke needs the control's window handle, so calling these methods before the
            // control is created throws rather than queuing.
            this.Invoke(new MethodInvoker(() =>
            {
                rtbOutput.Clear();
            }));
        }

        public void Write(string str)
        {
            if (_isConsole)
            {
                Console.Write(str);
                return;
            }

            this.Invoke(new MethodInvoker(() =>
            {
                // Collapsing the selection at TextLength turns SelectedText into an append, and
                // the color must be set first so only the new run takes it. Example: with 10
                // characters present, str is inserted at index 10 in _normalLine.
                rtbOutput.SelectionStart = rtbOutput.TextLength;
                rtbOutput.SelectionLength = 0;
                rtbOutput.SelectionColor = _normalLine;
                rtbOutput.SelectedText = str;
                rtbOutput.ScrollToCaret();
            }));
        }

        public void WriteLine(string str)
        {
            if (_isConsole)
            {
                Console.WriteLine(str);
                return;
            }

            this.Invoke(new MethodInvoker(() =>
            {
                // Write issues its own Invoke; called from the UI thread, Control.Invoke runs the
                // delegate at once, so this nesting does not deadlock.
                Write(str + "\r\n");
            }));
        }

        public void WriteWarningLine(string str)
        {
            if (_isConsole)
            {
                Console.WriteLine(str);
                return;
            }

            this.Invoke(new MethodInvoker(() =>
            {
                rtbOutput.SelectionStart = rtbOutput.TextLength;
                rtbOutput.SelectionLength = 0;
                rtbOutput.SelectionColor = _warningLine;
                // The line ending is added here rather than through Write, so the whole line takes
                // _warningLine.
                rtbOutput.SelectedText = str + "\r\n";
                rtbOutput.ScrollToCaret();
            }));
        }

        public void WriteSuccessLine(string str)
        {
            if (_isConsole)
            {
                Console.WriteLine(str);
                return;
            }

            this.Invoke(new MethodInvoker(() =>
            {
                rtbOutput.SelectionStart = rtbOutput.TextLength;
                rtbOutput.SelectionLength = 0;
                rtbOutput.SelectionColor = _successLine;
                rtbOutput.SelectedText = str + "\r\n";
                rtbOutput.ScrollToCaret();
            }));
        }

        public void WriteErrorLine(string str)
        {
            if (_isConsole)
            {
                Console.WriteLine(str);
                return;
            }

            this.Invoke(new MethodInvoker(() =>
            {
                rtbOutput.SelectionStart = rtbOutput.TextLength;
                rtbOutput.SelectionLength = 0;
                rtbOutput.SelectionColor = _errorLine;
                rtbOutput.SelectedText = str + "\r\n";
                rtbOutput.ScrollToCaret();
            }));
        }

        public void WriteLine(string format, params object[] arg)
        {
            if (_isConsole)
            {
                // A placeholder without a matching argument throws FormatException in either mode.
                // Example: ("Deploying to {0}.", "Test") yields "Deploying to Test.".
                Console.WriteLine(string.Format(format, arg));
                return;
            }

            this.Invoke(new MethodInvoker(() =>
            {
                WriteLine(string.Format(format, arg));
            }));
        }

        public void WriteErrorLine(string format, params object[] arg)
        {
            if (_isConsole)
            {
                Console.WriteLine(string.Format(format, arg));
                return;
            }

            this.Invoke(new MethodInvoker(() =>
            {
                WriteErrorLine(string.Format(format, arg));
            }));
        }

        public void WriteSuccessLine(string format, params object[] arg)
        {
            if (_isConsole)
            {
                Console.WriteLine(string.Format(format, arg));
                return;
            }

            this.Invoke(new MethodInvoker(() =>
            {
                WriteSuccessLine(string.Format(format, arg));
            }));
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copy puts the current selection of rtbOutput on the clipboard.
            this.Invoke(new MethodInvoker(() =>
            {
                rtbOutput.Copy();
            }));
        }
    }
}
