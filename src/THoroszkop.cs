/*
 * Abstract base for horoscope generators. It stores a birth date and leaves producing the text to
 * subclasses through GetHoroszkop. Its virtual GetCsillagjegy maps the date to a Hungarian zodiac
 * sign name using only the month and day. Subclasses may override it to rename the signs while
 * reusing the stored date. Callers set SzuletesiDatum before asking for a horoscope.
 */
using System;

namespace Horrorszkop
{
    public abstract class THoroszkop
    {
        /// <summary>
        /// Backing field for SzuletesiDatum. The property stores any DateTime unchanged, because
        /// the year and time of day are never read here.
        /// </summary>
        private DateTime szuletesiDatum;

        /// <summary>
        /// Itt lehet beállítani a vagy lekérdezni a személy születési dátumát
        /// </summary>
        public DateTime SzuletesiDatum
        {
            get { return szuletesiDatum; }
            set { szuletesiDatum = value; }
        }

        /// <summary>
        /// Konstruktor az osztályhoz
        /// Alapértelmezetten egy 1900.01.01-es születési dátummal nyitja meg 
        /// </summary>
        public THoroszkop()
        {
            // Default date, so the object is usable before a date is set. 1 January falls on or
            // before the 19th, so GetCsillagjegy then returns "Bak".
            SzuletesiDatum = new DateTime(1900, 1, 1);
        }
        /// <summary>
        /// Abstract metódus, vár egy személyre szabott horoszkópot adó stringet
        /// </summary>
        public abstract string GetHoroszkop();
        /// <summary>
        /// Visszaadja egy személy csillagjegyét a születési dátumától függően
        /// </summary>
        protected virtual string GetCsillagjegy()
        {
            int honap = this.SzuletesiDatum.Month;
            int nap = this.SzuletesiDatum.Day;

            string csillagjegy = "";
            // Each month has one cutoff day. Days up to and including it belong to the sign that
            // began in the previous month, and later days to the next sign. For example, 20 March
            // gives "Halak" and 21 March gives "Kos". December after the 21st wraps back to "Bak",
            // which also covers 1 to 19 January.
            switch (honap)
            {
                case 1:
                    if (nap <= 19)
                        csillagjegy = "Bak";
                    else
                        csillagjegy = "Vízöntő";
                    break;
                case 2:
                    if (nap <= 18)
                        csillagjegy = "Vízöntő";
                    else
                        csillagjegy = "Halak";
                    break;
                case 3:
                    if (nap <= 20)
                        csillagjegy = "Halak";
                    else
                        csillagjegy = "Kos";
                    break;
                case 4:
                    if (nap <= 19)
                        csillagjegy = "Kos";
                    else
                        csillagjegy = "Bika";
                    break;
                case 5:
                    if (nap <= 20)
                        csillagjegy = "Bika";
                    else
                        csillagjegy = "Ikrek";
                    break;
                case 6:
                    if (nap <= 21)
                        csillagjegy = "Ikrek";
                    else
                        csillagjegy = "Rák";
                    break;
                case 7:
                    if (nap <= 22)
                        csillagjegy = "Rák";
                    else
                        csillagjegy = "Oroszlán";
                    break;
                case 8:
                    if (nap <= 22)
                        csillagjegy = "Oroszlán";
                    else
                        csillagjegy = "Szűz";
                    break;
                case 9:
                    if (nap <= 22)
                        csillagjegy = "Szűz";
                    else
                        csillagjegy = "Mérleg";
                    break;
                case 10:
                    if (nap <= 22)
                        csillagjegy = "Mérleg";
                    else
                        csillagjegy = "Skorpió";
                    break;
                case 11:
                    if (nap <= 21)
                        csillagjegy = "Skorpió";
                    else
                        csillagjegy = "Nyilas";
                    break;
                case 12:
                    if (nap <= 21)
                        csillagjegy = "Nyilas";
                    else
                        csillagjegy = "Bak";
                    break;
                // DateTime.Month is always 1 to 12, so this branch is not reached; if it were, it
                // would yield an empty sign.
                default:
                    csillagjegy = "";
                    break;
            }

            return csillagjegy;
        }
    }
}
