using System;
using System.Runtime.InteropServices;

namespace Antidote_APIOle_VCSharp_dotNet
{
    /// <summary>
    /// ServeurAntidote joue le rôle d'applicatif client de l'ApiOle d'Antidote.
    /// </summary>
	public sealed class ServeurAntidote
	{
		// Constantes d'usage divers.
		class Constantes
		{
			//
			//	Registre donnees
			//	Très important! N'intervenez pas dans le registre si vous ne maîtrisez pas la manipulation.
			//	Les informations concernant l'installation d'Antidote se trouvent dans le dossier suivant : SOFTWARE/Obnotix informatique inc./Antidote
			public const string kCheminInstallationRegistreCle = "SOFTWARE\\Obnotix informatique inc.\\Antidote";
            public const string kCheminInstallationRegistreValeur = "DossierAntidote";

            // Identificateurs du processus local d'Antidote.
            public const string kProgIDAntidoteApiOle    = "Antidote.ApiOle";    // Identificateur en ProgID de l'ApiOle d'Antidote
            public const string kNomClasseAntidote       = "AntQ";               // Nom de la classe de la fenêtre Antidote
            public const string kNomExecutableAntidote   = "Antido32.exe";       // Nom du fichier exécutable de l'application Antidote
            public const string kParametreApiAntidote    = "-activex";           // Paramètre - lançeur d'Antidote en mode API

        }; // de la classe Constantes.
		
		/// <summary>
		/// Rechercher de la fenêtre Antidote.
		/// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
            private static extern IntPtr FindWindow(string strClassName, string strWindowName);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
            private static extern void SetForegroundWindow(IntPtr hwnd);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
            private static extern void BringWindowToTop(IntPtr hwnd);

		//***************
		// Procédures propres au client - activation d'Antidote.
		//***************

		/// <summary>
		/// Démarrer l'exécution d'Antidote.
		/// </summary>
		public static void AppelleAntidote(string str)
		{
            // The caller returns at once; finding or launching Antidote, which can wait up to 12
            // s, runs on this new thread so the interface thread never blocks.
            System.Threading.Thread fil = new System.Threading.Thread(AppelleAntidote);
            fil.Start(str);
		} // de AppelleAntidote()

        public static void InformeAntidoteQueJeMeFerme()
        {
            // Closing is reported only if Antidote already runs; DonneServeurAntidote would
            // otherwise launch it just to say goodbye.
            if (AntidoteEnExecution().ToInt32()!= 0)
            {
                // Antidote est en exécution.
                antido32Lib.ApiOle ps_Antidote = DonneServeurAntidote();
                if(ps_Antidote!= null)
                    ps_Antidote.ClientApiEnFermetureDispatch(ServeurClient.Instance());
            }
        }

        /// <summary>
        /// Provoque l'exécution d'Antidote. Sert pour le multi-threading par défaut.
        /// </summary>
        private static void AppelleAntidote(object obj)
		{
			// Recherche d'Antidote. Il sera lancé au besoin.
            antido32Lib.ApiOle ps_Antidote = DonneServeurAntidote();
            if (ps_Antidote!= null)
                ps_Antidote.LanceOutilDispatch(ServeurClient.Instance(), (string)obj);
		} // de AppelleAntidote()

		/// <summary>
		/// Trouver le serveur Antidote.
		/// </summary>
		private static antido32Lib.ApiOle DonneServeurAntidote()
		{
			// Vérifier si Antidote est déjà en exécution.
            IntPtr hwndFnAntidote = AntidoteEnExecution();

            // A zero handle means no window of class AntQ exists; any other value is treated as a
            // running Antidote.
            if (hwndFnAntidote.ToInt32()!= 0)
            {
                // Bringing Antidote forward first lets the user see the tool that the request
                // opens.
                SetForegroundWindow(hwndFnAntidote);
                BringWindowToTop(hwndFnAntidote);
            }
            ///Antidote n'est pas en exécution : le lancer
            else if(!LanceAntidote())
                return null;

			// Retourner la référence au serveur Antidote (l'ApiOle) en passant par le ProgID.
			// Tout juste lancé, le serveur peut montrer sa fenêtre avant d'avoir inscrit son ApiOle :
			// aucun serveur pour cette fois.
			try
			{
				return (antido32Lib.ApiOle)Marshal.GetActiveObject(Constantes.kProgIDAntidoteApiOle);
			}
			catch (COMException)
			{
				return null;
			}
		} // de DonneServeurAntidote

