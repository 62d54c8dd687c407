/*
 * Runs the real program the way it starts, then drives it through ServeurClient from the xUnit
 * thread to check the answers for documents, text zones, reading, replacing and selecting.
 * ProgrammeEnCours is an xUnit class fixture, so every test in ServeurClientTests shares one
 * running window and its document 1. Ecris overwrites a whole zone first, so a test does not
 * depend on text left by another. The last test points the registry's install path at a folder
 * without the tool server, then checks that a warning appears and that the program keeps
 * answering.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Antidote_APIOle_VCSharp_dotNet.Tests
{
    /// <summary>
    /// Le programme tourne comme au démarrage (Program.Main, sur son propre fil STA) ; les tests
    /// appellent ServeurClient depuis un autre fil, comme le fait le serveur d'outils.
    /// </summary>
    public sealed class ProgrammeEnCours : IDisposable
    {
        private readonly Thread filInterface;
        public readonly frmMDIMain Principale;

        public ProgrammeEnCours()
        {
            // Program.Main builds the window through Instance() and runs the message loop, so this
            // thread becomes the UI thread the program's calls run on.
            filInterface = new Thread(Program.Main);
            filInterface.SetApartmentState(ApartmentState.STA);
            filInterface.Start();
            // Instance() n'est appelée ici qu'une fois la fenêtre créée sur son fil.
            while (Application.OpenForms.Count == 0 || !Application.OpenForms[0].IsHandleCreated)
                Thread.Sleep(50);
            Principale = frmMDIMain.Instance();
        }

        public void Dispose()
        {
            // Close must run on the UI thread, hence Invoke; once the main window closes,
            // Application.Run returns, Program.Main ends and Join can complete.
            Principale.Invoke(new MethodInvoker(Principale.Close));
            filInterface.Join();
        }
    }

    public class ServeurClientTests : IClassFixture<ProgrammeEnCours>
    {
        private readonly ProgrammeEnCours programme;
        private readonly ServeurClient client = ServeurClient.Instance();

        public ServeurClientTests(ProgrammeEnCours programme)
        {
            this.programme = programme;
        }

        private void Ecris(Int64 idZone, string texte)
        {
            // Replacing from 0 to the current length rewrites the whole zone of document 1,
            // whatever an earlier test left there.
            client.RemplaceIntervalle(1, idZone, 0, client.DonneLongueurZoneDeTexte(1, idZone), ref texte);
        }

        [Fact]
        public void Documents()
        {
            // Document 1, created at load, is expected to be the active one when this test starts.
            Assert.Equal(1, client.DonneIdDocumentCourant());
            frmMDIMain f = programme.Principale;
            // Fichier > Nouveau is clicked on the UI thread through Invoke; the new window takes
            // id 2 and becomes the active child.
            f.Invoke(new MethodInvoker(() =>
                ((ToolStripMenuItem)f.MainMenuStrip.Items[0]).DropDownItems[0].PerformClick()));
            Assert.Equal(2, client.DonneIdDocumentCourant());
            Assert.Equal("Document 2", client.DonneTitreDocCourant());

            // Activating by id switches back, so document 1 is current again.
            client.ActiveDocument(1);
            Assert.Equal(1, client.DonneIdDocumentCourant());
            Assert.Equal("Document 1", client.DonneTitreDocCourant());
        }

        [Fact]
        public void Lecture()
        {
            Ecris(4, "Bonjour le monde");
            Assert.Equal(4, client.DonneNbZonesDeTexte(1));
            for (int indice = 1; indice <= 4; indice++)
                Assert.Equal(indice, client.DonneIdZoneDeTexte(1, indice));
            // Bonjour le monde has 16 characters; positions 8 to 10 give "le", so the end position
            // is exclusive.
            Assert.Equal(16, client.DonneLongueurZoneDeTexte(1, 4));
            Assert.Equal("le", client.DonneIntervalle(1, 4, 8, 10));
            // The expected name comes from the same font the main window is given in its designer.
            Assert.Equal(new System.Drawing.Font("Segoe UI", 9.75F).Name, client.DonnePolice(1, 4));

            // Document ou zone inconnus.
            Assert.Equal(-1, client.DonneIdZoneDeTexte(1, 5));
            // Like index 5 above, unknown document 99 and zone id 9 answer -1 or an empty string.
            Assert.Equal(-1, client.DonneNbZonesDeTexte(99));
            Assert.Equal(-1, client.DonneLongueurZoneDeTexte(1, 9));
            Assert.Equal("", client.DonneIntervalle(99, 4, 0, 1));
            Assert.Equal("", client.DonnePolice(1, 9));
            Assert.Equal(-1, client.DonneDebutSelection(99, 4));
        }

        [Fact]
        public void Correction()
        {
            Ecris(4, "Bonjour le monde");
            string remplacement = "Salut";
            // Replacing positions 0 to 7 (Bonjour) with Salut shortens the zone from 16 to 14
            // characters, which the read from 0 to 14 checks.
            client.RemplaceIntervalle(1, 4, 0, 7, ref remplacement);
            Assert.Equal("Salut le monde", client.DonneIntervalle(1, 4, 0, 14));

            Ecris(3, "Objet");
            // Selecting 1 to 3 in Objet covers bj; it reads back as start 1 and end 3, and zone 3
            // becomes the current zone.
            client.SelectionneIntervalle(1, 3, 1, 3);
            Assert.Equal(1, client.DonneDebutSelection(1, 3));
            Assert.Equal(3, client.DonneFinSelection(1, 3));
            Assert.Equal(3, client.DonneIdZoneDeTexteCourante(1));
        }

        [Fact]
        public void OutilSansExecutable()
        {
            // Le registre nomme un dossier qui ne contient pas l'exécutable du serveur d'outils.
            Type constantes = typeof(ServeurAntidote).GetNestedType("Constantes", BindingFlags.NonPublic);
            // The key and value names come from ServeurAntidote's private nested Constantes class,
            // read by reflection, so the test writes exactly where the program reads.
            string cle = (string)constantes.GetField("kCheminInstallationRegistreCle").GetValue(null);
            string valeur = (string)constantes.GetField("kCheminInstallationRegistreValeur").GetValue(null);
            // Creating a key under HKEY_LOCAL_MACHINE needs the rights to write there; the finally
            // block deletes the whole key tree afterwards.
            RegistryKey k = Registry.LocalMachine.CreateSubKey(cle);
            k.SetValue(valeur, Path.GetTempPath());
            k.Close();
            try
            {
                Assert.Equal(Path.GetTempPath(), Registry.LocalMachine.OpenSubKey(cle).GetValue(valeur));
                ServeurAntidote.AppelleAntidote(ConstantesOutils.kModuleCorrecteur);

                // L'avertissement « Incapable d'exécuter » paraît, et le programme continue après OK.
                Form avertissement = null;
                // Polls every 50 ms for up to 100 tries, about 5 seconds, for any open form that
                // is neither the main window nor a document.
                for (int essai = 0; essai < 100 && avertissement == null; essai++)
                {
                    Thread.Sleep(50);
                    avertissement = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != programme.Principale && !(f is ChildMDIfrm));
                }
                Assert.NotNull(avertissement);
                // The warning is closed on its own thread through Invoke, in place of clicking OK.
                avertissement.Invoke(new MethodInvoker(avertissement.Close));
                // Four zones still reported for document 1 show the client keeps answering after
                // the failed launch.
                Assert.Equal(4, client.DonneNbZonesDeTexte(1));
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(cle);
            }
        }
    }
}
