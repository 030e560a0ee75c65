using System;
using System.Linq;

namespace Horrorszkop
{
    public enum Kezdobetu
    { 
        Nagy = 0,
        Kicsi = 1
    }
    /// <summary>
    /// Ez az osztály tartalmazza, ami a szavak esetén a nyelvtani dolgokért libeg
    /// </summary>
    public static class Nyelvtan
    {
        /// <summary>
        /// Megadott szóhoz odateszi a névelőt egy vizsgálat alapján. 
        /// ha mássalhangzóval kezdődik, akkor a kezdőbetű az paraméterként van megadva
        /// ha magánhangzóval, akkor az Az, vagy az kerül elé, attól függően, hogy nagy, vagy
        /// kis betű van-e megadva kezdőbetű paraméterként
        /// </summary>
        /// <param name="szo">a szó, amihez a névelőt hozzá akarjuk rakni</param>
        /// <param name="kb">van-e a kezdőbetű nagy vagy kis kezdőbetűs </param>
        public static string Nevelo(string szo, Kezdobetu kb)
        {
            // Null and empty input both return an empty string with no article, so callers that
            // concatenate the result get nothing rather than a lone "a".
            if (szo != null && szo.Length > 0)
            {
                string MagHangzok = "aáeéiíoóöőuúüű";
                string Nevelo = "";
                // Only the first character is tested, lowered so that capitalised words such as
                // "Ebola" still get "az". A word starting with a digit or a consonant letter takes
                // "a"/"A".
                if (MagHangzok.Contains(szo[0].ToString().ToLower()))
                {
                
                    // Nagy gives the sentence-initial capitalised article; only the article's case
                    // changes, the word itself is returned unchanged.
                    if (kb == Kezdobetu.Nagy)
                        Nevelo = "Az";
                    else
                        Nevelo = "az";

                }
                else
                {
                    if (kb == Kezdobetu.Nagy)
                        Nevelo = "A";
                    else
                        Nevelo = "a";
                }

                // Example: "influenza" with Kicsi gives "az influenza"; "KGB" with Nagy gives "A
                // KGB".
                return Nevelo + " " + szo;
            }
            else
                return "";
        }
        /// <summary>
        /// Megadott szóhoz odateszi a névelőt egy vizsgálat alapján. Alapértelmezetten a kisbetűs névelő lesz odatéve
        /// </summary>
        /// <param name="szo">a szó, amihez a névelőt hozzá akarjuk rakni</param>
        public static string Nevelo(string szo)
        {
            return Nevelo(szo, Kezdobetu.Kicsi);
        }

    }
}
