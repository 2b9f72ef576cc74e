/*
 * Builds lines of text from the values typed into text boxes, shows each result in its own output
 * box, and on request appends it to textBox28 on tab 0. The random-event builder writes textBox75,
 * the include builder writes textBox88, and textBox50 is appended as typed. Text reaches textBox28
 * only through the append buttons, which then switch to tab 0. Menu items only switch tabs or
 * reset combo boxes, while checkBox18 and textBox1 keep textBox17 in step. Program.Main runs the
 * form and shows an error dialog if an exception escapes.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class eventGenerator : Form
    {
        /// <summary>
        /// Set again on every click of button31_Click_1: textBox87 plus ";" when textBox87 has
        /// text, otherwise empty, so the include line has an extra field only when textBox87 is
        /// filled.
        /// </summary>
        private string IncPowiazanie;

        public eventGenerator()
        {
            InitializeComponent();
        }

        private void button26_Click(object sender, EventArgs e)
        {
            // All six inputs are required; if any is empty, textBox75 and textBox79 keep their old
            // text and only the warning is shown.
            if (!string.IsNullOrEmpty(textBox71.Text) && !string.IsNullOrEmpty(textBox72.Text) && !string.IsNullOrEmpty(textBox73.Text) && !string.IsNullOrEmpty(textBox74.Text) &&
             !string.IsNullOrEmpty(textBox78.Text) && !string.IsNullOrEmpty(textBox77.Text))
            {
                // Every name is textBox71 used as a suffix. With "A" in textBox71 the text defines
                // "memA" and events "up1A", "losujA", "mul1A" and finally "A". textBox77 and
                // textBox78 follow "propability", and textBox72, textBox73 and textBox74 are fired
                // under memcompare 0, 1 and 2.
                textBox75.Text = "node -1 0 mem" + textBox71.Text + " memcell 1.0 1.0 1.0 * 0 0 none endmemcell\r\n" +
            " event up1" + textBox71.Text + " updatevalues 0.0 mem" + textBox71.Text + " * 1 1 endevent\r\n" +
            " event up2" + textBox71.Text + " updatevalues 0.0 mem" + textBox71.Text + " * 2 2 endevent\r\n" +
            " event losuj1" + textBox71.Text + " multiple 0.0 none up1" + textBox71.Text + " condition propability " + textBox77.Text + " endevent\r\n" +
            " event losuj2_1" + textBox71.Text + " multiple 0.0 none  up2" + textBox71.Text + " condition propability " + textBox78.Text + " endevent\r\n" +
            " event losuj2" + textBox71.Text + " multiple 2.0 mem" + textBox71.Text + " losuj2_1" + textBox71.Text + " condition memcompare * 0 0 endevent \r\n" +
            " event losuj" + textBox71.Text + " multiple 0.0 none losuj1" + textBox71.Text + " losuj2" + textBox71.Text + " endevent\r\n" +
            " event mul1" + textBox71.Text + " multiple 0.0 mem" + textBox71.Text + " " + textBox72.Text + " condition memcompare * 0 0 endevent\r\n" +
            " event mul2" + textBox71.Text + " multiple 0.0 mem" + textBox71.Text + " " + textBox73.Text + " condition memcompare * 1 1 endevent\r\n" +
            " event mul3" + textBox71.Text + " multiple 0.0 mem" + textBox71.Text + " " + textBox74.Text + " condition memcompare * 2 2 endevent\r\n" +
            " event " + textBox71.Text + " multiple 0.0 none mul1" + textBox71.Text + " mul2" + textBox71.Text + " mul3" + textBox71.Text + " endevent";
                // Gets the name of the top-level "losuj" event, e.g. "losujA" for textBox71 "A".
                textBox79.Text = "losuj" + textBox71.Text;
            }
            else
            {
                MessageBox.Show("Nie wypełniłeś wszystkich pól.", "Jesteś nieuważny!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void button27_Click(object sender, EventArgs e)
        {
            textBox75.Text = "";
        }

        private void button29_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(textBox50.Text))
            {
                // The CRLF goes before the new text, so appending to an empty textBox28 leaves an
                // empty first line.
                textBox28.Text = textBox28.Text + "\r\n" + textBox50.Text;
                // Shows tab 0 so the appended result is visible.
                tabControl1.SelectedIndex = 0;
            }
        }

        private void button28_Click(object sender, EventArgs e)
        {
            // The same append as button29_Click, for the output of button26_Click; an empty
            // textBox75 appends nothing.
            if (!string.IsNullOrEmpty(textBox75.Text))
            {
                textBox28.Text = textBox28.Text + "\r\n" + textBox75.Text;
                tabControl1.SelectedIndex = 0;
            }
        }

        private void button30_Click(object sender, EventArgs e)
        {
            textBox50.Text = "";
        }

        private void textBox71_TextChanged(object sender, EventArgs e)
        {
        }

        private void checkBox18_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox18.Checked)
            {
                // Checking forces comboBox9 to index 0 and locks it, sets comboBox8 to index 2,
                // and fills textBox17 from textBox1. textBox1_TextChanged keeps textBox17 current
                // afterwards.
                comboBox9.SelectedIndex = 0;
                comboBox9.Enabled = false;
                comboBox8.SelectedIndex = 2;
                textBox17.Text = "up" + textBox1.Text;
            }
            else
            {
                // Unchecking sets comboBox8 to index 3 instead of its earlier value, and unlocks
                // comboBox9 while it still shows index 0.
                comboBox8.SelectedIndex = 3;
                textBox17.Text = "";
                comboBox9.Enabled = true;
            }
        }
        
        private void button31_Click(object sender, EventArgs e)
        {
        }

        private void label10_Click(object sender, EventArgs e)
        {
        }

        private void dezaktywujWszystkieZdarzeniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets all eight combo boxes to index 3, the same index that unchecking checkBox18
            // gives comboBox8, and then shows tab 1.
            comboBox1.SelectedIndex = 3;
            comboBox2.SelectedIndex = 3;
            comboBox3.SelectedIndex = 3;
            comboBox4.SelectedIndex = 3;
            comboBox5.SelectedIndex = 3;
            comboBox6.SelectedIndex = 3;
            comboBox7.SelectedIndex = 3;
            comboBox8.SelectedIndex = 3;
            tabControl1.SelectedIndex = 1;
        }

        private void eventLauncherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 4;
        }

        private void zdarzeniaLosoweToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 5;
        }

        private void button31_Click_1(object sender, EventArgs e)
        {
            // Worked example: textBox81 "x", textBox80 "p", textBox82 to textBox86 "1" to "5" and
            // an empty textBox87 give "include;x.inc;p;1;2;3;4;5;end". With "q" in textBox87 the
            // output becomes "...;5;q;end".
            if(!string.IsNullOrEmpty(textBox87.Text))
            {
                IncPowiazanie = textBox87.Text + ";";
            }
            else
            {
                IncPowiazanie = "";
            }
            // The seven fields are required and textBox87 is optional. On failure textBox88 is
            // left unchanged.
            if (!string.IsNullOrEmpty(textBox80.Text) && !string.IsNullOrEmpty(textBox81.Text) && !string.IsNullOrEmpty(textBox82.Text) && !string.IsNullOrEmpty(textBox83.Text) &&
                !string.IsNullOrEmpty(textBox84.Text) && !string.IsNullOrEmpty(textBox85.Text) && !string.IsNullOrEmpty(textBox86.Text))
            {
                textBox88.Text = "include;" + textBox81.Text + ".inc;" + textBox80.Text + ";" + textBox82.Text + ";" + textBox83.Text + ";" + textBox84.Text + ";" + 
                                 textBox85.Text + ";" + textBox86.Text + ";" + IncPowiazanie + "end";
            }
            else
            {
                MessageBox.Show("Nie wypełniłeś wszystkich pól.", "Jesteś nieuważny!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void includeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 6;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (checkBox18.Checked)
            {
                // Updates only while checkBox18 is checked, so typing with the box unchecked
                // leaves textBox17 as it is.
                textBox17.Text = "up" + textBox1.Text;
            }
        }

        private void button32_Click(object sender, EventArgs e)
        {
            textBox88.Text = "";
        }

        private void button33_Click(object sender, EventArgs e)
        {
            // Appends the include line from button31_Click_1, with the same leading CRLF as the
            // other append buttons.
            if (!string.IsNullOrEmpty(textBox88.Text))
            {
                textBox28.Text = textBox28.Text + "\r\n" + textBox88.Text;
                tabControl1.SelectedIndex = 0;
            }
        }
      
    }
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The untyped catch takes any exception thrown out of the setup calls or
            // Application.Run, shows a fixed dialog, and then Main returns, ending the program.
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new eventGenerator());
            }
            catch
            {
                MessageBox.Show("Błąd, błąd, i jeszcze raz błąd!\r\n" +
                                "Zgłoś błąd na forum lub autorowi i pochwal się co takiego robiłeś, że do tego doszło.",
                    "Obsługa wyjątków", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
       
    }
}
