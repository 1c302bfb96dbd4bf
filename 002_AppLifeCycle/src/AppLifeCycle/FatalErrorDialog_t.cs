/*
 * Shows a problem text, lets the user enter an e-mail address and a description, and offers Send
 * and Not-send buttons. InitializeComponent builds the controls from localized resources and
 * stacks them in a flow panel in the order they are added. Send either raises CopyLogClicked, when
 * mCopyMode is set, or closes the form with DialogResult.OK. Not-send carries DialogResult.Cancel,
 * so Windows Forms closes the form with Cancel without any handler. Callers read UserEmail and
 * UserDescription after the dialog returns.
 */
namespace AppLifeCycle
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.ExceptionServices;
    using System.Windows.Forms;

    internal partial class FatalErrorDialog_t : Form
    {
        /// <summary>
        /// Backing delegate for CopyLogClicked; null while no handler is attached.
        /// </summary>
        private EventHandler mCopyLogClicked;
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label mProblemLabel;
        private RichTextBox mProblemTextBox;
        private Label mPleaseFillLabel;
        private Label mEmailLabel;
        private TextBox mEmailTextBox;
        private Label mProblemDescriptionLabel;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button mSendButton;
        private Button mNotSendButton;
        private RichTextBox mProblemDescriptionTxtBox;
        private LinkLabel mAutomaticSendLabel;
        private bool mCopyMode;
        private ToolTip mToolTip;

        /// <summary>
        /// Both accessors are synchronized on the instance, so concurrent add and remove calls
        /// cannot lose a handler.
        /// </summary>
        public event EventHandler CopyLogClicked
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mCopyLogClicked = (EventHandler) Delegate.Combine(this.mCopyLogClicked, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mCopyLogClicked = (EventHandler) Delegate.Remove(this.mCopyLogClicked, value);
            }
        }

        /// <summary>
        /// The delegate is copied to a local first, so a handler removed between the null check and
        /// the call cannot cause a null invocation.
        /// </summary>
        protected void raise_CopyLogClicked(object sender, EventArgs e)
        {
            EventHandler handler = this.mCopyLogClicked;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public string ProblemText
        {
            get
            {
                return this.mProblemTextBox.Text;
            }
            set
            {
                this.mProblemTextBox.Text = value;
            }
        }

        /// <summary>
        /// Read-only: the description comes only from what the user types.
        /// </summary>
        public string UserDescription
        {
            get
            {
                return this.mProblemDescriptionTxtBox.Text;
            }
        }

        public string UserEmail
        {
            get
            {
                return this.mEmailTextBox.Text;
            }
            set
            {
                this.mEmailTextBox.Text = value;
            }
        }

        /// <summary>
        /// Layout is suspended while controls are added and resumed at the end, so the panels are
        /// arranged once. The flow panel's add order sets the on-screen order, with the button
        /// table last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FatalErrorDialog_t));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.mSendButton = new Button();
            this.mNotSendButton = new Button();
            this.mProblemLabel = new Label();
            this.mProblemTextBox = new RichTextBox();
            this.mPleaseFillLabel = new Label();
            this.mEmailLabel = new Label();
            this.mEmailTextBox = new TextBox();
            this.mProblemDescriptionLabel = new Label();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.mAutomaticSendLabel = new LinkLabel();
            this.mProblemDescriptionTxtBox = new RichTextBox();
            this.mToolTip = new ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.mSendButton, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.mNotSendButton, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            resources.ApplyResources(this.mSendButton, "mSendButton");
            this.mSendButton.Name = "mSendButton";
            this.mToolTip.SetToolTip(this.mSendButton, resources.GetString("mSendButton.ToolTip"));
            this.mSendButton.UseVisualStyleBackColor = true;
            this.mSendButton.Click += new EventHandler(this.HandleSendClick);
            resources.ApplyResources(this.mNotSendButton, "mNotSendButton");
            this.mNotSendButton.DialogResult = DialogResult.Cancel;
            this.mNotSendButton.Name = "mNotSendButton";
            this.mToolTip.SetToolTip(this.mNotSendButton, resources.GetString("mNotSendButton.ToolTip"));
            this.mNotSendButton.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.mProblemLabel, "mProblemLabel");
            this.mProblemLabel.Name = "mProblemLabel";
            resources.ApplyResources(this.mProblemTextBox, "mProblemTextBox");
            this.mProblemTextBox.Name = "mProblemTextBox";
            resources.ApplyResources(this.mPleaseFillLabel, "mPleaseFillLabel");
            this.mPleaseFillLabel.Name = "mPleaseFillLabel";
            resources.ApplyResources(this.mEmailLabel, "mEmailLabel");
            this.mEmailLabel.Name = "mEmailLabel";
            resources.ApplyResources(this.mEmailTextBox, "mEmailTextBox");
            this.mEmailTextBox.Name = "mEmailTextBox";
            resources.ApplyResources(this.mProblemDescriptionLabel, "mProblemDescriptionLabel");
            this.mProblemDescriptionLabel.Name = "mProblemDescriptionLabel";
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.mProblemLabel);
            this.flowLayoutPanel1.Controls.Add(this.mProblemTextBox);
            this.flowLayoutPanel1.Controls.Add(this.mAutomaticSendLabel);
            this.flowLayoutPanel1.Controls.Add(this.mPleaseFillLabel);
            this.flowLayoutPanel1.Controls.Add(this.mEmailLabel);
            this.flowLayoutPanel1.Controls.Add(this.mEmailTextBox);
            this.flowLayoutPanel1.Controls.Add(this.mProblemDescriptionLabel);
            this.flowLayoutPanel1.Controls.Add(this.mProblemDescriptionTxtBox);
            this.flowLayoutPanel1.Controls.Add(this.tableLayoutPanel1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            resources.ApplyResources(this.mAutomaticSendLabel, "mAutomaticSendLabel");
            this.mAutomaticSendLabel.Name = "mAutomaticSendLabel";
            resources.ApplyResources(this.mProblemDescriptionTxtBox, "mProblemDescriptionTxtBox");
            this.mProblemDescriptionTxtBox.Name = "mProblemDescriptionTxtBox";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.flowLayoutPanel1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "FatalErrorDialog_t";
            base.ShowIcon = false;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// In copy mode the form stays open and subscribers handle the click; otherwise OK is set
        /// before Close so the caller sees it as the result.
        /// </summary>
        private void HandleSendClick(object sender, EventArgs e)
        {
            if (this.mCopyMode)
            {
                this.raise_CopyLogClicked(sender, e);
            }
            else
            {
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// Base disposal runs in finally, so the form is disposed even if releasing components
        /// throws.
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
