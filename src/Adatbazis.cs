/*
 * Holds fixed Hungarian word lists, each already inflected for the one slot it fills in the
 * generated text, plus a single shared random generator. Every public getter draws one entry
 * uniformly from its own array using that generator, so the getters keep no state apart from the
 * generator's sequence. THorrorszkop.GetHoroszkop calls them while building each text, putting
 * instrumental forms after "egy", place forms after an article from Nyelvtan.Nevelo, and so on.
 * The arrays are private and are only read here, so a list can be edited as long as each new entry
 * keeps the inflection of its neighbours.
 */
using System;

namespace Horrorszkop
{
    /// <summary>
    /// Ez a statikus osztály tartalma a horrorszkóp generálásához szükséges adatait.
    /// </summary>
    public static class Adatbazis
    {
        /// <summary>
        /// One generator is shared by every getter and created once by its default constructor.
        /// Consecutive getter calls consume its sequence in turn, so the order in which
        /// GetHoroszkop calls them decides which draw each slot receives. Creating it with a fixed
        /// seed would make the output repeatable.
        /// </summary>
        private static Random rnd = new Random();

        /// <summary>
        /// Egy stringtömb, amibe a velük való találkozások szerepelnek és ezekből sorsol
        /// </summary>
        private static string[] Talalkozoval = new string[] { 
        "alkimistával",
        "árnnyal",
        "árnyékkal",
        "betolakodóval",
        "boszorkánnyal",
        "cimbalmossal",
        "csáppal",
        "csontvázzal",
        "dologgal",
        "élőhalottal",
        "gorillával",
        "halálkommandóval",
        "halálosztaggal",
        "halottal",
        "hegedűssel",
        "hullával",
        "jetivel",
        "kémmel",
        "kiborggal",
        "kísértettel",
        "kivégzőosztaggal",
        "kutyával",
        "lelkésszel",
        "lidérccel",
        "macskával",
        "majommal",
        "múmiával",
        "mutánssal",
        "német tudóssal",
        "orvlövésszel",
        "öregemberrel",
        "patkánnyal",
        "rémmel",
        "rettenettel",
        "rohamosztagossal",
        "sintérrel",
        "sírrablóval",
        "skót dudással",
        "szellemmel",
        "szörnyeteggel",
        "terminátorral",
        "tömeggyilkossal",
        "tudóssal",
        "vámpírral",
        "vérfarkassal",
    "zombival"
    };

        /// <summary>
        /// Ez a tömb tartalmazza a szó elé beillesztett jelzőket
        /// </summary>
        private static string[] Jelzok = new string[] { "agymosott",
        "agyrohasztó",
        "barlangi",
        "birodalmi",
        "borzalmas",
        "bosszúálló",
        "brutális",
        "bűzlő",
        "cigarettás",
        "ciklopi",
        "dögletes",
        "elátkozott",
        "elmebeteg",
        "eszelős",
        "eszement",
        "fékevesztett",
        "félszemű",
        "gigantikus",
        "gonosz",
        "habzó szájú",
        "halott",
        "hideg",
        "idegen",
        "indián",
        "kancsal",
        "késdobáló",
        "kidülledt szemű",
        "ködös",
        "láncfűrészes",
        "lidérces",
        "lopakodó",
        "megnevezhetetlen",
        "mélyűri",
        "mutáns",
        "névtelen",
        "nukleáris",
        "nyálkás",
        "osonó",
        "őrjöngő",
        "őrült",
        "ősi",
        "páncélozott",
        "pusztító",
        "rángatózó",
        "rémséges",
        "részeges",
        "rettenetes",
        "rituális",
        "rothadó",
        "sánta",
        "síri",
        "sötét",
        "sugárzó",
        "szíriuszi",
        "szörnyű",
        "szürke",
        "tébolyult",
        "temetetlen",
        "temetői",
        "tomboló",
        "vegyi",
        "végzetes",
        "vén",
        "véres",
        "vérivó",
        "vérszívó",
    "veszett"};

