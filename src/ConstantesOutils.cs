/*
 * Defines the string identifiers for a correction module, for dictionaries and for guides, and two
 * static lists that pair a display label with each dictionary or guide identifier through Assoc.
 * The list tags come from the constants, so a tag read from a list always equals its constant.
 * Both lists are public, non-readonly List instances, so any code can change them for every user
 * of the class. Both classes carry ComVisible(false), which hides them from COM clients.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Antidote_APIOle_VCSharp_dotNet
{
	// assoc is not usable by Visual Basic
    [ComVisible(false)]
	public class Assoc
	{
        /// <summary>
        /// Display label. In the lists it may hold accents and spaces, as in "Points de langue",
        /// while the tag does not.
        /// </summary>
        public string texte;
        /// <summary>
        /// Identifier taken from a ConstantesOutils constant. It is the value to compare against,
        /// not the label.
        /// </summary>
        public string tag;
		// Constructeur
        public Assoc(string texte, string tag) {
			// Both values are stored as given, with no checks, so null or empty strings are kept.
			this.texte = texte;
			this.tag = tag;
		}
	}

    // ConstantesOutils is not usable by Visual Basic
    [ComVisible(false)]
	// classe pour définir les propriétés des outils
    public sealed class ConstantesOutils
	{
		/// <summary>
		/// This identifier appears in neither list below.
		/// </summary>
		public const string kModuleCorrecteur = "Correcteur";
		// Dictionnaires
		public const string kDictionnaireDernierChoisi = "DictionnaireDernierChoisi";
		/// <summary>
		/// kDictionnaireDernierChoisi and kDictionnaireParDefaut are not in listeDictionnaires, so
		/// code that walks that list never produces them.
		/// </summary>
		public const string kDictionnaireParDefaut = "DictionnaireParDefaut";
		/// <summary>
		/// These values become the tags in listeDictionnaires. Because they are const, other
		/// assemblies compile the value in and must be rebuilt if it changes.
		/// </summary>
		public const string kDictionnaireDefinitions = "Definitions";
		public const string kDictionnaireSynonymes = "Synonymes";
		public const string kDictionnaireAntonymes = "Antonymes";
		public const string kDictionnaireLocutions = "Locutions";
		public const string kDictionnaireCooccurrences = "Cooccurrences";
		public const string kDictionnaireFamille = "Famille";
		public const string kDictionnaireAnalogies = "Analogies";
		public const string kDictionnaireCitations = "Citations";
		public const string kDictionnaireAnagrammes = "Anagrammes";
		public const string kDictionnaireConjugaison = "Conjugaison";
		/// <summary>
		/// The label "Historique" also appears in listeGuides, so only the tags
		/// ("DictionnaireHistorique" here, "GuideHistorique" there) tell the two entries apart.
		/// </summary>
		public const string kDictionnaireHistorique = "DictionnaireHistorique";
		public const string kDictionnaireIllustrations = "Illustrations";

		// Guides
		public const string kGuideDernierChoisi = "GuideDernierChoisi";
		/// <summary>
		/// kGuideDernierChoisi and kGuideParDefaut are not in listeGuides.
		/// </summary>
		public const string kGuideParDefaut = "GuideParDefaut";
		/// <summary>
		/// These values become the tags in listeGuides, matched with their labels, for example
		/// "Redaction" with "Rédaction".
		/// </summary>
		public const string kGuideOrthographe = "Orthographe";
		public const string kGuideLexique = "Lexique";
		public const string kGuideGrammaire = "Grammaire";
		public const string kGuideSyntaxe = "Syntaxe";
		public const string kGuideStyle = "Style";
		public const string kGuidePonctuation = "Ponctuation";
		public const string kGuideTypographie = "Typographie";
		public const string kGuideRedaction = "Redaction";
		public const string kGuidePointsDeLangue = "PointsDeLangue";
		public const string kGuideRectifications = "Rectifications";
		public const string kGuideHistorique = "GuideHistorique";
		public const string kGuideFavoris = "Favoris";

		// Liste des dictionnaires associés à leur identifiant
        public static List<Assoc> listeDictionnaires = new List<Assoc>() {
            new Assoc("Définitions", kDictionnaireDefinitions),
            new Assoc("Synonymes", kDictionnaireSynonymes),
            new Assoc("Antonymes", kDictionnaireAntonymes),
            new Assoc("Locutions", kDictionnaireLocutions),
            new Assoc("Cooccurrences", kDictionnaireCooccurrences),
            new Assoc("Famille", kDictionnaireFamille),
            new Assoc("Analogies", kDictionnaireAnalogies),
            new Assoc("Citations", kDictionnaireCitations),
            new Assoc("Anagrammes", kDictionnaireAnagrammes),
            new Assoc("Conjugaison", kDictionnaireConjugaison),
            new Assoc("Historique", kDictionnaireHistorique),
            new Assoc("Illustrations", kDictionnaireIllustrations)
        };

		// Liste des guides associés à leur identifiant
        public static List<Assoc> listeGuides = new List<Assoc>() {
            new Assoc("Orthographe", kGuideOrthographe),
            new Assoc("Lexique", kGuideLexique),
            new Assoc("Grammaire", kGuideGrammaire),
            new Assoc("Syntaxe", kGuideSyntaxe),
            new Assoc("Style", kGuideStyle),
            new Assoc("Ponctuation", kGuidePonctuation),
            new Assoc("Typographie", kGuideTypographie),
            new Assoc("Rédaction", kGuideRedaction),
            new Assoc("Points de langue", kGuidePointsDeLangue),
            new Assoc("Rectifications", kGuideRectifications),
            new Assoc("Historique", kGuideHistorique),
            new Assoc("Favoris", kGuideFavoris)
        };
	}

    
}
