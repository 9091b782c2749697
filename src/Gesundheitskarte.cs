/*
 * A Windows Forms window that lists the PC/SC card readers, connects to a health card in the
 * chosen reader and shows what the card holds across nested tabs. The constructor opens the PC/SC
 * context and fills the reader list. The Auslesen handler then connects, checks the ATR, wraps the
 * card handle in an eGK object and selects each card application in turn, calling read methods
 * that turn GZip-compressed XML, TLV-encoded files and X.509 certificates into text box contents.
 * Several of these methods also write what they read into a folder under My Documents named after
 * the insured person, so readPD must fill the name boxes before later steps call datenOrdner. PIN
 * status read during that pass decides which dialog PinSetzen shows, and the PIN buttons reuse the
 * karte object from the last read.
 */
namespace Gesundheitskarte
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.IO.Compression;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using System.Xml;                   // XmlDocument, XmlNodelist, ...

    /// <summary>
    /// One form holds both the PC/SC state (context, card handle, eGK wrapper, PIN states) and
    /// every control, so the read methods write straight into the text boxes instead of returning
    /// values.
    /// </summary>
    public class Gesundheitskarte : Form
    {

        /// <summary>
        /// splitMultiString appends to this list and listTerminals copies it into listBoxTerminals
        /// in the same order, so list index and box index match.
        /// </summary>
        List<string> Terminals = new List<string>();              // Alle gefundenen Kartenterminals
        IntPtr hContext;                                          // SCard Kontext-Handle
        /// <summary>
        /// Replaced by every SCardConnect in auslesen_Click; the eGK object built right after the
        /// connect wraps this handle, and the PIN buttons keep using it afterwards.
        /// </summary>
        IntPtr hCard;                                             // SCard Karten-Handle

        /// <summary>
        /// Set through getPinStatus by readCardStatus and auslesen_Click and read later by the PIN
        /// buttons, which pass the stored value to PinSetzen to choose between changing a PIN and
        /// overwriting a transport PIN.
        /// </summary>
        PinStatus pinstatusCH = PinStatus.NoError;
        PinStatus pinstatusHOME = PinStatus.NoError;
        PinStatus pinstatusQES = PinStatus.NoError;
        /// <summary>
        /// Created anew in each auslesen_Click from hCard; it stays null until the first read, and
        /// every read method and PIN handler goes through it.
        /// </summary>
        eGK karte;
        /// <summary>
        /// Set by the version switch in readCardStatus and used later in the same method to decide
        /// how the DIR records 5 to 8 are read.
        /// </summary>
        EGKtyp kartentyp;

        /// <summary>
        /// Set in auslesen_Click to a "Gesundheitskarte" folder under My Documents; datenOrdner
        /// builds on it, so it stays null until the first read.
        /// </summary>
        string pfadName;             // Datenverzeichnis unter "Eigene Dokumente"

        /// <summary>
        /// Application identifiers passed to karte.select_AI in auslesen_Click; AID_QES is also
        /// selected again by the QES PIN button.
        /// </summary>
        byte[] AID_HCA = { 0xD2, 0x76, 0x00, 0x00, 0x01, 0x02 };
        byte[] AID_ESIGN = { 0xA0, 0x00, 0x00, 0x01, 0x67, 0x45, 0x53, 0x49, 0x47, 0x4E };
        byte[] AID_CIA_ESIGN = { 0xE8, 0x28, 0xBD, 0x08, 0x0F, 0xA0, 0x00, 0x00, 0x01, 0x67, 0x45, 0x53, 0x49, 0x47, 0x4E };
        byte[] AID_QES = { 0xD2, 0x76, 0x00, 0x00, 0x66, 0x01 };

        private IContainer components;
        private Button buttonAuslesen;
        private ListBox listBoxTerminals;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private TabPage tabPageQES;
        private TabPage tabPage4;
        private TabPage tabPage1;
        private TabControl tabControlHCA;
        private TabPage tabPage11;
        private Label label5;
        private GroupBox groupBox2;
        private TextBox textBoxPLZ;
        private Label label1;
        private TextBox textBoxOrt;
        private TextBox textBoxStrasse;
        private TextBox textBoxHausNr;
        private TextBox textBoxLaendercode;
        private TextBox textBoxVersichertenID;
        private GroupBox groupBox1;
        private Label label6;
        private TextBox textBoxGeschlecht;
        private TextBox textBoxNachname;
        private TextBox textBoxVorname;
        private Label label4;
        private TextBox textBoxGeburtstag;
        private Label label3;
        private Label label2;
        private TabPage tabPage12;
        private GroupBox groupBox6;
        private TextBox textBoxKostentraegerKennungABKT;
        private Label label17;
        private Label label20;
        private TextBox textBoxKassennameABKT;
        private GroupBox groupBox5;
        private Label label13;
        private Label label14;
        private Label label11;
        private TextBox textBoxStationaer;
        private TextBox textBoxWOP;
        private TextBox textBoxAmbulant;
        private GroupBox groupBox4;
        private Label label12;
        private TextBox textBoxRSA;
        private Label label9;
        private Label label10;
        private TextBox textBoxVersichertenart;
        private TextBox textBoxRechtskreis;
        private GroupBox groupBox3;
        private TextBox textBoxKostentraegerKennung;
        private Label label16;
        private TextBox textBoxLaenderCodeKasse;
        private Label label15;
        private Label label8;
        private TextBox textBoxKassenname;
        private Label label7;
        private TextBox textBoxBeginn;
        private TabPage tabPage14;
        private TabControl tabControlEGK;
        private TabPage tabPage2;
        private Button buttonXML_PD;
        private Button buttonXML_VD;
        private TextBox textBoxTitel;
        private Label label66;
        private TabPage tabPage15;
        private TextBox textBoxKartenaktualisierung;
        private Label label18;
        private TextBox textBoxTransaktion;
        private TextBox textBoxVSDversion;
        private Label label22;
        private Label label21;
        private GroupBox groupBox11;
        private Label label79;
        private TextBox textBoxEnde;
        private TextBox textBoxAnschriftenzusatz;
        private Label label80;
        private Label label82;
        private Label label83;
        private Label label86;
        private Button buttonXML_GVD;
        private GroupBox groupBox7;
        private TextBox textBoxZuzahlungsstatus;
        private Label label19;
        private TextBox textBoxGueltigBis;
        private Label label67;
        private Label label69;
        private TextBox textBoxDMPkennzeichen;
        private Label label68;
        private TextBox textBoxBesonderePersonengruppe;
        private TabControl tabControlESIGN;
        private TabPage tabPage5;
        private TextBox textBoxAutFormat;
        private TextBox textBoxAutSerienNr;
        private Label label31;
        private Label label23;
        private TextBox textBoxAutHash;
        private TextBox textBoxAutIssuerName;
        private Label label30;
        private Label label24;
        private TextBox textBoxAutAntragsteller;
        private Label label25;
        private Label label29;
        private TextBox textBoxSignaturAlg;
        private TextBox textBoxAutGueltigBis;
        private Label label26;
        private Label label28;
        private TextBox textBoxAutCertRawData;
        private TextBox textBoxAutGueltigAb;
        private Button buttonAutZertifikat;
        private Label label27;
        private TabPage tabPage6;
        private TextBox textBoxEncFormat;
        private TextBox textBoxEncSerienNr;
        private Label label39;
        private Label label40;
        private TextBox textBoxEncHash;
        private TextBox textBoxEncIssuerName;
        private Label label41;
        private Label label42;
        private TextBox textBoxEncAntragsteller;
        private Label label43;
        private Label label44;
        private TextBox textBoxEncSignaturAlg;
        private TextBox textBoxEncGueltigBis;
        private Label label45;
        private Label label46;
        private TextBox textBoxEncCertRawData;
        private TextBox textBoxEncGueltigAb;
        private Button buttonEncZertifikat;
        private Label label47;
        private GroupBox groupBoxQES;
        private TextBox textBoxQesFormat;
        private TextBox textBoxQesSerienNr;
        private Label label70;
        private Label label71;
        private TextBox textBoxQesHash;
        private TextBox textBoxQesIssuerName;
        private Label label72;
        private Label label73;
        private TextBox textBoxQesAntragsteller;
        private Label label74;
        private Label label75;
        private TextBox textBoxQesSignaturAlg;
        private TextBox textBoxQesGueltigBis;
        private Label label76;
        private Label label77;
        private TextBox textBoxQesCertRawData;
        private TextBox textBoxQesGueltigAb;
        private Button buttonZertifikatQES;
        private Label label78;
        private Label labelQESstatus;
        private TabPage tabPage17;
        private TabControl tabControlKartenstatus;
        private TabPage tabPage8;
        private Label label60;
        private Label label59;
        private TextBox textBoxMII;
        private Label label58;
        private TextBox textBoxCountryCode;
        private Label label57;
        private TextBox textBoxKartenHerausgeberID;
        private Label label34;
        private TextBox textBoxSeriennummer;
        private Label label33;
        private TabPage tabPage9;
        private Label label65;
        private Label label64;
        private Label label63;
        private TextBox textBoxDirRecord7;
        private TextBox textBoxDirRecord6;
        private TextBox textBoxDirRecord5;
        private Label label54;
        private Label label52;
        private Label label51;
        private TextBox textBoxDirRecord1;
        private Label label50;
        private TextBox textBoxDirRecord3;
        private Label label49;
        private TextBox textBoxDirRecord4;
        private Label label48;
        private TextBox textBoxDirRecord2;
        private TextBox textBoxDirRecord8;
        private TabPage tabPage10;
        private GroupBox groupBox9;
        private TextBox textBoxKartenhersteller;
        private Label label56;
        private TextBox textBoxChiphersteller;
        private Label label55;
        private Label label53;
        private GroupBox groupBox8;
        private Label label37;
        private Label label36;
        private TextBox textBoxGesAntwAPDU;
        private TextBox textBoxGesKommAPDU;
        private GroupBox groupBox10;
        private TextBox textBoxUngesAntwAPDU;
        private Label label38;
        private TextBox textBoxUngesKommAPDU;
        private Label label35;
        private TabPage tabPage13;
        private Label labelKartenVersion;
        private Label label87;
        private Label label85;
        private TextBox textBoxVersionEGK1;
        private Label label84;
        private TextBox textBoxVersionEGK2;
        private TextBox textBoxVersionEGKSpeicher;
        private TabPage tabPage3;
        private Label label61;
        private TextBox textBoxCA_eGK;
        private TabPage tabPage7;
        private Label label62;
        private TextBox textBoxAUT_CVC;
        private TabPage tabPage16;
        private Label label81;
        private Label label88;
        private TextBox textBoxPinStatusCH;
        private Label label89;
        private TextBox textBoxPinStatusHome;
        private TextBox textBoxPinStatusQES;
        private Label label32;
        private TextBox textBoxATR;
        private GroupBox groupBox12;
        private Label label90;
        private TextBox textBoxCIA_Info;
        private TextBox textBoxCIA_InfoProf;
        private Label label93;
        private TextBox textBoxCIA_InfoCF;
        private Label label92;
        private TextBox textBoxCIA_InfoVer;
        private Label label91;
        private Button buttonPinQESSetzen;
        private Button buttonPinHomeSetzen;
        private Label label94;
        private Label label96;
        private Label label95;

        /// <summary>
        /// Dieser Konstruktor der Klasse Gesundheitskarte öffnet die Kommunikation mit den Kartenlesern.
        /// Zudem wird abschließend noch das erste Terminal ausgewählt, falls eines angeschlossen ist.
        /// </summary>
        public Gesundheitskarte()
        {
            // Must run before tabsEinfaerben, which indexes tab pages that only exist once
            // InitializeComponent has built them.
            InitializeComponent();                                   // mit der IDE erzeugte Anweisungen

            tabsEinfaerben();

            // If this fails, no readers are listed and the button stays disabled.
            uint err = WinSCard.SCardEstablishContext((uint)SCardContextScope.User, IntPtr.Zero, IntPtr.Zero, out hContext);     // SCardContext herstellen
            if (err != 0)
            {
                MessageBox.Show("Fehler bei SCardEstablishContext!\n\nWahrscheinlich ist kein Chipkartenterminal mit PC/SC-Schnittstelle angeschlossen.");
                return;
            }
            // Only reached once the context exists, because SCardListReaders needs hContext.
            listTerminals();

            // falls ein Terminal gefunden wurde, darf nun auch die Taste "Auslesen" benutzt werden:
            if (listBoxTerminals.SelectedIndex > -1)
            {
                buttonAuslesen.Enabled = true;
            }
        }

        /// <summary>
        /// Die übergebenen Lesergeräte-Namen trennen und in die Liste der Terminals eintragen
        /// </summary>
        /// <param name="multiString">Die von SCardListReaders generierte Liste der gefundenen Lesergeräte.</param>
        /// <returns>Die Anzahl der gefunden Lesergeräte</returns>
        int splitMultiString(string multiString)
        {
            int found = 0;                                           // Anzahl der extrahierten Strings
            int st = 0;                                              // String-Beginn

            // The loop stops on an empty entry, so the input must end with two '\0' in a row for
            // the scan to finish inside the string.
            while (multiString[st] != '\0')                            // ist das das Ende?
            {
                int end;                                               // Ende des gefundenen Strings

                // Ende des aktuellen Strings suchen
                for (end = st; multiString[end] != '\0'; end++) ;

                // String extrahieren und in Liste eintragen
                Terminals.Add(multiString.Substring(st, end - st));

                found++;                                               // einen String extrahiert

                // Moves past the terminator of the name just taken, so the next check looks at the
                // first character of the next name or at the final '\0'.
                st = end + 1;                                          // Neue Start-Suchadresse
            }
            return found;
        }

        /// <summary>
        /// Die gefundenen Geräte werden aufgelistet und das erste Gerät ausgewählt
        /// </summary>
        void listTerminals()
        {
            uint dwReaders;                                              // Länge des Lesergeräte-Puffers

            IntPtr mszReaders = IntPtr.Zero;                             // nur Platz für einen Zeiger am Stack
            dwReaders = unchecked((uint)-1);                             // SCARD_AUTOALLOCATE
            // With the auto-allocate length, PC/SC allocates the buffer itself and returns its
            // pointer in mszReaders and its character count in dwReaders.
            uint err = WinSCard.SCardListReaders(hContext, null, ref mszReaders, ref dwReaders);
            if (err != 0)
            {
                MessageBox.Show("Fehler bei SCardListReaders");
                return;
            }
            // dwReaders counts every character including the '\0' separators and the closing '\0',
            // so the string keeps the terminators splitMultiString needs.
            string stemp = Marshal.PtrToStringAuto(mszReaders, (int)dwReaders);
            splitMultiString(stemp);

            listBoxTerminals.Items.Clear();
            foreach (string teil in Terminals)
            {
                listBoxTerminals.Items.Add(teil);
            }
            // Selects the first reader; the constructor then sees SelectedIndex 0 and enables the
            // Auslesen button.
            listBoxTerminals.SetSelected(0, true);
        }

        /// <summary>
        /// Unterverzeichnis des Versicherten im Datenverzeichnis (Nachname_Vorname)
        /// </summary>
        private string datenOrdner()
        {
            string name = textBoxNachname.Text + "_" + textBoxVorname.Text;
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            // pfadName must already be set by auslesen_Click; the result is only a path and the
            // folder is not created here.
            return Path.Combine(pfadName, name);
        }

        /// <summary>
        /// Auslesen der Versichertendaten
        /// </summary>
        void readVD()
        {
            // 64 KiB buffer, filled by readBinary with the whole file.
            byte[] bBuffer = new byte[65536];

            if (!karte.readBinary((byte)HCA.VD, bBuffer)) return;

            // Greife auf Startadressen und Länge der Dateiabschnitten zu
            int AVD_p0 = bBuffer[0] * 256 + bBuffer[1];
            int AVD_pe = bBuffer[2] * 256 + bBuffer[3];
            int AVD_len = AVD_pe - AVD_p0;

            int GVD_p0 = bBuffer[4] * 256 + bBuffer[5];
            int GVD_pe = bBuffer[6] * 256 + bBuffer[7];
            int GVD_len = GVD_pe - GVD_p0;

            // kopiere Abschnitte in separate Puffer und fordere Stream-Zugriff an
            byte[] CompressedXmlData = new byte[AVD_len];
            // Copies only the compressed section, so GZipStream sees exactly one member without
            // the header or the second section.
            Array.Copy(bBuffer, AVD_p0, CompressedXmlData, 0, AVD_len);
            MemoryStream inStream = new MemoryStream(CompressedXmlData);
            GZipStream zip = new GZipStream(inStream, CompressionMode.Decompress);
            // The XML is decoded as ISO-8859-15 and later written back with the same encoding, so
            // umlauts survive the round trip.
            StreamReader reader = new StreamReader(zip, System.Text.Encoding.GetEncoding("iso-8859-15"));

            // Puffer in XML-Struktur einlesen:
            string strTemp = reader.ReadToEnd();
            System.IO.StringReader sr = new System.IO.StringReader(strTemp);
            XmlDocument myxml = new XmlDocument();
            myxml.Load(sr);

            XmlNode xNode;      // Wird verwendet, um jeweilige Werte des XML-Dokuments durchzusuchen.
            string baum;      // Hierfür wird der Suchpfad gespeichert.

            // 1. Dateiabschnitt AllgemeineVersicherungsdaten
            XmlNamespaceManager nsm = new XmlNamespaceManager(myxml.NameTable);
            // Every XPath below uses the prefix "ns", which must be bound to the document's
            // namespace or SelectSingleNode finds nothing.
            nsm.AddNamespace("ns", "http://ws.gematik.de/fa/vsds/UC_AllgemeineVersicherungsdatenXML/v5.1");

            // 1.1. XmlNamespacemanager-Infos zusammenstückeln
            baum = "/ns:UC_AllgemeineVersicherungsdatenXML/ns:Versicherter/ns:Versicherungsschutz/ns:Kostentraeger";

            // 1.2. Lese Kosteninfos
            textBoxKassenname.Text = "";
            // Each field is cleared first and only set when its node exists, so a missing element
            // shows an empty box instead of the value from an earlier card.
            xNode = myxml.SelectSingleNode(baum + "/ns:Name", nsm);
            if (xNode != null) textBoxKassenname.Text = xNode.InnerText;

            textBoxLaenderCodeKasse.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:Kostentraegerlaendercode", nsm);
            if (xNode != null) textBoxLaenderCodeKasse.Text = xNode.InnerText;

            textBoxKostentraegerKennung.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:Kostentraegerkennung", nsm);
            if (xNode != null) textBoxKostentraegerKennung.Text = xNode.InnerText;


            // 1.3. Lese Abrechnender Kostenträger
            baum = "/ns:UC_AllgemeineVersicherungsdatenXML/ns:Versicherter/ns:Versicherungsschutz/ns:Kostentraeger/ns:AbrechnenderKostentraeger";
            textBoxKassennameABKT.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:Name", nsm);
            if (xNode != null) textBoxKassennameABKT.Text = xNode.InnerText;
            textBoxKostentraegerKennungABKT.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:Kostentraegerkennung", nsm);
            if (xNode != null) textBoxKostentraegerKennungABKT.Text = xNode.InnerText;


            // 1.4. Versicherungsschutz
            // Beachte: Länge der Datumsdaten sind unterschiedlich je nach Typ
            baum = "/ns:UC_AllgemeineVersicherungsdatenXML/ns:Versicherter/ns:Versicherungsschutz";
            textBoxBeginn.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:Beginn", nsm);
            // Dates arrive as eight digits, year in characters 0 to 3, month in 4 and 5, day in 6
            // and 7, and are shown as day.month.year; a shorter text makes Substring throw.
            if (xNode != null) textBoxBeginn.Text = xNode.InnerText.Substring(6, 2) + '.'
                                                        + xNode.InnerText.Substring(4, 2) + '.'
                                                        + xNode.InnerText.Substring(0, 4);
            textBoxEnde.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:Ende", nsm);
            if (xNode != null) textBoxEnde.Text = xNode.InnerText.Substring(6, 2) + '.'
                                                        + xNode.InnerText.Substring(4, 2) + '.'
                                                        + xNode.InnerText.Substring(0, 4);

            // 1.5. Lese Zusatzinfos GKV
            baum = "/ns:UC_AllgemeineVersicherungsdatenXML/ns:Versicherter/ns:Zusatzinfos/ns:ZusatzinfosGKV";

            textBoxRechtskreis.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:Rechtskreis", nsm);
            if (xNode != null)
            {
                // Known codes are shown with their meaning; any other code is shown as it stands
                // with a marker, so unexpected values stay visible.
                switch (xNode.InnerText)
                {
                    case "1":
                        textBoxRechtskreis.Text = "1 => West";
                        break;
                    case "9":
                        textBoxRechtskreis.Text = "9 => Ost";
                        break;
                    default:
                        textBoxRechtskreis.Text = xNode.InnerText + " (nicht erkannt)";
                        break;
                }
            }
            textBoxVersichertenart.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:Versichertenart", nsm);
            if (xNode != null)
            {
                switch (xNode.InnerText)
                {
                    case "1":
                        textBoxVersichertenart.Text = "1 => Mitglied";
                        break;
                    case "3":
                        textBoxVersichertenart.Text = "3 => Familienangehöriger";
                        break;
                    case "5":
                        textBoxVersichertenart.Text = "5 => Rentner oder ihre Angehörige";
                        break;
                    default:
                        textBoxVersichertenart.Text = xNode.InnerText + " -- ???";
                        break;
                }
            }
            textBoxRSA.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:Versichertenstatus_RSA", nsm);
            if (xNode != null)
            {
                switch (xNode.InnerText)
                {
                    case "0":
                        textBoxRSA.Text = "0 => keine Teilnahme";
                        break;
                    case "1":
                        textBoxRSA.Text = "1 => ohne Erwerbsminderung";
                        break;
                    case "2":
                        textBoxRSA.Text = "2 => mit Erwerbsminderung";
                        break;
                    default:
                        textBoxRSA.Text = xNode.InnerText + " -- ???";
                        break;
                }
            }

            // 1.6. Lese Zusatzinformation Abrechnung GKV 
            baum = "/ns:UC_AllgemeineVersicherungsdatenXML/ns:Versicherter/ns:Zusatzinfos/ns:ZusatzinfosGKV/ns:Zusatzinfos_Abrechnung_GKV";

            textBoxWOP.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:WOP", nsm);
            if (xNode != null)
            {
                switch (xNode.InnerText)
                {
                    // The codes are compared as two-character text, so "01" matches but a value
                    // written as "1" would fall to the default branch.
                    case "01":
                        textBoxWOP.Text = "01 => Schleswig Holstein";
                        break;
                    case "02":
                        textBoxWOP.Text = "02 => Hamburg";
                        break;
                    case "03":
                        textBoxWOP.Text = "03 => Bremen";
                        break;
                    case "17":
                        textBoxWOP.Text = "17 => Niedersachsen";
                        break;
                    case "20":
                        textBoxWOP.Text = "20 => Westfalen-Lippe";
                        break;
                    case "38":
                        textBoxWOP.Text = "38 => Nordrhein";
                        break;
                    case "46":
                        textBoxWOP.Text = "46 => Hessen";
                        break;
                    case "51":
                        textBoxWOP.Text = "51 => Rheinland-Pfalz";
                        break;
                    case "52":
                        textBoxWOP.Text = "52 => Baden-Würthenberg";
                        break;
                    case "71":
                        textBoxWOP.Text = "71 => Bayern";
                        break;
                    case "72":
                        textBoxWOP.Text = "72 => Berlin";
                        break;
                    case "73":
                        textBoxWOP.Text = "73 => Saarland";
                        break;
                    case "78":
                        textBoxWOP.Text = "78 => Mecklenburg-Vorpommern";
                        break;
                    case "83":
                        textBoxWOP.Text = "83 => Brandenburg";
                        break;
                    case "88":
                        textBoxWOP.Text = "88 => Sachsen-Anhalt";
                        break;
                    case "93":
                        textBoxWOP.Text = "93 => Thüringen";
                        break;
                    case "98":
                        textBoxWOP.Text = "98 => Sachsen";
                        break;
                    default:
                        textBoxWOP.Text = xNode.InnerText + " -- ???";
                        break;
                }
            }
            textBoxAmbulant.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:Kostenerstattung_ambulant", nsm);
            if (xNode != null)
            {
                switch (xNode.InnerText)
                {
                    case "0":
                        textBoxAmbulant.Text = "0 => nein";
                        break;
                    case "1":
                        textBoxAmbulant.Text = "1 => ja";
                        break;
                    default:
                        textBoxAmbulant.Text = xNode.InnerText + " -- ???";
                        break;
                }
            }
            textBoxStationaer.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:Kostenerstattung_stationaer", nsm);
            if (xNode != null)
            {
                switch (xNode.InnerText)
                {
                    case "0":
                        textBoxStationaer.Text = "0 => nein";
                        break;
                    case "1":
                        textBoxStationaer.Text = "1 => ja";
                        break;
                    default:
                        textBoxStationaer.Text = xNode.InnerText + " -- ???";
                        break;
                }
            }

            // Schreibe XML-Datei in Datenverzeichnis
            string subfolderpath = datenOrdner();
            if (!Directory.Exists(subfolderpath))
                Directory.CreateDirectory(subfolderpath);

            string fullfilename = Path.Combine(subfolderpath, "VD.XML");
            // The false argument overwrites an existing VD.XML instead of appending to it.
            StreamWriter writer = new StreamWriter(fullfilename, false, System.Text.Encoding.GetEncoding("iso-8859-15"));
            writer.Write(strTemp);      // Bereits gesetzte XML-Infos auch gleich in XML-Datei schreiben
            writer.Close();

            // löschen der Infos, für den Fall, daß das Geschützte VD nicht da ist
            textBoxZuzahlungsstatus.Text = "";
            textBoxGueltigBis.Text = "";
            textBoxBesonderePersonengruppe.Text = "";
            textBoxDMPkennzeichen.Text = "";

            // A zero length means the start and end offsets in the header are equal, and then
            // GVD.XML is neither read nor written.
            if (GVD_len == 0) return;          // kein geschütztes Versichertendaten vorhanden

            // 2. Dateiabschnitt Geschützte Versichertendaten
            byte[] CompressedXmlDataGesch = new byte[GVD_len];
            // Same steps as for the first section, with the second pair of header offsets.
            Array.Copy(bBuffer, GVD_p0, CompressedXmlDataGesch, 0, GVD_len);
            inStream = new MemoryStream(CompressedXmlDataGesch);
            zip = new GZipStream(inStream, CompressionMode.Decompress);
            reader = new StreamReader(zip, System.Text.Encoding.GetEncoding("iso-8859-15"));
            strTemp = reader.ReadToEnd();
            sr = new StringReader(strTemp);
            myxml = new XmlDocument();
            myxml.Load(sr);
            nsm = new XmlNamespaceManager(myxml.NameTable);
            // The protected section uses its own namespace, so a new manager is bound to the new
            // document.
            nsm.AddNamespace("ns", "http://ws.gematik.de/fa/vsds/UC_GeschuetzteVersichertendatenXML/v5.1");

            baum = "/ns:UC_GeschuetzteVersichertendatenXML";

            xNode = myxml.SelectSingleNode(baum + "/ns:Zuzahlungsstatus/ns:Status", nsm);
            if (xNode != null)
            {
                switch (xNode.InnerText)
                {
                    case "0":
                        textBoxZuzahlungsstatus.Text = "0 => keine Befreiung";
                        break;
                    case "1":
                        textBoxZuzahlungsstatus.Text = "1 => Befreit";
                        break;
                    default:
                        textBoxZuzahlungsstatus.Text = xNode.InnerText + " => unbekannter Status";
                        break;
                }
            }

            xNode = myxml.SelectSingleNode(baum + "/ns:Zuzahlungsstatus/ns:Gueltig_bis", nsm);
            // Same eight-digit date layout as Beginn and Ende above.
            if (xNode != null) textBoxGueltigBis.Text = xNode.InnerText.Substring(6, 2) + '.'
                                                        + xNode.InnerText.Substring(4, 2) + '.'
                                                        + xNode.InnerText.Substring(0, 4);
            xNode = myxml.SelectSingleNode(baum + "/ns:Besondere_Personengruppe", nsm);
            if (xNode != null)
            {
                switch (xNode.InnerText)
                {
                    case "4":
                        textBoxBesonderePersonengruppe.Text = "4 => Sozialhilheempfänger";
                        break;
                    case "6":
                        textBoxBesonderePersonengruppe.Text = "6 => BVG";
                        break;
                    case "7":
                        textBoxBesonderePersonengruppe.Text = "7 => Pers. mit zwischenstaatlichen Krankenversicherungsrecht";
                        break;
                    case "8":
                        textBoxBesonderePersonengruppe.Text = "8 => SVA";
                        break;
                    default:
                        textBoxBesonderePersonengruppe.Text = xNode.InnerText + " => unbekannte Personengruppe";
                        break;
                }
            }

            xNode = myxml.SelectSingleNode(baum + "/ns:DMP_Kennzeichnung", nsm);
            if (xNode != null)
            {
                switch (xNode.InnerText)
                {
                    case "1":
                        textBoxDMPkennzeichen.Text = "1 => Diabetes Mellitus Typ 2";
                        break;
                    case "2":
                        textBoxDMPkennzeichen.Text = "2 => Brustkrebs";
                        break;
                    case "3":
                        textBoxDMPkennzeichen.Text = "3 => Koronare Herzkrankheit";
                        break;
                    case "4":
                        textBoxDMPkennzeichen.Text = "4 => Diabetes Mellitus Typ 1";
                        break;
                    case "5":
                        textBoxDMPkennzeichen.Text = "5 => Asthma bronchiale";
                        break;
                    case "6":
                        textBoxDMPkennzeichen.Text = "6 => COPD (chronic obstructive pulmonary disease)";
                        break;
                    default:
                        textBoxDMPkennzeichen.Text = xNode.InnerText + " => unbekannte Personengruppe";
                        break;
                }
            }

            // Schreibe XML-Datei in Datenverzeichnis
            subfolderpath = datenOrdner();
            if (!Directory.Exists(subfolderpath))
                Directory.CreateDirectory(subfolderpath);
            fullfilename = Path.Combine(subfolderpath, "GVD.XML");
            writer = new StreamWriter(fullfilename, false, System.Text.Encoding.GetEncoding("iso-8859-15"));
            writer.Write(strTemp);      // Bereits gesetzte XML-Infos auch gleich in XML-Datei schreiben
            writer.Close();

        }

        /// <summary>
        /// Dateien EF.GDO, EF.DIR, EF.ATR, EF.Version EF.C.CA_eGK.CS und EF.C.eGK.AUT_CVC einlesen
        /// sowie den Status der PINs ermitteln
        /// </summary>
        void readCardStatus()
        {
            byte[] bBuffer = new byte[65536];                       // Leser-Puffer für die gelesenen Binärdaten
            byte[] Data = null;                                     // Verweis in den Puffer: interessanter Unterbereich

            //  ***********************  GDO  *******************************

            TLV parser = new TLV();

            // If GDO cannot be read the whole method stops here, so the ATR, version, DIR,
            // certificate and PIN parts are skipped as well.
            if (!karte.readBinary((byte)MF.GDO, bBuffer)) return;
            if (parser.sucheTag(bBuffer, 0x5A, ref Data))
            {
                // The value of tag 0x5A is shown as hex digits without conversion: digits 0 and 1
                // are the MII, 2 to 4 the country code, 5 to 9 the issuer ID and 10 to 19 the
                // serial number, so the value must hold at least 10 bytes. The digits appear as
                // they stand, so the nibbles 2, 7, 6 read as "276".
                string temp = BitConverter.ToString(Data).Replace("-", "");
                textBoxMII.Text = temp.Substring(0, 2);
                textBoxCountryCode.Text = temp.Substring(2, 3);
                textBoxKartenHerausgeberID.Text = temp.Substring(5, 5);
                textBoxSeriennummer.Text = temp.Substring(10, 10);
            }


            // ***********************  ATR  *******************************

            // TrErrorReportingData
            if (karte.readBinary((byte)MF.ATR, bBuffer))
            {
                byte[] Data2;
                int pos = 0, anzb;

                // Ungesicherte Übertragung
                Data = null;
                // Data holds the value of tag 0xE0, which the following steps slice.
                parser.sucheTag(bBuffer, 0xE0, ref Data);           // Data = TR-ErrorReporting.UnsecIndicator

                // Komm-APDU
                Data2 = null;
                parser.sucheTag(Data, 0x02, ref Data2);             // Data2 = TR-ErrorReporting.UnsecIndicator.UnsecAPDUsI
                // pos counts the bytes of Data already used: one tag byte, one length byte and the
                // value. For example a 2-byte value advances pos by 4. This expects one-byte tags
                // and lengths.
                pos = Data2.Length + 2;                             // Länge (2) + Länge-L
                anzb = 0;
                // Folds the integer bytes big-endian. For example bytes 01 00 give 0*256+1 = 1,
                // then 1*256+0 = 256.
                for (int j = 0; j < Data2.Length; j++)
                {
                    anzb *= 256;
                    anzb += Data2[j];
                }
                textBoxUngesKommAPDU.Text = anzb + " Byte";

                // Antw-APDU
                byte[] Data3 = new byte[Data.Length - pos];
                Array.Copy(Data, pos, Data3, 0, Data3.Length);

                parser.sucheTag(Data3, 0x02, ref Data2);            // Data2 = TR-ErrorReporting.UnsecIndicator.UnsecAPDUsO
                // pos accumulates, so after the second element it points past both integers of the
                // unsecured pair and into the secured pair.
                pos += Data2.Length + 2;                            // Länge (2) + Länge-L
                anzb = 0;
                for (int j = 0; j < Data2.Length; j++)
                {
                    anzb *= 256;
                    anzb += Data2[j];
                }
                textBoxUngesAntwAPDU.Text = anzb + " Byte";


                // Gesichtere Übertragung

                // Komm-APDU
                Data3 = new byte[Data.Length - pos];
                // Third slice: pos now points past both unsecured integers, so this finds the
                // first secured size.
                Array.Copy(Data, pos, Data3, 0, Data3.Length);

                parser.sucheTag(Data3, 0x02, ref Data2);
                pos += Data2.Length + 2;                            // Länge (2) + Länge-L
                anzb = 0;
                for (int j = 0; j < Data2.Length; j++)
                {
                    anzb *= 256;
                    anzb += Data2[j];
                }
                textBoxGesKommAPDU.Text = anzb + " Byte";


                // Antw-APDU
                Data3 = new byte[Data.Length - pos];
                Array.Copy(Data, pos, Data3, 0, Data3.Length);

                parser.sucheTag(Data3, 0x02, ref Data2);
                pos += Data2.Length + 2;                            // Länge (2) + Länge-L
                anzb = 0;
                for (int j = 0; j < Data2.Length; j++)
                {
                    anzb *= 256;
                    anzb += Data2[j];
                }
                textBoxGesAntwAPDU.Text = anzb + " Byte";


                // Ende TrErrorReportingData...




                // ** Herstelleridentifikation

                // HardwareIDs
                // Chiphersteller
                parser.sucheTag(bBuffer, 0x66, ref Data);           // Data = HardwareIDs
                // Data is reused for the value of tag 0x66 and Data2 for the value of tag 0x46
                // inside it.
                parser.sucheTag(Data, 0x46, ref Data2);             // Data2 = HardwareIDs.ChipID  (ChipManufacturerID, ChipIdentification)
                // Only the first byte of the value is shown, as two hex digits.
                textBoxChiphersteller.Text = BitConverter.ToString(Data2).Replace("-", "").Substring(0, 2);
                // Kartenhersteller
                textBoxKartenhersteller.Text = System.Text.Encoding.UTF8.GetString(Data2, 1, 5);
                // Ende HardwareIDs
            }


            // *********************  Version  *******************************

            if (karte.readRecord((byte)MF.VERSION, 1, bBuffer))         // EF.Version, Rec #1
            {
                string temp = BitConverter.ToString(bBuffer).Replace("-", "");
                textBoxVersionEGK1.Text = int.Parse(temp.Substring(0, 3), System.Globalization.NumberStyles.HexNumber) + "."
                                        + int.Parse(temp.Substring(3, 3), System.Globalization.NumberStyles.HexNumber) + "."
                                        + int.Parse(temp.Substring(6, 4), System.Globalization.NumberStyles.HexNumber);
            }
            if (karte.readRecord((byte)MF.VERSION, 2, bBuffer))
            {
                string temp = BitConverter.ToString(bBuffer).Replace("-", "");
                textBoxVersionEGK2.Text = int.Parse(temp.Substring(0, 3), System.Globalization.NumberStyles.HexNumber) + "."
                                        + int.Parse(temp.Substring(3, 3), System.Globalization.NumberStyles.HexNumber) + "."
                                        + int.Parse(temp.Substring(6, 4), System.Globalization.NumberStyles.HexNumber);
            }
            if (karte.readRecord((byte)MF.VERSION, 3, bBuffer))
            {
                string temp = BitConverter.ToString(bBuffer).Replace("-", "");
                textBoxVersionEGKSpeicher.Text = int.Parse(temp.Substring(0, 3), System.Globalization.NumberStyles.HexNumber) + "."
                                               + int.Parse(temp.Substring(3, 3), System.Globalization.NumberStyles.HexNumber) + "."
                                               + int.Parse(temp.Substring(6, 4), System.Globalization.NumberStyles.HexNumber);
            }
            labelKartenVersion.Visible = true;                  // Label, welcher aussagt um was für eine Karte es sich handelt.
            labelKartenVersion.Text = "Die eingelegte Gesundheitskarte ist vom Typ ";
            // The three version texts joined with '_' pick the card type; any other combination
            // sets unbekannt, which changes the DIR reading below.
            switch (textBoxVersionEGK1.Text + '_' + textBoxVersionEGK2.Text + '_' + textBoxVersionEGKSpeicher.Text)
            {
                case "3.0.0_3.0.0_3.0.2":
                    labelKartenVersion.Text += "G1.";
                    kartentyp = EGKtyp.G1;
                    break;
                case "3.0.0_3.0.1_3.0.3":
                    labelKartenVersion.Text += "G1 plus.";
                    kartentyp = EGKtyp.G1plus;
                    break;
                default:
                    labelKartenVersion.Text += "unbekannt.";
                    kartentyp = EGKtyp.unbekannt;
                    break;
            }
            

            // *********************  DIR  *******************************

            // Record 1-4
            if (karte.readRecord((byte)MF.DIR, 1, bBuffer)) textBoxDirRecord1.Text = BitConverter.ToString(bBuffer).Substring(12, 17);
            else textBoxDirRecord1.Text = "nicht vorhanden";
            if (karte.readRecord((byte)MF.DIR, 2, bBuffer)) textBoxDirRecord2.Text = BitConverter.ToString(bBuffer).Substring(12, 17);
            else textBoxDirRecord2.Text = "nicht vorhanden";
            if (karte.readRecord((byte)MF.DIR, 3, bBuffer)) textBoxDirRecord3.Text = BitConverter.ToString(bBuffer).Substring(12, 29);
            else textBoxDirRecord3.Text = "nicht vorhanden";
            if (karte.readRecord((byte)MF.DIR, 4, bBuffer)) textBoxDirRecord4.Text = BitConverter.ToString(bBuffer).Substring(12, 44);
            else textBoxDirRecord4.Text = "nicht vorhanden";

            // Record 5-8
            switch (kartentyp)
            {
                case EGKtyp.G1plus:
                    if (karte.readRecord((byte)MF.DIR, 5, bBuffer)) textBoxDirRecord5.Text = BitConverter.ToString(bBuffer).Substring(12, 17);
                    else textBoxDirRecord5.Text = "nicht vorhanden";
                    if (karte.readRecord((byte)MF.DIR, 6, bBuffer)) textBoxDirRecord6.Text = BitConverter.ToString(bBuffer).Substring(12, 17);
                    else textBoxDirRecord6.Text = "nicht vorhanden";
                    if (karte.readRecord((byte)MF.DIR, 7, bBuffer)) textBoxDirRecord7.Text = BitConverter.ToString(bBuffer).Substring(12, 17);
                    else textBoxDirRecord7.Text = "nicht vorhanden";
                    if (karte.readRecord((byte)MF.DIR, 8, bBuffer)) textBoxDirRecord8.Text = BitConverter.ToString(bBuffer).Substring(12, 17);
                    else textBoxDirRecord8.Text = "nicht vorhanden";
                    break;

                case EGKtyp.G1:
                case EGKtyp.unbekannt:
                    textBoxDirRecord5.Text = "nicht vorhanden";
                    textBoxDirRecord6.Text = "nicht vorhanden";
                    textBoxDirRecord7.Text = "nicht vorhanden";
                    // For G1 and unknown cards record 5 goes into the box for record 8 and the
                    // other three boxes show "nicht vorhanden".
                    if (karte.readRecord((byte)MF.DIR, 5, bBuffer)) textBoxDirRecord8.Text = BitConverter.ToString(bBuffer).Substring(12, 17);
                    else textBoxDirRecord8.Text = "nicht vorhanden";
                    break;
            }

            // CV-Zertifikat AUT_CVC
            if (karte.readBinary((byte)MF.AUTH_CVC, bBuffer))
            {
                if (parser.sucheTagCV(bBuffer, 0x7F, 0x21, ref Data))
                {
                    textBoxAUT_CVC.Text = BitConverter.ToString(Data).Replace("-", " ");
                    string ordnername = datenOrdner();
                    string zertfilename = System.IO.Path.Combine(ordnername, "AUTH_CVC.CV");
                    // FileMode.Create overwrites an existing file. The folder is not created in
                    // this method, so it must already exist from readVD, readPD or readCert in the
                    // same pass.
                    FileStream outFile = new FileStream(zertfilename, FileMode.Create, FileAccess.Write);
                    BinaryWriter outBinary = new BinaryWriter(outFile);
                    outBinary.Write(Data);
                    outBinary.Close();
                }
            }

            // CV-Zertifikat CA_eGK
            if (karte.readBinary((byte)MF.CA_eGK, bBuffer))
            {
                if (parser.sucheTagCV(bBuffer, 0x7F, 0x21, ref Data))
                {
                    textBoxCA_eGK.Text = BitConverter.ToString(Data).Replace("-", " ");
                    string ordnername = datenOrdner();
                    string zertfilename = System.IO.Path.Combine(ordnername, "CA_eGK.CV");
                    FileStream outFile = new FileStream(zertfilename, FileMode.Create, FileAccess.Write);
                    BinaryWriter outBinary = new BinaryWriter(outFile);
                    outBinary.Write(Data);
                    outBinary.Close();
                }
            }

            // MF/EF.PWD HCA-PIN
            // CH-PIN
            int remainingRetries = 0;
            string text = "";
            // PIN reference 0x01 is shown only; no button is offered for this PIN.
            if (karte.getPinStatus(0x01, ref pinstatusCH, ref remainingRetries, ref text))
            {
                textBoxPinStatusCH.Text = text;
            }

            // The HOME button is disabled first and only enabled again for the states handled
            // below, so any other status, or a failed query, leaves it off.
            buttonPinHomeSetzen.Enabled = false;
            // HOME-PIN
            if (karte.getPinStatus(0x02, ref pinstatusHOME, ref remainingRetries, ref text))
            {
                textBoxPinStatusHome.Text = text;

                // A RetryCounter status offers a normal PIN change; the three transport states
                // offer setting a first PIN. PinSetzen later uses the same stored status to pick
                // the dialog.
                switch (pinstatusHOME)
                {
                    case PinStatus.RetryCounter:
                        buttonPinHomeSetzen.Text = "PIN ändern";
                        buttonPinHomeSetzen.Enabled = true;
                        break;
                    case PinStatus.Transport_PIN_Leerpin_2:
                    case PinStatus.Transport_PIN_Leerpin_1:
                    case PinStatus.Transport_PIN_0000:
                        buttonPinHomeSetzen.Text = "Transport-PIN überschreiben";
                        buttonPinHomeSetzen.Enabled = true;
                        break;
                    default:
                        break;
                }
            }




        }

        /// <summary>
        /// Die Datei "EF.StatusHCA" einlesen
        /// </summary>
        void readHcaStatus()
        {
            byte[] bBuffer = new byte[65536];                       // Leser-Puffer für die gelesenen Binärdaten

            if (karte.readBinary((byte)HCA.VDStatus, bBuffer))
            {
                // Layout as used here: character 0 is the transaction flag, 1 to 4 the year, 5 and
                // 6 the month, 7 and 8 the day, 9 and 10 the hour and 11 and 12 the minute.
                string result = System.Text.Encoding.ASCII.GetString(bBuffer);
                textBoxKartenaktualisierung.Text = "am " + result.Substring(7, 2) + '.' + result.Substring(5, 2) + '.' + result.Substring(1, 4)
                                    + " um " + result.Substring(9, 2) + ':' + result.Substring(11, 2) + " Uhr";
                // In the default branch bBuffer[0] is a byte, so the unknown code is shown as its
                // number, not as a character.
                switch ((char)bBuffer[0])
                {
                    case '0':
                        textBoxTransaktion.Text = "0 -> keine Transaktion offen";
                        break;
                    case '1':
                        textBoxTransaktion.Text = "1 -> Transaktion offen";
                        break;
                    default:
                        textBoxTransaktion.Text = bBuffer[0] + " -> unbekannter Code";
                        break;
                }
                // Bytes 15 to 19 hold the version, split into 12, 12 and 16 bits as in the
                // EF.Version records.
                result = BitConverter.ToString(bBuffer, 15, 5).Replace("-", "");
                textBoxVSDversion.Text = int.Parse(result.Substring(0, 3), System.Globalization.NumberStyles.HexNumber) + "."
                                       + int.Parse(result.Substring(3, 3), System.Globalization.NumberStyles.HexNumber) + "."
                                       + int.Parse(result.Substring(6, 4), System.Globalization.NumberStyles.HexNumber);
            }
        }

        /// <summary>
        /// Implementierung von EF.C.CH.AUT.E256, sowie EF.C.CH.ENC.E256
        /// Speicherung im Datenverzeichnis
        /// </summary>
        void readCert()
        {
            byte[] bBuffer = new byte[65536];                       // Leser-Puffer für die gelesenen Binärdaten

            if (!karte.readBinary((byte)ESIGN.PuK_CH_AUT, bBuffer)) return;
            // Lese die Zeichenkette beginnend von Stelle 0 --- müsste dem gesamten Buffer entsprechen.
            X509Certificate cert = new X509Certificate(bBuffer);      // .NET-Zertifikat-Klasse

            // ** AUT-Zertifikat einlesen
            textBoxAutSerienNr.Text = Regex.Replace(cert.GetSerialNumberString(), "..(?!$)", "$0 ");
            textBoxAutIssuerName.Text = cert.Issuer;
            textBoxSignaturAlg.Text = cert.GetKeyAlgorithm();
            textBoxAutCertRawData.Text = BitConverter.ToString(cert.GetPublicKey()).Replace("-", " ");

            textBoxAutGueltigAb.Text = cert.GetEffectiveDateString();
            textBoxAutGueltigBis.Text = cert.GetExpirationDateString();

            textBoxAutAntragsteller.Text = cert.Subject;
            textBoxAutHash.Text = BitConverter.ToString(cert.GetCertHash()).Replace("-", " ");

            textBoxAutFormat.Text = cert.GetFormat();


            // Schreibe Zertifikat in Ordner des eingeloggten Users:
            string ordnername = datenOrdner();
            if (!Directory.Exists(ordnername))
                Directory.CreateDirectory(ordnername);
            string zertfilename = System.IO.Path.Combine(ordnername, "AUT_CERT.CER");
            FileStream outFile = new FileStream(zertfilename, FileMode.Create, FileAccess.Write);
            BinaryWriter outBinary = new BinaryWriter(outFile);
            // Export with X509ContentType.Cert writes the DER-encoded certificate.
            outBinary.Write(cert.Export(X509ContentType.Cert));
            outBinary.Close();
            buttonAutZertifikat.Enabled = true;


            // EF.C.CH.ENC.E256
            // 1. Lese Zertifikatdatei vom Medium ein:
            if (!karte.readBinary((byte)ESIGN.PuK_CH_ENC, bBuffer)) return;
            cert = new X509Certificate(bBuffer);

            // 2. Infos in GUI schreiben
            textBoxEncSerienNr.Text = Regex.Replace(cert.GetSerialNumberString(), "..(?!$)", "$0 ");
            textBoxEncIssuerName.Text = cert.Issuer;
            textBoxEncSignaturAlg.Text = cert.GetKeyAlgorithm();
            textBoxEncCertRawData.Text = BitConverter.ToString(cert.GetPublicKey()).Replace("-", " ");

            textBoxEncGueltigAb.Text = cert.GetEffectiveDateString();
            textBoxEncGueltigBis.Text = cert.GetExpirationDateString();

            textBoxEncAntragsteller.Text = cert.Subject;
            textBoxEncHash.Text = BitConverter.ToString(cert.GetCertHash()).Replace("-", " ");

            textBoxEncFormat.Text = cert.GetFormat();

            // 3. Zertifikat in Datenverzeichnis schreiben
            zertfilename = System.IO.Path.Combine(ordnername, "ENC_CERT.CER");
            outFile = new FileStream(zertfilename, FileMode.Create, FileAccess.Write);
            outBinary = new BinaryWriter(outFile);
            outBinary.Write(cert.Export(X509ContentType.Cert));
            outBinary.Close();
            buttonEncZertifikat.Enabled = true;
        }

        /// <summary>
        /// Qualifiziertes elektronisches Zertifikat lesen und in eine Datei schreiben.
        /// </summary>
        void leseZertifikat_QES()
        {
            byte[] bBuffer = new byte[65536];                       // Leser-Puffer für die gelesenen Binärdaten

            if (!karte.readBinary(16, bBuffer)) return;
            // Lese die Zeichenkette beginnend von Stelle 0 --- müsste dem gesamten Buffer entsprechen.
            X509Certificate cert = new X509Certificate(bBuffer);      // .NET-Zertifikat-Klasse

            // ** QES-Zertifikat einlesen
            textBoxQesSerienNr.Text = Regex.Replace(cert.GetSerialNumberString(), "..(?!$)", "$0 ");
            textBoxQesIssuerName.Text = cert.Issuer;
            textBoxQesSignaturAlg.Text = cert.GetKeyAlgorithm();
            textBoxQesCertRawData.Text = BitConverter.ToString(cert.GetPublicKey()).Replace("-", " ");

            textBoxQesGueltigAb.Text = cert.GetEffectiveDateString();
            textBoxQesGueltigBis.Text = cert.GetExpirationDateString();

            textBoxQesAntragsteller.Text = cert.Subject;
            textBoxQesHash.Text = BitConverter.ToString(cert.GetCertHash()).Replace("-", " ");

            textBoxQesFormat.Text = cert.GetFormat();


            // Schreibe Zertifikat in Ordner des eingeloggten Users:
            string ordnername = datenOrdner();
            if (!Directory.Exists(ordnername))
                Directory.CreateDirectory(ordnername);
            string zertfilename = System.IO.Path.Combine(ordnername, "QES_PrK_CERT.CER");
            FileStream outFile = new FileStream(zertfilename, FileMode.Create, FileAccess.Write);
            BinaryWriter outBinary = new BinaryWriter(outFile);
            outBinary.Write(cert.Export(X509ContentType.Cert));
            outBinary.Close();
            buttonZertifikatQES.Enabled = true;
        }

        /// <summary>
        /// Reads the CardInfo file from the selected application, picks out version, cardFlags and
        /// profileIndication from the 0x30 structure, and shows them both as single fields and as
        /// an ASN.1-style text block.
        /// </summary>
        void readCIAinfo()
        {
            // Only 25 bytes are kept, so readBinary fills at most that much of the file.
            byte[] bBuffer = new byte[25];                         
            byte[] Data = null;
            string tbVer, tbCF, tbProf;

            if (!karte.readBinary(18, bBuffer)) return;

            TLV parser = new TLV();
            // If the 0x30 structure is missing, none of the boxes are changed.
            if (parser.sucheTag(bBuffer, 0x30, ref Data))
            {
                byte[] version = null, cardFlags = null, prof = null;
                parser.sucheTag(Data, 0x02, ref version);
                parser.sucheTag(Data, 0x03, ref cardFlags);
                parser.sucheTag(Data, 0xA6, ref prof);


                // Text-Formatierung:

                if (cardFlags[0] != 0)
                    tbCF = " " + cardFlags[0] + " ";
                else
                    tbCF = " ";

                // Version shows only the first value byte, prefixed with "v". The profile text
                // skips the first two bytes of the 0xA6 value and decodes the rest as UTF-8; a
                // five-byte value gives three characters.
                tbVer = "v" + version[0];
                tbProf = System.Text.Encoding.UTF8.GetString(prof, 2, prof.Length - 2);


                // Rebuilds the structure as indented text with Environment.NewLine so the
                // multiline box shows one element per line.
                textBoxCIA_Info.Text = "CardInfo ::= {" + System.Environment.NewLine +
                              "\tversion " + tbVer + ","+ System.Environment.NewLine +
                              "\tcardFlags {" + tbCF + "}," + System.Environment.NewLine +
                              "\tprofileIndication {" + System.Environment.NewLine +
                              "\t\t\"" + tbProf + "\"" + System.Environment.NewLine +
                              "\t}" + System.Environment.NewLine +
                              "}";
                textBoxCIA_InfoVer.Text = tbVer;
                // tbCF is a single space exactly when the first flag byte is 0, which shows as
                // "keine Flags".
                if(tbCF == " ")
                    textBoxCIA_InfoCF.Text = "keine Flags";
                else
                    textBoxCIA_InfoCF.Text = tbCF;
                textBoxCIA_InfoProf.Text = tbProf;
            }

        }

        /// <summary>
        /// Persönliche Daten, die auf dem Versichertenschein stehen, einlesen, und dann in das dazugehörigen Feld eintragen.
        /// </summary>
        void readPD()
        {
            byte[] bBuffer = new byte[1024];

            // Lese die EF.PD-Datei ein. Datenformat: GZIP-komprimiertes XML
            if (!karte.readBinary((byte)HCA.PD, bBuffer)) return;

            // The first two bytes are skipped and the remaining 1022 bytes are handed to
            // GZipStream.
            byte[] CompressedXmlData = new byte[bBuffer.Length - 2];
            Array.Copy(bBuffer, 2, CompressedXmlData, 0, bBuffer.Length - 2);
            MemoryStream inStream = new MemoryStream(CompressedXmlData);
            GZipStream zip = new GZipStream(inStream, CompressionMode.Decompress);
            StreamReader reader = new StreamReader(zip, System.Text.Encoding.GetEncoding("iso-8859-15"));

            // Transformiere den gezippten Buffer in XML-Struktur
            string strTemp = reader.ReadToEnd();
            System.IO.StringReader sr = new System.IO.StringReader(strTemp);
            XmlDocument myxml = new XmlDocument();
            myxml.Load(sr);

            // Versichertennummer
            XmlNamespaceManager nsm = new XmlNamespaceManager(myxml.NameTable);
            nsm.AddNamespace("ns", "http://ws.gematik.de/fa/vsds/UC_PersoenlicheVersichertendatenXML/v5.1");


            textBoxVersichertenID.Text = "";
            // Clearing and filling each box here sets the names that datenOrdner uses for every
            // file written later in the pass.
            XmlNode xNode = myxml.SelectSingleNode("/ns:UC_PersoenlicheVersichertendatenXML/ns:Versicherter/ns:Versicherten_ID", nsm);
            if (xNode != null) textBoxVersichertenID.Text = xNode.InnerText;

            // Vorname
            string baum = "/ns:UC_PersoenlicheVersichertendatenXML/ns:Versicherter/ns:Person";
            textBoxVorname.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:Vorname", nsm);
            if (xNode != null) textBoxVorname.Text = xNode.InnerText;


            // Nachname
            textBoxNachname.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:Nachname", nsm);
            if (xNode != null) textBoxNachname.Text = xNode.InnerText;

            // Gebutstag
            textBoxGeburtstag.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:Geburtsdatum", nsm);
            if (xNode != null) textBoxGeburtstag.Text = xNode.InnerText.Substring(6, 2) + '.' + xNode.InnerText.Substring(4, 2) + '.' + xNode.InnerText.Substring(0, 4);
            textBoxGeschlecht.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:Geschlecht", nsm);
            if (xNode != null)
            {
                switch (xNode.InnerText)
                {
                    case "M":
                        textBoxGeschlecht.Text = "Männlich";
                        break;
                    case "W":
                        textBoxGeschlecht.Text = "Weiblich";
                        break;
                    default:
                        textBoxGeschlecht.Text = "Unbekannt";
                        break;
                }
            }
            // Titel, falls vorhanden
            textBoxTitel.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:Titel", nsm);
            // Vorsatzwort and then Namenszusatz are each put in front of the surname, so both
            // present give "Namenszusatz Vorsatzwort Nachname", and the folder name from
            // datenOrdner includes them.
            if (xNode != null) textBoxTitel.Text = xNode.InnerText;
            // Vorsatzwort
            if ((xNode = myxml.SelectSingleNode(baum + "/ns:Vorsatzwort", nsm)) != null)
                textBoxNachname.Text = xNode.InnerText + ' ' + textBoxNachname.Text;
            // Namenszusatz
            if ((xNode = myxml.SelectSingleNode(baum + "/ns:Namenszusatz", nsm)) != null)
                textBoxNachname.Text = xNode.InnerText + ' ' + textBoxNachname.Text;

            // Postfachadresse ODER Strassenadresse einlesen
            if ((xNode = myxml.SelectSingleNode(baum + "/ns:PostfachAdresse", nsm)) != null)
            {
                // With a post-box address the street fields stay empty and Land, Postleitzahl and
                // Ort are read from under PostfachAdresse.
                baum += "/ns:PostfachAdresse";
                textBoxStrasse.Text = "";
                textBoxHausNr.Text = "";
                textBoxAnschriftenzusatz.Text = "";
            }
            else
            {
                // Otherwise street, house number and address addition come from StrassenAdresse.
                baum += "/ns:StrassenAdresse";
                textBoxStrasse.Text = "";
                xNode = myxml.SelectSingleNode(baum + "/ns:Strasse", nsm);
                if (xNode != null) textBoxStrasse.Text = xNode.InnerText;
                textBoxHausNr.Text = "";
                xNode = myxml.SelectSingleNode(baum + "/ns:Hausnummer", nsm);
                if (xNode != null) textBoxHausNr.Text = xNode.InnerText;
                textBoxAnschriftenzusatz.Text = "";
                xNode = myxml.SelectSingleNode(baum + "/ns:Anschriftenzusatz", nsm);
                if (xNode != null) textBoxAnschriftenzusatz.Text = xNode.InnerText;
            }
            // baum now ends in whichever address element was chosen above, so these three fields
            // come from that element.
            textBoxLaendercode.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:Land/ns:Wohnsitzlaendercode", nsm);
            if (xNode != null) textBoxLaendercode.Text = xNode.InnerText;
            textBoxPLZ.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:Postleitzahl", nsm);
            if (xNode != null) textBoxPLZ.Text = xNode.InnerText;
            textBoxOrt.Text = "";
            xNode = myxml.SelectSingleNode(baum + "/ns:Ort", nsm);
            if (xNode != null) textBoxOrt.Text = xNode.InnerText;

            // Schreibe XML-Datei in Datenverzeichnis
            string subfolderpath = datenOrdner();
            if (!Directory.Exists(subfolderpath))
                Directory.CreateDirectory(subfolderpath);
            // The folder is created before writing in case this is the first file of the pass.
            string fullfilename = Path.Combine(subfolderpath, "PD.XML");
            StreamWriter writer = new StreamWriter(fullfilename, false, System.Text.Encoding.GetEncoding("iso-8859-15"));
            writer.Write(strTemp);      // Bereits gesetzte XML-Infos auch gleich in XML-Datei schreiben
            writer.Close();
        }



        /*****************************
         * Funktion, um die Tabs farbig einzufärben. Dies ist notwendig, da ansonsten Tabs wie folgend aussehen:
         * HCA:  (A)   EF.PD EF.VD EF.GVD EF.StatusVD     <-- Tab EF.PD ist farblich markiert (Beispiel)
         * EGK:  Diese Infos               QES  <-- Tab QES wirkt, als wäre sie noch Teil des HCA-Tabs, aber es handelt sich um einen der main tabs
         * 
         * Daher müssen die Tabs farblich markiert werden. Dies schließt auch mit ein, daß die Hintergrundfarbe des Hauptfenster so designed wird,
         * daß sie die HCA-Tabs einschließt und die ausgewählte eTab shlißt dann die MIT ein, aber umschließt nicht noch "unnötig" andere Tabs mit 
         * ein (wie der HCA-Tab).
         ***************************/
        void tabsEinfaerben()
        {
            // Zuerst: E-Health-Tabs:
            tabControlEGK.TabPages[0].BackColor = SystemColors.Control;
            // The indexes match the page counts built in InitializeComponent: five main pages,
            // four HCA pages, seven status pages and two ESIGN pages. Adding or removing a page
            // means changing these lines, or an index throws.
            tabControlEGK.TabPages[1].BackColor = SystemColors.Control;
            tabControlEGK.TabPages[2].BackColor = SystemColors.Control;
            tabControlEGK.TabPages[3].BackColor = SystemColors.Control;
            tabControlEGK.TabPages[4].BackColor = SystemColors.Control;
            // Only the first page of each control has its visual-style background turned off.
            tabControlEGK.TabPages[0].UseVisualStyleBackColor = false;

            // Zweitens: die Unter-Tabs in den Unter-Tabs:
            tabControlHCA.TabPages[0].BackColor = SystemColors.Control;
            // HCA sub-tabs: personal data, insurance data, protected data and status.
            tabControlHCA.TabPages[1].BackColor = SystemColors.Control;
            tabControlHCA.TabPages[2].BackColor = SystemColors.Control;
            tabControlHCA.TabPages[3].BackColor = SystemColors.Control;
            tabControlHCA.TabPages[0].UseVisualStyleBackColor = false;

            // Seven status sub-tabs, from GDO to the PIN page.
            tabControlKartenstatus.TabPages[0].BackColor = SystemColors.Control;
            tabControlKartenstatus.TabPages[1].BackColor = SystemColors.Control;
            tabControlKartenstatus.TabPages[2].BackColor = SystemColors.Control;
            tabControlKartenstatus.TabPages[3].BackColor = SystemColors.Control;
            tabControlKartenstatus.TabPages[4].BackColor = SystemColors.Control;
            tabControlKartenstatus.TabPages[5].BackColor = SystemColors.Control;
            tabControlKartenstatus.TabPages[6].BackColor = SystemColors.Control;
            tabControlKartenstatus.TabPages[0].UseVisualStyleBackColor = false;

            // The two certificate sub-tabs, AUT and ENC.
            tabControlESIGN.TabPages[0].BackColor = SystemColors.Control;
            tabControlESIGN.TabPages[1].BackColor = SystemColors.Control;
            tabControlESIGN.TabPages[0].UseVisualStyleBackColor = false;
        }

        /// <summary>
        /// Click-Event am Button "Auslesen" auf Haupsformular
        /// Es wird zuerst das HCA-Directory gesucht, wenn vorhanden, dann EF.StatusVD, EF.PD und EF.VD gelesen.
        /// Anschließend wird das QES-Directory gesucht, falls vorhanden, wird die Datei EF.C.QES.E256.R2048.CH gelesen.
        /// QES-Infos werden ausgeblendet, falls Directory nicht gefunden wird.
        /// Abschließend werden die Tasten zum Anzeigen der XML-Dateien freigeschaltet.
        /// </summary>
        private void auslesen_Click(object sender, EventArgs e)
        {
            // Sets the base folder on every click and creates it if needed, so datenOrdner has a
            // base before any read method writes.
            pfadName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
            pfadName = System.IO.Path.Combine(pfadName, "Gesundheitskarte");
            if (!Directory.Exists(pfadName))
                Directory.CreateDirectory(pfadName);


            // Connect:
            uint protocol, err;
            // The selected reader name is passed as is; the constructor enables the button only
            // when a reader was listed.
            string terminal = (string)listBoxTerminals.SelectedItem;
            // Releases the card connection of the previous read, which the PIN buttons used.
            WinSCard.SCardDisconnect(hCard, (uint)SCardDisposition.LeaveCard);
            // Shared mode with protocol T=1; a nonzero result ends the click with a message and
            // karte is not replaced.
            err = WinSCard.SCardConnect(hContext, terminal, WinSCard.SCARD_SHARE_SHARED, WinSCard.SCARD_PROTOCOL_T1, out hCard, out protocol);
            if (err != 0)
            {
                MessageBox.Show("Fehler beim Verbindungsaufbau mit der Karte!\n\nPrüfen Sie bitte, ob sich eine Karte im ausgewählten Terminal befindet!");
                return;
            }

            // l starts as the buffer size and comes back as the number of ATR bytes written.
            byte[] DataBuffer = new byte[256];
            int l = DataBuffer.Length;
            WinSCard.SCardGetAttrib(hCard, WinSCard.SCARD_ATTR_ATR_STRING, DataBuffer, ref l);
            // Each byte takes three characters except the last, so l bytes are 3*l-1 characters.
            // For example 20 bytes give 59 characters, cutting off the unused zeros of the buffer.
            string ATRstring = BitConverter.ToString(DataBuffer).Substring(0, l * 3 - 1);
            // The check looks for this five-byte sequence anywhere in the dash-separated ATR;
            // without it the card is disconnected and nothing else is read.
            if (!ATRstring.Contains("81-B1-FE-45-1F"))
            {
                MessageBox.Show("Keine elektronische Gesundheitskarte (eGK) gefunden!");
                WinSCard.SCardDisconnect(hCard, (uint)SCardDisposition.LeaveCard);
                return;
            }
            textBoxATR.Text = ATRstring.Replace("-", " ");


            // A new wrapper on each click, so the PIN buttons later work with the card of the
            // latest read.
            karte = new eGK(hCard);

            // Eigentliches Kartenlesen
            if (karte.select_AI(AID_HCA))        // eHealth
            {
                // Order matters: readPD sets the names before readVD writes VD.XML and GVD.XML
                // into the folder built from them.
                readHcaStatus();
                readPD();
                readVD();

                // Each application block ends with select_MF, so readCardStatus at the end reads
                // the MF files regardless of which blocks ran.
                karte.select_MF();
            }


            if (karte.select_AI(AID_CIA_ESIGN))  // CIA_ESIGN
            {
                // Runs only when that application can be selected; otherwise the CIA boxes keep
                // their earlier contents.
                readCIAinfo();

                karte.select_MF();
            }

            if (karte.select_AI(AID_ESIGN))      // ESIGN
            {
                readCert();

                karte.select_MF();
            }

            // The QES block shows the certificate group, reads the QES PIN state with reference
            // 0x81 and prepares its button; without the application the group is hidden and a
            // notice is shown instead.
            if (karte.select_AI(AID_QES))        // QES
            {
                // Zertifikat auslesen
                leseZertifikat_QES();               

                groupBoxQES.Visible = true;

                int remainingRetries = 0;
                string text = "";
                // The button text follows the status, and the button is enabled for any status the
                // query returns, unlike the HOME button.
                if (karte.getPinStatus(0x81, ref pinstatusQES, ref remainingRetries, ref text))
                {
                    textBoxPinStatusQES.Text = text;
                    if (pinstatusQES == PinStatus.RetryCounter)
                    {
                        buttonPinQESSetzen.Text = "PIN ändern";
                    }
                    else
                    {
                        buttonPinQESSetzen.Text = "Transport-PIN überschreiben";
                    }
                    buttonPinQESSetzen.Enabled = true;
                }
                karte.select_MF();
            }
            else
            {
                // Hiding the group leaves labelQESstatus visible with the notice text.
                groupBoxQES.Visible = false;
                labelQESstatus.Text = "Auf dieser Karte ist die Anwendung zur qualifizierten elektronischen Signatur nicht vorhanden!";
                textBoxPinStatusQES.Text = "Auf dieser eGK gibt es keine Anwendung QES!";
            }

            // Auslesen der GDO-Datei;
            readCardStatus();


            // The XML buttons are enabled after every successful connect, whether or not the files
            // were written in this pass.
            buttonXML_PD.Enabled = true;
            buttonXML_VD.Enabled = true;
            buttonXML_GVD.Enabled = true;

            WinSCard.SCardDisconnect(hContext, (uint)SCardDisposition.LeaveCard);
        }
        /// <summary>
        /// Opens the file readCert wrote under the current datenOrdner; the button is enabled only
        /// after that write.
        /// </summary>
        private void buttonAutZertifikat_Click(object sender, EventArgs e)
        {
            Process.Start(Path.Combine(datenOrdner(), "AUT_CERT.CER"));
        }

        private void buttonEncZertifikat_Click(object sender, EventArgs e)
        {
            Process.Start(Path.Combine(datenOrdner(), "ENC_CERT.CER"));
        }

        private void buttonZertifikatQES_Click(object sender, EventArgs e)
        {
            Process.Start(Path.Combine(datenOrdner(), "QES_PrK_CERT.CER"));
        }

        private void buttonXML_PD_Click(object sender, EventArgs e)
        {
            // XML-Datei im Internet Explorer anzeigen:
            Process.Start("iexplore.exe", "\"" + Path.Combine(datenOrdner(), "PD.XML") + "\"");
        }
        /// <summary>
        /// The path is put in quotes so a folder name with spaces reaches the browser as one
        /// argument.
        /// </summary>
        private void buttonXML_VD_Click(object sender, EventArgs e)
        {
            // XML-Datei im Internet Explorer anzeigen:
            Process.Start("iexplore.exe", "\"" + Path.Combine(datenOrdner(), "VD.XML") + "\"");
        }
        /// <summary>
        /// GVD.XML is written only when the card has a protected section, so this file may be
        /// missing even though the button is enabled.
        /// </summary>
        private void buttonXML_GVD_Click(object sender, EventArgs e)
        {
            // XML-Datei im Internet Explorer anzeigen:
            Process.Start("iexplore.exe", "\"" + Path.Combine(datenOrdner(), "GVD.XML") + "\"");
        }

        /// <summary>
        /// Runs the PIN dialog for reference 0x02 with the status stored by the last
        /// readCardStatus, then reads the card status again so the box and button show the new PIN
        /// state.
        /// </summary>
        private void buttonPinHomeSetzen_Click(object sender, EventArgs e)
        {
            PinSetzen(0x02, pinstatusHOME , "PIN.HOME:");
            // readCardStatus rereads all MF files and PIN states, not only the HOME PIN.
            readCardStatus();
        }
        /// <summary>
        /// Selects the QES application again, runs the dialog for reference 0x81 and refreshes the
        /// QES status box and button text; if the application cannot be selected nothing happens.
        /// </summary>
        private void buttonPinQESSetzen_Click(object sender, EventArgs e)
        {
            // The selection is needed because reference 0x81 belongs to the QES application and
            // auslesen_Click left the card at the MF.
            if (karte.select_AI(AID_QES))        // QES
            {
                PinSetzen(0x81, pinstatusQES, "PIN.QES:");

                int remainingRetries = 0;
                string text = "";
                if (karte.getPinStatus(0x81, ref pinstatusQES, ref remainingRetries, ref text))
                {
                    textBoxPinStatusQES.Text = text;
                    if (pinstatusQES == PinStatus.RetryCounter)
                    {
                        buttonPinQESSetzen.Text = "PIN ändern";
                    }
                    else
                    {
                        buttonPinQESSetzen.Text = "Transport-PIN überschreiben";
                    }
                    buttonPinQESSetzen.Enabled = true;
                }
                karte.select_MF();
            }
        }

        /// <summary>
        /// Shows a two-field dialog (old and new PIN) when the status is RetryCounter and a
        /// one-field dialog otherwise, checks that each entered PIN has 6 to 8 digits and passes
        /// the ASCII bytes to karte.setPIN. Cancel or a failed check sends nothing to the card.
        /// </summary>
        private void PinSetzen(byte pinID, PinStatus pinStatus, string prompt )
        {
            PinDialog form;
            string altePin = "";
            string neuePin = "";
            DialogResult dlgResult = DialogResult.Cancel;

            // PIN-Dialog-Form starten
            if (pinStatus == PinStatus.RetryCounter)        // ändern
            {
                // In change mode both fields are needed; their labels are built from the given
                // prompt.
                form = new PinDialog("PIN-Eingabe", "Alte " + prompt, "Neue " + prompt);
                dlgResult = form.ShowDialog();
                if (dlgResult == DialogResult.OK)
                {
                    altePin = form.AltePin;
                    neuePin = form.NeuePin;
                }
            }
            else                                            // zurücksetzen
            {
                // In overwrite mode only a new PIN is asked for, so altePin stays empty.
                form = new PinDialog("PIN-Eingabe", prompt);
                dlgResult = form.ShowDialog();
                if (dlgResult == DialogResult.OK)
                {
                    neuePin = form.NeuePin;
                }
            }

            // dlgResult is still Cancel when the dialog was closed without OK, so nothing below
            // runs.
            if (dlgResult == DialogResult.OK)               // bei OK --> PIN-Syntaxprüfung
            {
                // Anchored to the whole text, so "12345" and "123456789" fail while "123456"
                // passes; the old PIN is checked only in change mode.
                Regex zifferOnly = new Regex(@"^[0-9]{6,8}$");
                if ((pinStatus == PinStatus.RetryCounter && !zifferOnly.IsMatch(altePin)) || !zifferOnly.IsMatch(neuePin))
                {
                    MessageBox.Show("PINs müssen aus 6 bis 8 Ziffern bestehen!", "Eingabefehler");
                    return;
                }

                // PIN konvertieren
                // The digits are sent as ASCII bytes. For example "123456" becomes 31 32 33 34 35
                // 36. On overwrite oldPin is an empty array.
                byte[] oldPin = Encoding.ASCII.GetBytes(altePin);
                // In overwrite mode altePin is empty, so oldPin is an empty array.
                byte[] newPin = Encoding.ASCII.GetBytes(neuePin);


                // Aufruf der setPIN-Methode
                karte.setPIN(pinID, pinStatus, newPin, oldPin);
            }
        }

        /// <summary>
        /// Disposes the component container when there is one and then lets the Form base class
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: creates every control, places them and nests the pages.
        /// tabControlEGK gets the HCA, CIA_ESIGN, ESIGN, QES and status pages in that order, which
        /// the fixed indexes in tabsEinfaerben depend on. The read, certificate, XML and PIN
        /// buttons start disabled and are enabled by the read methods, and the click handlers are
        /// hooked up here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Gesundheitskarte));
            buttonAuslesen = new Button();
            listBoxTerminals = new ListBox();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            tabPageQES = new TabPage();
            tabControlESIGN = new TabControl();
            tabPage5 = new TabPage();
            textBoxAutFormat = new TextBox();
            textBoxAutSerienNr = new TextBox();
            label31 = new Label();
            label23 = new Label();
            textBoxAutHash = new TextBox();
            textBoxAutIssuerName = new TextBox();
            label30 = new Label();
            label24 = new Label();
            textBoxAutAntragsteller = new TextBox();
            label25 = new Label();
            label29 = new Label();
            textBoxSignaturAlg = new TextBox();
            textBoxAutGueltigBis = new TextBox();
            label26 = new Label();
            label28 = new Label();
            textBoxAutCertRawData = new TextBox();
            textBoxAutGueltigAb = new TextBox();
            buttonAutZertifikat = new Button();
            label27 = new Label();
            tabPage6 = new TabPage();
            textBoxEncFormat = new TextBox();
            textBoxEncSerienNr = new TextBox();
            label39 = new Label();
            label40 = new Label();
            textBoxEncHash = new TextBox();
            textBoxEncIssuerName = new TextBox();
            label41 = new Label();
            label42 = new Label();
            textBoxEncAntragsteller = new TextBox();
            label43 = new Label();
            label44 = new Label();
            textBoxEncSignaturAlg = new TextBox();
            textBoxEncGueltigBis = new TextBox();
            label45 = new Label();
            label46 = new Label();
            textBoxEncCertRawData = new TextBox();
            textBoxEncGueltigAb = new TextBox();
            buttonEncZertifikat = new Button();
            label47 = new Label();
            tabPage4 = new TabPage();
            groupBox12 = new GroupBox();
            textBoxCIA_InfoProf = new TextBox();
            label93 = new Label();
            textBoxCIA_InfoCF = new TextBox();
            label92 = new Label();
            textBoxCIA_InfoVer = new TextBox();
            label91 = new Label();
            textBoxCIA_Info = new TextBox();
            label90 = new Label();
            tabPage1 = new TabPage();
            tabControlHCA = new TabControl();
            tabPage11 = new TabPage();
            buttonXML_PD = new Button();
            label5 = new Label();
            groupBox2 = new GroupBox();
            label80 = new Label();
            textBoxAnschriftenzusatz = new TextBox();
            label82 = new Label();
            textBoxPLZ = new TextBox();
            label83 = new Label();
            label1 = new Label();
            label86 = new Label();
            textBoxOrt = new TextBox();
            textBoxStrasse = new TextBox();
            textBoxHausNr = new TextBox();
            textBoxLaendercode = new TextBox();
            textBoxVersichertenID = new TextBox();
            groupBox1 = new GroupBox();
            textBoxTitel = new TextBox();
            label66 = new Label();
            label6 = new Label();
            textBoxGeschlecht = new TextBox();
            textBoxNachname = new TextBox();
            textBoxVorname = new TextBox();
            label4 = new Label();
            textBoxGeburtstag = new TextBox();
            label3 = new Label();
            label2 = new Label();
            tabPage12 = new TabPage();
            groupBox11 = new GroupBox();
            label79 = new Label();
            textBoxEnde = new TextBox();
            label7 = new Label();
            textBoxBeginn = new TextBox();
            buttonXML_VD = new Button();
            groupBox6 = new GroupBox();
            textBoxKostentraegerKennungABKT = new TextBox();
            label17 = new Label();
            label20 = new Label();
            textBoxKassennameABKT = new TextBox();
            groupBox5 = new GroupBox();
            label13 = new Label();
            label14 = new Label();
            label11 = new Label();
            textBoxStationaer = new TextBox();
            textBoxWOP = new TextBox();
            textBoxAmbulant = new TextBox();
            groupBox4 = new GroupBox();
            label12 = new Label();
            textBoxRSA = new TextBox();
            label9 = new Label();
            label10 = new Label();
            textBoxVersichertenart = new TextBox();
            textBoxRechtskreis = new TextBox();
            groupBox3 = new GroupBox();
            textBoxKostentraegerKennung = new TextBox();
            label16 = new Label();
            textBoxLaenderCodeKasse = new TextBox();
            label15 = new Label();
            label8 = new Label();
            textBoxKassenname = new TextBox();
            tabPage14 = new TabPage();
            buttonXML_GVD = new Button();
            groupBox7 = new GroupBox();
            textBoxZuzahlungsstatus = new TextBox();
            label19 = new Label();
            textBoxGueltigBis = new TextBox();
            label67 = new Label();
            label69 = new Label();
            textBoxDMPkennzeichen = new TextBox();
            label68 = new Label();
            textBoxBesonderePersonengruppe = new TextBox();
            tabPage15 = new TabPage();
            textBoxKartenaktualisierung = new TextBox();
            label18 = new Label();
            textBoxTransaktion = new TextBox();
            textBoxVSDversion = new TextBox();
            label22 = new Label();
            label21 = new Label();
            tabControlEGK = new TabControl();
            tabPage2 = new TabPage();
            groupBoxQES = new GroupBox();
            textBoxQesFormat = new TextBox();
            textBoxQesSerienNr = new TextBox();
            label70 = new Label();
            label71 = new Label();
            textBoxQesHash = new TextBox();
            textBoxQesIssuerName = new TextBox();
            label72 = new Label();
            label73 = new Label();
            textBoxQesAntragsteller = new TextBox();
            label74 = new Label();
            label75 = new Label();
            textBoxQesSignaturAlg = new TextBox();
            textBoxQesGueltigBis = new TextBox();
            label76 = new Label();
            label77 = new Label();
            textBoxQesCertRawData = new TextBox();
            textBoxQesGueltigAb = new TextBox();
            buttonZertifikatQES = new Button();
            label78 = new Label();
            labelQESstatus = new Label();
            tabPage17 = new TabPage();
            tabControlKartenstatus = new TabControl();
            tabPage8 = new TabPage();
            label60 = new Label();
            label59 = new Label();
            textBoxMII = new TextBox();
            label58 = new Label();
            textBoxCountryCode = new TextBox();
            label57 = new Label();
            textBoxKartenHerausgeberID = new TextBox();
            label34 = new Label();
            textBoxSeriennummer = new TextBox();
            label33 = new Label();
            tabPage9 = new TabPage();
            label65 = new Label();
            label64 = new Label();
            label63 = new Label();
            textBoxDirRecord7 = new TextBox();
            textBoxDirRecord6 = new TextBox();
            textBoxDirRecord5 = new TextBox();
            label54 = new Label();
            label52 = new Label();
            label51 = new Label();
            textBoxDirRecord1 = new TextBox();
            label50 = new Label();
            textBoxDirRecord3 = new TextBox();
            label49 = new Label();
            textBoxDirRecord4 = new TextBox();
            label48 = new Label();
            textBoxDirRecord2 = new TextBox();
            textBoxDirRecord8 = new TextBox();
            tabPage10 = new TabPage();
            groupBox9 = new GroupBox();
            textBoxKartenhersteller = new TextBox();
            label56 = new Label();
            textBoxChiphersteller = new TextBox();
            label55 = new Label();
            label53 = new Label();
            groupBox8 = new GroupBox();
            label37 = new Label();
            label36 = new Label();
            textBoxGesAntwAPDU = new TextBox();
            textBoxGesKommAPDU = new TextBox();
            groupBox10 = new GroupBox();
            textBoxUngesAntwAPDU = new TextBox();
            label38 = new Label();
            textBoxUngesKommAPDU = new TextBox();
            label35 = new Label();
            tabPage13 = new TabPage();
            labelKartenVersion = new Label();
            label87 = new Label();
            label85 = new Label();
            textBoxVersionEGK1 = new TextBox();
            label84 = new Label();
            textBoxVersionEGK2 = new TextBox();
            textBoxVersionEGKSpeicher = new TextBox();
            tabPage3 = new TabPage();
            label61 = new Label();
            textBoxCA_eGK = new TextBox();
            tabPage7 = new TabPage();
            label62 = new Label();
            textBoxAUT_CVC = new TextBox();
            tabPage16 = new TabPage();
            buttonPinQESSetzen = new Button();
            buttonPinHomeSetzen = new Button();
            label81 = new Label();
            label88 = new Label();
            textBoxPinStatusCH = new TextBox();
            label89 = new Label();
            textBoxPinStatusHome = new TextBox();
            textBoxPinStatusQES = new TextBox();
            label32 = new Label();
            textBoxATR = new TextBox();
            label94 = new Label();
            label95 = new Label();
            label96 = new Label();
            statusStrip1.SuspendLayout();
            tabPageQES.SuspendLayout();
            tabControlESIGN.SuspendLayout();
            tabPage5.SuspendLayout();
            tabPage6.SuspendLayout();
            tabPage4.SuspendLayout();
            groupBox12.SuspendLayout();
            tabPage1.SuspendLayout();
            tabControlHCA.SuspendLayout();
            tabPage11.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            tabPage12.SuspendLayout();
            groupBox11.SuspendLayout();
            groupBox6.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox3.SuspendLayout();
            tabPage14.SuspendLayout();
            groupBox7.SuspendLayout();
            tabPage15.SuspendLayout();
            tabControlEGK.SuspendLayout();
            tabPage2.SuspendLayout();
            groupBoxQES.SuspendLayout();
            tabPage17.SuspendLayout();
            tabControlKartenstatus.SuspendLayout();
            tabPage8.SuspendLayout();
            tabPage9.SuspendLayout();
            tabPage10.SuspendLayout();
            groupBox9.SuspendLayout();
            groupBox8.SuspendLayout();
            groupBox10.SuspendLayout();
            tabPage13.SuspendLayout();
            tabPage3.SuspendLayout();
            tabPage7.SuspendLayout();
            tabPage16.SuspendLayout();
            SuspendLayout();
            // 
            // buttonAuslesen
            // 
            buttonAuslesen.Enabled = false;
            buttonAuslesen.Location = new Point(455, 481);
            buttonAuslesen.Name = "buttonAuslesen";
            buttonAuslesen.Size = new Size(75, 23);
            buttonAuslesen.TabIndex = 0;
            buttonAuslesen.Text = "Auslesen";
            buttonAuslesen.UseVisualStyleBackColor = true;
            buttonAuslesen.Click += new EventHandler(auslesen_Click);
            // 
            // listBoxTerminals
            // 
            listBoxTerminals.FormattingEnabled = true;
            listBoxTerminals.Location = new Point(15, 470);
            listBoxTerminals.Name = "listBoxTerminals";
            listBoxTerminals.Size = new Size(406, 43);
            listBoxTerminals.TabIndex = 1;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1 });
            statusStrip1.Location = new Point(0, 526);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(574, 22);
            statusStrip1.TabIndex = 23;
            statusStrip1.Text = "statusStrip";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(116, 17);
            toolStripStatusLabel1.Text = "2012, Max Mustermann";
            // 
            // tabPageQES
            // 
            tabPageQES.Controls.Add(tabControlESIGN);
            tabPageQES.Location = new Point(4, 22);
            tabPageQES.Name = "tabPageQES";
            tabPageQES.Padding = new Padding(3);
            tabPageQES.Size = new Size(539, 412);
            tabPageQES.TabIndex = 4;
            tabPageQES.Text = "ESIGN";
            tabPageQES.UseVisualStyleBackColor = true;
            // 
            // tabControlESIGN
            // 
            tabControlESIGN.Controls.Add(tabPage5);
            tabControlESIGN.Controls.Add(tabPage6);
            tabControlESIGN.Location = new Point(26, 16);
            tabControlESIGN.Name = "tabControlESIGN";
            tabControlESIGN.SelectedIndex = 0;
            tabControlESIGN.Size = new Size(487, 381);
            tabControlESIGN.TabIndex = 31;
            // 
            // tabPage5
            // 
            tabPage5.Controls.Add(textBoxAutFormat);
            tabPage5.Controls.Add(textBoxAutSerienNr);
            tabPage5.Controls.Add(label31);
            tabPage5.Controls.Add(label23);
            tabPage5.Controls.Add(textBoxAutHash);
            tabPage5.Controls.Add(textBoxAutIssuerName);
            tabPage5.Controls.Add(label30);
            tabPage5.Controls.Add(label24);
            tabPage5.Controls.Add(textBoxAutAntragsteller);
            tabPage5.Controls.Add(label25);
            tabPage5.Controls.Add(label29);
            tabPage5.Controls.Add(textBoxSignaturAlg);
            tabPage5.Controls.Add(textBoxAutGueltigBis);
            tabPage5.Controls.Add(label26);
            tabPage5.Controls.Add(label28);
            tabPage5.Controls.Add(textBoxAutCertRawData);
            tabPage5.Controls.Add(textBoxAutGueltigAb);
            tabPage5.Controls.Add(buttonAutZertifikat);
            tabPage5.Controls.Add(label27);
            tabPage5.Location = new Point(4, 22);
            tabPage5.Name = "tabPage5";
            tabPage5.Padding = new Padding(3);
            tabPage5.Size = new Size(479, 355);
            tabPage5.TabIndex = 0;
            tabPage5.Text = "Zertifikat PuK.CH.AUT";
            tabPage5.UseVisualStyleBackColor = true;
            // 
            // textBoxAutFormat
            // 
            textBoxAutFormat.Location = new Point(351, 100);
            textBoxAutFormat.Name = "textBoxAutFormat";
            textBoxAutFormat.ReadOnly = true;
            textBoxAutFormat.Size = new Size(69, 20);
            textBoxAutFormat.TabIndex = 51;
            // 
            // textBoxAutSerienNr
            // 
            textBoxAutSerienNr.Location = new Point(94, 16);
            textBoxAutSerienNr.Name = "textBoxAutSerienNr";
            textBoxAutSerienNr.ReadOnly = true;
            textBoxAutSerienNr.Size = new Size(86, 20);
            textBoxAutSerienNr.TabIndex = 3;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new Point(295, 100);
            label31.Name = "label31";
            label31.Size = new Size(42, 13);
            label31.TabIndex = 50;
            label31.Text = "Format:";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(33, 49);
            label23.Name = "label23";
            label23.Size = new Size(55, 13);
            label23.TabIndex = 0;
            label23.Text = "Aussteller:";
            // 
            // textBoxAutHash
            // 
            textBoxAutHash.Font = new Font("Microsoft Sans Serif", 8.25F);
            textBoxAutHash.Location = new Point(94, 289);
            textBoxAutHash.Name = "textBoxAutHash";
            textBoxAutHash.ReadOnly = true;
            textBoxAutHash.Size = new Size(326, 20);
            textBoxAutHash.TabIndex = 49;
            // 
            // textBoxAutIssuerName
            // 
            textBoxAutIssuerName.Location = new Point(94, 42);
            textBoxAutIssuerName.Name = "textBoxAutIssuerName";
            textBoxAutIssuerName.ReadOnly = true;
            textBoxAutIssuerName.Size = new Size(368, 20);
            textBoxAutIssuerName.TabIndex = 1;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new Point(20, 292);
            label30.Name = "label30";
            label30.Size = new Size(55, 13);
            label30.TabIndex = 48;
            label30.Text = "Hashwert:";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(11, 19);
            label24.Name = "label24";
            label24.Size = new Size(77, 13);
            label24.TabIndex = 2;
            label24.Text = "Seriennummer:";
            // 
            // textBoxAutAntragsteller
            // 
            textBoxAutAntragsteller.Location = new Point(94, 71);
            textBoxAutAntragsteller.Name = "textBoxAutAntragsteller";
            textBoxAutAntragsteller.ReadOnly = true;
            textBoxAutAntragsteller.Size = new Size(368, 20);
            textBoxAutAntragsteller.TabIndex = 47;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(207, 19);
            label25.Name = "label25";
            label25.Size = new Size(102, 13);
            label25.TabIndex = 4;
            label25.Text = "Signaturalgorithmus:";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new Point(20, 74);
            label29.Name = "label29";
            label29.Size = new Size(68, 13);
            label29.TabIndex = 46;
            label29.Text = "Antragsteller:";
            // 
            // textBoxSignaturAlg
            // 
            textBoxSignaturAlg.Location = new Point(315, 16);
            textBoxSignaturAlg.Name = "textBoxSignaturAlg";
            textBoxSignaturAlg.ReadOnly = true;
            textBoxSignaturAlg.Size = new Size(147, 20);
            textBoxSignaturAlg.TabIndex = 5;
            // 
            // textBoxAutGueltigBis
            // 
            textBoxAutGueltigBis.Location = new Point(94, 123);
            textBoxAutGueltigBis.Name = "textBoxAutGueltigBis";
            textBoxAutGueltigBis.ReadOnly = true;
            textBoxAutGueltigBis.Size = new Size(111, 20);
            textBoxAutGueltigBis.TabIndex = 45;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new Point(20, 168);
            label26.Name = "label26";
            label26.Size = new Size(112, 13);
            label26.TabIndex = 6;
            label26.Text = "Öffentlicher Schlüssel:";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new Point(31, 126);
            label28.Name = "label28";
            label28.Size = new Size(57, 13);
            label28.TabIndex = 44;
            label28.Text = "gueltig bis:";
            // 
            // textBoxAutCertRawData
            // 
            textBoxAutCertRawData.Font = new Font("Courier New", 8.25F);
            textBoxAutCertRawData.Location = new Point(23, 184);
            textBoxAutCertRawData.Multiline = true;
            textBoxAutCertRawData.Name = "textBoxAutCertRawData";
            textBoxAutCertRawData.ReadOnly = true;
            textBoxAutCertRawData.ScrollBars = ScrollBars.Vertical;
            textBoxAutCertRawData.Size = new Size(439, 92);
            textBoxAutCertRawData.TabIndex = 7;
            // 
            // textBoxAutGueltigAb
            // 
            textBoxAutGueltigAb.Location = new Point(94, 97);
            textBoxAutGueltigAb.Name = "textBoxAutGueltigAb";
            textBoxAutGueltigAb.ReadOnly = true;
            textBoxAutGueltigAb.Size = new Size(111, 20);
            textBoxAutGueltigAb.TabIndex = 43;
            // 
            // buttonAutZertifikat
            // 
            buttonAutZertifikat.Enabled = false;
            buttonAutZertifikat.Location = new Point(357, 326);
            buttonAutZertifikat.Name = "buttonAutZertifikat";
            buttonAutZertifikat.Size = new Size(105, 23);
            buttonAutZertifikat.TabIndex = 41;
            buttonAutZertifikat.Text = "Zertifikat anzeigen";
            buttonAutZertifikat.UseVisualStyleBackColor = true;
            buttonAutZertifikat.Click += new EventHandler(buttonAutZertifikat_Click);
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new Point(38, 100);
            label27.Name = "label27";
            label27.Size = new Size(50, 13);
            label27.TabIndex = 42;
            label27.Text = "gültig ab:";
            // 
            // tabPage6
            // 
            tabPage6.Controls.Add(textBoxEncFormat);
            tabPage6.Controls.Add(textBoxEncSerienNr);
            tabPage6.Controls.Add(label39);
            tabPage6.Controls.Add(label40);
            tabPage6.Controls.Add(textBoxEncHash);
            tabPage6.Controls.Add(textBoxEncIssuerName);
            tabPage6.Controls.Add(label41);
            tabPage6.Controls.Add(label42);
            tabPage6.Controls.Add(textBoxEncAntragsteller);
            tabPage6.Controls.Add(label43);
            tabPage6.Controls.Add(label44);
            tabPage6.Controls.Add(textBoxEncSignaturAlg);
            tabPage6.Controls.Add(textBoxEncGueltigBis);
            tabPage6.Controls.Add(label45);
            tabPage6.Controls.Add(label46);
            tabPage6.Controls.Add(textBoxEncCertRawData);
            tabPage6.Controls.Add(textBoxEncGueltigAb);
            tabPage6.Controls.Add(buttonEncZertifikat);
            tabPage6.Controls.Add(label47);
            tabPage6.Location = new Point(4, 22);
            tabPage6.Name = "tabPage6";
            tabPage6.Padding = new Padding(3);
            tabPage6.Size = new Size(479, 355);
            tabPage6.TabIndex = 1;
            tabPage6.Text = "Zertifikat PuK.CH.ENC";
            tabPage6.UseVisualStyleBackColor = true;
            // 
            // textBoxEncFormat
            // 
            textBoxEncFormat.Location = new Point(351, 100);
            textBoxEncFormat.Name = "textBoxEncFormat";
            textBoxEncFormat.ReadOnly = true;
            textBoxEncFormat.Size = new Size(69, 20);
            textBoxEncFormat.TabIndex = 70;
            // 
            // textBoxEncSerienNr
            // 
            textBoxEncSerienNr.Location = new Point(94, 16);
            textBoxEncSerienNr.Name = "textBoxEncSerienNr";
            textBoxEncSerienNr.ReadOnly = true;
            textBoxEncSerienNr.Size = new Size(86, 20);
            textBoxEncSerienNr.TabIndex = 55;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new Point(295, 100);
            label39.Name = "label39";
            label39.Size = new Size(42, 13);
            label39.TabIndex = 69;
            label39.Text = "Format:";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new Point(33, 49);
            label40.Name = "label40";
            label40.Size = new Size(55, 13);
            label40.TabIndex = 52;
            label40.Text = "Aussteller:";
            // 
            // textBoxEncHash
            // 
            textBoxEncHash.Font = new Font("Microsoft Sans Serif", 8.25F);
            textBoxEncHash.Location = new Point(94, 289);
            textBoxEncHash.Name = "textBoxEncHash";
            textBoxEncHash.ReadOnly = true;
            textBoxEncHash.Size = new Size(326, 20);
            textBoxEncHash.TabIndex = 68;
            // 
            // textBoxEncIssuerName
            // 
            textBoxEncIssuerName.Location = new Point(94, 42);
            textBoxEncIssuerName.Name = "textBoxEncIssuerName";
            textBoxEncIssuerName.ReadOnly = true;
            textBoxEncIssuerName.Size = new Size(368, 20);
            textBoxEncIssuerName.TabIndex = 53;
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new Point(20, 292);
            label41.Name = "label41";
            label41.Size = new Size(55, 13);
            label41.TabIndex = 67;
            label41.Text = "Hashwert:";
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new Point(11, 19);
            label42.Name = "label42";
            label42.Size = new Size(77, 13);
            label42.TabIndex = 54;
            label42.Text = "Seriennummer:";
            // 
            // textBoxEncAntragsteller
            // 
            textBoxEncAntragsteller.Location = new Point(94, 71);
            textBoxEncAntragsteller.Name = "textBoxEncAntragsteller";
            textBoxEncAntragsteller.ReadOnly = true;
            textBoxEncAntragsteller.Size = new Size(368, 20);
            textBoxEncAntragsteller.TabIndex = 66;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new Point(207, 19);
            label43.Name = "label43";
            label43.Size = new Size(102, 13);
            label43.TabIndex = 56;
            label43.Text = "Signaturalgorithmus:";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new Point(20, 74);
            label44.Name = "label44";
            label44.Size = new Size(68, 13);
            label44.TabIndex = 65;
            label44.Text = "Antragsteller:";
            // 
            // textBoxEncSignaturAlg
            // 
            textBoxEncSignaturAlg.Location = new Point(315, 16);
            textBoxEncSignaturAlg.Name = "textBoxEncSignaturAlg";
            textBoxEncSignaturAlg.ReadOnly = true;
            textBoxEncSignaturAlg.Size = new Size(147, 20);
            textBoxEncSignaturAlg.TabIndex = 57;
            // 
            // textBoxEncGueltigBis
            // 
            textBoxEncGueltigBis.Location = new Point(94, 123);
            textBoxEncGueltigBis.Name = "textBoxEncGueltigBis";
            textBoxEncGueltigBis.ReadOnly = true;
            textBoxEncGueltigBis.Size = new Size(111, 20);
            textBoxEncGueltigBis.TabIndex = 64;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new Point(20, 168);
            label45.Name = "label45";
            label45.Size = new Size(112, 13);
            label45.TabIndex = 58;
            label45.Text = "Öffentlicher Schlüssel:";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new Point(31, 126);
            label46.Name = "label46";
            label46.Size = new Size(57, 13);
            label46.TabIndex = 63;
            label46.Text = "gueltig bis:";
            // 
            // textBoxEncCertRawData
            // 
            textBoxEncCertRawData.Font = new Font("Courier New", 8.25F);
            textBoxEncCertRawData.Location = new Point(23, 184);
            textBoxEncCertRawData.Multiline = true;
            textBoxEncCertRawData.Name = "textBoxEncCertRawData";
            textBoxEncCertRawData.ReadOnly = true;
            textBoxEncCertRawData.ScrollBars = ScrollBars.Vertical;
            textBoxEncCertRawData.Size = new Size(439, 92);
            textBoxEncCertRawData.TabIndex = 59;
            // 
            // textBoxEncGueltigAb
            // 
            textBoxEncGueltigAb.Location = new Point(94, 97);
            textBoxEncGueltigAb.Name = "textBoxEncGueltigAb";
            textBoxEncGueltigAb.ReadOnly = true;
            textBoxEncGueltigAb.Size = new Size(111, 20);
            textBoxEncGueltigAb.TabIndex = 62;
            // 
            // buttonEncZertifikat
            // 
            buttonEncZertifikat.Enabled = false;
            buttonEncZertifikat.Location = new Point(357, 326);
            buttonEncZertifikat.Name = "buttonEncZertifikat";
            buttonEncZertifikat.Size = new Size(105, 23);
            buttonEncZertifikat.TabIndex = 60;
            buttonEncZertifikat.Text = "Zertifikat anzeigen";
            buttonEncZertifikat.UseVisualStyleBackColor = true;
            buttonEncZertifikat.Click += new EventHandler(buttonEncZertifikat_Click);
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new Point(38, 100);
            label47.Name = "label47";
            label47.Size = new Size(50, 13);
            label47.TabIndex = 61;
            label47.Text = "gültig ab:";
            // 
            // tabPage4
            // 
            tabPage4.Controls.Add(groupBox12);
            tabPage4.Location = new Point(4, 22);
            tabPage4.Name = "tabPage4";
            tabPage4.Padding = new Padding(3);
            tabPage4.Size = new Size(539, 412);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "CIA_ESIGN";
            tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            groupBox12.Controls.Add(textBoxCIA_InfoProf);
            groupBox12.Controls.Add(label93);
            groupBox12.Controls.Add(textBoxCIA_InfoCF);
            groupBox12.Controls.Add(label92);
            groupBox12.Controls.Add(textBoxCIA_InfoVer);
            groupBox12.Controls.Add(label91);
            groupBox12.Controls.Add(textBoxCIA_Info);
            groupBox12.Controls.Add(label90);
            groupBox12.Location = new Point(40, 34);
            groupBox12.Name = "groupBox12";
            groupBox12.Size = new Size(449, 322);
            groupBox12.TabIndex = 9;
            groupBox12.TabStop = false;
            groupBox12.Text = "EF .CIA_Info";
            // 
            // textBoxCIA_InfoProf
            // 
            textBoxCIA_InfoProf.Location = new Point(201, 98);
            textBoxCIA_InfoProf.Name = "textBoxCIA_InfoProf";
            textBoxCIA_InfoProf.ReadOnly = true;
            textBoxCIA_InfoProf.Size = new Size(86, 20);
            textBoxCIA_InfoProf.TabIndex = 17;
            // 
            // label93
            // 
            label93.AutoSize = true;
            label93.Location = new Point(96, 101);
            label93.Name = "label93";
            label93.Size = new Size(99, 13);
            label93.TabIndex = 16;
            label93.Text = "referenziertes Profil:";
            // 
            // textBoxCIA_InfoCF
            // 
            textBoxCIA_InfoCF.Location = new Point(201, 72);
            textBoxCIA_InfoCF.Name = "textBoxCIA_InfoCF";
            textBoxCIA_InfoCF.ReadOnly = true;
            textBoxCIA_InfoCF.Size = new Size(86, 20);
            textBoxCIA_InfoCF.TabIndex = 15;
            // 
            // label92
            // 
            label92.AutoSize = true;
            label92.Location = new Point(139, 75);
            label92.Name = "label92";
            label92.Size = new Size(56, 13);
            label92.TabIndex = 14;
            label92.Text = "cardFlags:";
            // 
            // textBoxCIA_InfoVer
            // 
            textBoxCIA_InfoVer.Location = new Point(201, 46);
            textBoxCIA_InfoVer.Name = "textBoxCIA_InfoVer";
            textBoxCIA_InfoVer.ReadOnly = true;
            textBoxCIA_InfoVer.Size = new Size(86, 20);
            textBoxCIA_InfoVer.TabIndex = 13;
            // 
            // label91
            // 
            label91.AutoSize = true;
            label91.Location = new Point(43, 49);
            label91.Name = "label91";
            label91.Size = new Size(152, 13);
            label91.TabIndex = 12;
            label91.Text = "Version der CIO-Beschreibung:";
            // 
            // textBoxCIA_Info
            // 
            textBoxCIA_Info.BackColor = SystemColors.Control;
            textBoxCIA_Info.Font = new Font("Courier New", 8.25F);
            textBoxCIA_Info.Location = new Point(99, 166);
            textBoxCIA_Info.Multiline = true;
            textBoxCIA_Info.Name = "textBoxCIA_Info";
            textBoxCIA_Info.ReadOnly = true;
            textBoxCIA_Info.Size = new Size(274, 115);
            textBoxCIA_Info.TabIndex = 11;
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.Location = new Point(40, 169);
            label90.Name = "label90";
            label90.Size = new Size(53, 13);
            label90.TabIndex = 10;
            label90.Text = "In ASN.1:";
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(tabControlHCA);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(539, 412);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "HCA (Health Care Application)";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabControlHCA
            // 
            tabControlHCA.Controls.Add(tabPage11);
            tabControlHCA.Controls.Add(tabPage12);
            tabControlHCA.Controls.Add(tabPage14);
            tabControlHCA.Controls.Add(tabPage15);
            tabControlHCA.Location = new Point(6, 6);
            tabControlHCA.Name = "tabControlHCA";
            tabControlHCA.SelectedIndex = 0;
            tabControlHCA.Size = new Size(527, 400);
            tabControlHCA.TabIndex = 0;
            // 
            // tabPage11
            // 
            tabPage11.Controls.Add(buttonXML_PD);
            tabPage11.Controls.Add(label5);
            tabPage11.Controls.Add(groupBox2);
            tabPage11.Controls.Add(textBoxVersichertenID);
            tabPage11.Controls.Add(groupBox1);
            tabPage11.Location = new Point(4, 22);
            tabPage11.Name = "tabPage11";
            tabPage11.Padding = new Padding(3);
            tabPage11.Size = new Size(519, 374);
            tabPage11.TabIndex = 0;
            tabPage11.Text = "EF .PD";
            tabPage11.UseVisualStyleBackColor = true;
            // 
            // buttonXML_PD
            // 
            buttonXML_PD.Enabled = false;
            buttonXML_PD.Location = new Point(372, 272);
            buttonXML_PD.Name = "buttonXML_PD";
            buttonXML_PD.Size = new Size(105, 23);
            buttonXML_PD.TabIndex = 55;
            buttonXML_PD.Text = ".PD anzeigen";
            buttonXML_PD.UseVisualStyleBackColor = true;
            buttonXML_PD.Click += new EventHandler(buttonXML_PD_Click);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(31, 29);
            label5.Name = "label5";
            label5.Size = new Size(83, 13);
            label5.TabIndex = 42;
            label5.Text = "Versicherten-ID:";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(label80);
            groupBox2.Controls.Add(textBoxAnschriftenzusatz);
            groupBox2.Controls.Add(label82);
            groupBox2.Controls.Add(textBoxPLZ);
            groupBox2.Controls.Add(label83);
            groupBox2.Controls.Add(label1);
            groupBox2.Controls.Add(label86);
            groupBox2.Controls.Add(textBoxOrt);
            groupBox2.Controls.Add(textBoxStrasse);
            groupBox2.Controls.Add(textBoxHausNr);
            groupBox2.Controls.Add(textBoxLaendercode);
            groupBox2.Location = new Point(29, 206);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(320, 147);
            groupBox2.TabIndex = 44;
            groupBox2.TabStop = false;
            groupBox2.Text = "Adresse";
            // 
            // label80
            // 
            label80.AutoSize = true;
            label80.Location = new Point(19, 26);
            label80.Name = "label80";
            label80.Size = new Size(92, 13);
            label80.TabIndex = 60;
            label80.Text = "Strasse/Haus-Nr.:";
            // 
            // textBoxAnschriftenzusatz
            // 
            textBoxAnschriftenzusatz.Location = new Point(117, 113);
            textBoxAnschriftenzusatz.Name = "textBoxAnschriftenzusatz";
            textBoxAnschriftenzusatz.ReadOnly = true;
            textBoxAnschriftenzusatz.Size = new Size(184, 20);
            textBoxAnschriftenzusatz.TabIndex = 12;
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Location = new Point(19, 116);
            label82.Name = "label82";
            label82.Size = new Size(93, 13);
            label82.TabIndex = 58;
            label82.Text = "Anschriftenzusatz:";
            // 
            // textBoxPLZ
            // 
            textBoxPLZ.Location = new Point(153, 81);
            textBoxPLZ.Name = "textBoxPLZ";
            textBoxPLZ.ReadOnly = true;
            textBoxPLZ.Size = new Size(148, 20);
            textBoxPLZ.TabIndex = 5;
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.Location = new Point(48, 85);
            label83.Name = "label83";
            label83.Size = new Size(63, 13);
            label83.TabIndex = 57;
            label83.Text = "Land - PLZ:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(141, 85);
            label1.Name = "label1";
            label1.Size = new Size(10, 13);
            label1.TabIndex = 11;
            label1.Text = "-";
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.Location = new Point(76, 56);
            label86.Name = "label86";
            label86.Size = new Size(35, 13);
            label86.TabIndex = 56;
            label86.Text = "Stadt:";
            // 
            // textBoxOrt
            // 
            textBoxOrt.Location = new Point(117, 53);
            textBoxOrt.Name = "textBoxOrt";
            textBoxOrt.ReadOnly = true;
            textBoxOrt.Size = new Size(184, 20);
            textBoxOrt.TabIndex = 6;
            // 
            // textBoxStrasse
            // 
            textBoxStrasse.Location = new Point(117, 23);
            textBoxStrasse.Name = "textBoxStrasse";
            textBoxStrasse.ReadOnly = true;
            textBoxStrasse.Size = new Size(149, 20);
            textBoxStrasse.TabIndex = 8;
            // 
            // textBoxHausNr
            // 
            textBoxHausNr.Location = new Point(272, 23);
            textBoxHausNr.Name = "textBoxHausNr";
            textBoxHausNr.ReadOnly = true;
            textBoxHausNr.Size = new Size(29, 20);
            textBoxHausNr.TabIndex = 9;
            textBoxHausNr.TextAlign = HorizontalAlignment.Center;
            // 
            // textBoxLaendercode
            // 
            textBoxLaendercode.Location = new Point(117, 81);
            textBoxLaendercode.Name = "textBoxLaendercode";
            textBoxLaendercode.ReadOnly = true;
            textBoxLaendercode.Size = new Size(22, 20);
            textBoxLaendercode.TabIndex = 10;
            textBoxLaendercode.TextAlign = HorizontalAlignment.Center;
            // 
            // textBoxVersichertenID
            // 
            textBoxVersichertenID.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBoxVersichertenID.Location = new Point(120, 26);
            textBoxVersichertenID.Name = "textBoxVersichertenID";
            textBoxVersichertenID.ReadOnly = true;
            textBoxVersichertenID.Size = new Size(87, 21);
            textBoxVersichertenID.TabIndex = 41;
            textBoxVersichertenID.TextAlign = HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(textBoxTitel);
            groupBox1.Controls.Add(label66);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(textBoxGeschlecht);
            groupBox1.Controls.Add(textBoxNachname);
            groupBox1.Controls.Add(textBoxVorname);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(textBoxGeburtstag);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(label2);
            groupBox1.Location = new Point(29, 61);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(448, 115);
            groupBox1.TabIndex = 43;
            groupBox1.TabStop = false;
            groupBox1.Text = "Person";
            // 
            // textBoxTitel
            // 
            textBoxTitel.Location = new Point(91, 28);
            textBoxTitel.Name = "textBoxTitel";
            textBoxTitel.ReadOnly = true;
            textBoxTitel.Size = new Size(152, 20);
            textBoxTitel.TabIndex = 17;
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Location = new Point(50, 35);
            label66.Name = "label66";
            label66.Size = new Size(30, 13);
            label66.TabIndex = 18;
            label66.Text = "Titel:";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(282, 57);
            label6.Name = "label6";
            label6.Size = new Size(64, 13);
            label6.TabIndex = 16;
            label6.Text = "Geschlecht:";
            // 
            // textBoxGeschlecht
            // 
            textBoxGeschlecht.Location = new Point(352, 54);
            textBoxGeschlecht.Name = "textBoxGeschlecht";
            textBoxGeschlecht.ReadOnly = true;
            textBoxGeschlecht.Size = new Size(73, 20);
            textBoxGeschlecht.TabIndex = 15;
            // 
            // textBoxNachname
            // 
            textBoxNachname.Location = new Point(91, 80);
            textBoxNachname.Name = "textBoxNachname";
            textBoxNachname.ReadOnly = true;
            textBoxNachname.Size = new Size(152, 20);
            textBoxNachname.TabIndex = 3;
            // 
            // textBoxVorname
            // 
            textBoxVorname.Location = new Point(91, 54);
            textBoxVorname.Name = "textBoxVorname";
            textBoxVorname.ReadOnly = true;
            textBoxVorname.Size = new Size(152, 20);
            textBoxVorname.TabIndex = 2;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(270, 33);
            label4.Name = "label4";
            label4.Size = new Size(76, 13);
            label4.TabIndex = 14;
            label4.Text = "Geburtsdatum:";
            // 
            // textBoxGeburtstag
            // 
            textBoxGeburtstag.Location = new Point(352, 28);
            textBoxGeburtstag.Name = "textBoxGeburtstag";
            textBoxGeburtstag.ReadOnly = true;
            textBoxGeburtstag.Size = new Size(73, 20);
            textBoxGeburtstag.TabIndex = 4;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(23, 83);
            label3.Name = "label3";
            label3.Size = new Size(62, 13);
            label3.TabIndex = 13;
            label3.Text = "Nachname:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(28, 57);
            label2.Name = "label2";
            label2.Size = new Size(52, 13);
            label2.TabIndex = 12;
            label2.Text = "Vorname:";
            // 
            // tabPage12
            // 
            tabPage12.Controls.Add(groupBox11);
            tabPage12.Controls.Add(buttonXML_VD);
            tabPage12.Controls.Add(groupBox6);
            tabPage12.Controls.Add(groupBox5);
            tabPage12.Controls.Add(groupBox4);
            tabPage12.Controls.Add(groupBox3);
            tabPage12.Location = new Point(4, 22);
            tabPage12.Name = "tabPage12";
            tabPage12.Padding = new Padding(3);
            tabPage12.Size = new Size(519, 374);
            tabPage12.TabIndex = 1;
            tabPage12.Text = "EF .VD ";
            tabPage12.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            groupBox11.Controls.Add(label79);
            groupBox11.Controls.Add(textBoxEnde);
            groupBox11.Controls.Add(label7);
            groupBox11.Controls.Add(textBoxBeginn);
            groupBox11.Location = new Point(274, 134);
            groupBox11.Name = "groupBox11";
            groupBox11.Size = new Size(242, 84);
            groupBox11.TabIndex = 56;
            groupBox11.TabStop = false;
            groupBox11.Text = "Versicherungsschutz";
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Location = new Point(11, 52);
            label79.Name = "label79";
            label79.Size = new Size(35, 13);
            label79.TabIndex = 47;
            label79.Text = "Ende:";
            // 
            // textBoxEnde
            // 
            textBoxEnde.Location = new Point(49, 49);
            textBoxEnde.Name = "textBoxEnde";
            textBoxEnde.ReadOnly = true;
            textBoxEnde.Size = new Size(72, 20);
            textBoxEnde.TabIndex = 48;
            textBoxEnde.TextAlign = HorizontalAlignment.Center;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(6, 26);
            label7.Name = "label7";
            label7.Size = new Size(43, 13);
            label7.TabIndex = 45;
            label7.Text = "Beginn:";
            // 
            // textBoxBeginn
            // 
            textBoxBeginn.Location = new Point(49, 23);
            textBoxBeginn.Name = "textBoxBeginn";
            textBoxBeginn.ReadOnly = true;
            textBoxBeginn.Size = new Size(72, 20);
            textBoxBeginn.TabIndex = 46;
            textBoxBeginn.TextAlign = HorizontalAlignment.Center;
            // 
            // buttonXML_VD
            // 
            buttonXML_VD.Enabled = false;
            buttonXML_VD.Location = new Point(343, 282);
            buttonXML_VD.Name = "buttonXML_VD";
            buttonXML_VD.Size = new Size(105, 23);
            buttonXML_VD.TabIndex = 55;
            buttonXML_VD.Text = ".VD anzeigen";
            buttonXML_VD.UseVisualStyleBackColor = true;
            buttonXML_VD.Click += new EventHandler(buttonXML_VD_Click);
            // 
            // groupBox6
            // 
            groupBox6.Controls.Add(textBoxKostentraegerKennungABKT);
            groupBox6.Controls.Add(label17);
            groupBox6.Controls.Add(label20);
            groupBox6.Controls.Add(textBoxKassennameABKT);
            groupBox6.Location = new Point(6, 134);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(253, 84);
            groupBox6.TabIndex = 50;
            groupBox6.TabStop = false;
            groupBox6.Text = "Abrechnender Kostenträger";
            // 
            // textBoxKostentraegerKennungABKT
            // 
            textBoxKostentraegerKennungABKT.Location = new Point(120, 51);
            textBoxKostentraegerKennungABKT.Name = "textBoxKostentraegerKennungABKT";
            textBoxKostentraegerKennungABKT.ReadOnly = true;
            textBoxKostentraegerKennungABKT.Size = new Size(120, 20);
            textBoxKostentraegerKennungABKT.TabIndex = 23;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(7, 54);
            label17.Name = "label17";
            label17.Size = new Size(112, 13);
            label17.TabIndex = 22;
            label17.Text = "Kostenträgerkennung:";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(7, 28);
            label20.Name = "label20";
            label20.Size = new Size(96, 13);
            label20.TabIndex = 17;
            label20.Text = "Kostenträgername:";
            // 
            // textBoxKassennameABKT
            // 
            textBoxKassennameABKT.Location = new Point(104, 25);
            textBoxKassennameABKT.Name = "textBoxKassennameABKT";
            textBoxKassennameABKT.ReadOnly = true;
            textBoxKassennameABKT.Size = new Size(136, 20);
            textBoxKassennameABKT.TabIndex = 17;
            // 
            // groupBox5
            // 
            groupBox5.Controls.Add(label13);
            groupBox5.Controls.Add(label14);
            groupBox5.Controls.Add(label11);
            groupBox5.Controls.Add(textBoxStationaer);
            groupBox5.Controls.Add(textBoxWOP);
            groupBox5.Controls.Add(textBoxAmbulant);
            groupBox5.Location = new Point(274, 7);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(242, 120);
            groupBox5.TabIndex = 49;
            groupBox5.TabStop = false;
            groupBox5.Text = "Zusatzinformationen Abrechnung";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(15, 57);
            label13.Name = "label13";
            label13.Size = new Size(135, 13);
            label13.TabIndex = 19;
            label13.Text = "Kostenerstattung Stationär:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(15, 31);
            label14.Name = "label14";
            label14.Size = new Size(137, 13);
            label14.TabIndex = 17;
            label14.Text = "Kostenerstattung Ambulant:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(15, 85);
            label11.Name = "label11";
            label11.Size = new Size(81, 13);
            label11.TabIndex = 21;
            label11.Text = "Wohnortprinzip:";
            // 
            // textBoxStationaer
            // 
            textBoxStationaer.Location = new Point(159, 54);
            textBoxStationaer.Name = "textBoxStationaer";
            textBoxStationaer.ReadOnly = true;
            textBoxStationaer.Size = new Size(68, 20);
            textBoxStationaer.TabIndex = 18;
            // 
            // textBoxWOP
            // 
            textBoxWOP.Location = new Point(102, 82);
            textBoxWOP.Name = "textBoxWOP";
            textBoxWOP.ReadOnly = true;
            textBoxWOP.Size = new Size(125, 20);
            textBoxWOP.TabIndex = 20;
            // 
            // textBoxAmbulant
            // 
            textBoxAmbulant.Location = new Point(159, 28);
            textBoxAmbulant.Name = "textBoxAmbulant";
            textBoxAmbulant.ReadOnly = true;
            textBoxAmbulant.Size = new Size(68, 20);
            textBoxAmbulant.TabIndex = 17;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(label12);
            groupBox4.Controls.Add(textBoxRSA);
            groupBox4.Controls.Add(label9);
            groupBox4.Controls.Add(label10);
            groupBox4.Controls.Add(textBoxVersichertenart);
            groupBox4.Controls.Add(textBoxRechtskreis);
            groupBox4.Location = new Point(9, 235);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(250, 120);
            groupBox4.TabIndex = 48;
            groupBox4.TabStop = false;
            groupBox4.Text = "Zusatzinformationen GKV";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(34, 85);
            label12.Name = "label12";
            label12.Size = new Size(65, 13);
            label12.TabIndex = 23;
            label12.Text = "RSA-Status:";
            // 
            // textBoxRSA
            // 
            textBoxRSA.Location = new Point(105, 82);
            textBoxRSA.Name = "textBoxRSA";
            textBoxRSA.ReadOnly = true;
            textBoxRSA.Size = new Size(132, 20);
            textBoxRSA.TabIndex = 22;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(19, 57);
            label9.Name = "label9";
            label9.Size = new Size(81, 13);
            label9.TabIndex = 19;
            label9.Text = "Versichertenart:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(34, 31);
            label10.Name = "label10";
            label10.Size = new Size(66, 13);
            label10.TabIndex = 17;
            label10.Text = "Rechtskreis:";
            // 
            // textBoxVersichertenart
            // 
            textBoxVersichertenart.Location = new Point(105, 54);
            textBoxVersichertenart.Name = "textBoxVersichertenart";
            textBoxVersichertenart.ReadOnly = true;
            textBoxVersichertenart.Size = new Size(132, 20);
            textBoxVersichertenart.TabIndex = 18;
            // 
            // textBoxRechtskreis
            // 
            textBoxRechtskreis.Location = new Point(105, 28);
            textBoxRechtskreis.Name = "textBoxRechtskreis";
            textBoxRechtskreis.ReadOnly = true;
            textBoxRechtskreis.Size = new Size(132, 20);
            textBoxRechtskreis.TabIndex = 17;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(textBoxKostentraegerKennung);
            groupBox3.Controls.Add(label16);
            groupBox3.Controls.Add(textBoxLaenderCodeKasse);
            groupBox3.Controls.Add(label15);
            groupBox3.Controls.Add(label8);
            groupBox3.Controls.Add(textBoxKassenname);
            groupBox3.Location = new Point(6, 7);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(253, 109);
            groupBox3.TabIndex = 47;
            groupBox3.TabStop = false;
            groupBox3.Text = "Kostenträger";
            // 
            // textBoxKostentraegerKennung
            // 
            textBoxKostentraegerKennung.Location = new Point(120, 50);
            textBoxKostentraegerKennung.Name = "textBoxKostentraegerKennung";
            textBoxKostentraegerKennung.ReadOnly = true;
            textBoxKostentraegerKennung.Size = new Size(120, 20);
            textBoxKostentraegerKennung.TabIndex = 23;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(7, 53);
            label16.Name = "label16";
            label16.Size = new Size(112, 13);
            label16.TabIndex = 22;
            label16.Text = "Kostenträgerkennung:";
            // 
            // textBoxLaenderCodeKasse
            // 
            textBoxLaenderCodeKasse.Location = new Point(94, 76);
            textBoxLaenderCodeKasse.Name = "textBoxLaenderCodeKasse";
            textBoxLaenderCodeKasse.ReadOnly = true;
            textBoxLaenderCodeKasse.Size = new Size(29, 20);
            textBoxLaenderCodeKasse.TabIndex = 21;
            textBoxLaenderCodeKasse.TextAlign = HorizontalAlignment.Center;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(10, 79);
            label15.Name = "label15";
            label15.Size = new Size(67, 13);
            label15.TabIndex = 20;
            label15.Text = "Ländercode:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(10, 28);
            label8.Name = "label8";
            label8.Size = new Size(78, 13);
            label8.TabIndex = 19;
            label8.Text = "Krankenkasse:";
            // 
            // textBoxKassenname
            // 
            textBoxKassenname.Location = new Point(94, 24);
            textBoxKassenname.Name = "textBoxKassenname";
            textBoxKassenname.ReadOnly = true;
            textBoxKassenname.Size = new Size(146, 20);
            textBoxKassenname.TabIndex = 18;
            // 
            // tabPage14
            // 
            tabPage14.Controls.Add(buttonXML_GVD);
            tabPage14.Controls.Add(groupBox7);
            tabPage14.Controls.Add(label69);
            tabPage14.Controls.Add(textBoxDMPkennzeichen);
            tabPage14.Controls.Add(label68);
            tabPage14.Controls.Add(textBoxBesonderePersonengruppe);
            tabPage14.Location = new Point(4, 22);
            tabPage14.Name = "tabPage14";
            tabPage14.Padding = new Padding(3);
            tabPage14.Size = new Size(519, 374);
            tabPage14.TabIndex = 2;
            tabPage14.Text = "EF .GVD";
            tabPage14.UseVisualStyleBackColor = true;
            // 
            // buttonXML_GVD
            // 
            buttonXML_GVD.Enabled = false;
            buttonXML_GVD.Location = new Point(202, 309);
            buttonXML_GVD.Name = "buttonXML_GVD";
            buttonXML_GVD.Size = new Size(105, 23);
            buttonXML_GVD.TabIndex = 62;
            buttonXML_GVD.Text = ".GVD anzeigen";
            buttonXML_GVD.UseVisualStyleBackColor = true;
            buttonXML_GVD.Click += new EventHandler(buttonXML_GVD_Click);
            // 
            // groupBox7
            // 
            groupBox7.Controls.Add(textBoxZuzahlungsstatus);
            groupBox7.Controls.Add(label19);
            groupBox7.Controls.Add(textBoxGueltigBis);
            groupBox7.Controls.Add(label67);
            groupBox7.Location = new Point(132, 142);
            groupBox7.Name = "groupBox7";
            groupBox7.Size = new Size(229, 108);
            groupBox7.TabIndex = 61;
            groupBox7.TabStop = false;
            groupBox7.Text = "Zuzahlungsstatus";
            // 
            // textBoxZuzahlungsstatus
            // 
            textBoxZuzahlungsstatus.Location = new Point(85, 34);
            textBoxZuzahlungsstatus.Name = "textBoxZuzahlungsstatus";
            textBoxZuzahlungsstatus.ReadOnly = true;
            textBoxZuzahlungsstatus.Size = new Size(103, 20);
            textBoxZuzahlungsstatus.TabIndex = 53;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(39, 37);
            label19.Name = "label19";
            label19.Size = new Size(40, 13);
            label19.TabIndex = 54;
            label19.Text = "Status:";
            // 
            // textBoxGueltigBis
            // 
            textBoxGueltigBis.Location = new Point(85, 60);
            textBoxGueltigBis.Name = "textBoxGueltigBis";
            textBoxGueltigBis.ReadOnly = true;
            textBoxGueltigBis.Size = new Size(103, 20);
            textBoxGueltigBis.TabIndex = 55;
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Location = new Point(26, 63);
            label67.Name = "label67";
            label67.Size = new Size(53, 13);
            label67.TabIndex = 56;
            label67.Text = "Gültig bis:";
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Location = new Point(56, 77);
            label69.Name = "label69";
            label69.Size = new Size(111, 13);
            label69.TabIndex = 60;
            label69.Text = "DMP-Kennzeichnung:";
            // 
            // textBoxDMPkennzeichen
            // 
            textBoxDMPkennzeichen.Location = new Point(173, 74);
            textBoxDMPkennzeichen.Name = "textBoxDMPkennzeichen";
            textBoxDMPkennzeichen.ReadOnly = true;
            textBoxDMPkennzeichen.Size = new Size(290, 20);
            textBoxDMPkennzeichen.TabIndex = 59;
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Location = new Point(25, 51);
            label68.Name = "label68";
            label68.Size = new Size(142, 13);
            label68.TabIndex = 58;
            label68.Text = "Besondere Personengruppe:";
            // 
            // textBoxBesonderePersonengruppe
            // 
            textBoxBesonderePersonengruppe.Location = new Point(173, 48);
            textBoxBesonderePersonengruppe.Name = "textBoxBesonderePersonengruppe";
            textBoxBesonderePersonengruppe.ReadOnly = true;
            textBoxBesonderePersonengruppe.Size = new Size(290, 20);
            textBoxBesonderePersonengruppe.TabIndex = 57;
            // 
            // tabPage15
            // 
            tabPage15.Controls.Add(textBoxKartenaktualisierung);
            tabPage15.Controls.Add(label18);
            tabPage15.Controls.Add(textBoxTransaktion);
            tabPage15.Controls.Add(textBoxVSDversion);
            tabPage15.Controls.Add(label22);
            tabPage15.Controls.Add(label21);
            tabPage15.Location = new Point(4, 22);
            tabPage15.Name = "tabPage15";
            tabPage15.Padding = new Padding(3);
            tabPage15.Size = new Size(519, 374);
            tabPage15.TabIndex = 3;
            tabPage15.Text = "EF .StatusVD";
            tabPage15.UseVisualStyleBackColor = true;
            // 
            // textBoxKartenaktualisierung
            // 
            textBoxKartenaktualisierung.Location = new Point(255, 129);
            textBoxKartenaktualisierung.Name = "textBoxKartenaktualisierung";
            textBoxKartenaktualisierung.ReadOnly = true;
            textBoxKartenaktualisierung.Size = new Size(152, 20);
            textBoxKartenaktualisierung.TabIndex = 42;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(115, 132);
            label18.Name = "label18";
            label18.Size = new Size(134, 13);
            label18.TabIndex = 43;
            label18.Text = "letzte Kartenaktualisierung:";
            // 
            // textBoxTransaktion
            // 
            textBoxTransaktion.Location = new Point(255, 179);
            textBoxTransaktion.Name = "textBoxTransaktion";
            textBoxTransaktion.ReadOnly = true;
            textBoxTransaktion.Size = new Size(152, 20);
            textBoxTransaktion.TabIndex = 44;
            // 
            // textBoxVSDversion
            // 
            textBoxVSDversion.Location = new Point(255, 225);
            textBoxVSDversion.Name = "textBoxVSDversion";
            textBoxVSDversion.ReadOnly = true;
            textBoxVSDversion.Size = new Size(45, 20);
            textBoxVSDversion.TabIndex = 46;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(68, 228);
            label22.Name = "label22";
            label22.Size = new Size(181, 13);
            label22.TabIndex = 45;
            label22.Text = "Versionsnummer der XSD-Schemata:";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(180, 182);
            label21.Name = "label21";
            label21.Size = new Size(69, 13);
            label21.TabIndex = 41;
            label21.Text = "Kartenstatus:";
            // 
            // tabControlEGK
            // 
            tabControlEGK.Controls.Add(tabPage1);
            tabControlEGK.Controls.Add(tabPage4);
            tabControlEGK.Controls.Add(tabPageQES);
            tabControlEGK.Controls.Add(tabPage2);
            tabControlEGK.Controls.Add(tabPage17);
            tabControlEGK.Location = new Point(15, 12);
            tabControlEGK.Name = "tabControlEGK";
            tabControlEGK.SelectedIndex = 0;
            tabControlEGK.Size = new Size(547, 438);
            tabControlEGK.TabIndex = 29;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(groupBoxQES);
            tabPage2.Controls.Add(labelQESstatus);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(539, 412);
            tabPage2.TabIndex = 5;
            tabPage2.Text = "QES";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBoxQES
            // 
            groupBoxQES.Controls.Add(textBoxQesFormat);
            groupBoxQES.Controls.Add(textBoxQesSerienNr);
            groupBoxQES.Controls.Add(label70);
            groupBoxQES.Controls.Add(label71);
            groupBoxQES.Controls.Add(textBoxQesHash);
            groupBoxQES.Controls.Add(textBoxQesIssuerName);
            groupBoxQES.Controls.Add(label72);
            groupBoxQES.Controls.Add(label73);
            groupBoxQES.Controls.Add(textBoxQesAntragsteller);
            groupBoxQES.Controls.Add(label74);
            groupBoxQES.Controls.Add(label75);
            groupBoxQES.Controls.Add(textBoxQesSignaturAlg);
            groupBoxQES.Controls.Add(textBoxQesGueltigBis);
            groupBoxQES.Controls.Add(label76);
            groupBoxQES.Controls.Add(label77);
            groupBoxQES.Controls.Add(textBoxQesCertRawData);
            groupBoxQES.Controls.Add(textBoxQesGueltigAb);
            groupBoxQES.Controls.Add(buttonZertifikatQES);
            groupBoxQES.Controls.Add(label78);
            groupBoxQES.Location = new Point(30, 17);
            groupBoxQES.Name = "groupBoxQES";
            groupBoxQES.Size = new Size(478, 378);
            groupBoxQES.TabIndex = 91;
            groupBoxQES.TabStop = false;
            groupBoxQES.Text = "Qualifiziertes elektronisches Zertifikat";
            // 
            // textBoxQesFormat
            // 
            textBoxQesFormat.Location = new Point(351, 123);
            textBoxQesFormat.Name = "textBoxQesFormat";
            textBoxQesFormat.ReadOnly = true;
            textBoxQesFormat.Size = new Size(69, 20);
            textBoxQesFormat.TabIndex = 89;
            // 
            // textBoxQesSerienNr
            // 
            textBoxQesSerienNr.Location = new Point(94, 39);
            textBoxQesSerienNr.Name = "textBoxQesSerienNr";
            textBoxQesSerienNr.ReadOnly = true;
            textBoxQesSerienNr.Size = new Size(86, 20);
            textBoxQesSerienNr.TabIndex = 74;
            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Location = new Point(295, 123);
            label70.Name = "label70";
            label70.Size = new Size(42, 13);
            label70.TabIndex = 88;
            label70.Text = "Format:";
            // 
            // label71
            // 
            label71.AutoSize = true;
            label71.Location = new Point(33, 72);
            label71.Name = "label71";
            label71.Size = new Size(55, 13);
            label71.TabIndex = 71;
            label71.Text = "Aussteller:";
            // 
            // textBoxQesHash
            // 
            textBoxQesHash.Font = new Font("Courier New", 8.25F);
            textBoxQesHash.Location = new Point(94, 312);
            textBoxQesHash.Name = "textBoxQesHash";
            textBoxQesHash.ReadOnly = true;
            textBoxQesHash.Size = new Size(326, 20);
            textBoxQesHash.TabIndex = 87;
            // 
            // textBoxQesIssuerName
            // 
            textBoxQesIssuerName.Location = new Point(94, 65);
            textBoxQesIssuerName.Name = "textBoxQesIssuerName";
            textBoxQesIssuerName.ReadOnly = true;
            textBoxQesIssuerName.Size = new Size(368, 20);
            textBoxQesIssuerName.TabIndex = 72;
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new Point(20, 312);
            label72.Name = "label72";
            label72.Size = new Size(55, 13);
            label72.TabIndex = 86;
            label72.Text = "Hashwert:";
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Location = new Point(11, 42);
            label73.Name = "label73";
            label73.Size = new Size(77, 13);
            label73.TabIndex = 73;
            label73.Text = "Seriennummer:";
            // 
            // textBoxQesAntragsteller
            // 
            textBoxQesAntragsteller.Location = new Point(94, 94);
            textBoxQesAntragsteller.Name = "textBoxQesAntragsteller";
            textBoxQesAntragsteller.ReadOnly = true;
            textBoxQesAntragsteller.Size = new Size(368, 20);
            textBoxQesAntragsteller.TabIndex = 85;
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Location = new Point(207, 42);
            label74.Name = "label74";
            label74.Size = new Size(102, 13);
            label74.TabIndex = 75;
            label74.Text = "Signaturalgorithmus:";
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Location = new Point(20, 97);
            label75.Name = "label75";
            label75.Size = new Size(68, 13);
            label75.TabIndex = 84;
            label75.Text = "Antragsteller:";
            // 
            // textBoxQesSignaturAlg
            // 
            textBoxQesSignaturAlg.Location = new Point(315, 39);
            textBoxQesSignaturAlg.Name = "textBoxQesSignaturAlg";
            textBoxQesSignaturAlg.ReadOnly = true;
            textBoxQesSignaturAlg.Size = new Size(147, 20);
            textBoxQesSignaturAlg.TabIndex = 76;
            // 
            // textBoxQesGueltigBis
            // 
            textBoxQesGueltigBis.Location = new Point(94, 146);
            textBoxQesGueltigBis.Name = "textBoxQesGueltigBis";
            textBoxQesGueltigBis.ReadOnly = true;
            textBoxQesGueltigBis.Size = new Size(111, 20);
            textBoxQesGueltigBis.TabIndex = 83;
            // 
            // label76
            // 
            label76.AutoSize = true;
            label76.Location = new Point(20, 191);
            label76.Name = "label76";
            label76.Size = new Size(112, 13);
            label76.TabIndex = 77;
            label76.Text = "Öffentlicher Schlüssel:";
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.Location = new Point(31, 149);
            label77.Name = "label77";
            label77.Size = new Size(57, 13);
            label77.TabIndex = 82;
            label77.Text = "gueltig bis:";
            // 
            // textBoxQesCertRawData
            // 
            textBoxQesCertRawData.Font = new Font("Courier New", 8.25F);
            textBoxQesCertRawData.Location = new Point(23, 207);
            textBoxQesCertRawData.Multiline = true;
            textBoxQesCertRawData.Name = "textBoxQesCertRawData";
            textBoxQesCertRawData.ReadOnly = true;
            textBoxQesCertRawData.ScrollBars = ScrollBars.Vertical;
            textBoxQesCertRawData.Size = new Size(439, 92);
            textBoxQesCertRawData.TabIndex = 78;
            // 
            // textBoxQesGueltigAb
            // 
            textBoxQesGueltigAb.Location = new Point(94, 120);
            textBoxQesGueltigAb.Name = "textBoxQesGueltigAb";
            textBoxQesGueltigAb.ReadOnly = true;
            textBoxQesGueltigAb.Size = new Size(111, 20);
            textBoxQesGueltigAb.TabIndex = 81;
            // 
            // buttonZertifikatQES
            // 
            buttonZertifikatQES.Enabled = false;
            buttonZertifikatQES.Location = new Point(357, 349);
            buttonZertifikatQES.Name = "buttonZertifikatQES";
            buttonZertifikatQES.Size = new Size(105, 23);
            buttonZertifikatQES.TabIndex = 79;
            buttonZertifikatQES.Text = "Zertifikat anzeigen";
            buttonZertifikatQES.UseVisualStyleBackColor = true;
            buttonZertifikatQES.Click += new EventHandler(buttonZertifikatQES_Click);
            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Location = new Point(38, 123);
            label78.Name = "label78";
            label78.Size = new Size(50, 13);
            label78.TabIndex = 80;
            label78.Text = "gültig ab:";
            // 
            // labelQESstatus
            // 
            labelQESstatus.AutoSize = true;
            labelQESstatus.Location = new Point(42, 43);
            labelQESstatus.Name = "labelQESstatus";
            labelQESstatus.Size = new Size(41, 13);
            labelQESstatus.TabIndex = 92;
            labelQESstatus.Text = "label61";
            // 
            // tabPage17
            // 
            tabPage17.Controls.Add(tabControlKartenstatus);
            tabPage17.Controls.Add(label32);
            tabPage17.Controls.Add(textBoxATR);
            tabPage17.Location = new Point(4, 22);
            tabPage17.Name = "tabPage17";
            tabPage17.Padding = new Padding(3);
            tabPage17.Size = new Size(539, 412);
            tabPage17.TabIndex = 6;
            tabPage17.Text = "Kartenstatus";
            tabPage17.UseVisualStyleBackColor = true;
            // 
            // tabControlKartenstatus
            // 
            tabControlKartenstatus.Controls.Add(tabPage8);
            tabControlKartenstatus.Controls.Add(tabPage9);
            tabControlKartenstatus.Controls.Add(tabPage10);
            tabControlKartenstatus.Controls.Add(tabPage13);
            tabControlKartenstatus.Controls.Add(tabPage3);
            tabControlKartenstatus.Controls.Add(tabPage7);
            tabControlKartenstatus.Controls.Add(tabPage16);
            tabControlKartenstatus.Location = new Point(27, 63);
            tabControlKartenstatus.Name = "tabControlKartenstatus";
            tabControlKartenstatus.SelectedIndex = 0;
            tabControlKartenstatus.Size = new Size(488, 327);
            tabControlKartenstatus.TabIndex = 40;
            // 
            // tabPage8
            // 
            tabPage8.Controls.Add(label60);
            tabPage8.Controls.Add(label59);
            tabPage8.Controls.Add(textBoxMII);
            tabPage8.Controls.Add(label58);
            tabPage8.Controls.Add(textBoxCountryCode);
            tabPage8.Controls.Add(label57);
            tabPage8.Controls.Add(textBoxKartenHerausgeberID);
            tabPage8.Controls.Add(label34);
            tabPage8.Controls.Add(textBoxSeriennummer);
            tabPage8.Controls.Add(label33);
            tabPage8.Location = new Point(4, 22);
            tabPage8.Name = "tabPage8";
            tabPage8.Padding = new Padding(3);
            tabPage8.Size = new Size(480, 301);
            tabPage8.TabIndex = 1;
            tabPage8.Text = "EF .GDO";
            tabPage8.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.ForeColor = SystemColors.ControlDark;
            label60.Location = new Point(304, 115);
            label60.Name = "label60";
            label60.Size = new Size(103, 13);
            label60.TabIndex = 47;
            label60.Text = "(Deutschland = 276)";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.ForeColor = SystemColors.ControlDark;
            label59.Location = new Point(304, 74);
            label59.Name = "label59";
            label59.Size = new Size(120, 13);
            label59.TabIndex = 46;
            label59.Text = "(Gesundheitskarte = 80)";
            // 
            // textBoxMII
            // 
            textBoxMII.Location = new Point(205, 71);
            textBoxMII.Name = "textBoxMII";
            textBoxMII.ReadOnly = true;
            textBoxMII.Size = new Size(44, 20);
            textBoxMII.TabIndex = 44;
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new Point(56, 74);
            label58.Name = "label58";
            label58.Size = new Size(143, 13);
            label58.TabIndex = 45;
            label58.Text = "Major Industry Identifier (MII):";
            // 
            // textBoxCountryCode
            // 
            textBoxCountryCode.Location = new Point(205, 112);
            textBoxCountryCode.Name = "textBoxCountryCode";
            textBoxCountryCode.ReadOnly = true;
            textBoxCountryCode.Size = new Size(44, 20);
            textBoxCountryCode.TabIndex = 42;
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new Point(79, 115);
            label57.Name = "label57";
            label57.Size = new Size(120, 13);
            label57.TabIndex = 43;
            label57.Text = "Country Code der Karte:";
            // 
            // textBoxKartenHerausgeberID
            // 
            textBoxKartenHerausgeberID.Location = new Point(205, 152);
            textBoxKartenHerausgeberID.Name = "textBoxKartenHerausgeberID";
            textBoxKartenHerausgeberID.ReadOnly = true;
            textBoxKartenHerausgeberID.Size = new Size(62, 20);
            textBoxKartenHerausgeberID.TabIndex = 40;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new Point(60, 155);
            label34.Name = "label34";
            label34.Size = new Size(139, 13);
            label34.TabIndex = 41;
            label34.Text = "ID des Kartenherausgebers:";
            // 
            // textBoxSeriennummer
            // 
            textBoxSeriennummer.Location = new Point(205, 196);
            textBoxSeriennummer.Name = "textBoxSeriennummer";
            textBoxSeriennummer.ReadOnly = true;
            textBoxSeriennummer.Size = new Size(78, 20);
            textBoxSeriennummer.TabIndex = 38;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new Point(76, 199);
            label33.Name = "label33";
            label33.Size = new Size(123, 13);
            label33.TabIndex = 39;
            label33.Text = "Seriennummer der Karte:";
            // 
            // tabPage9
            // 
            tabPage9.Controls.Add(label65);
            tabPage9.Controls.Add(label64);
            tabPage9.Controls.Add(label63);
            tabPage9.Controls.Add(textBoxDirRecord7);
            tabPage9.Controls.Add(textBoxDirRecord6);
            tabPage9.Controls.Add(textBoxDirRecord5);
            tabPage9.Controls.Add(label54);
            tabPage9.Controls.Add(label52);
            tabPage9.Controls.Add(label51);
            tabPage9.Controls.Add(textBoxDirRecord1);
            tabPage9.Controls.Add(label50);
            tabPage9.Controls.Add(textBoxDirRecord3);
            tabPage9.Controls.Add(label49);
            tabPage9.Controls.Add(textBoxDirRecord4);
            tabPage9.Controls.Add(label48);
            tabPage9.Controls.Add(textBoxDirRecord2);
            tabPage9.Controls.Add(textBoxDirRecord8);
            tabPage9.Location = new Point(4, 22);
            tabPage9.Name = "tabPage9";
            tabPage9.Padding = new Padding(3);
            tabPage9.Size = new Size(480, 301);
            tabPage9.TabIndex = 2;
            tabPage9.Text = "EF .DIR";
            tabPage9.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Location = new Point(56, 214);
            label65.Name = "label65";
            label65.Size = new Size(80, 13);
            label65.TabIndex = 64;
            label65.Text = "Zuzahlungsqu.:";
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Location = new Point(11, 188);
            label64.Name = "label64";
            label64.Size = new Size(125, 13);
            label64.TabIndex = 63;
            label64.Text = "Persönliche Erklärungen:";
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Location = new Point(69, 162);
            label63.Name = "label63";
            label63.Size = new Size(67, 13);
            label63.TabIndex = 62;
            label63.Text = "Notfalldaten:";
            // 
            // textBoxDirRecord7
            // 
            textBoxDirRecord7.Font = new Font("Courier New", 8.25F);
            textBoxDirRecord7.Location = new Point(142, 211);
            textBoxDirRecord7.Name = "textBoxDirRecord7";
            textBoxDirRecord7.ReadOnly = true;
            textBoxDirRecord7.Size = new Size(127, 20);
            textBoxDirRecord7.TabIndex = 61;
            // 
            // textBoxDirRecord6
            // 
            textBoxDirRecord6.Font = new Font("Courier New", 8.25F);
            textBoxDirRecord6.Location = new Point(142, 185);
            textBoxDirRecord6.Name = "textBoxDirRecord6";
            textBoxDirRecord6.ReadOnly = true;
            textBoxDirRecord6.Size = new Size(127, 20);
            textBoxDirRecord6.TabIndex = 60;
            // 
            // textBoxDirRecord5
            // 
            textBoxDirRecord5.Font = new Font("Courier New", 8.25F);
            textBoxDirRecord5.Location = new Point(142, 159);
            textBoxDirRecord5.Name = "textBoxDirRecord5";
            textBoxDirRecord5.ReadOnly = true;
            textBoxDirRecord5.Size = new Size(127, 20);
            textBoxDirRecord5.TabIndex = 59;
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label54.Location = new Point(104, 12);
            label54.Name = "label54";
            label54.Size = new Size(188, 13);
            label54.TabIndex = 53;
            label54.Text = "Liste mit Anwendungstamplates:";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new Point(104, 240);
            label52.Name = "label52";
            label52.Size = new Size(32, 13);
            label52.TabIndex = 52;
            label52.Text = "QES:";
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new Point(76, 136);
            label51.Name = "label51";
            label51.Size = new Size(63, 13);
            label51.TabIndex = 51;
            label51.Text = "CIA-ESIGN:";
            // 
            // textBoxDirRecord1
            // 
            textBoxDirRecord1.Font = new Font("Courier New", 8.25F);
            textBoxDirRecord1.Location = new Point(142, 55);
            textBoxDirRecord1.Name = "textBoxDirRecord1";
            textBoxDirRecord1.ReadOnly = true;
            textBoxDirRecord1.Size = new Size(127, 20);
            textBoxDirRecord1.TabIndex = 42;
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new Point(93, 110);
            label50.Name = "label50";
            label50.Size = new Size(43, 13);
            label50.TabIndex = 50;
            label50.Text = "ESIGN:";
            // 
            // textBoxDirRecord3
            // 
            textBoxDirRecord3.Font = new Font("Courier New", 8.25F);
            textBoxDirRecord3.Location = new Point(142, 107);
            textBoxDirRecord3.Name = "textBoxDirRecord3";
            textBoxDirRecord3.ReadOnly = true;
            textBoxDirRecord3.Size = new Size(210, 20);
            textBoxDirRecord3.TabIndex = 45;
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new Point(104, 84);
            label49.Name = "label49";
            label49.Size = new Size(32, 13);
            label49.TabIndex = 49;
            label49.Text = "HCA:";
            // 
            // textBoxDirRecord4
            // 
            textBoxDirRecord4.Font = new Font("Courier New", 8.25F);
            textBoxDirRecord4.Location = new Point(142, 133);
            textBoxDirRecord4.Name = "textBoxDirRecord4";
            textBoxDirRecord4.ReadOnly = true;
            textBoxDirRecord4.Size = new Size(316, 20);
            textBoxDirRecord4.TabIndex = 46;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new Point(111, 58);
            label48.Name = "label48";
            label48.Size = new Size(28, 13);
            label48.TabIndex = 48;
            label48.Text = "root:";
            // 
            // textBoxDirRecord2
            // 
            textBoxDirRecord2.Font = new Font("Courier New", 8.25F);
            textBoxDirRecord2.Location = new Point(142, 81);
            textBoxDirRecord2.Name = "textBoxDirRecord2";
            textBoxDirRecord2.ReadOnly = true;
            textBoxDirRecord2.Size = new Size(127, 20);
            textBoxDirRecord2.TabIndex = 44;
            // 
            // textBoxDirRecord8
            // 
            textBoxDirRecord8.Font = new Font("Courier New", 8.25F);
            textBoxDirRecord8.Location = new Point(142, 237);
            textBoxDirRecord8.Name = "textBoxDirRecord8";
            textBoxDirRecord8.ReadOnly = true;
            textBoxDirRecord8.Size = new Size(127, 20);
            textBoxDirRecord8.TabIndex = 47;
            // 
            // tabPage10
            // 
            tabPage10.Controls.Add(groupBox9);
            tabPage10.Controls.Add(label53);
            tabPage10.Controls.Add(groupBox8);
            tabPage10.Controls.Add(groupBox10);
            tabPage10.Location = new Point(4, 22);
            tabPage10.Name = "tabPage10";
            tabPage10.Padding = new Padding(3);
            tabPage10.Size = new Size(480, 301);
            tabPage10.TabIndex = 3;
            tabPage10.Text = "EF .ATR";
            tabPage10.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            groupBox9.Controls.Add(textBoxKartenhersteller);
            groupBox9.Controls.Add(label56);
            groupBox9.Controls.Add(textBoxChiphersteller);
            groupBox9.Controls.Add(label55);
            groupBox9.Location = new Point(26, 27);
            groupBox9.Name = "groupBox9";
            groupBox9.Size = new Size(420, 61);
            groupBox9.TabIndex = 46;
            groupBox9.TabStop = false;
            groupBox9.Text = "Hardware-IDs";
            // 
            // textBoxKartenhersteller
            // 
            textBoxKartenhersteller.Location = new Point(346, 22);
            textBoxKartenhersteller.Name = "textBoxKartenhersteller";
            textBoxKartenhersteller.ReadOnly = true;
            textBoxKartenhersteller.Size = new Size(57, 20);
            textBoxKartenhersteller.TabIndex = 48;
            textBoxKartenhersteller.TextAlign = HorizontalAlignment.Center;
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Location = new Point(245, 25);
            label56.Name = "label56";
            label56.Size = new Size(83, 13);
            label56.TabIndex = 49;
            label56.Text = "Kartenhersteller:";
            // 
            // textBoxChiphersteller
            // 
            textBoxChiphersteller.Location = new Point(118, 22);
            textBoxChiphersteller.Name = "textBoxChiphersteller";
            textBoxChiphersteller.ReadOnly = true;
            textBoxChiphersteller.Size = new Size(57, 20);
            textBoxChiphersteller.TabIndex = 46;
            textBoxChiphersteller.TextAlign = HorizontalAlignment.Center;
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Location = new Point(17, 25);
            label55.Name = "label55";
            label55.Size = new Size(73, 13);
            label55.TabIndex = 47;
            label55.Text = "Chiphersteller:";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label53.Location = new Point(115, 126);
            label53.Name = "label53";
            label53.Size = new Size(230, 13);
            label53.TabIndex = 45;
            label53.Text = "Maximale Anzahl von Antwort-Oktetten:";
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(label37);
            groupBox8.Controls.Add(label36);
            groupBox8.Controls.Add(textBoxGesAntwAPDU);
            groupBox8.Controls.Add(textBoxGesKommAPDU);
            groupBox8.Location = new Point(254, 164);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new Size(192, 111);
            groupBox8.TabIndex = 44;
            groupBox8.TabStop = false;
            groupBox8.Text = "Gesicherte Übertragung";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new Point(34, 72);
            label37.Name = "label37";
            label37.Size = new Size(79, 13);
            label37.TabIndex = 46;
            label37.Text = "Antwort-APDU:";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new Point(17, 32);
            label36.Name = "label36";
            label36.Size = new Size(96, 13);
            label36.TabIndex = 42;
            label36.Text = "Kommando-APDU:";
            // 
            // textBoxGesAntwAPDU
            // 
            textBoxGesAntwAPDU.Location = new Point(119, 69);
            textBoxGesAntwAPDU.Name = "textBoxGesAntwAPDU";
            textBoxGesAntwAPDU.ReadOnly = true;
            textBoxGesAntwAPDU.Size = new Size(56, 20);
            textBoxGesAntwAPDU.TabIndex = 43;
            // 
            // textBoxGesKommAPDU
            // 
            textBoxGesKommAPDU.Location = new Point(118, 29);
            textBoxGesKommAPDU.Name = "textBoxGesKommAPDU";
            textBoxGesKommAPDU.ReadOnly = true;
            textBoxGesKommAPDU.Size = new Size(57, 20);
            textBoxGesKommAPDU.TabIndex = 38;
            // 
            // groupBox10
            // 
            groupBox10.Controls.Add(textBoxUngesAntwAPDU);
            groupBox10.Controls.Add(label38);
            groupBox10.Controls.Add(textBoxUngesKommAPDU);
            groupBox10.Controls.Add(label35);
            groupBox10.Location = new Point(26, 161);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new Size(192, 114);
            groupBox10.TabIndex = 43;
            groupBox10.TabStop = false;
            groupBox10.Text = "Ungesicherte Übertragung";
            // 
            // textBoxUngesAntwAPDU
            // 
            textBoxUngesAntwAPDU.Location = new Point(119, 72);
            textBoxUngesAntwAPDU.Name = "textBoxUngesAntwAPDU";
            textBoxUngesAntwAPDU.ReadOnly = true;
            textBoxUngesAntwAPDU.Size = new Size(56, 20);
            textBoxUngesAntwAPDU.TabIndex = 44;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new Point(34, 75);
            label38.Name = "label38";
            label38.Size = new Size(79, 13);
            label38.TabIndex = 45;
            label38.Text = "Antwort-APDU:";
            // 
            // textBoxUngesKommAPDU
            // 
            textBoxUngesKommAPDU.Location = new Point(118, 31);
            textBoxUngesKommAPDU.Name = "textBoxUngesKommAPDU";
            textBoxUngesKommAPDU.ReadOnly = true;
            textBoxUngesKommAPDU.Size = new Size(57, 20);
            textBoxUngesKommAPDU.TabIndex = 40;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new Point(17, 34);
            label35.Name = "label35";
            label35.Size = new Size(96, 13);
            label35.TabIndex = 41;
            label35.Text = "Kommando-APDU:";
            // 
            // tabPage13
            // 
            tabPage13.Controls.Add(labelKartenVersion);
            tabPage13.Controls.Add(label87);
            tabPage13.Controls.Add(label85);
            tabPage13.Controls.Add(textBoxVersionEGK1);
            tabPage13.Controls.Add(label84);
            tabPage13.Controls.Add(textBoxVersionEGK2);
            tabPage13.Controls.Add(textBoxVersionEGKSpeicher);
            tabPage13.Location = new Point(4, 22);
            tabPage13.Name = "tabPage13";
            tabPage13.Padding = new Padding(3);
            tabPage13.Size = new Size(480, 301);
            tabPage13.TabIndex = 4;
            tabPage13.Text = "EF .Version";
            tabPage13.UseVisualStyleBackColor = true;
            // 
            // labelKartenVersion
            // 
            labelKartenVersion.AutoSize = true;
            labelKartenVersion.Location = new Point(105, 217);
            labelKartenVersion.Name = "labelKartenVersion";
            labelKartenVersion.Size = new Size(72, 13);
            labelKartenVersion.TabIndex = 54;
            labelKartenVersion.Text = "Kartenversion";
            labelKartenVersion.Visible = false;
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.Location = new Point(105, 155);
            label87.Name = "label87";
            label87.Size = new Size(219, 13);
            label87.TabIndex = 53;
            label87.Text = "Version der unterstützten Speicherstrukturen:";
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Location = new Point(81, 115);
            label85.Name = "label85";
            label85.Size = new Size(243, 13);
            label85.TabIndex = 52;
            label85.Text = "Version der unterstützten eGK Spezifikation Teil 2:";
            // 
            // textBoxVersionEGK1
            // 
            textBoxVersionEGK1.Location = new Point(330, 71);
            textBoxVersionEGK1.Name = "textBoxVersionEGK1";
            textBoxVersionEGK1.ReadOnly = true;
            textBoxVersionEGK1.Size = new Size(46, 20);
            textBoxVersionEGK1.TabIndex = 50;
            textBoxVersionEGK1.TextAlign = HorizontalAlignment.Center;
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Location = new Point(81, 74);
            label84.Name = "label84";
            label84.Size = new Size(243, 13);
            label84.TabIndex = 51;
            label84.Text = "Version der unterstützten eGK Spezifikation Teil 1:";
            // 
            // textBoxVersionEGK2
            // 
            textBoxVersionEGK2.Location = new Point(330, 112);
            textBoxVersionEGK2.Name = "textBoxVersionEGK2";
            textBoxVersionEGK2.ReadOnly = true;
            textBoxVersionEGK2.Size = new Size(46, 20);
            textBoxVersionEGK2.TabIndex = 48;
            textBoxVersionEGK2.TextAlign = HorizontalAlignment.Center;
            // 
            // textBoxVersionEGKSpeicher
            // 
            textBoxVersionEGKSpeicher.Location = new Point(330, 152);
            textBoxVersionEGKSpeicher.Name = "textBoxVersionEGKSpeicher";
            textBoxVersionEGKSpeicher.ReadOnly = true;
            textBoxVersionEGKSpeicher.Size = new Size(46, 20);
            textBoxVersionEGKSpeicher.TabIndex = 46;
            textBoxVersionEGKSpeicher.TextAlign = HorizontalAlignment.Center;
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(label61);
            tabPage3.Controls.Add(textBoxCA_eGK);
            tabPage3.Location = new Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(480, 301);
            tabPage3.TabIndex = 5;
            tabPage3.Text = "EF .C.CA_eGK.CS";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new Point(20, 30);
            label61.Name = "label61";
            label61.Size = new Size(280, 13);
            label61.TabIndex = 2;
            label61.Text = "CV-Zertifikat des öffentlichen Schlüssels PuK.CA_eGK.CA";
            // 
            // textBoxCA_eGK
            // 
            textBoxCA_eGK.Font = new Font("Courier New", 8.25F);
            textBoxCA_eGK.Location = new Point(23, 55);
            textBoxCA_eGK.Multiline = true;
            textBoxCA_eGK.Name = "textBoxCA_eGK";
            textBoxCA_eGK.ReadOnly = true;
            textBoxCA_eGK.ScrollBars = ScrollBars.Vertical;
            textBoxCA_eGK.Size = new Size(423, 217);
            textBoxCA_eGK.TabIndex = 1;
            // 
            // tabPage7
            // 
            tabPage7.Controls.Add(label62);
            tabPage7.Controls.Add(textBoxAUT_CVC);
            tabPage7.Location = new Point(4, 22);
            tabPage7.Name = "tabPage7";
            tabPage7.Padding = new Padding(3);
            tabPage7.Size = new Size(480, 301);
            tabPage7.TabIndex = 6;
            tabPage7.Text = "EF .C.eGK.AUT_CVC";
            tabPage7.UseVisualStyleBackColor = true;
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new Point(20, 30);
            label62.Name = "label62";
            label62.Size = new Size(398, 13);
            label62.TabIndex = 3;
            label62.Text = "CV-Zertifikat des öffentlichen Schlüssels PuK.eGK.AUT_CS zu PrK.eGK.AUT_CVS";
            // 
            // textBoxAUT_CVC
            // 
            textBoxAUT_CVC.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBoxAUT_CVC.Location = new Point(23, 55);
            textBoxAUT_CVC.Multiline = true;
            textBoxAUT_CVC.Name = "textBoxAUT_CVC";
            textBoxAUT_CVC.ReadOnly = true;
            textBoxAUT_CVC.ScrollBars = ScrollBars.Vertical;
            textBoxAUT_CVC.Size = new Size(423, 217);
            textBoxAUT_CVC.TabIndex = 0;
            // 
            // tabPage16
            // 
            tabPage16.Controls.Add(label96);
            tabPage16.Controls.Add(label95);
            tabPage16.Controls.Add(label94);
            tabPage16.Controls.Add(buttonPinQESSetzen);
            tabPage16.Controls.Add(buttonPinHomeSetzen);
            tabPage16.Controls.Add(label81);
            tabPage16.Controls.Add(label88);
            tabPage16.Controls.Add(textBoxPinStatusCH);
            tabPage16.Controls.Add(label89);
            tabPage16.Controls.Add(textBoxPinStatusHome);
            tabPage16.Controls.Add(textBoxPinStatusQES);
            tabPage16.Location = new Point(4, 22);
            tabPage16.Name = "tabPage16";
            tabPage16.Padding = new Padding(3);
            tabPage16.Size = new Size(480, 301);
            tabPage16.TabIndex = 7;
            tabPage16.Text = "PINs";
            tabPage16.UseVisualStyleBackColor = true;
            // 
            // buttonPinQESSetzen
            // 
            buttonPinQESSetzen.Enabled = false;
            buttonPinQESSetzen.Location = new Point(223, 214);
            buttonPinQESSetzen.Name = "buttonPinQESSetzen";
            buttonPinQESSetzen.Size = new Size(154, 23);
            buttonPinQESSetzen.TabIndex = 62;
            buttonPinQESSetzen.Text = "Transport-PIN überschreiben";
            buttonPinQESSetzen.UseVisualStyleBackColor = true;
            buttonPinQESSetzen.Click += new EventHandler(buttonPinQESSetzen_Click);
            // 
            // buttonPinHomeSetzen
            // 
            buttonPinHomeSetzen.Enabled = false;
            buttonPinHomeSetzen.Location = new Point(223, 141);
            buttonPinHomeSetzen.Name = "buttonPinHomeSetzen";
            buttonPinHomeSetzen.Size = new Size(154, 23);
            buttonPinHomeSetzen.TabIndex = 61;
            buttonPinHomeSetzen.Text = "Transport-PIN überschreiben";
            buttonPinHomeSetzen.UseVisualStyleBackColor = true;
            buttonPinHomeSetzen.Click += new EventHandler(buttonPinHomeSetzen_Click);
            // 
            // label81
            // 
            label81.AutoSize = true;
            label81.Location = new Point(12, 191);
            label81.Name = "label81";
            label81.Size = new Size(205, 13);
            label81.TabIndex = 59;
            label81.Text = "Pin-Status der option. Signatur (PIN.QES):";
            // 
            // label88
            // 
            label88.AutoSize = true;
            label88.Location = new Point(34, 118);
            label88.Name = "label88";
            label88.Size = new Size(183, 13);
            label88.TabIndex = 58;
            label88.Text = "Pin-Status der Privat-PIN (PIN.home):";
            // 
            // textBoxPinStatusCH
            // 
            textBoxPinStatusCH.Location = new Point(223, 42);
            textBoxPinStatusCH.Name = "textBoxPinStatusCH";
            textBoxPinStatusCH.ReadOnly = true;
            textBoxPinStatusCH.Size = new Size(225, 20);
            textBoxPinStatusCH.TabIndex = 56;
            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.Location = new Point(44, 45);
            label89.Name = "label89";
            label89.Size = new Size(173, 13);
            label89.TabIndex = 57;
            label89.Text = "Pin-Status der Praxis-PIN (PIN.CH):";
            // 
            // textBoxPinStatusHome
            // 
            textBoxPinStatusHome.Location = new Point(223, 115);
            textBoxPinStatusHome.Name = "textBoxPinStatusHome";
            textBoxPinStatusHome.ReadOnly = true;
            textBoxPinStatusHome.Size = new Size(225, 20);
            textBoxPinStatusHome.TabIndex = 55;
            // 
            // textBoxPinStatusQES
            // 
            textBoxPinStatusQES.Location = new Point(223, 188);
            textBoxPinStatusQES.Name = "textBoxPinStatusQES";
            textBoxPinStatusQES.ReadOnly = true;
            textBoxPinStatusQES.Size = new Size(225, 20);
            textBoxPinStatusQES.TabIndex = 54;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new Point(23, 25);
            label32.Name = "label32";
            label32.Size = new Size(88, 13);
            label32.TabIndex = 42;
            label32.Text = "Answer to Reset:";
            // 
            // textBoxATR
            // 
            textBoxATR.Location = new Point(117, 22);
            textBoxATR.Name = "textBoxATR";
            textBoxATR.ReadOnly = true;
            textBoxATR.Size = new Size(389, 20);
            textBoxATR.TabIndex = 41;
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Location = new Point(220, 65);
            label94.Name = "label94";
            label94.Size = new Size(0, 13);
            label94.TabIndex = 63;
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.ForeColor = SystemColors.ControlDark;
            label95.Location = new Point(220, 65);
            label95.Name = "label95";
            label95.Size = new Size(235, 13);
            label95.TabIndex = 65;
            label95.Text = "Diese PIN lässt sich nur innerhalb der Telematik-";
            // 
            // label96
            // 
            label96.AutoSize = true;
            label96.ForeColor = SystemColors.ControlDark;
            label96.Location = new Point(220, 78);
            label96.Name = "label96";
            label96.Size = new Size(136, 13);
            label96.TabIndex = 66;
            label96.Text = "Infrastruktur überschreiben.";
            // 
            // Gesundheitskarte
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(574, 548);
            Controls.Add(tabControlEGK);
            Controls.Add(statusStrip1);
            Controls.Add(listBoxTerminals);
            Controls.Add(buttonAuslesen);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "Gesundheitskarte";
            Text = "Gesundheitskarte";
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            tabPageQES.ResumeLayout(false);
            tabControlESIGN.ResumeLayout(false);
            tabPage5.ResumeLayout(false);
            tabPage5.PerformLayout();
            tabPage6.ResumeLayout(false);
            tabPage6.PerformLayout();
            tabPage4.ResumeLayout(false);
            groupBox12.ResumeLayout(false);
            groupBox12.PerformLayout();
            tabPage1.ResumeLayout(false);
            tabControlHCA.ResumeLayout(false);
            tabPage11.ResumeLayout(false);
            tabPage11.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tabPage12.ResumeLayout(false);
            groupBox11.ResumeLayout(false);
            groupBox11.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            tabPage14.ResumeLayout(false);
            tabPage14.PerformLayout();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            tabPage15.ResumeLayout(false);
            tabPage15.PerformLayout();
            tabControlEGK.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            groupBoxQES.ResumeLayout(false);
            groupBoxQES.PerformLayout();
            tabPage17.ResumeLayout(false);
            tabPage17.PerformLayout();
            tabControlKartenstatus.ResumeLayout(false);
            tabPage8.ResumeLayout(false);
            tabPage8.PerformLayout();
            tabPage9.ResumeLayout(false);
            tabPage9.PerformLayout();
            tabPage10.ResumeLayout(false);
            tabPage10.PerformLayout();
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            groupBox10.ResumeLayout(false);
            groupBox10.PerformLayout();
            tabPage13.ResumeLayout(false);
            tabPage13.PerformLayout();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            tabPage7.ResumeLayout(false);
            tabPage7.PerformLayout();
            tabPage16.ResumeLayout(false);
            tabPage16.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
