 using System;

namespace Fenlalio.BI.Controls
{
    partial class frmDeployer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bwDeployer = new System.ComponentModel.BackgroundWorker();
            this.btnDeploy = new System.Windows.Forms.Button();
            this.pbDeployer = new System.Windows.Forms.ProgressBar();
            this.cbModels = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkInteractive = new System.Windows.Forms.CheckBox();
            this.logDeployer = new Fenlalio.BI.Controls.LogControl();
            this.SuspendLayout();
            // 
            // bwDeployer
            // 
            this.bwDeployer.WorkerReportsProgress = true;
            this.bwDeployer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwDeployer_DoWork);
            this.bwDeployer.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwDeployer_ProgressChanged);
            this.bwDeployer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwDeployer_RunWorkerCompleted);
            // 
            // btnDeploy
            // 
            this.btnDeploy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeploy.Location = new System.Drawing.Point(674, 464);
            this.btnDeploy.Name = "btnDeploy";
            this.btnDeploy.Size = new System.Drawing.Size(75, 23);
            this.btnDeploy.TabIndex = 1;
            this.btnDeploy.Text = "&Deploy";
            this.btnDeploy.UseVisualStyleBackColor = true;
            this.btnDeploy.Click += new System.EventHandler(this.btnDeploy_Click);
            // 
            // pbDeployer
            // 
            this.pbDeployer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDeployer.Location = new System.Drawing.Point(12, 464);
            this.pbDeployer.Name = "pbDeployer";
            this.pbDeployer.Size = new System.Drawing.Size(656, 23);
            this.pbDeployer.TabIndex = 2;
            // 
            // cbModels
            // 
            this.cbModels.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbModels.FormattingEnabled = true;
            this.cbModels.Location = new System.Drawing.Point(54, 12);
            this.cbModels.Name = "cbModels";
            this.cbModels.Size = new System.Drawing.Size(472, 19);
            this.cbModels.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Model:";
            // 
            // chkInteractive
            // 
            this.chkInteractive.AutoSize = true;
            this.chkInteractive.Location = new System.Drawing.Point(533, 15);
            this.chkInteractive.Name = "chkInteractive";
            this.chkInteractive.Size = new System.Drawing.Size(106, 17);
            this.chkInteractive.TabIndex = 5;
            this.chkInteractive.Text = "Interactive Mode";
            this.chkInteractive.UseVisualStyleBackColor = true;
            // 
            // logDeployer
            // 
            this.logDeployer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.logDeployer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logDeployer.Location = new System.Drawing.Point(12, 37);
            this.logDeployer.Name = "logDeployer";
            this.logDeployer.Size = new System.Drawing.Size(737, 421);
            this.logDeployer.TabIndex = 6;
            // 
            // frmDeployer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 499);
            this.Controls.Add(this.logDeployer);
            this.Controls.Add(this.chkInteractive);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbModels);
            this.Controls.Add(this.pbDeployer);
            this.Controls.Add(this.btnDeploy);
            this.Name = "frmDeployer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BI Deployer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.ComponentModel.BackgroundWorker bwDeployer;
        private LogControl logDeployer;
        private System.Windows.Forms.Button btnDeploy;
        private System.Windows.Forms.ProgressBar pbDeployer;
        private System.Windows.Forms.ComboBox cbModels;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkInteractive;
    }
}
