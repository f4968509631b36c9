/*
 * Static lookup tables for spoken Estonian output: single characters and digits map to word forms,
 * digits also map to two further word series, and a small stem dictionary gives each stem a code
 * that links it to the table of endings. Other code reads these shared public tables, and the
 * shown code only fills them during static initialization.
 */
using System.Collections;
using System.Collections.Generic;

namespace silditaja
{
	public partial class lists
	{
		/// <summary>
		/// SortedList keeps keys in sorted order, not the order written here, so enumeration
		/// differs from this layout. A repeated key would make the initializer throw and static
		/// initialization fail.
		/// </summary>
		public static SortedList Üksikud = new SortedList() {
			{ "a", "aa" }, { "b", "bee" }, { "c", "tsee" }, { "d", "dee" }, { "e", "ee" }, { "f", "eff" },
			{ "g", "gee" }, { "h", "haa" }, { "i", "ii" }, { "j", "jott" }, { "k", "kaa" }, { "l", "ell" },
			{ "m", "emm" }, { "n", "enn" }, { "o", "oo" }, { "p", "pee" }, { "q", "kuu" }, { "r", "err" },
			{ "s", "ess" }, { "š", "šaa" }, { "z", "zett" }, { "ž", "žee" }, { "t", "tee" }, { "u", "uu" },
			{ "v", "vee" }, { "w", "kaksisvee" }, { "õ", "õõ" }, { "ä", "ää" }, { "ö", "öö" }, { "ü", "üü" },
			{ "x", "iks" }, { "y", "igrek" },
			{ "0", "null" }, { "1", "üks" }, { "2", "kaks" }, { "3", "kolm" }, { "4", "neli" },
			{ "5", "viis" }, { "6", "kuus" }, { "7", "seitse" }, { "8", "kaheksa" }, { "9", "üheksa" },
			{ "@", "ät" }, { ".", "punkt" }, { "/", "kaldkriips" }
		};

		/// <summary>
		/// Keys run only from "1" to "9". "0" has no entry here or in Järg2, so a lookup for it
		/// returns null.
		/// </summary>
		public static SortedList Järg1 = new SortedList() {
			{ "1", "ühe" }, { "2", "kahe" }, { "3", "kolme" }, { "4", "nelja" }, { "5", "viie" },
			{ "6", "kuue" }, { "7", "seitsme" }, { "8", "kaheksa" }, { "9", "üheksa" }
		};

		public static SortedList Järg2 = new SortedList() {
			{ "1", "esimene" }, { "2", "teine" }, { "3", "kolmas" }, { "4", "neljas" }, { "5", "viies" },
			{ "6", "kuues" }, { "7", "seitsmes" }, { "8", "kaheksas" }, { "9", "üheksas" }
		};

		/// <summary>
		/// Static fields initialize in textual order, and GetTyved runs once when the class is
		/// first used.
		/// </summary>
		public static SortedList tyved = GetTyved();

		// Formatiivide tabel: igal real lõpp, sellele sobivad koodid, eel- ja järeltingimus.
		public static List<string> formatiiv = new List<string>() {
			"", "d", "s", "st", "sse", "l", "lt", "le", "ks", "ga",
			"a", "at", "ad",
			"ma", "da", "n", "b", "d", "me", "te", "vad"
		};
		/// <summary>
		/// Parallel to formatiiv, eeltingimus and jareltingimus: index i in all four lists
		/// describes one row, so each list must keep 21 entries in the same order. Each entry lists
		/// codes separated by spaces. For example, row 0 (the empty ending) accepts 0, 11, 17, 22
		/// and 27, while 27 otherwise appears only in rows 13 to 20. Ending "d" occurs at rows 1
		/// and 17 with different codes, so the ending text alone does not pick a single row.
		/// </summary>
		public static List<string> koodid = new List<string>() {
			"0 11 17 22 27", "17 22", "17 22", "17 22", "17 22", "17 22", "17 22", "17 22", "17 22", "17 22",
			"11", "11", "11",
			"27", "27", "27", "27", "27", "27", "27", "27"
		};
		/// <summary>
		/// An empty string means no precondition. Rows 1 to 9 carry W, and rows 10 to 12 carry C.
		/// </summary>
		public static List<string> eeltingimus = new List<string>() {
			"", "W", "W", "W", "W", "W", "W", "W", "W", "W",
			"C", "C", "C",
			"", "", "", "", "", "", "", ""
		};
		/// <summary>
		/// Rows 10 to 12 carry A, and rows 13 to 20 carry V. All other rows have no postcondition.
		/// </summary>
		public static List<string> jareltingimus = new List<string>() {
			"", "", "", "", "", "", "", "", "", "",
			"A", "A", "A",
			"V", "V", "V", "V", "V", "V", "V", "V"
		};

		/// <summary>
		/// Starts from an empty list and lets LisaTyved fill and return it.
		/// </summary>
		private static System.Collections.SortedList GetTyved()
		{
			System.Collections.SortedList tyved = new System.Collections.SortedList();
			return LisaTyved(tyved);
		}

		// Väärtus: "liik,kood,välde,palat,rõhk", mitu analüüsi märgiga "|" eraldatud.
		private static System.Collections.SortedList LisaTyved(System.Collections.SortedList tyved)
		{
			// Add throws on a duplicate key, so each stem appears once, and a stem with several
			// readings joins them with "|", as "tee" does. Example: "kass" reads as kind S, code
			// 22, välde 3, palat "s" and rõhk 1. Its code 22 matches formatiiv rows 0 to 9.
			tyved.Add("aitäh", "I,0,3,,2");
			tyved.Add("ela", "V,27,1,,1");
			tyved.Add("idee", "S,17,3,,2");
			tyved.Add("ilus", "A,11,1,,1");
			tyved.Add("ja", "J,0,1,,1");
			tyved.Add("kala", "S,17,1,,1");
			tyved.Add("kaks", "N,0,3,,1");
			tyved.Add("kass", "S,22,3,s,1");
			tyved.Add("kassi", "S,22,3,s,1");
			tyved.Add("kool", "S,22,3,,1");
			tyved.Add("kooli", "S,22,3,,1");
			tyved.Add("kui", "J,0,3,,1");
			tyved.Add("linn", "S,22,3,n,1");
			tyved.Add("linna", "S,22,3,n,1");
			tyved.Add("loe", "V,27,2,,1");
			tyved.Add("maa", "S,17,3,,1");
			tyved.Add("maailm", "S,22,3,,1");
			tyved.Add("maailma", "S,22,3,,1");
			tyved.Add("maja", "S,17,2,,1");
			tyved.Add("mina", "P,0,1,,1");
			tyved.Add("ning", "J,0,2,,1");
			tyved.Add("ole", "V,27,1,,1");
			tyved.Add("on", "V,0,1,,1");
			tyved.Add("see", "P,0,3,,1");
			tyved.Add("sõna", "S,17,1,,1");
			tyved.Add("tee", "S,17,3,,1|V,27,3,,1");
			tyved.Add("tere", "I,0,1,,1");
			tyved.Add("tule", "V,27,1,,1");
			tyved.Add("täna", "D,0,1,,1");
			tyved.Add("väga", "D,0,1,,1");
			tyved.Add("või", "J,0,3,,1");
			tyved.Add("üks", "N,0,3,,1");
			return tyved;
		}
	}
}
