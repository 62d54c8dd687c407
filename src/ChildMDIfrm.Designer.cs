namespace Antidote_APIOle_VCSharp_dotNet
{
    partial class ChildMDIfrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblDestinataire;
        private System.Windows.Forms.TextBox btePrincipale;
        private System.Windows.Forms.TextBox bteTexteDestinataire;
        private System.Windows.Forms.TextBox bteTexteDestination;
        private System.Windows.Forms.Label lblDestination;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblSujet;
        private System.Windows.Forms.TextBox bteTexteSujet;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChildMDIfrm));
            this.lblDestinataire = new System.Windows.Forms.Label();
            this.btePrincipale = new System.Windows.Forms.TextBox();
            this.bteTexteDestinataire = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bteTexteDestination = new System.Windows.Forms.TextBox();
            this.lblDestination = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSujet = new System.Windows.Forms.Label();
            this.bteTexteSujet = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDestinataire
            // 
            this.lblDestinataire.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDestinataire.Location = new System.Drawing.Point(3, 4);
            this.lblDestinataire.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDestinataire.Name = "lblDestinataire";
            this.lblDestinataire.Size = new System.Drawing.Size(43, 31);
            this.lblDestinataire.TabIndex = 0;
            this.lblDestinataire.Text = "De :";
            this.lblDestinataire.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btePrincipale
            // 
            this.btePrincipale.CausesValidation = false;
            this.btePrincipale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btePrincipale.Location = new System.Drawing.Point(0, 117);
            this.btePrincipale.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.btePrincipale.Multiline = true;
            this.btePrincipale.Name = "btePrincipale";
            this.btePrincipale.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.btePrincipale.Size = new System.Drawing.Size(342, 341);
            this.btePrincipale.TabIndex = 4;
            this.btePrincipale.Tag = "4";
            // 
            // bteTexteDestinataire
            // 
            this.bteTexteDestinataire.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bteTexteDestinataire.Location = new System.Drawing.Point(52, 4);
            this.bteTexteDestinataire.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bteTexteDestinataire.Name = "bteTexteDestinataire";
            this.bteTexteDestinataire.Size = new System.Drawing.Size(287, 25);
            this.bteTexteDestinataire.TabIndex = 1;
            this.bteTexteDestinataire.Tag = "1";
            this.bteTexteDestinataire.WordWrap = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.textBox1, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox1.MaximumSize = new System.Drawing.Size(0, 25);
            this.textBox1.MinimumSize = new System.Drawing.Size(0, 25);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(1, 25);
            this.textBox1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.MaximumSize = new System.Drawing.Size(30, 25);
            this.label1.MinimumSize = new System.Drawing.Size(30, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "De :";
            // 
            // bteTexteDestination
            // 
            this.bteTexteDestination.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bteTexteDestination.Location = new System.Drawing.Point(52, 43);
            this.bteTexteDestination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bteTexteDestination.Name = "bteTexteDestination";
            this.bteTexteDestination.Size = new System.Drawing.Size(287, 25);
            this.bteTexteDestination.TabIndex = 2;
            this.bteTexteDestination.Tag = "2";
            this.bteTexteDestination.WordWrap = false;
            // 
            // lblDestination
            // 
            this.lblDestination.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDestination.Location = new System.Drawing.Point(3, 43);
            this.lblDestination.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(43, 31);
            this.lblDestination.TabIndex = 0;
            this.lblDestination.Text = "A :";
            this.lblDestination.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblDestination, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.bteTexteDestination, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSujet, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.bteTexteSujet, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDestinataire, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.bteTexteDestinataire, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(342, 117);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // lblSujet
            // 
            this.lblSujet.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblSujet.Location = new System.Drawing.Point(3, 82);
            this.lblSujet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSujet.Name = "lblSujet";
            this.lblSujet.Size = new System.Drawing.Size(43, 31);
            this.lblSujet.TabIndex = 4;
            this.lblSujet.Text = "Sujet :";
            this.lblSujet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bteTexteSujet
            // 
            this.bteTexteSujet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bteTexteSujet.Location = new System.Drawing.Point(52, 82);
            this.bteTexteSujet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bteTexteSujet.Name = "bteTexteSujet";
            this.bteTexteSujet.Size = new System.Drawing.Size(287, 25);
            this.bteTexteSujet.TabIndex = 3;
            this.bteTexteSujet.Tag = "3";
            this.bteTexteSujet.WordWrap = false;
            // 
            // ChildMDIfrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 458);
            this.Controls.Add(this.btePrincipale);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ChildMDIfrm";
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
