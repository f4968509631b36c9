/*
 * Turns a string into a list of phonemes, one per character, with a single-letter or two-letter
 * code for each Estonian special letter.
 */
using System;
using System.Collections.Generic;

namespace silditaja
{
    public class foneemid
    {
        public class Foneem
        {
            public String foneem;
            public Foneem(String foneem)
            {
                this.foneem = foneem;
            }
        }
        /// <summary>
        /// Only lowercase special letters are remapped; uppercase ones pass through unchanged, so
        /// input is expected to be lowercased first.
        /// </summary>
        public static List<Foneem> foneemideks(String s)
        {
            List<Foneem> res = new List<Foneem>();
            char[] sArray = s.ToCharArray();
            for (int i = 0; i < sArray.Length; i++)
            {
                String c = sArray[i].ToString();
                if (c == "õ")
                {
                    c = "q";
                }
                else if (c == "ä")
                {
                    c = "x";
                }
                else if (c == "ö")
                {
                    c = "c";
                }
                else if (c == "ü")
                {
                    c = "y";
                }
                else if (c == "š")
                {
                    // š and ž both become "sh", so they are indistinguishable afterwards, and one
                    // Foneem then holds two letters.
                    c = "sh";
                }
                else if (c == "ž")
                {
                    c = "sh";
                }
                res.Add(new Foneem(c));
            }
            return res;
        }
    }
}
