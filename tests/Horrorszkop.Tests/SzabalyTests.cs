/*
 * Checks both sign tables one day at a time, and the article helper word by word. THorrorszkop's
 * first line names one table's sign for a birth date, and a small subclass returns GetCsillagjegy
 * through GetHoroszkop so the other table is read the same way. Each row gives a month's last day
 * for one sign; the next day must already give the next sign, so both edges of every cutoff are
 * tested. The year 1990 is used throughout; it is not a leap year, and every cutoff plus one is a
 * valid date.
 */
using System;
using Xunit;

namespace Horrorszkop.Tests
{
    /// <summary>The rules the horrorscope rests on: the month cutoffs of both sign tables and the article.</summary>
    public class SzabalyTests
    {
        /// <summary>Keeps THoroszkop's own GetCsillagjegy, as a subclass that does not override it gets it.</summary>
        private class Horoszkop : THoroszkop
        {
            /// <summary>
            /// Returns only the sign name, so a test can compare it as a whole.
            /// </summary>
            public override string GetHoroszkop()
            {
                return GetCsillagjegy();
            }
        }

        [Theory]
        [InlineData(1, 19, "Vérfarkas", "Zombi")]
        [InlineData(2, 18, "Zombi", "Csontváz")]
        [InlineData(3, 20, "Csontváz", "Vámpír")]
        [InlineData(4, 19, "Vámpír", "Lich")]
        [InlineData(5, 20, "Lich", "Kísértet")]
        [InlineData(6, 21, "Kísértet", "Múmia")]
        [InlineData(7, 22, "Múmia", "Szellemsárkány")]
        [InlineData(8, 22, "Szellemsárkány", "Lidérc")]
        [InlineData(9, 22, "Lidérc", "Ghoul")]
        [InlineData(10, 22, "Ghoul", "Temetőlidérc")]
        [InlineData(11, 21, "Temetőlidérc", "Mutáns zombi")]
        [InlineData(12, 21, "Mutáns zombi", "Vérfarkas")]
        public void SzornyAHonapHatarnapjanEsUtana(int honap, int hatarnap, string ig, string utana)
        {
            // Checking the cutoff day and the day after means a cutoff moved by one in either
            // direction fails.
            Assert.Equal(ig, ElsoSor(honap, hatarnap));
            Assert.Equal(utana, ElsoSor(honap, hatarnap + 1));
        }

        private static string ElsoSor(int honap, int nap)
        {
            THorrorszkop horrorszkop = new THorrorszkop();
            horrorszkop.SzuletesiDatum = new DateTime(1990, honap, nap);
            // Only the greeting line, before the first line break, is kept.
            string elsoSor = horrorszkop.GetHoroszkop().Split(Environment.NewLine)[0];
            // Strips "Kedves " and the "!": for "Kedves Zombi!", 13 characters long, Substring(7,
            // 13 - 8) gives "Zombi".
            return elsoSor.Substring("Kedves ".Length, elsoSor.Length - "Kedves !".Length);
        }

        [Theory]
        [InlineData(1, 19, "Bak", "Vízöntő")]
        [InlineData(2, 18, "Vízöntő", "Halak")]
        [InlineData(3, 20, "Halak", "Kos")]
        [InlineData(4, 19, "Kos", "Bika")]
        [InlineData(5, 20, "Bika", "Ikrek")]
        [InlineData(6, 21, "Ikrek", "Rák")]
        [InlineData(7, 22, "Rák", "Oroszlán")]
        [InlineData(8, 22, "Oroszlán", "Szűz")]
        [InlineData(9, 22, "Szűz", "Mérleg")]
        [InlineData(10, 22, "Mérleg", "Skorpió")]
        [InlineData(11, 21, "Skorpió", "Nyilas")]
        [InlineData(12, 21, "Nyilas", "Bak")]
        public void CsillagjegyAHonapHatarnapjanEsUtana(int honap, int hatarnap, string ig, string utana)
        {
            Horoszkop horoszkop = new Horoszkop();
            horoszkop.SzuletesiDatum = new DateTime(1990, honap, hatarnap);
            // The same object is reused, so the second assertion expects a new SzuletesiDatum to
            // change the result.
            Assert.Equal(ig, horoszkop.GetHoroszkop());
            horoszkop.SzuletesiDatum = new DateTime(1990, honap, hatarnap + 1);
            Assert.Equal(utana, horoszkop.GetHoroszkop());
        }

        [Theory]
        [InlineData("influenza", Kezdobetu.Kicsi, "az influenza")]
        [InlineData("ótvar", Kezdobetu.Kicsi, "az ótvar")]
        [InlineData("Ebola", Kezdobetu.Kicsi, "az Ebola")]
        [InlineData("lepra", Kezdobetu.Kicsi, "a lepra")]
        [InlineData("45-ös Magnummal", Kezdobetu.Kicsi, "a 45-ös Magnummal")]
        [InlineData("árnyékkormány", Kezdobetu.Nagy, "Az árnyékkormány")]
        [InlineData("KGB", Kezdobetu.Nagy, "A KGB")]
        [InlineData("üszkösödés", null, "az üszkösödés")]
        [InlineData("TBC", null, "a TBC")]
        [InlineData(null, Kezdobetu.Kicsi, "")]
        [InlineData("", Kezdobetu.Nagy, "")]
        public void Nevelo(string szo, Kezdobetu? kb, string vart)
        {
            // A null kb calls the one-argument overload, which the rows expect to give a
            // lower-case article; words starting with i, ó, E or ü take "az", a digit or other
            // letter takes "a", and a null or empty word gives an empty string.
            Assert.Equal(vart, kb.HasValue ? Nyelvtan.Nevelo(szo, kb.Value) : Nyelvtan.Nevelo(szo));
        }
    }
}
