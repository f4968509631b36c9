/*
 * Shared text helpers: regex tests, whitespace collapsing, character lookup through lists.Üksikud,
 * and a simple syllabifier with a stress rule. The static fields supply the letter classes,
 * conjunction list and vowel set that fraseeri, Silbita and OnVokaal read. All state sits in
 * public static fields shared by every caller.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text.RegularExpressions;


namespace silditaja
{
    public class func
    {
        public static String tähed = "[a-zõäöüšžA-ZÕÄÖÜŠŽ]";
        public static String VäikeTähed = "[a-zõäöüšž]";
        public static ArrayList SideSõnad = new ArrayList(new string[] { "ja", "ning", "või", "kui" });
        /// <summary>
        /// Lowercase vowels only, so OnVokaal and Silbita treat uppercase vowels as consonants.
        /// </summary>
        public static ArrayList v = new ArrayList(new char[] { 'a', 'e', 'i', 'o', 'u', 'õ', 'ä', 'ö', 'ü' });
        public static String tühik = " ";

        public static bool OnNumber(String s)
        {
            bool val = false;
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(s, ".*[0-9].*");
            if (m.Success)
            {
                val = true;
            }
            return val;
        }
        public static bool RE(String s, String exp)
        {
            bool val = false;
            Match m = System.Text.RegularExpressions.Regex.Match(s, exp);
            if (m.Success)
            {
                val = true;
            }
            return val;
        }
        /// <summary>
        /// Returns the length of the first match, not its position, and 0 when nothing matches.
        /// </summary>
        public static int RE_pos(String s, String exp)
        {
            int val = 0;
            Match m = System.Text.RegularExpressions.Regex.Match(s, exp);
            val = m.Length;
            return val;
           
        }

        public static String LeiaÜksik(String s)
        {
            // Falls back to an empty string when the lookup yields null, so callers can test for
            // "" to detect an unmapped character.
            return (String)lists.Üksikud[s] ?? "";
        }
        /// <summary>
        /// Lowercases, maps each character through LeiaÜksik and joins the results with spaces.
        /// Unmapped characters contribute "", which can leave double spaces inside the result.
        /// </summary>
        public static String LaseÕhku(String s)
        {
            s = s.ToLower();
            char[] ca = s.ToCharArray();
            s = "";
            foreach(char c in ca)
            {
                s += LeiaÜksik(c.ToString()) + " ";
            }
            return s.Trim();

        }

        public static String Puhasta(String s)
        {
            while (s.IndexOf("  ") > -1)
            {
                s = s.Replace("  ", " ");
                
            }
            return s;
        }

        public static int RandomNumber(int min, int max)
        {
            // A new Random is created on each call; max is exclusive, so the result lies in [min,
            // max).
            Random random = new Random();
            return random.Next(min, max);
        }

        public static String EsmanePuhastus(String s)
        {
            if (s != "")
            {
                while (s.IndexOf(tühik + tühik) > -1)
                {
                    s = s.Replace(tühik + tühik, tühik);
                }
            }
            s = s.Trim();
            return s;
        }
        public static String[] StringTühikuArrayks(String s)
        {
            // An empty input still yields a one-element array containing "".
            if (s != "")
            {
                s = EsmanePuhastus(s);
            }
            String[] delimArray = s.Split(' ');
            return delimArray;
        }

        public static bool OnVokaal(char c)
        {
            Boolean val = false;
            if (v.Contains(c))
            {
                val = true;
            }
            return val;
        }

        /// <summary>
        /// Inserts a space before each consonant that is followed by a vowel, and before a vowel
        /// that would be the third in a row. Example "kala": "k", "ka", then "l" before "a" gives
        /// "ka l", and finally "ka la".
        /// </summary>
        public static string Silbita(String s)
        {
            //teksti silpideks
            String silbitatud = "";
            char[] cArray = s.ToCharArray();
            int pik = cArray.Length;
            for (int i = 0; i < cArray.Length; i++)
            {
                char c = cArray[i];
                // The first character is copied without a break so a syllable never starts empty.
                if (i == 0)
                {
                    silbitatud += c;
                    continue;
                }
                if (OnVokaal(c))
                {
                    if ((i > 1) && OnVokaal(cArray[i - 1]) && OnVokaal(cArray[i - 2])) //kui varsti kolm vokaali järjest siis tõmba tagant tühik
                    {
                        silbitatud += " ";
                    }
                    silbitatud += c;

                }
                else
                {
                    if ((i < pik - 1) && OnVokaal(cArray[i + 1]))
                    {
                        silbitatud += " ";
                    }
                    silbitatud += c;
                }
            }
            return silbitatud;
        }

        /// <summary>
        /// Odd positions are stressed except a last syllable that is not also the first. With 3
        /// syllables, 1 gets 1 and 2 and 3 get 0; with 1 syllable, position 1 gets 1.
        /// </summary>
        public static Int32 SilbiRõhk(Int32 mitmes, Int32 mitmest)
        {
            Int32 rõhk = 0;
            if ((mitmes & 1) != 0) // silp on paaritu
            {
                if (mitmes == 1 || mitmes < mitmest)
                {
                    rõhk = 1;
                }
            }
            return rõhk;
        }

        public static void Prindi(System.Collections.ArrayList list, String filename)
        {
            // ArrayList.ToArray(typeof(string)) throws if any element is not a string;
            // WriteAllLines then replaces the file's contents.
            string[] output = list.ToArray(typeof(string)) as string[];
            System.IO.File.WriteAllLines(filename, output);
        }

    }
}
