/*
 * Normalises raw input into one utterance. Lausesta strips trailing sentence marks, replaces tabs
 * and quotes, turns "; " and ": " into ", ", then passes the text to Korrasta. Korrasta maps each
 * character to plain letters, digits and punctuation, after which double spaces are collapsed. The
 * result is always a one-element list whose Lausung has zero counts and null Fraasid; LõpuMärk
 * decides which trailing characters are stripped.
 */
using System;
using System.Collections.Generic;

namespace silditaja
{
    public class lausungid
    {
        public class Lausung
        {
            public String lausung;
            public Int32 fraaside_arv;
            public Int32 sõnade_arv;
            public Int32 silpide_arv;
            public Int32 foneemide_arv;
            public List<silditaja.fraasid.Fraas> Fraasid;

            public Lausung(String lausung, Int32 fraaside_arv, Int32 sõnade_arv, Int32 silpide_arv, Int32 foneemide_arv, List<silditaja.fraasid.Fraas> Fraasid)
            {
                this.lausung = lausung;
                this.fraaside_arv = fraaside_arv;
                this.sõnade_arv = sõnade_arv;
                this.silpide_arv = silpide_arv;
                this.foneemide_arv = foneemide_arv;
                this.Fraasid = Fraasid; 
            }
        }


        /// <summary>
        /// True when the last character is '.', '?', '!' or ','; an empty string returns false so
        /// the stripping loop in Lausesta stops.
        /// </summary>
        public static bool LõpuMärk(String s)
        {
            Boolean val = false;
            if (s.Length == 0)
            {
                return val;
            }
            Char c  = s[s.Length-1];
            switch (c)
            {
                case '.':
                case '?':
                case '!':
                case ',':
                    val = true;
                    break;
            }
            return val;
        }
        /// <summary>
        /// Characters are tested in a fixed order: w/W becomes v and apostrophes vanish. Ordinary
        /// letters, digits, space, dot, comma and backslash are kept. Closing brackets become ", ".
        /// Anything else is mapped through LeiaÜksik or one of the accent classes. A character that
        /// matches no branch is silently dropped.
        /// </summary>
        static String Korrasta(String s)
        {
            String tavalised = @"[a-zõäöüšžA-ZÕÄÖÜŠŽ0-9 \.,\\]";
            String sulud = @"[}\])]";
            String A = @"[ÀÁÂÃàáâã]";
            String E = @"[ÈÉÊËèéêë]";
            String I = @"[ÌÍÎÏŸÝìíîïÿý]";
            String O = @"[ÒÓÔÅòóôå]";
            String U = @"[ÙÚÛùúû]";
            String Ä = @"[æÆ]";
            String Ö = @"[ØŒøœ]";
            String Ññ = @"[ñÑ]";
            String S = @"[çÇß]";
            String Ks = @"[ÐÞðþ]";

            String res = "";
            for (int i = 0; i < s.Length; i++)
            {
                String c = s[i].ToString();
                if (c == "w" || c == "W")
                {
                    res = res + "v";
                }
                else if (c == "'")
                {
                    res += "";
                }
                else if (func.RE(c, tavalised))
                {
                    res += c;
                }
                else if (func.RE(c, sulud))
                {
                    // Example: "x )" becomes "x , " here; the loop after the for-loop then removes
                    // the space before the comma, giving "x, ".
                    res += ", ";
                }
                else if (func.LeiaÜksik(c) != "")
                {
                    res += func.LeiaÜksik(c);
                }
                else if(func.RE(c, A))
                {
                    res += "a";
                }
                else if(func.RE(c, E))
                {
                    res += "e";
                }
                else if(func.RE(c, I))
                {
                    res += "i";
                }
                else if(func.RE(c, O))
                {
                    res += "o";
                }
                else if(func.RE(c, U))
                {
                    res += "u";
                }
                else if(func.RE(c, Ä))
                {
                    res += "ä";
                }
                else if(func.RE(c, Ö))
                {
                    res += "ö";
                }
                else if(func.RE(c, Ññ))
                {
                    res += "n";
                }
                else if(func.RE(c, S))
                {
                    res += "s";
                }
                else if(func.RE(c, Ks))
                {
                    res += "ks";
                }
                   
                }
            // Intermediate and final results are written to the console on every call.
            Console.WriteLine("RES sisse: " + res);
            while (res.IndexOf(" ,") > -1)
            {
                res = res.Replace(" ,", ",");
            }
            Console.WriteLine("RES: " + res);
            return res;
        }
        public static List<Lausung> Lausesta(String s)
        {
            s = s.Trim();
            // Repeats until no marks remain, e.g. "Tere!!." becomes "Tere"; the second Trim
            // removes spaces exposed by the stripping.
            while (LõpuMärk(s))
            {
                s = s.Remove(s.Length - 1, 1);
            }
            s = s.Trim();
            s = s.Replace("\t", " ");
            s = s.Replace("\"", " ");
            // Apostrophes are removed here and again in Korrasta, so none survive either path.
            s = s.Replace("'", "");
            // Only separators followed by a space are rewritten; a bare ';' or ':' goes to
            // Korrasta, which keeps it only if LeiaÜksik maps it.
            s = s.Replace("; ", ", ");
            s = s.Replace(": ", ", ");
            s = Korrasta(s);
            // Korrasta can introduce new double spaces (for instance ", " followed by a space), so
            // collapsing is done afterwards.
            while (s.IndexOf("  ") > -1)
            {
                s = s.Replace("  ", " ");
            }
            List<lausungid.Lausung> res = new List<lausungid.Lausung>();
            res.Add(new lausungid.Lausung(s, 0,0,0,0, null));
            return res;

        }
    }
}
