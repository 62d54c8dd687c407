namespace Antidote_APIOle_VCSharp_dotNet
{
    partial class frmMDIMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuPrincipal;
        private System.Windows.Forms.ToolStripMenuItem mnuFichier;
        private System.Windows.Forms.ToolStripMenuItem mnuNouveau;
        private System.Windows.Forms.ToolStripMenuItem mnuQuitter;
        private System.Windows.Forms.ToolStripMenuItem mnuOutils;
        private System.Windows.Forms.ToolStripMenuItem mnuCorrecteur;
        private System.Windows.Forms.ToolStripMenuItem mnuDictionnaires;
        private System.Windows.Forms.ToolStripMenuItem mnuGuides;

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
            this.menuPrincipal = new System.Windows.Forms.MenuStrip();
            this.mnuFichier = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNouveau = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQuitter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOutils = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCorrecteur = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDictionnaires = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGuides = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuPrincipal
            // 
            this.menuPrincipal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFichier,
            this.mnuOutils});
            this.menuPrincipal.Location = new System.Drawing.Point(0, 0);
            this.menuPrincipal.Name = "menuPrincipal";
            this.menuPrincipal.Size = new System.Drawing.Size(784, 24);
            this.menuPrincipal.TabIndex = 0;
            // 
            // mnuFichier
            // 
            this.mnuFichier.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNouveau,
            this.mnuQuitter});
            this.mnuFichier.Name = "mnuFichier";
            this.mnuFichier.Text = "&Fichier";
            // 
            // mnuNouveau
            // 
            this.mnuNouveau.Name = "mnuNouveau";
            this.mnuNouveau.Text = "&Nouveau";
            this.mnuNouveau.Click += new System.EventHandler(this.mnuNouveau_Click);
            // 
            // mnuQuitter
            // 
            this.mnuQuitter.Name = "mnuQuitter";
            this.mnuQuitter.Text = "&Quitter";
            this.mnuQuitter.Click += new System.EventHandler(this.mnuQuitter_Click);
            // 
            // mnuOutils
            // 
            this.mnuOutils.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCorrecteur,
            this.mnuDictionnaires,
            this.mnuGuides});
            this.mnuOutils.Name = "mnuOutils";
            this.mnuOutils.Text = "&Outils";
            // 
            // mnuCorrecteur
            // 
            this.mnuCorrecteur.Name = "mnuCorrecteur";
            this.mnuCorrecteur.Text = "&Correcteur";
            this.mnuCorrecteur.Click += new System.EventHandler(this.mnuOutil_Click);
            // 
            // mnuDictionnaires
            // 
            this.mnuDictionnaires.Name = "mnuDictionnaires";
            this.mnuDictionnaires.Text = "&Dictionnaires";
            // 
            // mnuGuides
            // 
            this.mnuGuides.Name = "mnuGuides";
            this.mnuGuides.Text = "&Guides";
            // 
            // frmMDIMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.menuPrincipal);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuPrincipal;
            this.Name = "frmMDIMain";
            this.Text = "Client API OLE";
            this.Load += new System.EventHandler(this.frmMDIMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMDIMain_FormClosed);
            this.menuPrincipal.ResumeLayout(false);
            this.menuPrincipal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
