/*
 * Modal form that asks for an old PIN, a new PIN and its repetition. Each enabled text box lets
 * only digits and control keys through its KeyPress handler, and the check boxes switch between
 * plain and masked display. OK closes the form only when the new PIN and its repetition are equal,
 * and only then fills the values read through AltePin and NeuePin, so a caller reads them after
 * ShowDialog returns DialogResult.OK. The two-argument constructor greys out the old-PIN row.
 */
using System;
using System.Windows.Forms;

namespace Gesundheitskarte
{
    public partial class PinDialog : Form
    {
        /// <summary>
        /// Both are set together in buttonOK_Click and nowhere else.
        /// </summary>
        private string altePin;
        private string neuePin;

        /// <summary>
        /// Form for setting a PIN without an old one: the old-PIN row is disabled, so AltePin
        /// returns textBox1's text, which the user cannot edit.
        /// </summary>
        public PinDialog(String titel, String text)
        {
            InitializeComponent();
            this.Text = titel;
            labelPIN1.Text = "Alte PIN";
            labelPIN1.Enabled = false;
            textBox1.Enabled = false;
            checkBox1.Enabled = false;
            labelPIN2.Text = text;
            labelPIN3.Text = "Wiederholung:";
            // No KeyPress filter goes on textBox1 here, because that box is disabled.
            this.textBox2.KeyPress += new KeyPressEventHandler(this.textBox2_KeyPress);
            this.textBox3.KeyPress += new KeyPressEventHandler(this.textBox3_KeyPress);
        }

        public PinDialog(String titel, String text1, String text2)
        {
            InitializeComponent();
            this.Text = titel;
            labelPIN1.Text = text1;
            labelPIN2.Text = text2;
            labelPIN3.Text = "Wiederholung:";
            this.textBox1.KeyPress += new KeyPressEventHandler(this.textBox1_KeyPress);
            this.textBox2.KeyPress += new KeyPressEventHandler(this.textBox2_KeyPress);
            this.textBox3.KeyPress += new KeyPressEventHandler(this.textBox3_KeyPress);
        }

        void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters pass so that Backspace and keyboard shortcuts still work; setting
            // Handled drops any other non-digit key, e.g. a letter or a space.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox1.Checked)
            {
                // '\0' shows the text plainly; the designer starts both check boxes checked, so
                // PINs are visible until the user unchecks them.
                textBox1.PasswordChar = '\0';
                return;
            }
            textBox1.PasswordChar = '*';
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // One check box governs both the new PIN and its repetition, so the pair always shows
            // the same way.
            if (this.checkBox2.Checked)
            {
                textBox2.PasswordChar = '\0';
                textBox3.PasswordChar = '\0';
                return;
            }
            textBox2.PasswordChar = '*';
            textBox3.PasswordChar = '*';
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Only equality is tested, with no length or emptiness check, so two empty boxes pass
            // and give an empty NeuePin.
            if (this.textBox2.Text == this.textBox3.Text)
            {
                this.DialogResult = DialogResult.OK;
                this.altePin = this.textBox1.Text;
                this.neuePin = this.textBox2.Text;
                this.Close();
                return;
            }
            // On a mismatch the form stays open with all inputs kept.
            MessageBox.Show("Neue PIN und Wiederholung dieser PIN stimmen nicht überein!!",
                            "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // AltePin and NeuePin stay null after cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        public string AltePin
        {
            get { return altePin; }
        }

        public string NeuePin
        {
            get { return neuePin; }
        }
    }
}
