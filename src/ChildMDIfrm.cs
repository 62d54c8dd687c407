/*
 * Lets callers read and edit one MDI child window's four text boxes by a numeric zone id. The
 * constructor lists the boxes in the same order as their designer Tags 1 to 4. Every method that
 * takes a zone id finds its box through DonneBoiteTexte, which matches the parsed Tag. When no box
 * matches, the getters return -1 or an empty string and the setters do nothing. Selecting or
 * replacing a range also focuses that box, so DonneIdZoneActive reports it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Antidote_APIOle_VCSharp_dotNet
{
    public partial class ChildMDIfrm : Form
    {
        /// <summary>
        /// List order fixes the 1-based index used by DonneIdZoneDeTexte: index 1 is the box
        /// labeled "De :" and index 4 is the multiline body.
        /// </summary>
        List<TextBox> mesTextBox;
        int monId;

        public ChildMDIfrm(int id)
        {
            InitializeComponent();
            monId = id;
            mesTextBox = new List<TextBox>();
            mesTextBox.Add(bteTexteDestinataire);
            mesTextBox.Add(bteTexteDestination);
            mesTextBox.Add(bteTexteSujet);
            mesTextBox.Add(btePrincipale);
        }

        public Int64 DonneIdDocument()
        {
            return monId;
        }

        public Int64 DonneDebutSelection(Int64 idZone)
        {
            TextBox bte = null;
            DonneBoiteTexte(idZone, ref bte);
            if (bte == null)
                return -1;

            return bte.SelectionStart;
        }

        public Int64 DonneFinSelection(Int64 idZone)
        {
            TextBox bte = null;
            DonneBoiteTexte(idZone, ref bte);
            if (bte == null)
                return -1;

            // The end is exclusive: a selection starting at 5 with length 3 gives 8, the same
            // convention DonneIntervalle and SelectionneIntervalle use for laFin.
            return bte.SelectionStart + bte.SelectionLength;
        }

        public TextBox DonneZoneActive()
        {
            Int64 id = DonneIdZoneActive();
            TextBox bte = null;
            if (id != -1)
                DonneBoiteTexte(id, ref bte);
            return bte;
        }

        public Int64 DonneIdZoneActive()
        {
            TextBox bte = null;
            Control c = this.ActiveControl;
            if (c == btePrincipale)
                bte = btePrincipale;
            else if (c == bteTexteDestinataire)
                bte = bteTexteDestinataire;
            else if (c == bteTexteSujet)
                bte = bteTexteSujet;
            else if (c == bteTexteDestination)
                bte = bteTexteDestination;

            // The zone id is the box's Tag parsed as a number, so it matches what DonneBoiteTexte
            // searches for; any other active control yields -1.
            if (bte != null)
                return Int64.Parse(bte.Tag.ToString());
            return -1;
        }

        public Int64 DonneIdZoneDeTexte(int indiceDuDebutDuDocument)
        {
            // The index is 1-based: with four boxes, 4 reads index 3 and returns Tag 4, while 5
            // fails the test and returns -1.
            if (indiceDuDebutDuDocument - 1 < mesTextBox.Count)
            {
                return Int64.Parse(mesTextBox[indiceDuDebutDuDocument - 1].Tag.ToString());
            }
            return -1;
        }

        public string DonneIntervalle(Int64 idZone, int leDebut, int laFin)
        {
            TextBox bte = null;
            DonneBoiteTexte(idZone, ref bte);
            if (bte == null) return "";

            // laFin is exclusive, so leDebut 2 and laFin 7 return the five characters at indices 2
            // to 6.
            return bte.Text.Substring(leDebut, laFin - leDebut);
       }
			    
        public Int64 DonneLongueurZoneDeTexte(Int64 idZone)
        {
            TextBox bte = null;
            DonneBoiteTexte(idZone, ref bte);
            if (bte == null) return -1;
            return bte.Text.Length;
       }

        public int DonneNbBoitesTexte()
        {
            return mesTextBox.Count;
        }

        public string DonnePolice(Int64 idZone)
        {
            TextBox bte = null;
            DonneBoiteTexte(idZone, ref bte);
            if (bte == null) return "";
            return bte.Font.Name;
        }

        public void RemplaceIntervalle(Int64 idZone, int leDebut, int laFin, ref string laChaine)
        {
            TextBox bte = null;
            DonneBoiteTexte(idZone, ref bte);
            if (bte == null)
               return;

            // The range is first focused and selected, then assigning SelectedText overwrites
            // exactly that selection with laChaine.
            SelectionneIntervalle(bte, leDebut, laFin);
            bte.SelectedText = laChaine;
        }

        public void SelectionneIntervalle(Int64 idZone, int leDebut, int laFin)
        {
            TextBox bte = null;
            DonneBoiteTexte(idZone, ref bte);
            if (bte == null)
               return;
            SelectionneIntervalle(bte, leDebut, laFin);
        }

        private void SelectionneIntervalle(TextBox t, int leDebut, int laFin)
        {
            // Making the box the active control before selecting turns it into the active zone for
            // later DonneIdZoneActive calls.
            this.ActiveControl = t;
            t.Focus();
            t.Select(leDebut, laFin - leDebut);
        }

        private void DonneBoiteTexte(Int64 id, ref TextBox bte)
        {
            // Cleared first so that every early return leaves null, which callers turn into -1 or
            // an empty string.
            bte = null;
            if (id == -1)
                return;

            foreach (TextBox texte in mesTextBox)
            {
                // A null entry ends the search with no match.
                if (texte == null)
                    return;
                if (Int64.Parse(texte.Tag.ToString()) == id)
                {
                    bte = texte;
                    return;
                }
            }
        }
    }
}
