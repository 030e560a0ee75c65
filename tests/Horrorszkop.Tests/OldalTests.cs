/*
 * Drives the page through the host as a user would: start App, type a line, then read back the
 * DatePicker and TextBox. Each test builds its own host with Indit, so the page's tree and
 * handlers are fresh, while the dispatcher and standard error stay shared. The tests cover the
 * state after start, the text a click writes for a date, a click with no date, and an exception
 * thrown from a click handler that the application must report and then keep running after.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using Horrorszkop.Stubs;
using Xunit;

// The page's dispatcher, standard error and Adatbazis' generator are shared by the whole program.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Horrorszkop.Tests
{
    /// <summary>The page as the host starts it from App and MainPage, and as a user types into it.</summary>
    public class OldalTests
    {
        private const string MagHangzok = "aáeéiíoóöőuúüű";

        /// <summary>
        /// Start raises Startup and then Loaded on every element, so the returned host already
        /// shows the page's first state.
        /// </summary>
        private static Host Indit()
        {
            Host host = new Host();
            host.Start();
            return host;
        }

        [Fact]
        public void InditasUtanMaiDatumEsUresSzoveg()
        {
            Host host = Indit();

            // Only the date part is compared, so a time of day in SelectedDate cannot fail the
            // test.
            Assert.Equal(DateTime.Today, host.DatePicker.SelectedDate.Value.Date);
            Assert.Equal("", host.TextBox.Text);
        }

        [Fact]
        public void KattintasADatumCsillagjegyetEsAHatMondatot()
        {
            Host host = Indit();

            // Type sets the date and then clicks the button; the 15th is before January's cutoff
            // day 19, so the first sign is expected in the greeting.
            host.Type("1990-01-15");

            // Line breaks are turned into \n so one pattern fits the text on any platform.
            string szoveg = host.TextBox.Text.Replace(Environment.NewLine, "\n");
            Match keret = Regex.Match(szoveg,
                "^Kedves Vérfarkas!\n\n" +
                @"A mai napon találkozni fog egy .+ (az?) (\S+)\. Ezért jobban teszi, ha egy .+ kezében indul el otthonról\. \n" +
                @"Óvakodjon (az?) (.+), lehet, hogy a vesztére törnek!\n" +
                @"Munkahelyén már régóta követik (az?) (.+), ha nem viselkedik elég körültekintően, lehet, hogy .+ Önt\.\n" +
                @"Mostanában nem érzi jól magát\. Lehet, hogy utolérte (az?) (.+)\.\n\n" +
                "Szép napot kívánunk!\n$");
            Assert.True(keret.Success, szoveg);
            // Groups come in pairs, an article and the word after it: a word whose first letter,
            // lowered, is in MagHangzok must follow "az", and any other word must follow "a".
            for (int i = 1; i < keret.Groups.Count; i += 2)
            {
                bool maganhangzo = MagHangzok.Contains(char.ToLower(keret.Groups[i + 1].Value[0]));
                Assert.Equal(maganhangzo ? "az" : "a", keret.Groups[i].Value);
            }

            // The 20th is one day past January's cutoff, so a second click must switch the
            // greeting.
            host.Type("1990-01-20");

            Assert.StartsWith("Kedves Zombi!" + Environment.NewLine, host.TextBox.Text);
        }

        [Fact]
        public void DatumNelkuliKattintasMegtartjaASzoveget()
        {
            Host host = Indit();
            host.Type("1990-01-15");
            string elozo = host.TextBox.Text;

            // An empty line does not parse, so Type clears the DatePicker before clicking; the
            // text from the earlier click must stay.
            host.Type("");

            Assert.Null(host.DatePicker.SelectedDate);
            Assert.Equal(elozo, host.TextBox.Text);
        }

        [Fact]
        public void KezeletlenHibatABongeszoKapjaEsAProgramFut()
        {
            Host host = Indit();
            bool dobott = false;
            ((Button)((MainPage)host.App.RootVisual).FindName("ButtonHorrorszkop")).Click += delegate
            {
                // Throws on the first click only; the page's own handler, hooked earlier at load,
                // still runs on every click.
                if (dobott)
                    return;
                dobott = true;
                throw new InvalidOperationException("a \"b\" c\\d\r\ne\nf\rg");
            };
            TextWriter stderr = Console.Error;
            StringWriter bongeszo = new StringWriter();
            // The script meant for the browser goes to standard error, so it is captured here and
            // put back in finally even if Type throws.
            Console.SetError(bongeszo);
            try
            {
                // Type returning at all means the application set Handled; otherwise the host
                // rethrows the exception.
                host.Type("1990-01-15");
            }
            finally
            {
                Console.SetError(stderr);
            }

            // The rest is the stack trace, inside the one string literal and on the one line.
            string eleje = "throw new Error(\"Unhandled Error in Silverlight Application a 'b' c\\\\d\\ne\\nf\\ng   at ";
            string szkript = bongeszo.ToString();
            // In the message, double quotes become single quotes, a backslash is doubled, and each
            // of \r\n, \n and \r becomes one \n escape, as eleje expects.
            Assert.StartsWith(eleje, szkript);
            // After the prefix, no quote or line break may come before the closing quote,
            // parenthesis and semicolon.
            Assert.Matches("^[^\"\r\n]*\"\\);\r?\n$", szkript.Substring(eleje.Length));

            // With dobott set, the added handler now returns, so this click shows the page still
            // writes its text.
            host.Type("1990-01-20");

            Assert.StartsWith("Kedves Zombi!", host.TextBox.Text);
        }
    }
}
