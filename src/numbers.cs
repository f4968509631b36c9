/*
 * Turns digit strings into Estonian number words. Number sorts the token by its shape with regular
 * expressions, splits off any text, separator or decimal part, and passes each digit run to
 * Sõnadega, which picks a method by digit count. Miljardid, Miljonid and Tuhanded each convert
 * their lowest 9, 6 or 3 digits with the next smaller method, then run the remaining high digits
 * through Sajad and put them in front of a multiplier word. The int järg runs through every level:
 * 0 gives the plain form, while 1 and 2 pick entries from the lists.Järg2 or lists.Järg1 tables
 * together with matching suffixes.
 */
namespace silditaja
{
    public class numbers
    {
        /// <summary>
        /// Leiab numbrile vastava sõna tabelist Järg1
        /// </summary>
        /// <param name="s">Number, näiteks "5"</param>
        /// <returns>Numbri sõnaline vorm tabelist Järg1</returns>
        public static string LeiaJärg1(string s)
        {
            // Returns the entry stored under s in lists.Järg1, cast to string; it is reached
            // through järg 2 and also gives the digit form in front of inflected tens and
            // hundreds.
            return (string)lists.Järg1[s];
        }

        /// <summary>
        /// Leiab numbrile vastava sõna tabelist Järg2
        /// </summary>
        /// <param name="s">Number, näiteks "5"</param>
        /// <returns>Numbri sõnaline vorm tabelist Järg2</returns>
        public static string LeiaJärg2(string s)
        {
            // Same lookup in lists.Järg2, reached through järg 1.
            return (string)lists.Järg2[s];
        }

        /// <summary>
        /// Ühekohalised arvud
        /// </summary>
        /// <param name="s">Arv, näiteks "5"</param>
        /// <param name="järg">Järg</param>
        /// <returns>Arv sõnaliselt, näiteks "viis", kui järg 0</returns>
        public static string Ühed(string s, int järg)
        {
            string r = "";
            // The tables cross over here: järg 1 reads lists.Järg2 and järg 2 reads lists.Järg1,
            // while every other value, 0 included, goes to func.LeiaÜksik.
            if (järg == 1) {
                r = numbers.LeiaJärg2(s);
            } else { 
                if (järg == 2) {
                    r = numbers.LeiaJärg1(s);
                } else { r = func.LeiaÜksik(s); }
            }
            return r;
        }

        /// <summary>
        /// Kahekohalised arvud, näiteks "25"
        /// </summary>
        /// <param name="s">Arv, näiteks "25"</param>
        /// <param name="järg">Järg</param>
        /// <returns>Arv sõnaliselt, näiteks "kakskümmend viis", kui järg 0</returns>
        public static string Kümned(string s, int järg) {
            //kui kahekohaline arv vaid üheliseline
            if (s.Length < 2) {
                // A one-digit s is looked up the same way Ühed would do it, and the järg 0 case is
                // handed to Ühed itself.
                if (järg == 1) {
                    s = numbers.LeiaJärg2(s);
                } else { 
                    if (järg == 2) {
                        s = numbers.LeiaJärg1(s);
                    } else { s = numbers.Ühed(s, järg); }
                }
            } else if (s == "00") {
                    // A double zero adds no words, so in a group like "300" only the hundreds part
                    // remains.
                    s = "";
            } else if (s[0] == '0') {
                // A leading zero falls back to the single digit, so "07" becomes Ühed("7", järg).
                s = numbers.Ühed(s[1].ToString(), järg);
            } else if (s[0] == '1') {
                // Two-digit values starting with 1 are the teens; "10" has a fixed word for each
                // järg.
                if (s[1] == '0') {
                    if (järg == 1) {
                        s = "kümnes";
                    } else { 
                        if (järg == 2) {
                            s = "kümne";
                        } else { s = "kümme"; }
                    }
                } else { 
                    if (järg == 1) {
                        // Inflected teens build on the lists.Järg1 form of the ones digit, so "13"
                        // at järg 1 gives LeiaJärg1("3") + "teistkümnes", while at järg 0 it gives
                        // Ühed("3", 0) + "teist".
                        s = numbers.Ühed(s[1].ToString(), 2) + "teistkümnes";
                    } else { 
                        if (järg == 2) {
                            s = numbers.Ühed(s[1].ToString(), 2) + "teistkümne";
                        } else { 
                            s = numbers.Ühed(s[1].ToString(), järg) + "teist";

                        }
                    }
                }
            } else if (s[1] == '0') {
                if (järg == 1) {
                    // Round tens keep a trailing space after the suffix; for example "40" at järg
                    // 0 gives Ühed("4", 0) + "kümmend ". Number trims r in the branches that
                    // append text.
                    s = numbers.Ühed(s[0].ToString(), 2) + "kümnes ";
                } else { 
                    if (järg == 2) {
                        s = numbers.Ühed(s[0].ToString(), 2) + "kümne";
                    } else {
                        s = numbers.Ühed(s[0].ToString(), järg) + "kümmend ";
                    }
                }
            } else { 
                if (järg == 1) {
                    // For järg 1 and 2 the tens digit always takes the lists.Järg1 form and only
                    // the ones digit follows järg, so "25" at järg 1 gives LeiaJärg1("2") + "kümne
                    // " + LeiaJärg2("5").
                    s = numbers.Ühed(s[0].ToString(), 2) + "kümne " + numbers.Ühed(s[1].ToString(), järg);
                } else { 
                    if (järg == 2) {
                        s = numbers.Ühed(s[0].ToString(), 2) + "kümne " + numbers.Ühed(s[1].ToString(), järg);
                    } else {
                        // Plain form: "25" at järg 0 gives Ühed("2", 0) + "kümmend " + Ühed("5",
                        // 0).
                        s = numbers.Ühed(s[0].ToString(), järg) + "kümmend " + numbers.Ühed(s[1].ToString(), järg);
                    }
                }
            }
            return s;
        }

