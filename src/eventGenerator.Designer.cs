using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    partial class eventGenerator
    {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem dezaktywujWszystkieZdarzeniaToolStripMenuItem, eventLauncherToolStripMenuItem,
            zdarzeniaLosoweToolStripMenuItem, includeToolStripMenuItem;
        private TabControl tabControl1;
        private TextBox textBox1 = new TextBox(), textBox17 = new TextBox(), textBox71 = new TextBox(), textBox72 = new TextBox(),
            textBox73 = new TextBox(), textBox74 = new TextBox(), textBox77 = new TextBox(), textBox78 = new TextBox(),
            textBox79 = new TextBox(), textBox80 = new TextBox(), textBox81 = new TextBox(), textBox82 = new TextBox(),
            textBox83 = new TextBox(), textBox84 = new TextBox(), textBox85 = new TextBox(), textBox86 = new TextBox(),
            textBox87 = new TextBox(), textBox88 = new TextBox();
        private TextBox textBox28, textBox50, textBox75;
        private ComboBox comboBox1 = new ComboBox(), comboBox2 = new ComboBox(), comboBox3 = new ComboBox(), comboBox4 = new ComboBox(),
            comboBox5 = new ComboBox(), comboBox6 = new ComboBox(), comboBox7 = new ComboBox(), comboBox8 = new ComboBox(),
            comboBox9 = new ComboBox();
        private CheckBox checkBox18;
        private Button button26, button27, button28, button29, button30, button31, button32, button33;

        private void InitializeComponent()
        {
            dezaktywujWszystkieZdarzeniaToolStripMenuItem = new ToolStripMenuItem("Dezaktywuj wszystkie zdarzenia", null, dezaktywujWszystkieZdarzeniaToolStripMenuItem_Click);
            eventLauncherToolStripMenuItem = new ToolStripMenuItem("Event launcher", null, eventLauncherToolStripMenuItem_Click);
            zdarzeniaLosoweToolStripMenuItem = new ToolStripMenuItem("Zdarzenia losowe", null, zdarzeniaLosoweToolStripMenuItem_Click);
            includeToolStripMenuItem = new ToolStripMenuItem("Include", null, includeToolStripMenuItem_Click);
            menuStrip1 = new MenuStrip();
            menuStrip1.Items.AddRange(new ToolStripItem[] { dezaktywujWszystkieZdarzeniaToolStripMenuItem, eventLauncherToolStripMenuItem,
                zdarzeniaLosoweToolStripMenuItem, includeToolStripMenuItem });

            foreach (var comboBox in new[] { comboBox1, comboBox2, comboBox3, comboBox4, comboBox5, comboBox6, comboBox7, comboBox8, comboBox9 })
            {
                comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                if (comboBox != comboBox9)
                    comboBox.Items.AddRange(new object[] { "aktywne", "aktywne z warunkiem", "aktywne z wywołaniem", "nieaktywne" });
            }
            comboBox9.Items.AddRange(new object[] { "updatevalues", "multiple" });
            checkBox18 = new CheckBox { Text = "Wywołaj zdarzenie \"up\" + nazwa", AutoSize = true };
            checkBox18.CheckedChanged += checkBox18_CheckedChanged;
            textBox1.TextChanged += textBox1_TextChanged;

            textBox28 = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
            textBox50 = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Height = 150 };
            textBox75 = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Height = 150 };
            button26 = new Button { Text = "Generuj" };
            button26.Click += button26_Click;
            button27 = new Button { Text = "Wyczyść" };
            button27.Click += button27_Click;
            button28 = new Button { Text = "Dopisz do scenariusza" };
            button28.Click += button28_Click;
            button29 = new Button { Text = "Dopisz do scenariusza" };
            button29.Click += button29_Click;
            button30 = new Button { Text = "Wyczyść" };
            button30.Click += button30_Click;
            button31 = new Button { Text = "Generuj" };
            button31.Click += button31_Click_1;
            button32 = new Button { Text = "Wyczyść" };
            button32.Click += button32_Click;
            button33 = new Button { Text = "Dopisz do scenariusza" };
            button33.Click += button33_Click;

            var scenariusz = new TabPage("Scenariusz");
            scenariusz.Controls.Add(textBox28);
            tabControl1 = new TabControl { Dock = DockStyle.Fill };
            tabControl1.TabPages.AddRange(new[] {
                scenariusz,
                Strona("Zdarzenia", "Zdarzenie 1", comboBox1, "Zdarzenie 2", comboBox2, "Zdarzenie 3", comboBox3, "Zdarzenie 4", comboBox4,
                    "Zdarzenie 5", comboBox5, "Zdarzenie 6", comboBox6, "Zdarzenie 7", comboBox7, "Zdarzenie 8", comboBox8,
                    "Nazwa zdarzenia", textBox1, "", checkBox18, "Typ zdarzenia", comboBox9, "Wywoływane zdarzenie", textBox17),
                new TabPage("Strona 3"),
                new TabPage("Strona 4"),
                Strona("Event launcher", "Zdarzenia do dopisania", textBox50, "", button29, "", button30),
                Strona("Zdarzenia losowe", "Nazwa (przyrostek nazw)", textBox71, "Zdarzenie dla wartości 0", textBox72,
                    "Zdarzenie dla wartości 1", textBox73, "Zdarzenie dla wartości 2", textBox74, "Prawdopodobieństwo 1", textBox77,
                    "Prawdopodobieństwo 2", textBox78, "", button26, "Wynik", textBox75, "Zdarzenie startowe", textBox79,
                    "", button27, "", button28),
                Strona("Include", "Parametr 1", textBox80, "Plik (bez .inc)", textBox81, "Parametr 2", textBox82, "Parametr 3", textBox83,
                    "Parametr 4", textBox84, "Parametr 5", textBox85, "Parametr 6", textBox86, "Powiązanie (opcjonalne)", textBox87,
                    "", button31, "Wynik", textBox88, "", button32, "", button33) });

            ClientSize = new System.Drawing.Size(640, 520);
            Controls.Add(tabControl1);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            Text = "Generator zdarzeń scenariusza";
        }

        // Builds a page from pairs of a label text and the control it describes, one pair a row.
        private static TabPage Strona(string tytul, params object[] pary)
        {
            var panel = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            for (int i = 0; i < pary.Length; i += 2)
            {
                var pole = (Control)pary[i + 1];
                pole.Dock = DockStyle.Fill;
                panel.Controls.Add(new Label { Text = (string)pary[i], AutoSize = true, Anchor = AnchorStyles.Left });
                panel.Controls.Add(pole);
            }
            var strona = new TabPage(tytul) { AutoScroll = true };
            strona.Controls.Add(panel);
            return strona;
        }
    }
}