        /// <summary>
        /// Ez a tömb tartalmazza a helyszíneket, ahol a horrorszkóp jelenik
        /// </summary>
        private static string[] Helyekben = new string[] { 
        "akkumulátortemetőben",
        "azbesztpalagyárban",
        "bányában",
        "barlangban",
        "boltban",
        "boncasztalon",
        "boncteremben",
        "csatornában",
        "dögtelepen",
        "elmegyógyintézetben",
        "falon",
        "házban",
        "hegyen",
        "katakombában",
        "kocsmában",
        "kriptában",
        "ködben",
        "kútban",
        "mélyben",
        "munkahelyen",
        "moziban",
        "múzeumban",
        "sírban",
        "talponállóban",
        "temetőben",
        "templomban",
        "teszkóban",
        "tömegsírban",
        "utcán",
    "városban"};

        /// <summary>
        /// Ez a tömb tartalmazza a fegyvereket, amikkel a személy kimegy a helyszínre, ahol a horrorszkóp jelenik
        /// </summary>
        private static string[]Fegyverekkel = new string[] { 
        "45-ös Magnummal",
        "baltával",
        "baseballütővel",
        "csavarhúzóval",
        "csőkulccsal",
        "doronggal",
        "duplacsövű puskával",
        "fejszével",
        "féltéglával",
        "feszítővassal",
        "forgópisztollyal",
        "franciakulccsal",
        "gépkarabéllyal",
        "géppisztollyal",
        "golyószóróval",
        "göcsörtös bunkósbottal",
        "gyalogsági ásóval",
        "hosszú késsel",
        "hosszú szuronnyal",
        "Kalasnyikovval",
        "karddal",
        "kézigránáttal",
        "kiegyenesített kaszával",
        "konyhakéssel",
        "kovás puskával",
        "kőtörő kalapáccsal",
        "krikettütővel",
        "kurblivassal",
        "láncfűrésszel",
        "láncos buzogánnyal",
        "lángszóróval",
        "lovagi pallossal",
        "második világháborús bajonettel",
        "nehéz csákánnyal",
        "nehézgéppuskával",
        "pájszerrel",
        "permetleves lándzsával",
        "plazmafegyverrel",
        "radiátorcsővel",
        "rakétavetővel",
        "repeszgránáttal",
        "rozsdás vascsővel",
        "RPG-vel",
        "shotgunnal",
        "skalárfegyverrel",
        "szögekkel kivert cséphadaróval",
        "szöges buzogánnyal",
        "taktikai atomgránáttal",
        "vadászpuskával",
        "vascsővel",
    "viperával"};

        /// <summary>
        /// Ez a tömb tartalmazza a foglalkozásokat, amiktól a vesztére törnek még jobban
        /// </summary>
        private static string[] Foglalkozasoktol = new string[] { 
        "antikváriusoktól",
        "antropológusoktól",
        "autószerelőktől",
        "bányászoktól",
        "bicikliőröktől",
        "biztonsági őröktől",
        "bolti eladóktól",
        "éjjeliőröktől",
        "erdészektől",
        "farmerektől",
        "gombaszakértőktől",
        "gyepmesterektől",
        "hegesztőktől",
        "hurrikánkineziológusoktól",
        "kazánfűtőktől",
        "kazánkovácsoktól",
        "kémektől",
        "kertészektől",
        "könyvelőktől",
        "koporsókészítőktől",
        "kis szürkéktől",
        "kórboncnokoktól",
        "könyvtárosoktól",
        "körzeti megbízottaktól",
        "körzeti orvosoktól",
        "lelkészektől",
        "levéltárosoktól",
        "logopédusoktól",
        "magánnyomozóktól",
        "meteorológusoktól",
        "muzeológusoktól",
        "nyugalmazott ezredesektől",
        "nyugalmazott őrnagyoktól",
        "őstermelőktől",
        "papoktól",
        "parkőröktől",
        "patikusoktól",
        "pékektől",
        "politológusoktól",
        "portásoktól",
        "postásoktól",
        "programozóktól",
        "pszichológusoktól",
        "régészektől",
        "rohamosztagosoktól",
        "sírásóktól",
        "szociológusoktól",
        "tanároktól",
        "targoncásoktól",
        "tarlófelelősöktől",
        "téemkásoktól",
        "tehenészektől",
        "traktorosoktól",
        "ufonautáktól",
        "újságíróktól",
        "ügyvédektől",
        "vasutasoktól",
        "zugfirkászoktól",
    "zugügyvédektől"};

