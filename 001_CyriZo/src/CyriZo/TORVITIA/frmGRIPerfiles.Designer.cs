namespace CyriZo.TORVITIA
{
	partial class frmGRIPerfiles
	{
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGRIPerfiles));
            this.SuspendLayout();
            // 
            // trvArbol
            // 
            this.trvArbol.AccessibleDescription = null;
            this.trvArbol.AccessibleName = null;
            resources.ApplyResources(this.trvArbol, "trvArbol");
            this.trvArbol.BackgroundImage = null;
            this.trvArbol.Font = null;
            this.trvArbol.LineColor = System.Drawing.Color.Black;
            // 
            // frmGRIPerfiles
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Font = null;
            this.Name = "frmGRIPerfiles";
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
