/*
 * Splits a text into words and turns each one into a Sõna record. sõnadeks trims the text, splits
 * it at single spaces, lower-cases every token and rewrites it by the first rule that matches: the
 * lühendid table, a single character, a letter-only word, a number, an e-mail address, a web
 * address, or func.LaseÕhku. Neighbouring numeric tokens are joined in s1 before they are
 * converted. The rewritten words are collected in an ArrayList, and each is then passed to
 * analyys.VormistaSõna, whose "|"-separated units of comma-separated fields become the returned
 * Sõna objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using silditaja;

namespace silditaja {
    public class sonad {
        /// <summary>
        /// One analysed word unit. sõnadeks fills sõna, liik, tüüp, välde, palat and rõhk from
        /// VormistaSõna, and leaves both counts at 0 and Silbid as null.
        /// </summary>
        public class Sõna {
            public string sõna;
            public string liik;
            public string tüüp;
            public int silpe_sõnas;
            public int foneeme_sõnas;
            public string välde;
            public string palat;
            public string rõhk;
            public List<silbid.Silp> Silbid;
            public Sõna(string sõna, string liik, string tüüp, int silpe_sõnas, int foneeme_sõnas, string välde, string palat, string rõhk, List<silbid.Silp> Silbid) {
                this.sõna = sõna;
                this.liik = liik;
                this.tüüp = tüüp;
                this.silpe_sõnas = silpe_sõnas;
                this.foneeme_sõnas = foneeme_sõnas;
                this.välde = välde;
                this.palat = palat;
                this.rõhk = rõhk;
                this.Silbid = Silbid;
            }
        }

        public static List<Sõna> sõnadeks(string s)
        {
            List<Sõna> sõnad = new List<Sõna>();
            ArrayList sonad = new ArrayList();
            s = s.Trim();//eemaldab tühikud teksti algusest ja lõpust
            string[] s_arr;
            int j;
            string s1 = "";
            char delimiter = ' ';
            // The text is split on a single space character, so a run of several spaces produces
            // empty tokens between them.
            s_arr = s.Split(delimiter);
            j = s_arr.Length;
            for (int i = 0; i < j; i++) {
                s = s_arr[i];
                // Lower-casing happens before the lookup, so "CM" matches the "cm" key in
                // lühendid.
                s = s.ToLower();
                int pikkus = s.Length;
                string l = Lühend(s);
                if (l != null) {
                    s = l;
                } else if ((pikkus == 1) && !func.OnNumber(s)) {//ei ole lühend, aga väga lühike
                    s = func.LeiaÜksik(s);
                } else if (func.RE(s, "^" + func.VäikeTähed + "+$")) {
                    // A letter-only token is kept unchanged if it contains one of the listed
                    // vowels; without one, it goes to func.LaseÕhku.
                    if (!func.RE(s, ".*[aeiouõäöüAEIOUÕÄÖÜ].*")) {
                        s = func.LaseÕhku(s);
                    }
                } else if (func.OnNumber(s)) {
                    // A number followed by another numeric token is held in s1 and produces no
                    // word yet, so if func.OnNumber accepts each part, "1 000 000" reaches Number
                    // as "1000000".
                    if ((i != (j - 1)) && (func.OnNumber(s_arr[i + 1]))) {
                        s1 = s1 + s;
                        s = "";
                    } else { 
                        // When digits are already held and the current token has exactly four
                        // digits, the two are read separately, so "1990 2000" gives Number("1990")
                        // + ", " + Number("2000").
                        if ((s1 != "") && (func.RE(s, "^[0-9][0-9][0-9][0-9]$"))) {//aastaarvud
                            s = numbers.Number(s1) + ", " + numbers.Number(s);
                        } else {
                            s = numbers.Number(s1 + s);
                        }
                        s1 = "";
                    }
                } else if (func.RE(s, "^[A-Za-z0-9._%+-]+@[A-Za-z0-9.-]+\\.[A-Za-z]{2,4}$")) {//email
                    s = s.Replace("@", " @ ");
                    s = s.Replace(".", " . ");
                    if (s.Substring((s.Length - 4), 4) == ". ee") {
                        s = s.Remove(s.Length - 4, 4);
                        s = s + ". e e";
                    }
                } else if (func.RE(s, "\\b(((\\S+)?)(mailto\\:|(news|(ht|f)tp(s?))\\://)\\S+)\\b")) {//http-aadress
                    // Dots and slashes are spaced out, "www" is replaced, and a spaced ". ee"
                    // ending at a word boundary becomes "ee ee".
                    s = s.Replace(".", " . ");
                    s = s.Replace("/", " / ");
                    s = s.Replace("www", "vee vee vee");
                    s = System.Text.RegularExpressions.Regex.Replace(s, "\\. ee\\b", "ee ee");
                } else { 
                    s = func.LaseÕhku(s); 
                }
                // A rewrite that contains spaces is split by func.StringTühikuArrayks;
                // one-character pieces go through func.LeiaÜksik and empty results are dropped.
                if (s.IndexOf(" ") > -1) {
                    string[] s_arr2 = func.StringTühikuArrayks(s);
                    foreach (string s2 in s_arr2) 
                    {
                        string sona = s2;
                        if (s2.Length == 1) {
                            sona = func.LeiaÜksik(s2);
                        }
                        if (sona != "") {
                            sonad.Add(sona);
                        }
                    }
                } else if (s != "") {
                    sonad.Add(s);
                }
            }
            for (int i = 0; i < sonad.Count; i++) {
                // VormistaSõna returns units separated by "|", each with six comma-separated
                // fields: word, liik, code, välde, palat and rõhk. The code field is stored in
                // tüüp.
                string vormistatud = analyys.VormistaSõna(sonad[i].ToString());//sõna morfoloogiline analüüs
                string[] yhikud = vormistatud.Split('|');
                foreach (string yhik in yhikud) 
                {
                    string[] atribuudid = yhik.Split(',');
                    sõnad.Add(new Sõna(atribuudid[0], atribuudid[1], atribuudid[2], 0, 0, atribuudid[3], atribuudid[4], atribuudid[5], null));
                }
            }
            return sõnad;
        }
        
        /// <summary>
        /// Keys are lower-case whole tokens, some with dots or slashes, and values are the spoken
        /// replacements. Values with several words are split into separate words in sõnadeks.
        /// </summary>
        public static System.Collections.SortedList lühendid = new SortedList() { 
            { "1/2","pool" }, 
            { "1/4","veerand" }, 
            { "ca","tsirka" }, 
            { "cm","senti meetrit" }, 
            { "dr","doktor" }, 
            { "ee", "ee ee" }, 
            { "eek","krooni" }, 
            { "eur","eurot" }, 
            { "e.k","eesti keeles" }, 
            { "ev","eesti vabariigi" }, 
            { "gb","gigabaiti" }, 
            { "ha","hektari" }, 
            { "hj","hobujõudu" }, 
            { "hr","härra" }, 
            { "hz","hertsi" }, 
            { "imf","ii emm eff" }, 
            { "jm","ja muud" }, 
            { "jne","ja nii edasi" }, 
            { "jms","ja muu selline" }, 
            { "jpt","ja palju teisi" }, 
            { "jt","ja teised" },
            { "jun","juunior" },
            { "k.a","kaasa arvatud" },
            { "kg","kilo grammi" },
            { "kk","kesk kool" },
            { "kl","klass" },
            { "km","kilo meetrit" },
            { "km/h","kilo meetrit tunnis" },
            { "kr","krooni" },
            { "kw","kilo vatti" },
            { "kwh","kilo vatt tundi" },
            { "lk","lehe külg" },
            { "lp","lugu peetud" },
            { "m","meetrit" },
            { "mb","mega baiti" },
            { "mh","muu hulgas" },
            { "milj","miljonit" },
            { "min","minutit" },
            { "mld","miljardit" },
            { "mlrd","miljardit" },
            { "mln","miljonit" },
            { "mm","milli meetrit" },
            { "mnt","maantee" },
            { "mnt.","maantee" }, 
            { "mr","mister" }, 
            { "mrs","missis" }, 
            { "m/s","meetrit sekundis" }, 
            { "m/sek","meetrit sekundis" }, 
            { "mw","mega vatti" }, 
            { "nn","nii nimetatud" }, 
            { "nr","number" }, 
            { "nt","näiteks" },
            { "nö","nii öelda" },
            { "n-ö","nii öelda" },
            { "pr","proua" },
            { "pst","puiestee" },
            { "rbl","rubla" },
            { "sh","seal hulgas" },
            { "sek","sekundit" },
            { "s.o","see on" },
            { "s.t","see tähendab" },
            { "st","see tähendab" },
            { "tel","telefon" },
            { "tk","tükki" }, 
            { "tn","tänav" }, 
            { "u","umbes" }, 
            { "v.a","välja arvatud" }, 
            { "vrd","võrdle" }, 
            { "vm", "või muud" }, 
            { "vt","vaata" } 
        };

        /// <summary>
        /// The SortedList indexer returns null for a missing key, which lets sõnadeks fall through
        /// to its other rules.
        /// </summary>
        public static string Lühend(string s)
        {
            return (string)sonad.lühendid[s];
        }
    }
}
