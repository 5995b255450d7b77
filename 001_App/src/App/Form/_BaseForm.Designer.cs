namespace BaseComponents {
    using System;
    
    
    public partial class _BaseForm : System.Windows.Forms.Form {
        
        private System.Windows.Forms.Timer tmrEventMsgDetector;
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            try {
                if ((disposing && (this.components != null))) {
                    this.components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (System.Exception) {
            }
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_BaseForm));
            this.tmrEventMsgDetector = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tmrEventMsgDetector
            // 
            this.tmrEventMsgDetector.Enabled = true;
            this.tmrEventMsgDetector.Tick += new System.EventHandler(this.tmrEventMsgDetector_Tick);
            // 
            // _BaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 420);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "_BaseForm";
            this.Activated += new System.EventHandler(this._BaseForm_Activated);
            this.Deactivate += new System.EventHandler(this._BaseForm_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this._BaseForm_FormClosed);
            this.Load += new System.EventHandler(this._BaseForm_Load);
            this.TextChanged += new System.EventHandler(this._BaseForm_TextChanged);
            this.ResumeLayout(false);
        }
    }
}
