/*
 * A small form with two labels and a Cancel button in a three-row table, built from localized
 * resources by the constructor. The window cannot be maximized or minimized. Cancel carries
 * DialogResult.Cancel, so Windows Forms closes the form without a handler.
 */
namespace AppLifeCycle
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.ExceptionServices;
    using System.Windows.Forms;

    internal class SoftwareUpdateProgress_t : Form
    {
        private Container components;
        private Label mLabel1;
        private Label mLabel2;
        private Button mCancelButton;

        public SoftwareUpdateProgress_t()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The null check lets disposal proceed when no container was ever created.
        /// </summary>
        private void ReleaseComponents()
        {
            Container components = this.components;
            if (components != null)
            {
                ((IDisposable) components).Dispose();
            }
        }

        protected void InitializeComponent()
        {
            TableLayoutPanel theLayout;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SoftwareUpdateProgress_t));
            this.mCancelButton = new Button();
            this.mLabel1 = new Label();
            this.mLabel2 = new Label();
            theLayout = new TableLayoutPanel();
            theLayout.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(theLayout, "theLayout");
            theLayout.Controls.Add(this.mCancelButton, 0, 2);
            theLayout.Controls.Add(this.mLabel1, 0, 0);
            theLayout.Controls.Add(this.mLabel2, 0, 1);
            theLayout.Name = "theLayout";
            resources.ApplyResources(this.mCancelButton, "mCancelButton");
            this.mCancelButton.DialogResult = DialogResult.Cancel;
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.mLabel1, "mLabel1");
            this.mLabel1.Name = "mLabel1";
            resources.ApplyResources(this.mLabel2, "mLabel2");
            this.mLabel2.Name = "mLabel2";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(theLayout);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "SoftwareUpdateProgress_t";
            base.ShowIcon = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            theLayout.ResumeLayout(false);
            theLayout.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// The finally block makes base disposal run even if ReleaseComponents throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
