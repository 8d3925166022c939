namespace WellaNor.Tools.BOC
{
    partial class SubmitDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubmitDialog));
            this.lblAction = new System.Windows.Forms.Label();
            this.lblCurrentItem = new System.Windows.Forms.Label();
            this.memoOutput = new DevExpress.XtraEditors.MemoEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.pbarProcessed = new System.Windows.Forms.ProgressBar();
            this.txtNewReservation = new DevExpress.XtraEditors.LabelControl();
            this.cboNewReservation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnReservationSelected = new DevExpress.XtraEditors.SimpleButton();
            this.cboStoragePath = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNewReservation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStoragePath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAction
            // 
            resources.ApplyResources(this.lblAction, "lblAction");
            this.lblAction.Name = "lblAction";
            // 
            // lblCurrentItem
            // 
            resources.ApplyResources(this.lblCurrentItem, "lblCurrentItem");
            this.lblCurrentItem.Name = "lblCurrentItem";
            // 
            // memoOutput
            // 
            resources.ApplyResources(this.memoOutput, "memoOutput");
            this.memoOutput.Name = "memoOutput";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            // 
            // pbarProcessed
            // 
            resources.ApplyResources(this.pbarProcessed, "pbarProcessed");
            this.pbarProcessed.Name = "pbarProcessed";
            this.pbarProcessed.Step = 1;
            // 
            // txtNewReservation
            // 
            resources.ApplyResources(this.txtNewReservation, "txtNewReservation");
            this.txtNewReservation.Name = "txtNewReservation";
            // 
            // cboNewReservation
            // 
            resources.ApplyResources(this.cboNewReservation, "cboNewReservation");
            this.cboNewReservation.Name = "cboNewReservation";
            this.cboNewReservation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboNewReservation.Properties.Buttons"))))});
            this.cboNewReservation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboNewReservation.SelectedValueChanged += new System.EventHandler(this.CboNewReservation_SelectedValueChanged);
            // 
            // btnReservationSelected
            // 
            resources.ApplyResources(this.btnReservationSelected, "btnReservationSelected");
            this.btnReservationSelected.Name = "btnReservationSelected";
            this.btnReservationSelected.Click += new System.EventHandler(this.BtnReservationSelected_Click);
            // 
            // cboStoragePath
            // 
            resources.ApplyResources(this.cboStoragePath, "cboStoragePath");
            this.cboStoragePath.Name = "cboStoragePath";
            this.cboStoragePath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboStoragePath.Properties.Buttons"))))});
            this.cboStoragePath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // SubmitDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboStoragePath);
            this.Controls.Add(this.btnReservationSelected);
            this.Controls.Add(this.cboNewReservation);
            this.Controls.Add(this.txtNewReservation);
            this.Controls.Add(this.pbarProcessed);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.memoOutput);
            this.Controls.Add(this.lblCurrentItem);
            this.Controls.Add(this.lblAction);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SubmitDialog";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            ((System.ComponentModel.ISupportInitialize)(this.memoOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNewReservation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStoragePath.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.Label lblCurrentItem;
        private DevExpress.XtraEditors.MemoEdit memoOutput;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.ProgressBar pbarProcessed;
        private DevExpress.XtraEditors.LabelControl txtNewReservation;
        private DevExpress.XtraEditors.ComboBoxEdit cboNewReservation;
        private DevExpress.XtraEditors.SimpleButton btnReservationSelected;
        private DevExpress.XtraEditors.ComboBoxEdit cboStoragePath;
    }
}