        /// <summary>
        /// Sajani arvud
        /// </summary>
        /// <param name="s">Number, näiteks "200"</param>
        /// <param name="TeiseNumbriSees">Teise numbri puhul läheb eessõna sisse</param>
        /// <param name="järg">Järg</param>
        /// <returns>Arv sõnaliselt, näiteks "kakssada", kui järg 0, TeiseNumbriSees = 0</returns>
        public static string Sajad(string s, int TeiseNumbriSees, int järg) {
            // Leading zeros are dropped one at a time for as long as func.RE matches, so Kümned
            // handles "045" as "45" and "007" as "7".
            while (func.RE(s, "^0[0-9]*$")) {s = s.Remove(0, 1); }
            if (s.Length < 3) {//kui sajast väiksem arv
                s = numbers.Kümned(s, järg);
            } else {
                string s1 = s[0].ToString();
                // The last two digits are converted with the same järg before the hundreds word is
                // chosen.
                string s2 = numbers.Kümned(s.Substring(1, 2), järg);
                if (s == "000") {
                    s = "";
                } else { 
                    if (s1 == "0") {//alakomponent
                        s = s2;
                    } else {
                        if (s1 == "1") {
                            // TeiseNumbriSees only matters when the hundreds digit is 1. Tuhanded
                            // passes 1 for its low group, so "1100" there yields "tuhat ükssada ",
                            // while Sõnadega passes 0, so "100" on its own yields "sada ".
                            if (TeiseNumbriSees > 0) {
                                if (järg > 0) {
                                    s = "ühesaja ";
                                } else { s = "ükssada "; }
                            } else { 
                                if (järg > 0) {
                                    s = "saja ";
                                } else { s = "sada "; }
                            }
                            s = s + s2;
                        } else { 
                            // Any järg above 0 takes the lists.Järg1 digit followed by "saja ";
                            // only järg 0 gives Ühed(s1, 0) + "sada ".
                            if (järg > 0) {
                                s = numbers.Ühed(s1, 2) + "saja " + s2;
                            } else { s = numbers.Ühed(s1, järg) + "sada " + s2; }
                        }
                    }
                }
            }
            return s;//tagastab stringi
        }

        /// <summary>
        /// Miljonini arvud
        /// </summary>
        /// <param name="s">Number, näiteks "5000"</param>
        /// <param name="järg">Järg</param>
        /// <returns>Arv sõnaliselt, näiteks "viis tuhat", kui järg 0</returns>
        public static string Tuhanded(string s, int järg)
        {
            // Needs at least three digits. Sõnadega calls it for 4 to 6 digits and Miljonid for
            // exactly 6.
            int pikkus = s.Length;
            string s2;
            // The lowest three digits become s2, converted with TeiseNumbriSees set to 1; whatever
            // is left of s is the count of thousands.
            s2 = numbers.Sajad(s.Substring((pikkus - 3), 3), 1, järg);
            s = s.Remove(pikkus - 3, 3);
            // Leading zeros of the thousands part are stripped, so "000123" from Miljonid leaves
            // nothing and the result is just s2.
            while (func.RE(s, "^0[0-9]*$")) { s = s.Remove(0, 1); }
            if (s == "") {
                s = s2;
            } else { 
                // A count of exactly 1 adds no number word, only "tuhat " or, for järg above 0,
                // "tuhande ".
                if (s == "1") {
                    if (järg > 0) {
                        s = "tuhande " + s2;
                    } else { s = "tuhat " + s2; }
                } else { 
                    if (järg > 0) {
                        // With any järg above 0, the count of thousands is always converted with
                        // järg 2.
                        s = numbers.Sajad(s, 0, 2) + " tuhande " + s2;
                    } else {
                        // Trace for "5000" at järg 0: s2 is Sajad("000", 1, 0) and s is "5", so
                        // the result is Sajad("5", 0, 0) + " tuhat " + s2.
                        s = numbers.Sajad(s, 0, järg) + " tuhat " + s2;
                    }
                }
            }
            return s;
        }

