namespace AppLifeCycle
{
    internal partial class FatalErrorDialog_t
    {
        public FatalErrorDialog_t()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposing the container also disposes the tooltip registered with it.
        /// </summary>
        private void ReleaseComponents()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }
    }
}