        /// <summary>
        /// Ez a tömb tartalmazza az erőszak szervezeteket, akik miatt a vesztére törnek
        /// </summary>
        private static string[]EroszakSzervezetek = new string[] { 
        "árnyékkormány",
        "Bilderberg-csoport",
        "Birodalom",
        "CIA",
        "Császári Gárda",
        "Delta Force",
        "ejtőernyős hadosztály",
        "elhárítás",
        "FBI",
        "FEMA",
        "Fletó",
        "Gestanyó",
        "Gestapo",
        "haditengerészet",
        "hadsereg",
        "hírszerzés",
        "járványügyi hivatal",
        "KGB",
        "légierő",
        "lovasrendőrség",
        "maffia",
        "Majestic 12",
        "Megyó",
        "milícia",
        "Mókus őrs",
        "Moszad",
        "nagy Imhotep",
        "NASA",
        "NATO",
        "Navy Seals",
        "Nemzeti Gárda",
        "Parti Őrség",
        "postafelügyelet",
        "rendőrség",
        "seriff",
        "Skynet",
        "SWAT",
        "Szindikátus",
        "tengerészgyalogság",
        "titkosszolgálat",
        "űrgyalogság",
    "Vatikán"};

        /// <summary>
        /// Ez a tömb tartalmazza a személyen elkövethető erőszakos cselekedetek
        /// </summary>
        private static string[]EroszakosCselekedetek = new string[] {
        "a mocsárba lökik",
        "baseballütővel szétverik",
        "beszervezik",
        "dezintegrálják",
        "egy sortűzzel megállítják",
        "eladják ócskavasnak",
        "elhurcolják",
        "elteleportálják egy fekete lyukba",
        "felgyújtják",
        "felrobbantják",
        "géppuskával szétlyuggatják",
        "hamuvá égetik",
        "kalapáccsal szétverik",
        "kiöntik betonnal",
        "körülmetélik",
        "lángszóróval szétégetik",
        "legéppuskázzák",
        "legurítják a hegyről",
        "leszúrják egy kiegyenesített kaszával",
        "megcsonkítják",
        "megfertőzik",
        "RPG-vel kilövik",
        "szétdikházzák",
        "szétlövik egy helikopterről",
        "szétütik egy cséphadaróval",
        "szétverik lánccal",
        "szitává lövik",
    "vascsővel szétütik"};

        /// <summary>
        /// ebből kerülnek ki a személyre szabott horrorszkópban a fenti szervezetek árnyalásai
        /// </summary>
        private static string[] Sameszai = new string[] { 
        "ágyasai",
        "androidjai",
        "bérencei",
        "bérgyilkosai",
        "csatlósai",
        "droidjai",
        "élőholtjai",
        "emberei",
        "fejvadászai",
        "gólemjei",
        "kémelhárítói",
        "kémszondái",
        "kiborgjai",
        "kommandósai",
        "robotjai",
        "rohamosztagosai",
        "sameszai",
        "szolgái",
        "talpnyalói",
        "tányérnyalói",
    "ügynökei"};

        /// <summary>
        /// ezeket a betegségeket iktatjuk bele a horrorszkópba
        /// </summary>
        private static string[] Betegsegek = new string[] {
        "agyhalál",
        "álomkór",
        "angolkór",
        "bubópestis",
        "csontszú",
        "döghalál",
        "Ebola",
        "fogszuvasodás",
        "golyva",
        "gümőkór",
        "hantavírus",
        "hastífusz",
        "influenza",
        "kiütéses tífusz",
        "kolera",
        "lépfene",
        "lepra",
        "madárinfluenza",
        "malária",
        "mocsárláz",
        "nagyothallás",
        "ótvar",
        "övsömör",
        "papagájkór",
        "Q-láz",
        "ragyás kiütés",
        "rothadás",
        "sárgaláz",
        "spanyolnátha",
        "szamárköhögés",
        "szemtengelyferdülés",
        "szifilisz",
        "színtévesztés",
        "szomnambulizmus",
        "TBC",
        "tífusz",
        "üszkösödés",
        "takonykór",
        "tömlőférgesség",
        "veszettség",
    "zombikór"};

        /// <summary>
        /// Visszaadja véletlenszerűen a talkozoval tömbből kiválasztott szót
        /// </summary>
        public static string GetTalalkozoval()
        {
            // Next(n) returns 0 through n-1, so the index is always valid; for an array of 40
            // entries Next(40) yields 0 to 39, each equally likely. The entry is in the
            // instrumental case and is read after "találkozni fog egy" and an adjective from
            // GetJelzo. An empty array would make Next(0) return 0 and the indexing throw.
            return Talalkozoval[rnd.Next(Talalkozoval.Length)];
        }

