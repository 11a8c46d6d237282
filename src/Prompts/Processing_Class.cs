/*
 * Shows a small always-reused progress window while long work runs. xProgressBox is the form: it
 * turns a count and a total into a whole percent and shows it with a detail line. cProgressBox
 * keeps one shared static instance of that form so callers can show, update and hide it from
 * anywhere without holding a reference. Callers are expected to call Show before UpdateProgress,
 * because updates made while no form exists are silently dropped.
 */
namespace FrontEnd.Prompts {
    using System;
    using FrontEnd.Helper_Classes;
    using System.Windows.Forms;


    public class xProgressBox : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelProgress;
        private DevExpress.XtraEditors.LabelControl labelDetail;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts the bar at zero and clears the placeholder text the designer puts in both labels.
        /// </summary>
        public xProgressBox()
        {
            InitializeComponent();
            progressBarControl1.Position = 0;
            labelProgress.Text = "0%";
            labelDetail.Text = "";
        }

        protected override void WndProc(ref Message msg)
        {
            // For message number 130 the taskbar icon helper runs first, then normal handling
            // always continues through the base class.
            if (msg.Msg == 130)
            {
                TaskbarIconHelper.ResetTaskbarIcon(this);
            }
            base.WndProc(ref msg);
        }

        public void UpdateProgress(int count, int countTotal)
        {
            UpdateProgress(count, countTotal, "");
        }
        /// <summary>
        /// Works out the percent and repaints only when it changes; a new detail text is written
        /// even when the percent stays the same.
        /// </summary>
        public void UpdateProgress(int count, int countTotal, string pDetail)
        {
            try
            {
                if (labelDetail.Text != pDetail) labelDetail.Text = pDetail;
                // With 1 of 4 the ratio is 0.25, which becomes 25 and shows as "25%".
                decimal vp1 = cConvert.ToDecimal(count) / cConvert.ToDecimal(countTotal);
                vp1 *= 100;
                int vp = cConvert.ToInt(vp1);
                if (vp != progressBarControl1.Position)
                {
                    progressBarControl1.Position = vp;
                    labelProgress.Text = vp + "%";
                    // Bringing the form to the front and refreshing it at once lets the change
                    // show during blocking work on the UI thread.
                    this.BringToFront();
                    this.Refresh();
                }
            }
            catch { }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelProgress = new DevExpress.XtraEditors.LabelControl();
            this.labelDetail = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(12, 31);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(185, 18);
            this.progressBarControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Processing....";
            // 
            // labelProgress
            // 
            this.labelProgress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelProgress.Location = new System.Drawing.Point(12, 55);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(185, 13);
            this.labelProgress.TabIndex = 2;
            this.labelProgress.Text = "x%";
            // 
            // labelDetail
            // 
            this.labelDetail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelDetail.Location = new System.Drawing.Point(12, 74);
            this.labelDetail.Name = "labelDetail";
            this.labelDetail.Size = new System.Drawing.Size(185, 13);
            this.labelDetail.TabIndex = 3;
            this.labelDetail.Text = "x%";
            // 
            // xProgressBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(210, 95);
            this.Controls.Add(this.labelDetail);
            this.Controls.Add(this.labelProgress);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.progressBarControl1);
            this.MaximumSize = new System.Drawing.Size(226, 133);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(226, 133);
            this.Name = "xProgressBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }

    public class cProgressBox
    {
        /// <summary>
        /// Shared by every static method, so only one progress window exists at a time.
        /// </summary>
        private static xProgressBox progressBox;
        private static DateTime? displayStart = null;

        public static void Close()
        {
            try
            {
                // Hides instead of disposing, so the next Show reuses the same form.
                if (progressBox != null) { progressBox.Hide();  }
            }
            catch { }
        }

        public static void Show()
        {
            try
            {
                if (progressBox == null) progressBox = new xProgressBox();
                // A form that was closed by the user is disposed and cannot be shown again, so a
                // new one replaces it.
                if (progressBox.IsDisposed) progressBox = new xProgressBox();
                progressBox.Show();
                // Resets the bar to 0 percent each time the window is shown.
                progressBox.UpdateProgress(0, 1, "Processing Please Wait....");
                progressBox.Refresh();
            }
            catch { }
        }
        public static void Show(string pDetail)
        {
            try
            {
                if (progressBox == null) progressBox = new xProgressBox();
                if (progressBox.IsDisposed) progressBox = new xProgressBox();
                progressBox.Show();
                progressBox.UpdateProgress(0, 1, pDetail);
                progressBox.Refresh();
            }
            catch { }
        }
        public static void Show(int count, int countTotal,string pDetail)
        {
            // The default detail set by Show is replaced straight away by the caller's detail and
            // counts.
            Show();
            UpdateProgress(count, countTotal, pDetail);
        }

        public static void UpdateProgress(int count, int countTotal)
        {
            UpdateProgress(count, countTotal, "");
        }
        /// <summary>
        /// Does nothing when Show has never been called.
        /// </summary>
        public static void UpdateProgress(int count, int countTotal, string pDetail)
        {
            try
            {
                if (progressBox != null) progressBox.UpdateProgress(count, countTotal, pDetail);
            }
            catch { }
        }


    }
}
