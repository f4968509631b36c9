/*
 * Splits a word into syllables with func.Silbita and gives each a stress value from
 * func.SilbiRõhk, using its 1-based position and the syllable count. Phoneme count and list stay
 * empty.
 */
using System;
using System.Collections.Generic;

namespace silditaja
{
    public class silbid
    {
        public class Silp
        {
            public String silp;
            public Int32 rõhk;
            public Int32 foneeme_silbis;
            public List<silditaja.foneemid.Foneem> Foneemid;

            public Silp(String silp, Int32 rõhk, Int32 foneeme_silbis, List<silditaja.foneemid.Foneem> Foneemid)
            {
                this.silp = silp;
                this.rõhk = rõhk;
                this.foneeme_silbis = foneeme_silbis;
                this.Foneemid = Foneemid;
            }
        }

        public static List<Silp> silpideks(String s)
        {
            List<Silp> res = new List<Silp>();
            String[] silbid;
            String ss = func.Silbita(s);
            // An empty input yields one empty syllable, which gets stress SilbiRõhk(1, 1) = 1.
            silbid = ss.Split(' ');
            for (int i = 0; i < silbid.Length; i++)
            {
                res.Add(new Silp(silbid[i], func.SilbiRõhk(i + 1, silbid.Length), 0, null));
            }
            return res;
        }
    }
}
