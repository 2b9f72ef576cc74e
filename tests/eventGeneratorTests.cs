/*
 * xUnit tests drive the eventGenerator form the way a user would, but reach its private controls
 * by field name through reflection instead of by position on screen. Each test gets a new form,
 * shown in the constructor and disposed afterwards, so no text or page selection carries over
 * between tests. The assembly attribute runs the tests one at a time. Most assertions read either
 * a text box's Text or the selected tab index after a button or menu click.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication1.Tests
{
    // Each test builds the form as Program.Main does, shows it and clicks through its own controls.
    public class eventGeneratorTests : IDisposable
    {
        private readonly eventGenerator form = new eventGenerator();

        public eventGeneratorTests() => form.Show();

        public void Dispose() => form.Dispose();

        /// <summary>
        /// Looks up a private instance field by name. A misspelt name makes GetField return null,
        /// so GetValue throws; a field of another type fails at the cast to T.
        /// </summary>
        private T Pole<T>(string nazwa) =>
            (T)typeof(eventGenerator).GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private string Tekst(string nazwa) => Pole<TextBox>(nazwa).Text;

        /// <summary>
        /// Takes alternating field names and values, e.g. "textBox71", "X" sets textBox71 to "X";
        /// an odd count would index past the end.
        /// </summary>
        private void Wpisz(params string[] nazwyIWartosci)
        {
            for (int i = 0; i < nazwyIWartosci.Length; i += 2)
                Pole<TextBox>(nazwyIWartosci[i]).Text = nazwyIWartosci[i + 1];
        }

        private void Kliknij(string przycisk) => Pole<Button>(przycisk).PerformClick();

        /// <summary>
        /// The prefix is joined to "ToolStripMenuItem", so "include" clicks
        /// includeToolStripMenuItem.
        /// </summary>
        private void Menu(string pozycja) => Pole<ToolStripMenuItem>(pozycja + "ToolStripMenuItem").PerformClick();

        /// <summary>
        /// Page indexes follow the tab order: 0 Scenariusz, 1 Zdarzenia, 2 and 3 placeholders, 4
        /// Event launcher, 5 Zdarzenia losowe, 6 Include.
        /// </summary>
        private int Strona => Pole<TabControl>("tabControl1").SelectedIndex;

        [Fact]
        public void Start_shows_menu_and_seven_pages()
        {
            Assert.True(form.Visible);
            Assert.Equal(4, form.MainMenuStrip.Items.Count);
            Assert.Equal(7, Pole<TabControl>("tabControl1").TabPages.Count);
        }

        [Fact]
        public void Menu_shows_pages_and_deactivates_all_events()
        {
            Menu("eventLauncher");
            Assert.Equal(4, Strona);
            Menu("zdarzeniaLosowe");
            Assert.Equal(5, Strona);
            Menu("include");
            Assert.Equal(6, Strona);
            // Besides switching to page 1, this item sets all eight event combo boxes to index 3,
            // which is "nieaktywne" in their item list.
            Menu("dezaktywujWszystkieZdarzenia");
            Assert.Equal(1, Strona);
            for (int i = 1; i <= 8; i++)
                Assert.Equal(3, Pole<ComboBox>("comboBox" + i).SelectedIndex);
        }

        [Fact]
        public void CheckBox18_keeps_textBox17_in_step_with_textBox1_while_checked()
        {
            var checkBox18 = Pole<CheckBox>("checkBox18");
            var comboBox8 = Pole<ComboBox>("comboBox8");
            var comboBox9 = Pole<ComboBox>("comboBox9");
            Wpisz("textBox1", "a");
            // Checking selects "updatevalues" (index 0) in comboBox9 and locks it, sets comboBox8
            // to "aktywne z wywołaniem" (index 2), and copies "up" + textBox1 into textBox17.
            checkBox18.Checked = true;
            Assert.Equal(0, comboBox9.SelectedIndex);
            Assert.False(comboBox9.Enabled);
            Assert.Equal(2, comboBox8.SelectedIndex);
            Assert.Equal("upa", Tekst("textBox17"));
            Wpisz("textBox1", "ab");
            Assert.Equal("upab", Tekst("textBox17"));

            // Unchecking resets comboBox8 to "nieaktywne", empties textBox17 and stops the
            // copying, as the later edit to "abc" shows.
            checkBox18.Checked = false;
            Assert.Equal(3, comboBox8.SelectedIndex);
            Assert.Equal("", Tekst("textBox17"));
            Assert.True(comboBox9.Enabled);
            Wpisz("textBox1", "abc");
            Assert.Equal("", Tekst("textBox17"));
        }

        [Fact]
        public void Random_events_generate_append_and_clear()
        {
            Menu("zdarzeniaLosowe");
            Wpisz("textBox28", "s", "textBox71", "X", "textBox72", "e0", "textBox73", "e1", "textBox74", "e2", "textBox77", "0.3", "textBox78", "0.5");
            Kliknij("button26");
            // With suffix X every generated name ends in X, the memory cell is memX, and the two
            // probabilities land in the losuj1X and losuj2_1X events. The comparison is exact, so
            // every space counts, including the double space before up2X and the one after
            // losuj2X's endevent.
            const string skrypt = "node -1 0 memX memcell 1.0 1.0 1.0 * 0 0 none endmemcell\r\n" +
                " event up1X updatevalues 0.0 memX * 1 1 endevent\r\n" +
                " event up2X updatevalues 0.0 memX * 2 2 endevent\r\n" +
                " event losuj1X multiple 0.0 none up1X condition propability 0.3 endevent\r\n" +
                " event losuj2_1X multiple 0.0 none  up2X condition propability 0.5 endevent\r\n" +
                " event losuj2X multiple 2.0 memX losuj2_1X condition memcompare * 0 0 endevent \r\n" +
                " event losujX multiple 0.0 none losuj1X losuj2X endevent\r\n" +
                " event mul1X multiple 0.0 memX e0 condition memcompare * 0 0 endevent\r\n" +
                " event mul2X multiple 0.0 memX e1 condition memcompare * 1 1 endevent\r\n" +
                " event mul3X multiple 0.0 memX e2 condition memcompare * 2 2 endevent\r\n" +
                " event X multiple 0.0 none mul1X mul2X mul3X endevent";
            Assert.Equal(skrypt, Tekst("textBox75"));
            Assert.Equal("losujX", Tekst("textBox79"));

            // Appending joins the scenario and the result with "\r\n" ("s" becomes "s\r\n" +
            // script) and then switches to page 0.
            Kliknij("button28");
            Assert.Equal("s\r\n" + skrypt, Tekst("textBox28"));
            Assert.Equal(0, Strona);

            Menu("zdarzeniaLosowe");
            // Once the result is cleared, appending leaves the scenario unchanged and the page
            // stays at 5.
            Kliknij("button27");
            Assert.Equal("", Tekst("textBox75"));
            Kliknij("button28");
            Assert.Equal("s\r\n" + skrypt, Tekst("textBox28"));
            Assert.Equal(5, Strona);
        }

        [Fact]
        public void Include_line_with_and_without_link_append_and_clear()
        {
            Menu("include");
            Wpisz("textBox80", "a", "textBox81", "plik", "textBox82", "b", "textBox83", "c", "textBox84", "d", "textBox85", "e", "textBox86", "f");
            Kliknij("button31");
            // The file name gets ".inc", then parameters 1 to 6 follow in order, each separated by
            // ";", and "end" closes the line.
            Assert.Equal("include;plik.inc;a;b;c;d;e;f;end", Tekst("textBox88"));
            Wpisz("textBox87", "lk");
            Kliknij("button31");
            // A non-empty link is inserted as one more field just before "end".
            Assert.Equal("include;plik.inc;a;b;c;d;e;f;lk;end", Tekst("textBox88"));

            Kliknij("button33");
            var skrypt = Tekst("textBox28");
            // The scenario started out empty, so the line is still preceded by "\r\n".
            Assert.Equal("\r\ninclude;plik.inc;a;b;c;d;e;f;lk;end", skrypt);
            Assert.Equal(0, Strona);

            Menu("include");
            Kliknij("button32");
            Assert.Equal("", Tekst("textBox88"));
            Kliknij("button33");
            Assert.Equal(skrypt, Tekst("textBox28"));
            Assert.Equal(6, Strona);
        }

        [Fact]
        public void Event_launcher_text_append_and_clear()
        {
            Menu("eventLauncher");
            Wpisz("textBox28", "s", "textBox50", "e1");
            // The launcher page appends its text the same way as the other pages: "s" plus "\r\n"
            // plus "e1".
            Kliknij("button29");
            Assert.Equal("s\r\ne1", Tekst("textBox28"));
            Assert.Equal(0, Strona);

            Menu("eventLauncher");
            Kliknij("button30");
            Assert.Equal("", Tekst("textBox50"));
            Kliknij("button29");
            Assert.Equal("s\r\ne1", Tekst("textBox28"));
            Assert.Equal(4, Strona);
        }
    }
}
