namespace FrontEnd.Prompts {
    using System;
    
    
    /// <summary>
    ///    Represents a Windows form.
    /// </summary>
    partial class xCustomTenderPrompt : DevExpress.XtraEditors.XtraForm {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup groupTenders;

        // Disposes resources used by the form.
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.groupTenders = new DevExpress.XtraEditors.TileGroup();
            this.SuspendLayout();
            // 
            // tileControl1
            // 
            this.tileControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tileControl1.Groups.Add(this.groupTenders);
            this.tileControl1.ItemSize = 60;
            this.tileControl1.Location = new System.Drawing.Point(12, 12);
            this.tileControl1.MaxId = 1;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Size = new System.Drawing.Size(556, 436);
            this.tileControl1.TabIndex = 0;
            this.tileControl1.Text = "tileControl1";
            // 
            // groupTenders
            // 
            this.groupTenders.Name = "groupTenders";
            this.groupTenders.Text = null;
            // 
            // xCustomTenderPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 460);
            this.ControlBox = false;
            this.Controls.Add(this.tileControl1);
            this.Name = "xCustomTenderPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xCustomTenderPrompt";
            this.Load += new System.EventHandler(this.xCustomTenderPrompt_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