        /// <summary>
        /// Miljoni kaupa arvud
        /// </summary>
        /// <param name="s">Number, näiteks "1879000"</param>
        /// <param name="järg">Järg</param>
        /// <returns>Arv sõnaliselt, näiteks "üks miljon kaheksasada seitsekümmend üheksa tuhat"</returns>
        public static string Miljonid(string s, int järg)
        {
            // Needs at least six digits. Sõnadega sends 7 to 9 digits here and Miljardid sends
            // exactly 9.
            int pikkus = s.Length;
            string s2;
            // The lowest six digits go to Tuhanded as s2 and the rest counts millions, so
            // "1879000" splits into "879000" and "1".
            s2 = numbers.Tuhanded(s.Substring(pikkus - 6, 6), järg);
            s = s.Remove(pikkus - 6, 6);
            // Leading zeros are stripped, and if nothing is left, only s2 is returned.
            while (s.Length > 0 && s.Substring(0, 1) == "0") { s = s.Remove(0, 1); }
            if (s == "") {
                s = s2;
            } else { 
                // A count of 1 gives "üks miljon " whatever järg is. Larger counts are built by
                // Sajad, with järg 2 whenever järg is above 0.
                if (s == "1") {
                    s = "üks miljon " + s2;
                } else { 
                    if (järg > 0) {
                        s = numbers.Sajad(s, 0, 2) + " miljoni " + s2;
                    } else {
                        s = numbers.Sajad(s, 0, järg) + " miljonit " + s2;
                    }
                }
            }
            return s;
        }

        /// <summary>
        /// Miljardi kaupa suured arvud
        /// </summary>
        /// <param name="s">Number, näiteks "2500000000"</param>
        /// <param name="järg">Järg</param>
        /// <returns>Arv sõnaliselt, näiteks "kaks miljardit viissada miljonit", kui järg 0</returns>
        public static string Miljardid(string s, int järg) {
            // Used for 10 to 12 digits. The lowest nine go to Miljonid and the remaining one to
            // three digits count billions, so "2500000000" splits into "500000000" and "2".
            int pikkus = s.Length;
            string s2;
            s2 = numbers.Miljonid(s.Substring((pikkus - 9), 9), järg);
            s = s.Remove(pikkus - 9, 9);
            while (s.Substring(0, 1) == "0") { s = s.Remove(0, 1); }
            if (s == "") {
                s = s2;
            } else { 
                // As in Miljonid, a count of 1 gives "üks miljard " regardless of järg.
                if (s == "1") {
                    s = "üks miljard " + s2;
                } else { 
                    if (järg > 0) {
                        s = numbers.Sajad(s, 0, 2) + " miljardi " + s2;
                    } else {
                        s = numbers.Sajad(s, 0, järg) + " miljardit " + s2;
                    }
                }
            }
            return s;
        }

        /// <summary>
        /// Alamkomponentidest üles ehitatud arvud
        /// </summary>
        /// <param name="s">Number, näiteks "7455"</param>
        /// <param name="järg">Järg</param>
        /// <returns>Arv sõnaliselt, näiteks "seitse tuhat nelisada viiskümmend viis", kui järg 0</returns>
        public static string Sõnadega(string s, int järg)
        {
            int pikkus = s.Length;
            // A digit string with a leading zero, such as "05", is not read as a number and goes
            // to func.LaseÕhku. Otherwise the digit count picks the method, and 13 or more digits
            // also go to func.LaseÕhku.
            if (func.RE(s, "^0+")) {
                s = func.LaseÕhku(s);
            } else if (pikkus == 1) {
                s = numbers.Ühed(s, järg);
            } else if (pikkus == 2) {
                s = numbers.Kümned(s, järg);
            } else if (pikkus == 3) {
                s = numbers.Sajad(s, 0, järg);
            } else if (pikkus < 7) {
                s = numbers.Tuhanded(s, järg);
            } else if (pikkus < 10) {
                s = numbers.Miljonid(s, järg);
            } else if (pikkus < 13) {
                s = numbers.Miljardid(s, järg);
            } else { s = func.LaseÕhku(s); }
            return s;
        }

