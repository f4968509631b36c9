using System.Collections;
using System.Linq;

namespace silditaja
{
    public class analyys
    {
        /// <summary>
        /// Leiab etteantud sõnale kõik võimalikud tüved
        /// </summary>
        /// <param name="s">Otsitav sõna</param>
        /// <returns>sõne formaatis "liik,kood,välde,palat,rõhk", mis koosneb alamsõnedest, mis on eraldatud märgiga "|", 
        /// näiteks "S,17,3,,1|V,27,3,,1"</returns>
        public static string OtsiTüve(string s)
        {
            return (string)lists.tyved[s];
        }

        /// <summary>
        /// Leiab, kas etteantud tingimus (A, C, E, W, Ci või kindel lõpp) kehtib sõna esimese poole lõpus.
        /// NB! Kui tingimus on W, siis tulemuseks on true, kui esimese poole viimane täht sisaldub vokaalide 
        /// massiivis w.
        /// </summary>
        /// <param name="esimene_pool">Morfi esimene pool</param>
        /// <param name="tingimus">suurtäht või selle eesliide "-"</param>
        /// <returns>true või false</returns>
        public static bool EelTingimusKõlbab(string esimene_pool, string tingimus)
        {
            bool r = false;
            string[] A = {"a","e","i","o","u"};
            string[] C = {"b","c","d","f","g","h","j","k","l","m","n","p","q","r","s","š","z","ž","t","v","w","x"};
            string[] E = {"a","e","u"};
            string[] w = {"a","e","i","o","u","õ","ä","ö","ü","y"};
            int dl = tingimus.Length;
            bool positiivne = true;
            if (dl > 0) {
                if (tingimus.Substring(0, 1) == "-") {
                    dl--;
                    tingimus = tingimus.Substring(1, dl);
                    positiivne = false;
                }
            }
            string TestSõne = esimene_pool.Substring(System.Math.Max(esimene_pool.Length - dl, 0));
            if (positiivne) {//positiivsed tingimused
                if (tingimus == "") {
                    r = true;
                } else if (tingimus == "A") {
                    if (A.Contains(TestSõne)) {
                        r = true;
                    }
                } else if (tingimus == "C") {
                    if (C.Contains(TestSõne)) {
                        r = true;
                    }
                } else if (tingimus == "E") {
                    if (E.Contains(TestSõne)) {
                        r = true;
                    }
                } else if (tingimus == "W") {
                    if (w.Contains(TestSõne)) {
                        r = true;
                    }
                } else if (tingimus == "Ci") {
                    if ((C.Contains(TestSõne.Substring(0, 1))) && (TestSõne.Substring(1, 1) == "i")) {
                        r = true;
                    }
                } else if ((tingimus == "e") || (tingimus == "u") || (tingimus == "s") || (tingimus == "ike") || (tingimus == "ne") || (tingimus == "si")) {
                    if (tingimus == TestSõne) {
                        r = true;
                    }
                }
            } else if ((tingimus != TestSõne) && !EelTingimusKõlbab(esimene_pool, tingimus)) {//negatiivsed tingimused
                r = true;
            }
            return r;
        }

        /// <summary>
        /// Leiab, kas antud sõnaliik sobib järel-tingimusega kokku
        /// </summary>
        /// <param name="sonaliik">sõnaliik</param>
        /// <param name="tingimus">järeltingimus</param>
        /// <returns>true, kui tingimus on sama, ning tühi tingimus. muidu false</returns>
        public static bool JärelTingimusKõlbab(string sonaliik, string tingimus)
        {
            bool r = false;
            if (tingimus == "") {
                r = true;
            } else if (tingimus == sonaliik) {
                r = true;
            }
            return r;
        }