        /// <summary>
        /// Visszaadja véletlenszerűen a Jelzok tömbből kiválasztott szót
        /// </summary>
        public static string GetJelzo()
        {
            // Same uniform draw over Jelzok. GetHoroszkop calls this twice, once for the creature
            // and once for the profession. The two draws are independent, so both sentences may
            // get the same adjective. Nevelo looks at the first letter of adjective plus
            // profession, so the adjective drawn here decides between "a" and "az": "őrült" gives
            // "az őrült".
            return Jelzok[rnd.Next(Jelzok.Length)];
        }

        /// <summary>
        /// Visszaadja véletlenszerűen a Helyekben tömbből kiválasztott szót
        /// </summary>
        public static string GetHelyben()
        {
            // Uniform draw from the place list. Entries are in locative forms such as "temetőben"
            // or "utcán" and carry no article. GetHoroszkop passes the result through
            // Nyelvtan.Nevelo, which prefixes "a" or "az" by the first letter, so "utcán" becomes
            // "az utcán" and "temetőben" becomes "a temetőben". Each entry must start with the
            // letter whose sound decides the article.
            return Helyekben[rnd.Next(Helyekben.Length)];
        }

        /// <summary>
        /// Visszaadja véletlenszerűen a Fegyverekkel tömbből kiválasztott szót
        /// </summary>
        public static string GetFegyverrel()
        {
            // Uniform draw from the weapon list, inserted between "egy" and "kezében" with no
            // article logic. Entries may therefore start with a digit or a capital letter, as
            // "45-ös Magnummal" does. Each entry is in the instrumental case to fit that phrase.
            return Fegyverekkel[rnd.Next(Fegyverekkel.Length)];
        }

        /// <summary>
        /// Visszaadja véletlenszerűen a Foglalkozasoktol tömbből kiválasztott szót
        /// </summary>
        public static string GetFoglalkozastol()
        {
            // Uniform draw from the profession list, in the ablative plural ("-tól/-től") required
            // after "Óvakodjon". GetHoroszkop puts an adjective from GetJelzo in front and then
            // lets Nevelo add the article to the combined string, so the word drawn here never
            // affects the article.
            return Foglalkozasoktol[rnd.Next(Foglalkozasoktol.Length)];
        }

        /// <summary>
        /// Visszaadja véletlenszerűen a EroszakSzervezetek tömbből kiválasztott szót
        /// </summary>
        public static string GetEroszakSzervezet()
        {
            // Uniform draw from the organization list, in the nominative. GetHoroszkop gives it an
            // article through Nevelo and follows it with a plural possessed noun from GetSameszai,
            // forming a possessive such as "a CIA ügynökei". Capitalised names work because Nevelo
            // lowercases the first character before its vowel test.
            return EroszakSzervezetek[rnd.Next(EroszakSzervezetek.Length)];
        }

        /// <summary>
        /// Visszaadja véletlenszerűen a EroszakosCselekedetek tömbből kiválasztott szót
        /// </summary>
        public static string GetEroszakosCselekedet()
        {
            // Uniform draw from the action list. Each entry is a third-person plural verb phrase
            // whose object is the "Önt" that GetHoroszkop appends, as in "lehet, hogy felgyújtják
            // Önt." An entry must therefore not carry its own object.
            return EroszakosCselekedetek[rnd.Next(EroszakosCselekedetek.Length)];  
        }

        /// <summary>
        /// Visszaadja véletlenszerűen a Sameszai tömbből kiválasztott szót
        /// </summary>
        public static string GetSameszai()
        {
            // Uniform draw from the possessed-noun list. Entries end in a plural possessive suffix
            // such as "-ai", "-ei" or "-jai", so they read as belonging to the organization placed
            // before them. The draw is independent of GetEroszakSzervezet, so any pairing can
            // occur.
            return Sameszai[rnd.Next(Sameszai.Length)];
        }

        /// <summary>
        /// Visszaadja véletlenszerűen a Betegsegek tömbből kiválasztott szót
        /// </summary>
        public static string GetBetegseg()
        {
            // Uniform draw from the illness list, in the nominative as the subject of "utolérte".
            // Nevelo's vowel test ignores case on the first character, so "Ebola" gets "az Ebola"
            // while "TBC" gets "a TBC".
            return Betegsegek[rnd.Next(Betegsegek.Length)];
        }
    }
}
