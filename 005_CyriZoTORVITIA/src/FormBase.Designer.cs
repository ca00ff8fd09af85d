namespace CyriZo.TORVITIA
{
    partial class FormBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.HelpProvider genericHelpProvider;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize component in designer
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBase));
            this.genericHelpProvider = new System.Windows.Forms.HelpProvider();
            this.SuspendLayout();
            // 
            // genericHelpProvider
            // 
            resources.ApplyResources(this.genericHelpProvider, "genericHelpProvider");
            // 
            // this
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Font = null;
            this.genericHelpProvider.SetHelpKeyword(this, null);
            this.genericHelpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.genericHelpProvider.SetHelpString(this, null);
            this.Icon = null;
            this.KeyPreview = true;
            this.Name = "FormBase";
            this.genericHelpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormBase_KeyDown);
            this.ResumeLayout(false);

        }


    }
}
