/*
 * Shows a build-time message in a modal, always-on-top window that flashes to get attention, and
 * can open the build log. The task copies its message and icon into a new form, then looks through
 * the project's build listeners for the first default logger that writes to a file, and passes
 * that file's path to the form. The form's load handler uses the icon and whether a log path is
 * known to choose the picture, the visible buttons and the button that Enter activates. The build
 * waits until the user closes the window with one of the buttons.
 */
#region Imports

using System;
using System.Text;
using System.IO;
using System.Diagnostics;

using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

using NAnt.Core;
using NAnt.Core.Attributes;
using Fenlalio.CommonLibrary.Interop;

#endregion

namespace Fenlalio.Practices.ConfigurationManagement.BuildTasks
{
    /// <summary>
    /// Custom builder task to display message boxes at build time
    /// </summary>
    [TaskName("getattention")]
    public class GetAttentionTask : Task
    {

        [DllImport("user32.dll")]
        static extern int GetForegroundWindow();

        [DllImport("user32.dll")]
        static extern int GetWindowText(int hWnd, StringBuilder text, int count);


        [DllImport("User32.dll")]
        public static extern Int32 SetForegroundWindow(int hWnd);

        [DllImport("user32.dll")]
        public static extern int FindWindow(String lpClassName, String lpWindowName);

        #region Public Properties
        /// <summary>
        /// Attrbute defines in which task should be set foreground
        /// </summary>
        [TaskAttribute("action", Required = false)]
        public GetAttentionTaskAction Action { get; set; }

        /// <summary>
        /// Attribute defines a message to be shown
        /// </summary>
        [TaskAttribute("message", Required = false)]
        public string Message { get; set; }

        /// <summary>
        /// Attribute defines an icon for message to be shown
        /// </summary>

        private GetAttentionTaskIcon _icon;

        [TaskAttribute("icon", Required = false)]
        public GetAttentionTaskIcon Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        #endregion

        /// <summary>
        /// Construct a new instance of this class
        /// </summary>
        public GetAttentionTask()
        {
        }

        /// <summary>
        /// Executes the given task.
        /// </summary>
        protected override void ExecuteTask()
        {
            // The form is created before the listener search so that a found log file path can be
            // stored on it straight away.
            GetAttentionTaskForm popForm = new GetAttentionTaskForm();
            popForm.Message = Message;
            popForm.MessageIcon = Icon;
            
            DefaultLogger currentLogger = null;
            if (Project.BuildListeners != null)
            {
                // The loop stops at the first match, because currentLogger is no longer null once
                // a file-backed logger is found.
                for (int i = 0; i < Project.BuildListeners.Count && currentLogger == null; i++)
                {
                    DefaultLogger logger = Project.BuildListeners[i] as DefaultLogger;
                    if (logger != null)
                    {
                        // Only loggers whose writer is a StreamWriter over a FileStream give a
                        // usable path. Console or other writers fail one of these casts and are
                        // skipped, which leaves LogFilePath null.
                        StreamWriter outputWritter = logger.OutputWriter as StreamWriter;
                        if (outputWritter != null)
                        {
                            FileStream fileStream = outputWritter.BaseStream as FileStream;
                            if (fileStream != null)
                            {
                                currentLogger = logger;
                                popForm.LogFilePath = fileStream.Name;
                            }
                        }
                    }
                }
            }
            // ShowDialog is modal, so the build task does not return until the window is closed.
            popForm.ShowDialog();
        }

    }

    /// <summary>
    /// Custom dinamic form to show messages
    /// </summary>
    public class GetAttentionTaskForm : System.Windows.Forms.Form
    {


        /// <summary>
        /// With no directory in the name, Process.Start finds this program through the normal
        /// executable search path.
        /// </summary>
        private const string DEFAULT_LOG_VIEWER = "notepad.exe";
        public string _logViewerProgramPath = DEFAULT_LOG_VIEWER;


        #region Public Properties

        /// <summary>
        /// Attribute defines a program path of the program to be fired in case the user decides to open the current loggin
        /// </summary>
        public string LogViewerProgramPath
        {
            get { return _logViewerProgramPath; }
            set
            {
                // A null or empty value puts the default viewer back, so the field never holds an
                // empty program name.
                if (string.IsNullOrEmpty(value))
                    _logViewerProgramPath = DEFAULT_LOG_VIEWER;
                else
                    _logViewerProgramPath = value;
            }
        }


        private string _logFilePath = null;
        private GetAttentionTaskIcon _messageIcon;

        /// <summary>
        /// Attribute defines a level of message to be shown
        /// </summary>
        public GetAttentionTaskIcon MessageIcon
        {
            get { return _messageIcon; }
            set { _messageIcon = value; }
        }

