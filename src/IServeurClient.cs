/*
 * Declares the COM-visible callbacks through which the tool server queries and edits the client's
 * open documents; documents and text zones are named by Int64 ids, and a range by start and end
 * positions inside one zone.
 */
using System;
using System.Runtime.InteropServices;

namespace Antidote_APIOle_VCSharp_dotNet
{
    ///
    /// Interface COM de rappel du client : le serveur d'outils l'appelle pour lire et corriger
    /// les documents (voir ServeurClient).
    ///
    [ComVisible(true)]
    public interface IServeurClient
    {
        void ActiveApplication();
        void ActiveDocument(Int64 idDoc);
        Int64 DonneDebutSelection(Int64 idDoc, Int64 idZone);
        Int64 DonneIdDocumentCourant();
        Int64 DonneFinSelection(Int64 idDoc, Int64 idZone);
        Int64 DonneIdZoneDeTexte(Int64 id, Int64 indice);
        Int64 DonneIdZoneDeTexteCourante(Int64 id);
        string DonneIntervalle(Int64 idDoc, Int64 idZone, Int64 leDebut, Int64 laFin);
        Int64 DonneLongueurZoneDeTexte(Int64 idDoc, Int64 idZone);
        Int64 DonneNbZonesDeTexte(Int64 id);
        string DonnePolice(Int64 idDoc, Int64 idZone);
        void DonneTitreDocCourantTest();
        string DonneTitreDocCourant();
        /// <summary>
        /// laChaine is passed by reference, so the call can hand a string back; the test host
        /// prints that final argument as the call's result.
        /// </summary>
        void RemplaceIntervalle(Int64 idDoc, Int64 idZone, Int64 leDebut, Int64 laFin, ref string laChaine);
        void SelectionneIntervalle(Int64 idDoc, Int64 idZone, Int64 leDebut, Int64 laFin);
    }
}
