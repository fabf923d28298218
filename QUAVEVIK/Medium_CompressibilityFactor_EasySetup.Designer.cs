namespace QUAVEVIK
{
    partial class Medium_CompressibilityFactor_EasySetup
    {
        /// <summary>
        /// Creates the page's controls: the grid layout shared with the other compressibility factor page.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            CompressibilityFactorLayout.Build(this, this.btnReset_9_9_Click);
            this.Name = "Medium_CompressibilityFactor_EasySetup";
            this.ResumeLayout(false);
        }
    }
}
