/*
 * Receives the calls Antidote makes through the COM interface IServeurClient and forwards each one
 * to the main MDI form. ServeurAntidote hands Antidote the single lazily created instance, both at
 * launch and at shutdown. Each method takes the matching frmMDIMain.Instance() method as a typed
 * delegate and packs its arguments into an object array. RouleSurFilPrincipal runs that delegate
 * on the form's UI thread and blocks until it returns. The boxed result is then cast to the
 * interface's return type.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Antidote_APIOle_VCSharp_dotNet
{
	///
	/// L'implémentation de l'interface IServeurClient.
	///
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IServeurClient))]
    [ComVisible(true)]
    public class ServeurClient : IServeurClient
	{
        /// <summary>
        /// Stays null until the first Instance call; the private constructor leaves Instance as the
        /// only way to get an object.
        /// </summary>
        private static ServeurClient singleton = null;

        private ServeurClient()
        {
            
        }

        /// <summary>
        /// Later calls return the same object, so Antidote always talks to one ServeurClient.
        /// </summary>
        public static ServeurClient Instance()
        {
            if(singleton == null)
                singleton = new ServeurClient();
            return singleton;
        }

		#region Implémentation de IServeurClient

        public void ActiveApplication()
        {
            frmMDIMain.DelegateActiveApplication d = frmMDIMain.Instance().ActiveApplication;
            RouleSurFilPrincipal(d);
        }

        public void ActiveDocument(Int64 idDoc) // ActiveApi.ActiveDocument
		{
            frmMDIMain.DelegateActiveDocument d = frmMDIMain.Instance().ActiveDocument;
            object[] paramettres = { idDoc };
            RouleSurFilPrincipal(d, ref paramettres); 
            /* Il est impossible de simplement passer les paramètres comme à l'habitude,
             * parce que cette fonction est déléguée par le UI thread (qui n'est pas
             * le thread de base en C#). La solution que Microsoft propose est
             * de faire passer pour un paramètre formel, un tableau d'objets de tous
             * les paramètres nécessaires. Il faudra faire preuve de prudence puisqu'il ne
             * s'agit plus de passer par référence. */
            return;
        }

		public Int64 DonneDebutSelection(Int64 idDoc, Int64 idZone)
		{
            frmMDIMain.DelegateDonneDebutSelection d = frmMDIMain.Instance().DonneDebutSelection;
            object[] paramettres = { idDoc, idZone };
            // The unboxing cast needs the delegate to return exactly Int64; a boxed int or any
            // other type throws InvalidCastException here.
            return (Int64)RouleSurFilPrincipal(d, ref paramettres);
        }

		public Int64 DonneIdDocumentCourant()
		{
            frmMDIMain.DelegateDonneIdDocumentCourant d = frmMDIMain.Instance().DonneIdDocumentCourant;
            return (Int64)RouleSurFilPrincipal(d);
		}

        public Int64 DonneFinSelection(Int64 idDoc, Int64 idZone)
        {
            frmMDIMain.DelegateDonneFinSelection d = frmMDIMain.Instance().DonneFinSelection;
            object[] paramettres = { idDoc, idZone };
            return (Int64)RouleSurFilPrincipal(d, ref paramettres);
        }

		public Int64 DonneIdZoneDeTexte(Int64 id, Int64 indice)
        {
            frmMDIMain.DelegateDonneIdZoneDeTexte d = frmMDIMain.Instance().DonneIdZoneDeTexte;
            object[] paramettres = {id, indice };
            return (Int64) RouleSurFilPrincipal(d, ref paramettres);
        }

		public Int64 DonneIdZoneDeTexteCourante(Int64 id)
		{
            frmMDIMain.DelegateDonneIdZoneDeTexteCourante d = frmMDIMain.Instance().DonneIdZoneDeTexteCourante;
            object[] paramettres = {id };
            return (Int64) RouleSurFilPrincipal(d, ref paramettres);
		}

        public string DonneIntervalle(Int64 idDoc, Int64 idZone, Int64 leDebut, Int64 laFin)
        {
            frmMDIMain.DelegateDonneIntervalle d = frmMDIMain.Instance().DonneIntervalle;
            // The bounds are narrowed to int before packing because the array elements are handed
            // to the delegate as they are, and their types have to match its parameters.
            object[] paramettres = {idDoc, idZone, (int) leDebut, (int) laFin };
            return (string) RouleSurFilPrincipal(d, ref paramettres);
		}

		public Int64 DonneLongueurZoneDeTexte(Int64 idDoc, Int64 idZone)
        {
            frmMDIMain.DelegateDonneLongueurZoneDeTexte d = frmMDIMain.Instance().DonneLongueurZoneDeTexte;
            object[] paramettres = {idDoc, idZone };
            return (Int64) RouleSurFilPrincipal(d, ref paramettres);
		}

		public Int64 DonneNbZonesDeTexte(Int64 id)
		{
            frmMDIMain.DelegateDonneNbZonesDeTexte d = frmMDIMain.Instance().DonneNbZonesDeTexte;
            object[] paramettres = { id };
            return (Int64)RouleSurFilPrincipal(d, ref paramettres);
		}

		public string DonnePolice(Int64 idDoc, Int64 idZone)
		{
            frmMDIMain.DelegateDonnePolice d = frmMDIMain.Instance().DonnePolice;
            object[] paramettres = { idDoc, idZone };
            return (string)RouleSurFilPrincipal(d, ref paramettres);
		}

		/// <summary>
		/// Calls the form directly on the calling thread, skipping RouleSurFilPrincipal, and
		/// discards whatever it returns.
		/// </summary>
		public void DonneTitreDocCourantTest()
		{
           // Le test auto doit se faire hors l'UI ThreadProc.
           frmMDIMain.Instance().DonneTitreDocCourant();
            
			return;
		}

		public string DonneTitreDocCourant()
		{
            frmMDIMain.DelegateDonneTitreDocCourant d = frmMDIMain.Instance().DonneTitreDocCourant;
            return (string)RouleSurFilPrincipal(d);
		}

        public void RemplaceIntervalle(Int64 idDoc, Int64 idZone, Int64 leDebut, Int64 laFin, ref string laChaine)
		{
            {   frmMDIMain.DelegateRemplaceIntervalle d = frmMDIMain.Instance().RemplaceIntervalle;
                object[] paramettres = {idDoc, idZone, (Int32) leDebut, (Int32) laFin, laChaine };
                RouleSurFilPrincipal(d, ref paramettres); 
                // Runs after EndInvoke has returned, copying the fifth array slot back into
                // laChaine so the caller sees the value that slot holds after the call.
                laChaine = (string) paramettres[4];
            }
		}

        public void SelectionneIntervalle(Int64 idDoc, Int64 idZone, Int64 leDebut, Int64 laFin)
		{
            frmMDIMain.DelegateSelectionneIntervalle d = frmMDIMain.Instance().SelectionneIntervalle;
            object[] paramettres = {idDoc, idZone, (Int32) leDebut, (Int32) laFin };
            RouleSurFilPrincipal(d, ref paramettres); 
		}
       
        private object RouleSurFilPrincipal(Delegate del, ref object[] objs)
        {
            frmMDIMain main = frmMDIMain.Instance();
            // BeginInvoke queues the delegate on the thread that owns the form. EndInvoke then
            // blocks this COM thread until the delegate has run and hands back its return value,
            // so each call looks synchronous to Antidote.
            IAsyncResult result = main.BeginInvoke(del, objs);
            return main.EndInvoke(result);
        }

        private object RouleSurFilPrincipal(Delegate del)
        {
            frmMDIMain main = frmMDIMain.Instance();
            // Overload for parameterless delegates such as ActiveApplication and
            // DonneTitreDocCourant; it passes no argument array.
            IAsyncResult result = main.BeginInvoke(del);
            return main.EndInvoke(result);
        }

        
		#endregion
	} // de la classe ServeurClient.
} // de l'espace de nom Antidote_APIOle_VCSharp_dotNet
