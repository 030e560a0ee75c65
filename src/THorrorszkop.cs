/*
 * Produces a mock horror-themed horoscope. The birth date picks a monster "sign", and every other
 * phrase is drawn at random from Adatbazis, with Nyelvtan.Nevelo adding the Hungarian definite
 * article where a drawn word needs one. GetCsillagjegy overrides the base mapping with the same
 * cutoff days but monster names. GetHoroszkop assembles the greeting and sentences in a
 * StringBuilder. Only the greeting depends on the date, so repeated calls for one date give
 * different texts.
 */
using System;
using System.Linq;
using System.Text;

namespace Horrorszkop
{
    public class THorrorszkop : THoroszkop
    {
        private Random rnd = new Random();

        /// <returns>A személy csillagjegyét</returns>
        protected override  string GetCsillagjegy()
        {
            int honap = this.SzuletesiDatum.Month;
            int nap = this.SzuletesiDatum.Day;

            string csillagjegy = "";
            // The cutoffs are the same as in the base class, so each monster replaces exactly one
            // zodiac sign. "Vérfarkas" takes the place of "Bak" and spans the year end, covering
            // 22 December through 19 January. For example, 22 July gives "Múmia" and 23 July gives
            // "Szellemsárkány".
            switch (honap)
            {
                case 1:
                    if (nap <= 19)
                        csillagjegy = "Vérfarkas";
                    else
                        csillagjegy = "Zombi";
                    break;
                case 2:
                    if (nap <= 18)
                        csillagjegy = "Zombi";
                    else
                        csillagjegy = "Csontváz";
                    break;
                case 3:
                    if (nap <= 20)
                        csillagjegy = "Csontváz";
                    else
                        csillagjegy = "Vámpír";
                    break;
                case 4:
                    if (nap <= 19)
                        csillagjegy = "Vámpír";
                    else
                        csillagjegy = "Lich";
                    break;
                case 5:
                    if (nap <= 20)
                        csillagjegy = "Lich";
                    else
                        csillagjegy = "Kísértet";
                    break;
                case 6:
                    if (nap <= 21)
                        csillagjegy = "Kísértet";
                    else
                        csillagjegy = "Múmia";
                    break;
                case 7:
                    if (nap <= 22)
                        csillagjegy = "Múmia";
                    else
                        csillagjegy = "Szellemsárkány";
                    break;
                case 8:
                    if (nap <= 22)
                        csillagjegy = "Szellemsárkány";
                    else
                        csillagjegy = "Lidérc";
                    break;
                case 9:
                    if (nap <= 22)
                        csillagjegy = "Lidérc";
                    else
                        csillagjegy = "Ghoul";
                    break;
                case 10:
                    if (nap <= 22)
                        csillagjegy = "Ghoul";
                    else
                        csillagjegy = "Temetőlidérc";
                    break;
                case 11:
                    if (nap <= 21)
                        csillagjegy = "Temetőlidérc";
                    else
                        csillagjegy = "Mutáns zombi";
                    break;
                case 12:
                    if (nap <= 21)
                        csillagjegy = "Mutáns zombi";
                    else
                        csillagjegy = "Vérfarkas";
                    break;
                default:
                    csillagjegy = "";
                    break;
            }

            return csillagjegy;
        }
        /// <summary>
        /// Visszaadja egy olvasó horrorszkópját, ami az adatbázisból jön 
        /// és a személy születési dátumát veszi
        /// </summary>
        public override  string GetHoroszkop()
        {
            StringBuilder sb = new StringBuilder();

            // GetCsillagjegy is virtual, so this call reaches the monster override above rather
            // than the base zodiac names.
            sb.Append("Kedves " + this.GetCsillagjegy() + "!" + Environment.NewLine + Environment.NewLine);
            // The indefinite article "egy" never changes form, so no Nevelo call is needed here.
            // The adjective and the creature are drawn separately and can combine freely.
            sb.Append(@"A mai napon találkozni fog egy "+Adatbazis.GetJelzo()+" "+Adatbazis.GetTalalkozoval()+" "); 
            sb.Append(Nyelvtan.Nevelo(Adatbazis.GetHelyben()) +". ");
            sb.Append(@"Ezért jobban teszi, ha egy " + Adatbazis.GetFegyverrel() + " kezében indul el otthonról. "+Environment.NewLine);
            // Nevelo receives the adjective and profession joined, so the article follows the
            // adjective's first letter: "őrült" plus "papoktól" gives "az őrült papoktól".
            sb.Append(@"Óvakodjon "+Nyelvtan.Nevelo(Adatbazis.GetJelzo()+" "+Adatbazis.GetFoglalkozastol())+", lehet, hogy a vesztére törnek!"+Environment.NewLine);
            sb.Append(@"Munkahelyén már régóta követik "+Nyelvtan.Nevelo(Adatbazis.GetEroszakSzervezet())+" "+Adatbazis.GetSameszai()+", ");
            sb.Append(@"ha nem viselkedik elég körültekintően, lehet, hogy " + Adatbazis.GetEroszakosCselekedet() + " Önt." + Environment.NewLine);
            sb.Append(@"Mostanában nem érzi jól magát. Lehet, hogy utolérte "+ Nyelvtan.Nevelo(Adatbazis.GetBetegseg()) +"." + Environment.NewLine + Environment.NewLine);
            sb.Append(@"Szép napot kívánunk!" + Environment.NewLine);


            // The text ends with one line break after the closing wish. Each call builds a fresh
            // string from new draws.
            return sb.ToString();
        }
    }
}
