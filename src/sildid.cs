/*
 * Builds one comma-separated label for every phoneme of the input text, which goes to the file
 * named by failinimi. The text is split into utterances, then phrases, words, syllables and
 * phonemes, and the counts are summed upward along the way. A second walk over the finished tree
 * emits the labels, so each label can carry its utterance's final totals.
 */
using System;
using System.Collections;
using RGiesecke.DllExport;

namespace silditaja
{
    public class sildid
    {
        /// <summary>
        /// Writes one label per phoneme to failinimi, its fields joined by ",".
        /// </summary>
        [DllExport("Sildista")]
        public static void Sildista(String tekst, String failinimi)
        {
            // Every label from every utterance is collected here and only written once, after the
            // whole text is processed.
            ArrayList read = new ArrayList();
            foreach (lausungid.Lausung lausung in lausungid.Lausesta(tekst))
            {
                // Every level stores its children on the parent object, which the second walk
                // reads back.
                lausung.Fraasid = fraasid.fraseeri(lausung.lausung, 3);
                foreach (fraasid.Fraas fraas in lausung.Fraasid)
                {
                    fraas.Sõnad = sonad.sõnadeks(fraas.fraas);
                    foreach (sonad.Sõna sõna in fraas.Sõnad)
                    {
                        sõna.Silbid = silbid.silpideks(sõna.sõna);
                        foreach (silbid.Silp silp in sõna.Silbid)
                        {
                            silp.Foneemid = foneemid.foneemideks(silp.silp);
                            silp.foneeme_silbis = silp.Foneemid.Count;
                            sõna.foneeme_sõnas += silp.foneeme_silbis;
                            // Only stress value 1 is counted, so the phrase total is the number of
                            // stressed syllables.
                            if (silp.rõhk == 1)
                            {
                                fraas.rõhulisi_silpe++;
                            }
                        }
                        sõna.silpe_sõnas = sõna.Silbid.Count;
                        fraas.silpe_fraasis += sõna.silpe_sõnas;
                        fraas.foneeme_fraasis += sõna.foneeme_sõnas;
                    }
                    // Phrase totals are added into the utterance with +=, so each utterance total
                    // is the sum over all of its phrases.
                    fraas.sõnu_fraasis = fraas.Sõnad.Count;
                    lausung.sõnade_arv += fraas.sõnu_fraasis;
                    lausung.silpide_arv += fraas.silpe_fraasis;
                    lausung.foneemide_arv += fraas.foneeme_fraasis;
                }
                lausung.fraaside_arv = lausung.Fraasid.Count;
                // Lause summad on teada alles pärast kõigi fraaside loendamist.
                foreach (fraasid.Fraas fraas in lausung.Fraasid)
                {
                    foreach (sonad.Sõna sõna in fraas.Sõnad)
                    {
                        foreach (silbid.Silp silp in sõna.Silbid)
                        {
                            foreach (foneemid.Foneem foneem in silp.Foneemid)
                            {
                                // There are 20 fields, ordered from the smallest unit to the
                                // largest: phoneme, then syllable, word, phrase and utterance. A
                                // word's empty palat value leaves two commas in a row.
                                read.Add(String.Join(",", new Object[] { foneem.foneem, silp.silp, silp.rõhk, silp.foneeme_silbis,
                                    sõna.sõna, sõna.liik, sõna.tüüp, sõna.välde, sõna.palat, sõna.rõhk, sõna.silpe_sõnas, sõna.foneeme_sõnas,
                                    fraas.sõnu_fraasis, fraas.silpe_fraasis, fraas.foneeme_fraasis, fraas.rõhulisi_silpe,
                                    lausung.fraaside_arv, lausung.sõnade_arv, lausung.silpide_arv, lausung.foneemide_arv }));
                            }
                        }
                    }
                }
            }
            func.Prindi(read, failinimi);
        }
    }
}