        /// <summary>
        /// Numbrite sõnaliseks teisendamisega tegelev funktsioon
        /// </summary>
        /// <param name="s">Teisendamist ootav number</param>
        /// <returns>Numbri sõnaline esitus, näiteks "1935" puhul "tuhat üheksasada kolmkümmend viis"</returns>
        public static string Number(string s)
        {
            string r = "";
            // Dots become commas first, so "3.5" takes the decimal branch and "5." takes the
            // trailing-comma branch with järg 1.
            s = s.Replace(".", ",");
            if (func.RE(s, "^" + func.tähed + "+[0-9]+$")) {//tekst ees, number taga
                // func.RE_pos gives the end of the leading match, which is used as the split
                // point. The text prefix is kept, followed by a space and the digits in plain
                // form.
                int pos = func.RE_pos(s, "^" + func.tähed + "+");
                r = r + s.Substring(0, pos) + " ";
                s = s.Remove(0, pos);
                r = r + numbers.Sõnadega(s, 0);
            } else if (func.RE(s, "^[0-9]+" + func.tähed + "+$")) {//number ees, tekst taga
                // Digits followed by text: the digits are converted with järg 2 and trimmed, and
                // the text is appended with no space in between.
                int pos = func.RE_pos(s, "^[0-9]+");
                r = r + s.Substring(0, pos);
                r = numbers.Sõnadega(r, 2);
                s = s.Remove(0, pos);
                r = r.Trim() + s;
            } else if (func.RE(s, "^[0-9]+\\-" + func.tähed + "+$")) {//number ees ja tekst sidekriipsuga taga
                // Same as the branch above, but pos + 1 also removes the hyphen.
                int pos = func.RE_pos(s, "^[0-9]+");
                r = r + s.Substring(0, pos);
                r = numbers.Sõnadega(r, 2);
                s = s.Remove(0, pos + 1);
                r = r.Trim() + s;
            } else if (func.RE(s, "^[0-9]+,[0-9]+$")) {//komaga number
                // Decimal example: "3,25" gives Sõnadega("3", 0) + " koma " + Sõnadega("25", 0).
                // More than three decimal digits go to func.LaseÕhku, and a decimal part with a
                // leading zero, such as "05", also reaches func.LaseÕhku through Sõnadega.
                int pos = func.RE_pos(s, "^[0-9]+");
                r = r + s.Substring(0, pos);
                r = numbers.Sõnadega(r, 0);
                s = s.Remove(0, pos + 1);
                if (s.Length > 3) {
                    s = func.LaseÕhku(s);
                } else { 
                    s = numbers.Sõnadega(s, 0); 
                }
                r = r + " koma " + s;
            } else if (func.RE(s, "^[0-9]+:[0-9]+$")) {//kooloniga numbripaar
                // Two numbers around a colon are each converted in plain form and joined with "
                // kuni ".
                int pos = func.RE_pos(s, "^[0-9]+");
                r = r + s.Substring(0, pos);
                r = numbers.Sõnadega(r, 0);
                s = s.Remove(0, pos + 1);
                s = numbers.Sõnadega(s, 0);
                r = r + " kuni " + s;
            } else if (func.RE(s, "^[0-9]+\\-[0-9]+$")) {
                // Two numbers around a hyphen are each converted in plain form and joined with ",
                // ".
                int pos = func.RE_pos(s, "^[0-9]+");
                r = r + s.Substring(0, pos);
                r = numbers.Sõnadega(r, 0);
                s = s.Remove(0, pos + 1);
                s = numbers.Sõnadega(s, 0);
                r = r + ", " + s;
            } else if (func.RE(s, "^[0-9]+$")) {//ainult number
                r = numbers.Sõnadega(s, 0);
            } else if (func.RE(s, "^[0-9]+,$")) {//koma lõpus
                // The trailing comma is removed and the digits are converted with järg 1.
                s = s.Remove(s.Length - 1, 1);
                r = numbers.Sõnadega(s, 1);
            } else { r = func.LaseÕhku(s); }
            return r;
        }
    }
}