        /// <summary>
        /// Leiab, kas etteantud kombinatsioon rahuldab formanti
        /// </summary>
        /// <param name="esimene_pool">sõna algusosa</param>
        /// <param name="teine_pool">sõna lõpuosa</param>
        /// <param name="sonaliik">sõnaliik</param>
        /// <param name="kood">sõnaliigi kood</param>
        /// <returns>true, kui leiti sobiv formatiiv, muidu false</returns>
        public static bool FormatiivSobib(string esimene_pool, string teine_pool, string sonaliik, string kood)
        {
            bool tulemus = false;
            int j = -2;
            while ((j != -1) && (tulemus == false)) {
                if (j == -2) {//esimene tsükkel
                    j = -1;
                }
                j = lists.formatiiv.IndexOf(teine_pool, j + 1);
                if (j > -1) {//lõpp leiti formatiivide nimekirjast
                    string koodid = lists.koodid[j];
                    string[] koodid_arr = koodid.Split(' ');
                    if (koodid_arr.Contains(kood)) {//lõpp ja sõnaliigi kood olid nimekirjas koos
                        bool järg = JärelTingimusKõlbab(sonaliik, lists.jareltingimus[j]);
                        bool eel = EelTingimusKõlbab(esimene_pool, lists.eeltingimus[j]);
                        if (järg) {
                            if (eel) {
                                tulemus = true;
                            }
                        }
                    }
                }
            }
            return tulemus;
        }

        /// <summary>
        /// Analüüsib etteantud sõnet ning tagastab selle komponentide nimekirja
        /// </summary>
        /// <param name="sõna">Analüüsitav sõne</param>
        /// <param name="sõna_pikkus">Sõne pikkus</param>
        /// <returns>Kõlbulike komponentide ArrayList</returns>
        public static ArrayList Analüüsi(string sõna, int sõna_pikkus)
        {
            ArrayList TulemusteNimekiri = new ArrayList();
            for (int i = 2; i <= sõna_pikkus; i++) {//Tsükkel jagab sisendi erinevateks osadeks.
                string esimene_pool = sõna.Substring(0, i);
                string teine_pool = sõna.Substring(i, sõna_pikkus - i);
                string sonaliik = OtsiTüve(esimene_pool);
                if (sonaliik != null) {//Morfide sõnastikust leiti võimalikud sõnaliigid esimesele osale
                    string[] sonaliigid = sonaliik.Split('|');//Morfide sõnastikust leitud sõnaliikide võimalused
                    foreach (string sona_liik in sonaliigid) {
                        string[] sl_array = sona_liik.Split(',');
                        if (FormatiivSobib(esimene_pool, teine_pool, sl_array[0], sl_array[1])) {
                            TulemusteNimekiri.Add(esimene_pool + teine_pool + "," + sona_liik);
                        }
                    }
                }
            }
            return TulemusteNimekiri;
        }

        /// <summary>
        /// Ühesta Arraylist
        /// </summary>
        /// <param name="a">Arraylist komponentidega, millest tuleb üks valida</param>
        /// <returns>Üks lõplik vorm Arraylistist</returns>
        public static string Ühesta(ArrayList a)
        {
            string r = "";
            if (a.Count > 0) {
                a.Sort();
                r = a[0].ToString();//lihtsustatud loogika
            }
            return r;
        }

        /// <summary>
        /// Analüüsib sõna ning vajadusel jagab selle kaheks komponendiks
        /// </summary>
        /// <param name="sõna">Analüüsitav sõne</param>
        /// <returns>Sõnet morfi formaadis</returns>
        public static string VormistaSõna(string sõna)
        {
            string tulemus = "";
            ArrayList TulemusteNimekiri = new ArrayList();
            ArrayList TulemusteNimekiri2 = new ArrayList();
            int pikkus = sõna.Length;
            TulemusteNimekiri = Analüüsi(sõna, pikkus);
            if((TulemusteNimekiri.Count == 0) && (pikkus > 4)) {
                for(int i = 2; i < pikkus - 1; i++) {
                    if((TulemusteNimekiri.Count == 0) || (TulemusteNimekiri2.Count == 0)) {
                        string esimene_pool = sõna.Substring(0, i);
                        string teine_pool = sõna.Substring(i, pikkus - i);
                        TulemusteNimekiri = Analüüsi(esimene_pool, esimene_pool.Length);
                        TulemusteNimekiri2 = Analüüsi(teine_pool, teine_pool.Length);
                    }
                }
                if(TulemusteNimekiri2.Count == 0) {
                    TulemusteNimekiri.Clear();
                }
            }
            if(TulemusteNimekiri.Count > 0) {
                tulemus = Ühesta(TulemusteNimekiri);//esimese komponendi puhul
                if(TulemusteNimekiri2.Count > 0) {
                    tulemus = tulemus + "|" + Ühesta(TulemusteNimekiri2);//teise komponendi puhul
                }
            } else {
                tulemus = sõna + ",x,,,,";
            }
            return tulemus;
        }
    }
}