        /// <summary>
        /// Attribute defines a string to be shown
        /// </summary>
        public string Message
        {
            // The message is kept only in the text box, so it can be read or set only after
            // InitializeComponent has created the control.
            get { return txtMessage.Text; }
            set { txtMessage.Text = value; }
        }

        public string LogFilePath
        {
            get { return _logFilePath; }
            set { _logFilePath = value; }
        }

        #endregion

        #region Constructor

        public GetAttentionTaskForm()
        {
            InitializeComponent();
            this.Icon = Fenlalio.Practices.ConfigurationManagement.Properties.Resources.message;
        }

        #endregion

        #region Event Handelers

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // FLASHW_ALL flashes both the caption and the taskbar button, and FLASHW_TIMER keeps
            // it flashing. The count is set to uint.MaxValue, and a timeout of 0 uses the system's
            // default blink rate.
            Windows.FlashWindow(this.Handle, Windows.FlashWindowFlags.FLASHW_ALL
                                                  | Windows.FlashWindowFlags.FLASHW_TIMER,
                                           uint.MaxValue, 0);
            // The log button depends only on whether a path was found. For example, a console-only
            // logger gives a null path, and the button stays hidden.
            btnViewLog.Visible = (!string.IsNullOrEmpty(LogFilePath));
            btnDismiss.Visible = true;
            // OK shows the ok picture and makes Enter dismiss. Error with a log hides Dismiss, so
            // Enter opens the log. Error without a log keeps Dismiss, but sets no accept button.
            // Any other value leaves the picture empty.
            switch (MessageIcon)
            {
                case GetAttentionTaskIcon.OK:
                    picResult.Image = global::Fenlalio.Practices.ConfigurationManagement.Properties.Resources.ok;
                    this.AcceptButton = btnDismiss;
                    break;
                case GetAttentionTaskIcon.Error:

                    picResult.Image = global::Fenlalio.Practices.ConfigurationManagement.Properties.Resources.error;
                    if (btnViewLog.Visible)
                    {
                        btnDismiss.Visible = false;
                        this.AcceptButton = btnViewLog;
                    }
                    break;
            }
        }


        #endregion


        #region Event Handlers

        private void btnDismiss_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnViewLog_Click(object sender, EventArgs e)
        {
            // The log path is passed unchanged as the viewer's argument. The form closes right
            // after the viewer is started, without waiting for it to exit.
            Process.Start(new ProcessStartInfo(_logViewerProgramPath) { Arguments = LogFilePath });
            this.Close();
        }


        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer's component container only when called from Dispose(), not from
        /// the finalizer, and then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnDismiss;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.PictureBox picResult;
        private System.Windows.Forms.Button btnViewLog;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnDismiss = new System.Windows.Forms.Button();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.picResult = new System.Windows.Forms.PictureBox();
            this.btnViewLog = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.picResult)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDismiss
            // 
            this.btnDismiss.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDismiss.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDismiss.Location = new System.Drawing.Point(250, 0);
            this.btnDismiss.Name = "btnDismiss";
            this.btnDismiss.Size = new System.Drawing.Size(75, 32);
            this.btnDismiss.TabIndex = 1;
            this.btnDismiss.Text = "Dismiss...";
            this.btnDismiss.UseVisualStyleBackColor = true;
            this.btnDismiss.Click += new System.EventHandler(this.btnDismiss_Click);
            // 
            // txtMessage
            // 
            this.txtMessage.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMessage.Location = new System.Drawing.Point(146, 6);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMessage.Size = new System.Drawing.Size(356, 128);
            this.txtMessage.TabIndex = 2;
            this.txtMessage.Text = "Display Message";
            // 
            // picResult
            // 
            this.picResult.Location = new System.Drawing.Point(12, 6);
            this.picResult.Name = "picResult";
            this.picResult.Size = new System.Drawing.Size(128, 128);
            this.picResult.TabIndex = 3;
            this.picResult.TabStop = false;
            // 
            // btnViewLog
            // 
            this.btnViewLog.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnViewLog.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnViewLog.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.btnViewLog.Location = new System.Drawing.Point(76, 0);
            this.btnViewLog.Name = "btnViewLog";
            this.btnViewLog.Size = new System.Drawing.Size(174, 32);
            this.btnViewLog.TabIndex = 4;
            this.btnViewLog.Text = "Open Log and dismiss...";
            this.btnViewLog.UseVisualStyleBackColor = true;
            this.btnViewLog.Click += new System.EventHandler(this.btnViewLog_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnViewLog);
            this.panel1.Controls.Add(this.btnDismiss);
            this.panel1.Location = new System.Drawing.Point(177, 140);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(325, 32);
            this.panel1.TabIndex = 5;
            // 
            // GetAttentionTaskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 175);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.picResult);
            this.Controls.Add(this.txtMessage);
            this.Name = "GetAttentionTaskForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Build info";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.picResult)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
