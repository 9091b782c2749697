/*
 * Runs xUnit tests on the Gesundheitskarte form against the terminal in the stubs folder, which
 * takes its card contents from the folder named by EGK_KARTE. Each test gets a freshly shown form
 * from the constructor. Helpers find controls by name, click buttons after bringing their tabs
 * forward, and answer modal dialogs from a UI-thread timer so that blocking clicks return. Tests
 * that alter card data work on a copy from KopiereKarte and read it in through Auslesen. They then
 * assert on text fields, saved files or the collected dialog messages; the PIN tests click their
 * buttons on the form that read the card.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gesundheitskarte.Tests
{
    /// <summary>
    /// Drives the main form as Program opens it, against the card terminal stand-in (stubs/winscard.c)
    /// and the sample card in stubs/karte, which EGK_KARTE names.
    /// </summary>
    public class GesundheitskarteTests : IDisposable
    {
        /// <summary>
        /// Static, so it is resolved once for the class and shared by every test, while xUnit
        /// builds a new instance, and so a new form, per test.
        /// </summary>
        static readonly string stubs = SucheStubs();
        static readonly string musterkarte = Path.Combine(stubs, "karte");
        readonly Gesundheitskarte form;

        public GesundheitskarteTests()
        {
            // Set before the form is created and shown, so that anything the form does at that
            // point already sees the sample card.
            Environment.SetEnvironmentVariable("EGK_KARTE", musterkarte);
            form = new Gesundheitskarte();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Walks up from the test binaries to the first ancestor that holds a stubs folder; there
        /// is no fallback, so without one the walk ends in an exception that fails the static
        /// initialiser.
        /// </summary>
        static string SucheStubs()
        {
            string ordner = AppDomain.CurrentDomain.BaseDirectory;
            // BaseDirectory ends with a separator, and GetDirectoryName of "a/b/" only strips it
            // to "a/b"; trimming first makes each step really go up one level.
            while (!Directory.Exists(Path.Combine(ordner, "stubs")))
                ordner = Path.GetDirectoryName(ordner.TrimEnd(Path.DirectorySeparatorChar));
            return Path.Combine(ordner, "stubs");
        }

        /// <summary>
        /// A copy of the sample card in a folder of its own, so that the stand-in reads it in anew.
        /// </summary>
        static string KopiereKarte()
        {
            // A fresh GUID per call gives each test its own folder, so edits in one test never
            // reach the sample card or another copy.
            string ziel = Path.Combine(Path.GetTempPath(), "karte-" + Guid.NewGuid().ToString("N"));
            foreach (string datei in Directory.GetFiles(musterkarte, "*", SearchOption.AllDirectories))
            {
                // Cuts the sample folder and its separator off the path, e.g.
                // ".../stubs/karte/MF/03" becomes "MF/03", and rebuilds that below the target;
                // empty subfolders are not copied.
                string neu = Path.Combine(ziel, datei.Substring(musterkarte.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(neu));
                File.Copy(datei, neu);
            }
            return ziel;
        }

        T Element<T>(string name) where T : Control
        {
            // Searches all nested controls; Single throws when the name is absent or occurs twice,
            // and the cast throws on a control of another type.
            return (T)form.Controls.Find(name, true).Single();
        }

        string Text(string name)
        {
            return Element<Control>(name).Text;
        }

        /// <summary>
        /// Brings the button's tabs to the front, as a user would, and clicks it.
        /// </summary>
        void Klicke(string name)
        {
            Button knopf = Element<Button>(name);
            // Selects every TabPage on the way up, so nested tabs are all brought forward;
            // PerformClick does nothing on a button that cannot be selected, which a hidden tab
            // would cause.
            for (Control c = knopf; c != null; c = c.Parent)
                if (c is TabPage)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            knopf.PerformClick();
        }

        /// <summary>
        /// Runs aktion while a timer on this (the UI) thread answers the modal dialog on top: a
        /// message box is closed and its text returned, a PinDialog goes to pinEingabe.
        /// </summary>
        static List<string> MitDialogen(Action aktion, Action<PinDialog> pinEingabe = null)
        {
            // Collects message box texts in the order they were closed; it stays empty when no box
            // appeared, which the tests check with Assert.Empty.
            List<string> meldungen = new List<string>();
            // A Windows Forms timer ticks on the UI thread through the message loop, which a modal
            // dialog keeps pumping, so ticks still run while aktion blocks in ShowDialog or a
            // message box.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // The last visible modal form in OpenForms is the one on top.
                Form oben = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                // A form with a private msgbox_text field is taken as a message box; every other
                // form has no such field.
                FieldInfo text = oben == null ? null : oben.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    meldungen.Add((string)text.GetValue(oben));
                    oben.Close();
                }
                else if (oben is PinDialog)
                {
                    // Outside this tick, so that the timer also answers a message box the dialog opens.
                    timer.Stop();
                    // pinEingabe must be supplied whenever a PinDialog can appear. Stopping keeps
                    // further ticks from posting the same input twice. The timer restarts before
                    // the input runs, so a box opened by OK is answered. A dialog still open
                    // afterwards is found again and gets a second call.
                    oben.BeginInvoke((Action)delegate
                    {
                        timer.Start();
                        pinEingabe((PinDialog)oben);
                    });
                }
            };
            timer.Start();
            try
            {
                aktion();
            }
            finally
            {
                // Disposed even when aktion throws, so no timer outlives the call and answers
                // dialogs of a later test.
                timer.Dispose();
            }
            return meldungen;
        }

        /// <summary>
        /// Fills the PIN dialog's fields as typed and presses OK.
        /// </summary>
        static Action<PinDialog> PinEingabe(string alt, string neu, string wiederholung)
        {
            return dialog =>
            {
                // textBox1 to textBox3 take old PIN, new PIN and repetition in that order; the
                // indexer looks only at the dialog's direct children.
                dialog.Controls["textBox1"].Text = alt;
                dialog.Controls["textBox2"].Text = neu;
                dialog.Controls["textBox3"].Text = wiederholung;
                ((Button)dialog.Controls["buttonOK"]).PerformClick();
            };
        }

        /// <summary>
        /// Clicks a PIN button and enters the old PIN and the new one twice; returns the messages.
        /// </summary>
        List<string> SetzePin(string knopf, string alt, string neu)
        {
            // Passing neu twice makes the repetition match, so only the card's answer or the
            // length check can produce a message.
            return MitDialogen(() => Klicke(knopf), PinEingabe(alt, neu, neu));
        }

        List<string> Auslesen(string karte)
        {
            // Set right before the click, so reading connects to the given folder rather than to
            // the one the form was created with.
            Environment.SetEnvironmentVariable("EGK_KARTE", karte);
            return MitDialogen(() => Klicke("buttonAuslesen"));
        }

        [Fact]
        public void Terminal_wird_gelistet_und_Auslesen_freigegeben()
        {
            // Exactly one terminal entry is expected, and it is already there right after
            // construction.
            Assert.Equal(new object[] { "eGK Stand-in Terminal 0" }, Element<ListBox>("listBoxTerminals").Items.Cast<object>());
            Assert.True(Element<Button>("buttonAuslesen").Enabled);
        }

        [Fact]
        public void Auslesen_ohne_Karte_oder_mit_fremder_Karte_meldet_Fehler()
        {
            string leer = Path.Combine(Path.GetTempPath(), "leer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(leer);
            // An empty folder gives a connection error; StartsWith is used because the message can
            // carry more text after this sentence.
            Assert.StartsWith("Fehler beim Verbindungsaufbau mit der Karte!", Auslesen(leer).Single());

            // With only these ATR bytes present, the form is expected to refuse the card as no eGK
            // and to keep the PD button disabled.
            File.WriteAllBytes(Path.Combine(leer, "ATR"), new byte[] { 0x3B, 0x8F, 0x80, 0x01, 0x80, 0x4F, 0x0C, 0xA0 });
            Assert.Equal(new[] { "Keine elektronische Gesundheitskarte (eGK) gefunden!" }, Auslesen(leer));
            Assert.False(Element<Button>("buttonXML_PD").Enabled);
        }

        [Fact]
        public void Auslesen_zeigt_die_Musterkarte_und_speichert_ihre_Dateien()
        {
            // Reading the sample card must not raise any message box.
            Assert.Empty(Auslesen(musterkarte));

            var erwartet = new Dictionary<string, string>
            {
                { "textBoxVersichertenID", "X110000000" }, { "textBoxVorname", "Erika" }, { "textBoxNachname", "Beispiel" },
                { "textBoxTitel", "Dr." }, { "textBoxGeburtstag", "15.03.1980" }, { "textBoxGeschlecht", "Weiblich" },
                { "textBoxStrasse", "Lindenstraße" }, { "textBoxHausNr", "7a" }, { "textBoxAnschriftenzusatz", "Hinterhaus" },
                { "textBoxPLZ", "12345" }, { "textBoxOrt", "Musterstadt" }, { "textBoxLaendercode", "D" },
                { "textBoxKassenname", "Beispiel-Krankenkasse" }, { "textBoxKostentraegerKennung", "109999999" },
                { "textBoxKassennameABKT", "Muster-Abrechnungsstelle" }, { "textBoxKostentraegerKennungABKT", "108888888" },
                { "textBoxBeginn", "01.01.2020" }, { "textBoxEnde", "31.12.2030" }, { "textBoxRechtskreis", "1 => West" },
                { "textBoxVersichertenart", "1 => Mitglied" }, { "textBoxRSA", "0 => keine Teilnahme" },
                { "textBoxWOP", "72 => Berlin" }, { "textBoxAmbulant", "0 => nein" }, { "textBoxStationaer", "1 => ja" },
                { "textBoxZuzahlungsstatus", "1 => Befreit" }, { "textBoxGueltigBis", "31.12.2026" },
                { "textBoxBesonderePersonengruppe", "4 => Sozialhilheempfänger" }, { "textBoxDMPkennzeichen", "5 => Asthma bronchiale" },
                { "textBoxKartenaktualisierung", "am 01.11.2026 um 09:30 Uhr" }, { "textBoxTransaktion", "0 -> keine Transaktion offen" },
                { "textBoxVSDversion", "5.1.0" }, { "textBoxCIA_InfoVer", "v0" }, { "textBoxCIA_InfoCF", "keine Flags" },
                { "textBoxCIA_InfoProf", "eGK ESIGN" }, { "textBoxATR", "3B D3 96 FF 81 B1 FE 45 1F 07 80 81 05 2D" },
                { "textBoxMII", "80" }, { "textBoxCountryCode", "276" }, { "textBoxKartenHerausgeberID", "88311" },
                { "textBoxSeriennummer", "0000123456" }, { "textBoxUngesKommAPDU", "255 Byte" }, { "textBoxUngesAntwAPDU", "256 Byte" },
                { "textBoxGesKommAPDU", "240 Byte" }, { "textBoxGesAntwAPDU", "224 Byte" }, { "textBoxChiphersteller", "05" },
                { "textBoxKartenhersteller", "MUSTR" }, { "textBoxVersionEGK1", "3.0.0" }, { "textBoxVersionEGK2", "3.0.1" },
                { "textBoxVersionEGKSpeicher", "3.0.3" }, { "labelKartenVersion", "Die eingelegte Gesundheitskarte ist vom Typ G1 plus." },
                { "textBoxDirRecord2", "D2-76-00-00-01-02" }, { "textBoxDirRecord4", "E8-28-BD-08-0F-A0-00-00-01-67-45-53-49-47-4E" },
                { "textBoxDirRecord8", "D2-76-00-00-66-01" },
                { "textBoxPinStatusCH", "reguläres Passwort, Fehlbedienungszähler = 3" },
                { "textBoxPinStatusHome", "Transportschutzmethode = Leerpin 2" },
                { "textBoxPinStatusQES", "Transportschutzmethode mit PIN=0000" },
                { "buttonPinHomeSetzen", "Transport-PIN überschreiben" }, { "textBoxAutSerienNr", "42 31 89" },
            };
            foreach (var feld in erwartet)
                Assert.True(feld.Value == Text(feld.Key), feld.Key + ": " + Text(feld.Key));
            Assert.StartsWith("7F 4E 81", Text("textBoxAUT_CVC"));
            Assert.Contains("CN=Erika Beispiel", Text("textBoxQesAntragsteller"));

            // The output folder is named surname, underscore, first name: Nachname "Beispiel" and
            // Vorname "Erika" give "Beispiel_Erika".
            string ordner = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Gesundheitskarte", "Beispiel_Erika");
            // Ordinal sorting fixes the order, so the expected list has to name exactly these
            // eight files and no others.
            Assert.Equal(new[] { "AUTH_CVC.CV", "AUT_CERT.CER", "CA_eGK.CV", "ENC_CERT.CER", "GVD.XML", "PD.XML", "QES_PrK_CERT.CER", "VD.XML" },
                         Directory.GetFiles(ordner).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
            byte[] aut = File.ReadAllBytes(Path.Combine(musterkarte, "A000000167455349474E", "01"));
            Assert.Equal(aut, File.ReadAllBytes(Path.Combine(ordner, "AUT_CERT.CER")));
            // SHA-1 of the certificate file as BitConverter hex pairs, with the dashes turned into
            // spaces, e.g. "AB-CD" becomes "AB CD".
            Assert.Equal(BitConverter.ToString(new SHA1Managed().ComputeHash(aut)).Replace("-", " "), Text("textBoxAutHash"));
            // Read as ISO-8859-15 so that "ß" in the street name compares equal.
            Assert.Contains("<vsdp:Strasse>Lindenstraße</vsdp:Strasse>", File.ReadAllText(Path.Combine(ordner, "PD.XML"), System.Text.Encoding.GetEncoding("iso-8859-15")));
        }

        [Fact]
        public void CV_Zertifikat_hinter_anderen_Elementen_und_fehlendes_CV_Zertifikat()
        {
            string karte = KopiereKarte();
            string aut = Path.Combine(karte, "MF", "03");
            byte[] cvc = File.ReadAllBytes(aut);
            // Puts 267 extra bytes (5 + 256 + 6) in front of the certificate, so it no longer
            // starts the file.
            byte[] davor = new byte[] { 0x7F, 0x4E, 0x82, 0x01, 0x00 }.Concat(new byte[256])
                .Concat(new byte[] { 0x5F, 0x37, 0x81, 0x02, 0xAA, 0xBB }).ToArray();
            File.WriteAllBytes(aut, davor.Concat(cvc).ToArray());
            // MF/04 is replaced by six bytes that carry no CV certificate; the CA field is
            // expected to stay empty instead of failing the read.
            File.WriteAllBytes(Path.Combine(karte, "MF", "04"), new byte[] { 0x5F, 0x37, 0x81, 0x02, 0xAA, 0xBB });

            Assert.Empty(Auslesen(karte));
            // The displayed certificate is expected to be the original file from its fifth byte
            // on, found behind the prepended bytes.
            Assert.Equal(BitConverter.ToString(cvc, 4).Replace("-", " "), Text("textBoxAUT_CVC"));
            Assert.Equal("", Text("textBoxCA_eGK"));
        }

        [Fact]
        public void Karte_ohne_QES_blendet_QES_aus()
        {
            string karte = KopiereKarte();
            // Removing this application folder from the copy makes the card lack QES.
            Directory.Delete(Path.Combine(karte, "D27600006601"), true);
            Assert.Empty(Auslesen(karte));

            // Visible is false for any control on a hidden tab, so the tab is selected first;
            // false then reflects the group box itself.
            Element<TabControl>("tabControlEGK").SelectedTab = Element<TabPage>("tabPage2");
            Assert.False(Element<GroupBox>("groupBoxQES").Visible);
            Assert.Equal("Auf dieser Karte ist die Anwendung zur qualifizierten elektronischen Signatur nicht vorhanden!", Text("labelQESstatus"));
            Assert.Equal("Auf dieser eGK gibt es keine Anwendung QES!", Text("textBoxPinStatusQES"));
            Assert.False(Element<Button>("buttonPinQESSetzen").Enabled);
        }

        [DllImport("libc")]
        static extern int dup(int fd);

        [DllImport("libc")]
        static extern int dup2(int fd, int fd2);

        [Fact]
        public void PD_anzeigen_gibt_PD_XML_an_den_Browser()
        {
            Auslesen(musterkarte);
            string pd = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Gesundheitskarte", "Beispiel_Erika", "PD.XML");
            // Putting stubs first in PATH makes the program started for the XML come from that
            // folder.
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));

            // The stand-in prints the file to its standard output, which it inherits from here.
            string ausgabe = Path.GetTempFileName();
            // FileShare.ReadWrite lets the length checks below read the file while it stays open
            // for writing.
            using (FileStream datei = new FileStream(ausgabe, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
            {
                // Redirects descriptor 1 of the test process to the temp file and keeps a
                // duplicate of the old one to restore it; this relies on the handle being a Unix
                // file descriptor, as libc implies.
                int stdout = dup(1);
                dup2((int)datei.SafeFileHandle.DangerousGetHandle(), 1);
                try
                {
                    Klicke("buttonXML_PD");
                    // Waits at most 100 × 100 ms = 10 s until the output reaches the length of
                    // PD.XML.
                    for (int i = 0; i < 100 && new FileInfo(ausgabe).Length < new FileInfo(pd).Length; i++)
                        System.Threading.Thread.Sleep(100);
                }
                finally
                {
                    // Restored in finally, so a failing click does not leave the rest of the run
                    // writing into the temp file.
                    dup2(stdout, 1);
                }
            }
            Assert.Equal(File.ReadAllText(pd), File.ReadAllText(ausgabe));
        }

        [Fact]
        public void PIN_HOME_Transport_PIN_ueberschreiben_und_aendern()
        {
            Auslesen(KopiereKarte());

            // An empty old PIN is used for the transport PIN, and success turns the button into
            // "PIN ändern" with a full error counter.
            Assert.Equal(new[] { "Neue PIN wurde erfolgreich auf der eGK abgelegt." },
                         SetzePin("buttonPinHomeSetzen", "", "654321"));
            Assert.Equal("reguläres Passwort, Fehlbedienungszähler = 3", Text("textBoxPinStatusHome"));
            Assert.Equal("PIN ändern", Text("buttonPinHomeSetzen"));

            // A wrong old PIN lowers the counter from 3 to 2 and leaves 654321 in place.
            Assert.EndsWith(" Es sind nur noch 2 Versuche möglich.",
                            SetzePin("buttonPinHomeSetzen", "111111", "12345678").Single());
            Assert.Equal("reguläres Passwort, Fehlbedienungszähler = 2", Text("textBoxPinStatusHome"));

            // The correct old PIN then succeeds and resets the counter to 3.
            Assert.Equal(new[] { "Neue PIN wurde erfolgreich auf der eGK abgelegt." },
                         SetzePin("buttonPinHomeSetzen", "654321", "12345678"));
            Assert.Equal("reguläres Passwort, Fehlbedienungszähler = 3", Text("textBoxPinStatusHome"));
        }

        [Fact]
        public void PIN_QES_Transport_PIN_ueberschreiben_und_aendern()
        {
            Auslesen(KopiereKarte());

            Assert.Equal(new[] { "Neue PIN wurde erfolgreich auf der eGK abgelegt." },
                         SetzePin("buttonPinQESSetzen", "", "24681357"));
            Assert.Equal("reguläres Passwort, Fehlbedienungszähler = 3", Text("textBoxPinStatusQES"));
            Assert.Equal("PIN ändern", Text("buttonPinQESSetzen"));

            // An 8-digit PIN is changed to a 6-digit one; both ends of the allowed length are
            // accepted.
            Assert.Equal(new[] { "Neue PIN wurde erfolgreich auf der eGK abgelegt." },
                         SetzePin("buttonPinQESSetzen", "24681357", "975310"));
            Assert.Equal("reguläres Passwort, Fehlbedienungszähler = 3", Text("textBoxPinStatusQES"));
        }

        [Fact]
        public void Falsche_alte_PIN_ohne_Versuche_meldet_Sperre()
        {
            string karte = KopiereKarte();
            // Overwrites the PIN state in the copy, so that one more wrong attempt uses up all
            // tries.
            File.WriteAllText(Path.Combine(karte, "MF", "PIN.02"), "63C1 123456\n");
            Auslesen(karte);

            Assert.EndsWith(" Es sind keine weiteren Versuche mehr möglich.",
                            SetzePin("buttonPinHomeSetzen", "111111", "654321").Single());
            // Once no tries are left, even the right PIN is refused as blocked.
            Assert.Equal(new[] { "PIN konnte nicht gesetzt werden!! Verwendete Verifikationsmethode ist blockiert." },
                         SetzePin("buttonPinHomeSetzen", "123456", "654321"));
        }

        [Fact]
        public void Zu_kurze_PIN_wird_nicht_gesendet()
        {
            Auslesen(KopiereKarte());

            // Five digits are refused by the form before anything reaches the card, so the PIN
            // status stays the transport one.
            Assert.Equal(new[] { "PINs müssen aus 6 bis 8 Ziffern bestehen!" },
                         SetzePin("buttonPinHomeSetzen", "", "12345"));
            Assert.Equal("Transportschutzmethode = Leerpin 2", Text("textBoxPinStatusHome"));
        }

        [Fact]
        public void PinDialog_nimmt_nur_Ziffern_und_prueft_die_Wiederholung()
        {
            PinDialog dialog = new PinDialog("PIN-Eingabe", "PIN.HOME:");
            int runde = 0;
            List<bool> abgewiesen = new List<bool>();
            // The first round enters a repetition that differs; the dialog stays open after the
            // error, so the timer hands it over a second time.
            List<string> meldungen = MitDialogen(() => dialog.ShowDialog(), d =>
            {
                if (runde++ == 0)
                {
                    PinEingabe("", "123456", "123465")(d);
                    return;
                }
                // Still open after the error: a letter is refused, a digit taken.
                foreach (char zeichen in "a7")
                {
                    KeyPressEventArgs taste = new KeyPressEventArgs(zeichen);
                    // OnKeyPress is protected, hence the reflection; Handled set to true means the
                    // character was refused.
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(d.Controls["textBox2"], new object[] { taste });
                    abgewiesen.Add(taste.Handled);
                }
                ((Button)d.Controls["buttonCancel"]).PerformClick();
            });
            Assert.Equal(new[] { "Neue PIN und Wiederholung dieser PIN stimmen nicht überein!!" }, meldungen);
            Assert.Equal(new[] { true, false }, abgewiesen);
            // Cancel leaves no new PIN on the dialog.
            Assert.Null(dialog.NeuePin);
        }
    }
}
