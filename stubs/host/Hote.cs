// Stand-in: plays the host program's side of the COM calls (see README.md). It starts the
// program in this process and calls ServeurClient from its own thread, as the host does.
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Antidote_APIOle_VCSharp_dotNet.Hote
{
    public static class Hote
    {
        public static void Main()
        {
            Thread filInterface = new Thread(Program.Main);
            filInterface.SetApartmentState(ApartmentState.STA);
            filInterface.Start();
            while (Application.OpenForms.Count == 0 || !Application.OpenForms[0].IsHandleCreated)
                Thread.Sleep(50);

            string ligne;
            while ((ligne = Console.ReadLine()) != null)
            {
                ligne = ligne.Trim();
                if (ligne.Length > 0)
                    Console.WriteLine(Execute(ligne));
            }
            frmMDIMain principale = frmMDIMain.Instance();
            principale.Invoke(new MethodInvoker(principale.Close));
            filInterface.Join();
        }

        // « Membre arg1 arg2 … » : le dernier argument texte prend le reste de la ligne.
        private static string Execute(string ligne)
        {
            string[] mots = ligne.Split(new[] { ' ' }, 2);
            MethodInfo membre = typeof(IServeurClient).GetMethod(mots[0]);
            if (membre == null)
                return "membre inconnu : " + mots[0];
            ParameterInfo[] parametres = membre.GetParameters();
            string[] valeurs = (mots.Length == 1) ? new string[0] : mots[1].Split(new[] { ' ' }, parametres.Length);
            if (valeurs.Length != parametres.Length)
                return mots[0] + " attend " + parametres.Length + " argument(s)";

            object[] arguments = new object[parametres.Length];
            for (int i = 0; i < parametres.Length; i++)
            {
                if (parametres[i].ParameterType != typeof(Int64))
                    arguments[i] = valeurs[i];
                else if (Int64.TryParse(valeurs[i], out Int64 nombre))
                    arguments[i] = nombre;
                else
                    return "nombre attendu : " + valeurs[i];
            }
            try
            {
                object resultat = membre.Invoke(ServeurClient.Instance(), arguments);
                if (membre.ReturnType != typeof(void))
                    return Convert.ToString(resultat);
                return parametres.Any(p => p.ParameterType.IsByRef) ? (string)arguments.Last() : "ok";
            }
            catch (TargetInvocationException e)
            {
                return "erreur : " + e.GetBaseException().Message.Replace(Environment.NewLine, " ");
            }
        }
    }
}
