/*
 * Main MDI window of the client: it owns the document windows, numbered from 1, and the Outils
 * menus, whose items send their Tag as the tool name to ServeurAntidote. Its public methods answer
 * the tool server's calls. Each finds the document by id among the MDI children and forwards to
 * it, or gives -1, an empty string or no action when no such document exists. One instance is
 * created lazily by Instance(), and closing it calls ServeurAntidote.InformeAntidoteQueJeMeFerme.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Antidote_APIOle_VCSharp_dotNet
{
    public partial class frmMDIMain : Form
    {
        // Délégués des appels que ServeurClient fait passer sur le fil de l'interface ; leurs
        // types suivent exactement les paramètres qu'il emballe (Int64 ou int).
        public delegate void DelegateActiveApplication();
        public delegate void DelegateActiveDocument(Int64 idDoc);
        public delegate Int64 DelegateDonneDebutSelection(Int64 idDoc, Int64 idZone);
        public delegate Int64 DelegateDonneFinSelection(Int64 idDoc, Int64 idZone);
        public delegate Int64 DelegateDonneIdDocumentCourant();
        public delegate Int64 DelegateDonneIdZoneDeTexte(Int64 idDoc, Int64 indice);
        public delegate Int64 DelegateDonneIdZoneDeTexteCourante(Int64 idDoc);
        public delegate string DelegateDonneIntervalle(Int64 idDoc, Int64 idZone, int leDebut, int laFin);
        public delegate Int64 DelegateDonneLongueurZoneDeTexte(Int64 idDoc, Int64 idZone);
        public delegate Int64 DelegateDonneNbZonesDeTexte(Int64 idDoc);
        public delegate string DelegateDonnePolice(Int64 idDoc, Int64 idZone);
        public delegate string DelegateDonneTitreDocCourant();
        public delegate void DelegateRemplaceIntervalle(Int64 idDoc, Int64 idZone, int leDebut, int laFin, ref string laChaine);
        public delegate void DelegateSelectionneIntervalle(Int64 idDoc, Int64 idZone, int leDebut, int laFin);

        /// <summary>
        /// Set by the first Instance() call; Program.Main makes that call on the UI thread before
        /// Application.Run, so the window belongs to that thread and later calls from other threads
        /// get the same object.
        /// </summary>
        private static frmMDIMain singleton = null;
        // Identifiant du dernier document ouvert : 1, 2, 3…
        private int monDernierId = 0;

        private frmMDIMain()
        {
            InitializeComponent();
            // The designer gives Correcteur a Click handler but no Tag, and mnuOutil_Click sends
            // the Tag as the tool name, so it is set here.
            mnuCorrecteur.Tag = ConstantesOutils.kModuleCorrecteur;
            // The designer leaves Dictionnaires and Guides empty; their sub-items are built from
            // these lists, each wired to mnuOutil_Click.
            AjouteOutils(mnuDictionnaires, ConstantesOutils.listeDictionnaires);
            AjouteOutils(mnuGuides, ConstantesOutils.listeGuides);
        }

        public static frmMDIMain Instance()
        {
            if (singleton == null)
                singleton = new frmMDIMain();
            return singleton;
        }

        private void AjouteOutils(ToolStripMenuItem menu, List<Assoc> outils)
        {
            // Le texte est affiché, l'étiquette est envoyée.
            foreach (Assoc outil in outils)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(outil.texte);
                item.Tag = outil.tag;
                item.Click += new EventHandler(this.mnuOutil_Click);
                menu.DropDownItems.Add(item);
            }
        }

        private void NouveauDocument()
        {
            // Pre-increment gives the first document id 1 and the title Document 1; the counter
            // only grows, so with Documents 1 and 2 open, closing 2 and choosing Nouveau opens
            // Document 3 and no id is reused.
            ChildMDIfrm doc = new ChildMDIfrm(++monDernierId);
            doc.Text = "Document " + monDernierId;
            doc.MdiParent = this;
            doc.Show();
        }

        /// <summary>
        /// Linear search over the MDI children that skips any which are not ChildMDIfrm; null for
        /// an unknown id, which the callers below turn into -1, an empty string or no action.
        /// </summary>
        private ChildMDIfrm DonneDocument(Int64 idDoc)
        {
            foreach (Form f in this.MdiChildren)
            {
                ChildMDIfrm doc = f as ChildMDIfrm;
                if (doc != null && doc.DonneIdDocument() == idDoc)
                    return doc;
            }
            return null;
        }

        private void frmMDIMain_Load(object sender, EventArgs e)
        {
            // Opening document 1 at load means the server finds a document with id 1 from the
            // start; the tests count on it.
            NouveauDocument();
        }

        private void mnuNouveau_Click(object sender, EventArgs e)
        {
            NouveauDocument();
        }

        private void mnuQuitter_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void mnuOutil_Click(object sender, EventArgs e)
        {
            // Shared by Correcteur and every generated tool item; the Tag set in the constructor
            // or in AjouteOutils is the tool name passed on.
            ServeurAntidote.AppelleAntidote((string)((ToolStripItem)sender).Tag);
        }

        private void frmMDIMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Fires after the main window is closed, whether by Quitter or by the host and tests
            // invoking Close, so the tool server is told in each case.
            ServeurAntidote.InformeAntidoteQueJeMeFerme();
        }

        #region Appels de ServeurClient, sur le fil de l'interface

        public void ActiveApplication()
        {
            this.Activate();
        }

        public void ActiveDocument(Int64 idDoc)
        {
            ChildMDIfrm doc = DonneDocument(idDoc);
            if (doc != null)
                doc.Activate();
        }

        public Int64 DonneDebutSelection(Int64 idDoc, Int64 idZone)
        {
            ChildMDIfrm doc = DonneDocument(idDoc);
            // -1 marks an unknown document; every Int64 getter in this region uses the same
            // convention.
            return (doc == null) ? -1 : doc.DonneDebutSelection(idZone);
        }

        public Int64 DonneFinSelection(Int64 idDoc, Int64 idZone)
        {
            ChildMDIfrm doc = DonneDocument(idDoc);
            return (doc == null) ? -1 : doc.DonneFinSelection(idZone);
        }

        public Int64 DonneIdDocumentCourant()
        {
            // Uses the active MDI child rather than an id; -1 when none is active or the active
            // one is not a ChildMDIfrm.
            ChildMDIfrm doc = this.ActiveMdiChild as ChildMDIfrm;
            return (doc == null) ? -1 : doc.DonneIdDocument();
        }

        public Int64 DonneIdZoneDeTexte(Int64 idDoc, Int64 indice)
        {
            ChildMDIfrm doc = DonneDocument(idDoc);
            // The index arrives as Int64 and is passed on as int; in the tests, indices 1 to 4
            // give zone ids 1 to 4.
            return (doc == null) ? -1 : doc.DonneIdZoneDeTexte((int)indice);
        }

        public Int64 DonneIdZoneDeTexteCourante(Int64 idDoc)
        {
            ChildMDIfrm doc = DonneDocument(idDoc);
            return (doc == null) ? -1 : doc.DonneIdZoneActive();
        }

        public string DonneIntervalle(Int64 idDoc, Int64 idZone, int leDebut, int laFin)
        {
            ChildMDIfrm doc = DonneDocument(idDoc);
            // The string getters give an empty string, not null, for an unknown document.
            return (doc == null) ? "" : doc.DonneIntervalle(idZone, leDebut, laFin);
        }

        public Int64 DonneLongueurZoneDeTexte(Int64 idDoc, Int64 idZone)
        {
            ChildMDIfrm doc = DonneDocument(idDoc);
            return (doc == null) ? -1 : doc.DonneLongueurZoneDeTexte(idZone);
        }

        public Int64 DonneNbZonesDeTexte(Int64 idDoc)
        {
            ChildMDIfrm doc = DonneDocument(idDoc);
            return (doc == null) ? -1 : doc.DonneNbBoitesTexte();
        }

        public string DonnePolice(Int64 idDoc, Int64 idZone)
        {
            ChildMDIfrm doc = DonneDocument(idDoc);
            return (doc == null) ? "" : doc.DonnePolice(idZone);
        }

        public string DonneTitreDocCourant()
        {
            // Takes the Text of whatever MDI child is active, which for documents is the Document
            // n title set in NouveauDocument.
            Form doc = this.ActiveMdiChild;
            return (doc == null) ? "" : doc.Text;
        }

        public void RemplaceIntervalle(Int64 idDoc, Int64 idZone, int leDebut, int laFin, ref string laChaine)
        {
            // An unknown document is ignored without error; otherwise laChaine goes through by
            // reference, so the document's method receives the caller's own variable.
            ChildMDIfrm doc = DonneDocument(idDoc);
            if (doc != null)
                doc.RemplaceIntervalle(idZone, leDebut, laFin, ref laChaine);
        }

        public void SelectionneIntervalle(Int64 idDoc, Int64 idZone, int leDebut, int laFin)
        {
            ChildMDIfrm doc = DonneDocument(idDoc);
            if (doc != null)
                doc.SelectionneIntervalle(idZone, leDebut, laFin);
        }

        #endregion
    }
}
