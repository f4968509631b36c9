/*
 * Groups a space-separated sentence into phrases. Conjunctions from func.SideSõnad, bracketed
 * words and words ending in closing brackets or separators decide where a phrase ends. All other
 * words are appended and counted, and samm sets how many counted words a phrase needs before a
 * conjunction or punctuated word may close it. Only the phrase text is filled in; counts stay zero
 * and Sõnad null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace silditaja
{
    public class fraasid
    {
        public class Fraas
        {
            public String fraas;
            public Int32 sõnu_fraasis;
            public Int32 silpe_fraasis;
            public Int32 foneeme_fraasis;
            public Int32 rõhulisi_silpe;
            public List<silditaja.sonad.Sõna> Sõnad;

            public Fraas(String fraas, Int32 sõnu_fraasis, Int32 silpe_fraasis, Int32 foneeme_fraasis, Int32 rõhulisi_silpe, List<silditaja.sonad.Sõna> Sõnad)
            {
                this.fraas = fraas;
                this.sõnu_fraasis = sõnu_fraasis;
                this.silpe_fraasis = silpe_fraasis;
                this.foneeme_fraasis = foneeme_fraasis;
                this.rõhulisi_silpe = rõhulisi_silpe;
                this.Sõnad = Sõnad;
            }
        }
        /// <summary>
        /// Example with samm 2, "üks kaks kolm ja neli": three plain words bring fraasis to 3, so
        /// "ja" emits "üks kaks kolm " and starts "ja ". The final trim then gives "ja neli".
        /// </summary>
        public static List<Fraas> fraseeri(String s, Int32 samm)
        {
            List<Fraas> res = new List<Fraas>();
            String[] readarray;
            String fraas = "";
            Int32 fraasis = 0;
            Int32 lause_ndx = -1;
            // Splitting on a single space means repeated spaces produce empty words, which fall
            // through to the plain-word branch.
            readarray = s.Split(' ');
            for (int i = 0; i < readarray.Length; i++)
            {
                String ss = readarray[i];
                Int32 pikkus = ss.Length;
                // lause_ndx always equals i, so the lause_ndx == 1 checks below mean "this is the
                // second word". A conjunction or punctuated word there closes the phrase
                // regardless of samm.
                lause_ndx++;
                if (func.SideSõnad.Contains(ss))
                {
                    if((fraasis >= samm) || (lause_ndx == 1))
                    {
                        // Phrases emitted here keep their trailing space; only the last phrase is
                        // trimmed.
                        res.Add(new Fraas(fraas, 0, 0, 0, 0, null));
                        fraas = ss + func.tühik;
                        fraasis = 0;
                    }
                    else
                    {
                        fraas = fraas + ss + func.tühik;
                    }
                }
                else if(func.RE(ss, @"^[\[\{\(]"+func.tähed+ @"+[]})]$")) // kui ss on tervenisti sulgudes
                {
                    // Strips the closing bracket, then the opening one. The regex guarantees both
                    // exist and that only letters lie between them.
                    ss = ss.Remove(pikkus-1);
                    ss = ss.Remove(0, 1);
                    if (fraas.Length > 0)
                    {
                        res.Add(new Fraas(fraas, 0, 0, 0, 0, null));
                    }
                    // The literal "sulgudes" is inserted as a marker phrase before the bracketed
                    // word, which becomes its own phrase.
                    res.Add(new Fraas("sulgudes", 0, 0, 0, 0, null));
                    res.Add(new Fraas(ss, 0, 0, 0, 0, null));
                    fraas = "";
                    fraasis = 0;
                }
                else if (func.RE(ss, "^" + func.tähed + "+[]},;:})]$")) //kui ss lõpeb sulu või kirjavahemärgiga
                {
                    ss = ss.Remove(pikkus-1);
                    if ((fraasis >= samm) || (lause_ndx == 1))
                    {
                        // The stripped word is appended without a trailing space, and fraasis is
                        // not incremented for punctuated words in either branch.
                        res.Add(new Fraas(fraas + ss, 0, 0, 0, 0, null));
                        fraas = "";
                        fraasis = 0;
                    }
                    else
                    {
                        fraas = fraas + ss + func.tühik;
                    }
                }
                else if (func.RE(ss, @"^[\[\{\(]")) //kui ss algab suluga
                {
                    ss = ss.Remove(0, 1);
                    if (fraas.Length > 0)
                    {
                        res.Add(new Fraas(fraas, 0, 0, 0, 0, null));
                    }
                    res.Add(new Fraas("sulgudes", 0, 0, 0, 0, null));
                    // The word after the opening bracket starts the new phrase, with fraasis reset
                    // to 0.
                    fraas = ss + func.tühik;
                    fraasis = 0;
                }

                else
                {
                    fraas = fraas + ss + func.tühik;
                    fraasis++;
                }


            }

            fraas = fraas.Trim();
            // The list always ends with this phrase, even when it is empty (for example, after a
            // bracketed word closes everything).
            res.Add(new Fraas(fraas, 0, 0, 0, 0, null));
            return res;
        }
    }
}
