namespace Antidote_APIOle_VCSharp_dotNet.Properties {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Chaines_en {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Chaines_en() {
        }
        
        /// <summary>
        ///   Retourne l'instance de System.Resources.ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Antidote_APIOle_VCSharp_dotNet.Properties.Chaines-en", typeof(Chaines_en).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string kChaineAntonymes {
            get {
                return ResourceManager.GetString("kChaineAntonymes", resourceCulture);
            }
        }
        
        internal static string kChaineChampsLexical {
            get {
                return ResourceManager.GetString("kChaineChampsLexical", resourceCulture);
            }
        }
        
        internal static string kChaineCitation {
            get {
                return ResourceManager.GetString("kChaineCitation", resourceCulture);
            }
        }
        
        internal static string kChaineConjugaison {
            get {
                return ResourceManager.GetString("kChaineConjugaison", resourceCulture);
            }
        }
        
        internal static string kChaineCooccurrences {
            get {
                return ResourceManager.GetString("kChaineCooccurrences", resourceCulture);
            }
        }
        
        internal static string kChaineDefinition {
            get {
                return ResourceManager.GetString("kChaineDefinition", resourceCulture);
            }
        }
        
        internal static string kChaineFamille {
            get {
                return ResourceManager.GetString("kChaineFamille", resourceCulture);
            }
        }
        
        internal static string kChaineGrammaire {
            get {
                return ResourceManager.GetString("kChaineGrammaire", resourceCulture);
            }
        }
        
        internal static string kChaineHistorique {
            get {
                return ResourceManager.GetString("kChaineHistorique", resourceCulture);
            }
        }
        
        internal static string kChaineIllustrations {
            get {
                return ResourceManager.GetString("kChaineIllustrations", resourceCulture);
            }
        }
        
        internal static string kChaineLexique {
            get {
                return ResourceManager.GetString("kChaineLexique", resourceCulture);
            }
        }
        
        internal static string kChaineMsgErreur1 {
            get {
                return ResourceManager.GetString("kChaineMsgErreur1", resourceCulture);
            }
        }
        
        internal static string kChaineMsgErreur2 {
            get {
                return ResourceManager.GetString("kChaineMsgErreur2", resourceCulture);
            }
        }
        
        internal static string kChaineOrthographe {
            get {
                return ResourceManager.GetString("kChaineOrthographe", resourceCulture);
            }
        }
        
        internal static string kChainePhonetique {
            get {
                return ResourceManager.GetString("kChainePhonetique", resourceCulture);
            }
        }
        
        internal static string kChainePointDeLangue {
            get {
                return ResourceManager.GetString("kChainePointDeLangue", resourceCulture);
            }
        }
        
        internal static string kChainePonctuation {
            get {
                return ResourceManager.GetString("kChainePonctuation", resourceCulture);
            }
        }
        
        internal static string kChaineRedaction {
            get {
                return ResourceManager.GetString("kChaineRedaction", resourceCulture);
            }
        }
        
        internal static string kChaineStyle {
            get {
                return ResourceManager.GetString("kChaineStyle", resourceCulture);
            }
        }
        
        internal static string kChaineSynonymes {
            get {
                return ResourceManager.GetString("kChaineSynonymes", resourceCulture);
            }
        }
        
        internal static string kChaineSyntaxe {
            get {
                return ResourceManager.GetString("kChaineSyntaxe", resourceCulture);
            }
        }
        
        internal static string kChaineTypographie {
            get {
                return ResourceManager.GetString("kChaineTypographie", resourceCulture);
            }
        }
        
        internal static string kChaineWikipedia {
            get {
                return ResourceManager.GetString("kChaineWikipedia", resourceCulture);
            }
        }
    }
}