		/// <summary>
		/// Déterminer si l'API locale (et donc Antidote local) est en exécution.
		/// </summary>
        private static IntPtr AntidoteEnExecution()
		{
            // Chercher s'il y a une fenêtre Antidote sans autre spécification (son nom peut varier).
            return FindWindow(Constantes.kNomClasseAntidote, null);
		} // de AntidoteEnExecution

		/// <summary>
		/// Démarrer le processus Antidote.exe.
		/// </summary>
		private static bool LanceAntidote()
		{
			// Ouvrir l'entrée de registre de l'installation d'Antidote.
			Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine;
			// OpenSubKey returns null when the key is absent, so the next line falls back to
			// "Invalide" rather than calling GetValue on null.
			key = key.OpenSubKey(Constantes.kCheminInstallationRegistreCle);
			
            // Trouver le dossier Antidote.
            object folder = (key == null) ? "Invalide" : key.GetValue(Constantes.kCheminInstallationRegistreValeur, "Invalide");
            if (key != null)
                key.Close();
			
            // Vérifier que le dossier soit valide.
			if (folder.ToString() == "Invalide")
			{
				// "Invalide" covers both a missing key and a missing value, so either ends here
				// and no launch is tried.
				System.Windows.Forms.MessageBox.Show(null, "Le dossier d'Antidote est introuvable.\r\rVeuillez lancer Antidote en passant par « Démarrer | Programmes | Antidote ».", 
                                                    "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); 
				return false;
			}

			// Ajouter un inverse oblique si nécessaire.
			string s = folder.ToString();
			// Guarantees exactly one backslash between folder and file name, e.g. "C:\Antidote"
			// and "C:\Antidote\" both give "C:\Antidote\Antido32.exe".
			if (!s.EndsWith(@"\"))
                s += @"\";

            // Ajouter le nom de l'exécutable d'Antidote.
            s+= Constantes.kNomExecutableAntidote; 

			// Exécuter Antidote, passer le paramètre -activex au lancement.
			// Le dossier inscrit au registre peut ne plus contenir l'exécutable.
			try
			{
				System.Diagnostics.Process.Start(s, Constantes.kParametreApiAntidote);
			}
			catch (System.ComponentModel.Win32Exception)
			{
				System.Windows.Forms.MessageBox.Show(null, "Incapable d'exécuter Antidote.\r\rVérifiez qu'Antidote est bien installé.",
				                                     "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
				return false;
			}

			// Vérifier qu'Antidote soit bien démarré avant de parler à son ApiOle sinon une erreur se produirait.
            // Attendre au maximum 12 s au total (48 × 250 ms = 12 s)

            bool estDemarre = AntidoteEnExecution().ToInt32() != 0;
        
			// Counts 250 ms sleeps; the check after the increment allows 48 of them, about 12 s,
			// before giving up.
			int nbEssais = 0;
			while (!estDemarre)
			{
				System.Threading.Thread.Sleep(250);  

				// Pre-increment makes the 49th pass fail after 49 sleeps, so the real wait is a
				// little over 12 s.
				if ((++nbEssais) > 48)  
				{
                    System.Windows.Forms.MessageBox.Show(null, "Incapable d'exécuter Antidote.\r\rVérifiez qu'Antidote est bien installé.",
                                         "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
					return false;
				}	
            
                // Only a visible AntQ window ends the wait; GetActiveObject is attempted right
                // after, so the window must exist before the COM object is asked for.
                if(AntidoteEnExecution().ToInt32() != 0)
                    estDemarre = true;
			}

            return true;
		}
	}
}
