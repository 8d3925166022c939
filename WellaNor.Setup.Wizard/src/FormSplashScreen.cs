/*
 * Shows a small white window centred on screen, with a label whose text comes from resources when
 * the form loads. Static methods open and hide it through one shared instance, so OpenSplashScreen
 * must run before CloseSplashScreen.
 */
using WellaNor.Setup.Wizard.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WellaNor.Setup.Wizard
{
    public class FormSplashScreen : Form
    {
        /// <summary>
        /// Set by OpenSplashScreen and read by CloseSplashScreen.
        /// </summary>
        private static FormSplashScreen singleton;
        private IContainer components;
        private Label lblMain;

        public FormSplashScreen()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Start the splash screen
        /// </summary>
        public static void OpenSplashScreen()
        {
            singleton = new FormSplashScreen();
            singleton.Show();
            // Processes pending messages so the new form paints before control returns.
            Application.DoEvents();
        }

        /// <summary>
        /// Close the splash screen
        /// </summary>
        public static void CloseSplashScreen()
        {
            // Hides rather than disposes, so the instance stays referenced until the next open
            // replaces it.
            singleton.Hide();
            Application.DoEvents();
        }

        private void FormSplashScreen_Load(object sender, EventArgs e)
        {
            // The label is AutoSize, so it grows from its zero width to fit this text.
            lblMain.Text = Resources.SplashScreenTitle;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblMain = new Label();
            SuspendLayout();

            lblMain.AutoSize = true;
            lblMain.Location = new Point(32, 25);
            lblMain.Name = "lblMain";
            lblMain.Size = new Size(0, 13);
            lblMain.TabIndex = 0;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(360, 68);
            Controls.Add(lblMain);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FormSplashScreen";
            StartPosition = FormStartPosition.CenterScreen;

            Text = null;
            Load += FormSplashScreen_Load;

            ResumeLayout(false);
            PerformLayout();
        }
    }
}
