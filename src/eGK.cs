/*
 * Talks to a smart card over an already connected PC/SC handle by building ISO 7816-4 command
 * APDUs and sending them with SCardTransmit under T=1. Methods select the master file or an
 * application, read records and binary files by short file identifier, query a PIN's state and set
 * or change a PIN. Each judges the answer by the reply's last two bytes, the status word, and
 * reports failures by message box as well as by return value. Short file identifiers are resolved
 * inside the currently selected folder, so a select call comes before reads of an application's
 * files.
 */
using System;
using System.Windows.Forms;

namespace Gesundheitskarte
{
    public enum EGKtyp :int
    {
        G1=1,
        G1plus,
        unbekannt=5000
    }

    /// <summary>
    /// The values are card status words: 9000 success, 62Cx a transport protection method in the
    /// low nibble, 63C0 the base of a retry counter in the low nibble, 6A88 a missing password
    /// object.
    /// </summary>
    public enum PinStatus :int
    {
        NoError=0x9000,
        Transport_PIN_Zufallszahl=0x62C1,
        Transport_PIN_abgeleitet=0x62C2,
        Transport_PIN_Leerpin_2=0x62C4,
        Transport_PIN_festerWert=0x62C5,
        Transport_PIN_Leerpin_1=0x62C7,
        Transport_PIN_0000=0x62CF,
        RetryCounter=0x63C0,
        PasswordNotFound=0x6A88
    }

    public class eGK
    {
        /// <summary>
        /// The caller supplies this card handle, and this class never disconnects it.
        /// </summary>
        private IntPtr hCard;
        /// <summary>
        /// Passed by ref to every transmit call, because the native function takes a pointer.
        /// </summary>
        private WinSCard.SCARD_IO_REQUEST pciSend;

        /// <summary>
        /// The connection must use T=1, since every send names only that protocol.
        /// </summary>
        public eGK(IntPtr hKarte)
        {
            hCard = hKarte;
            // 8 is the header size.
            pciSend.dwProtocol = WinSCard.SCARD_PROTOCOL_T1;
            pciSend.cbPciLength = 8;
        }

        /// <summary>
        /// Sends CHANGE REFERENCE DATA (INS 0x24) for PIN reference pinID and chooses the old-PIN
        /// part from the state the card reported. It returns true only on 9000 and shows a message
        /// box for each answer. oldPIN is read only in the RetryCounter case, where it must not be
        /// null; states such as random or derived transport PINs return false without contacting
        /// the card.
        /// </summary>
        public Boolean setPIN(System.Byte pinID, PinStatus status, System.Byte[] newPIN, System.Byte[] oldPIN)
        {
            byte[] rec = new byte[128];
            uint nReturn;
            int count = 0;              // Puffergröße
            byte[] SendBuffer = {0x00,0x24,0x00,0x00};
            SendBuffer[3] = pinID;      // Referenz auf die PIN
            byte[] newBuffer;
            Int32 versuche;
            String ausgabe;

            switch (status)
            {
                //Leerpin 1
                case PinStatus.Transport_PIN_Leerpin_1:
                    // P1 01 sends only the new PIN: 4 header bytes, Lc 08 and one 8-byte PIN block
                    // make 13 bytes.
                    SendBuffer[2]=0x01;
                    newBuffer = new byte[13];
                    Array.Copy(SendBuffer, newBuffer, 4);
                    newBuffer[4] = 0x08;
                    EncodePin(newPIN, newBuffer, 5);
                    break;
                //Leerpin 2
                case PinStatus.Transport_PIN_Leerpin_2:
                    // With P1 00 the data field holds the old and then the new PIN block, 16 bytes
                    // (Lc 0x10), for 21 bytes in all; here the old block encodes an empty PIN as
                    // 20 FF FF FF FF FF FF FF.
                    newBuffer = new byte[21];
                    byte[] emptyPin = new byte[0];
                    Array.Copy(SendBuffer, newBuffer, 4);
                    newBuffer[4] = 0x10;
                    EncodePin(emptyPin, newBuffer, 5);
                    EncodePin(newPIN, newBuffer, 13);
                    break;
                case PinStatus.Transport_PIN_0000:
                    newBuffer = new byte[21];
                    // These are ASCII digits, because EncodePin subtracts 0x30 from each byte.
                    byte[] pin0000 = { (byte)'0', (byte)'0', (byte)'0', (byte)'0' };
                    Array.Copy(SendBuffer, newBuffer, 4);
                    newBuffer[4] = 0x10;
                    EncodePin(pin0000, newBuffer, 5);
                    EncodePin(newPIN, newBuffer, 13);
                    break;
                case PinStatus.RetryCounter:
                    newBuffer = new byte[21];
                    Array.Copy(SendBuffer, newBuffer, 4);
                    newBuffer[4] = 0x10;
                    EncodePin(oldPIN, newBuffer, 5);
                    EncodePin(newPIN, newBuffer, 13);
                    break;
                default:
                    return false;
            }

            count = rec.Length;

            nReturn = WinSCard.SCardTransmit(hCard, ref pciSend, newBuffer, newBuffer.Length, IntPtr.Zero, rec, ref count);
            if (nReturn != 0)
            {
                MessageBox.Show("Fehler bei SCardTransmit(Read Record)");
                return false;
            }

            if (rec[count - 2] == 0x90 && rec[count - 1] == 0x00)
            {
                MessageBox.Show(
                    "Neue PIN wurde erfolgreich auf der eGK abgelegt.",
                    "Erfolg",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return true;
            }
            if (rec[count - 2] == 0x63 && rec[count - 1] == 0x83)
            {
                MessageBox.Show(
                    "PIN konnte nicht gesetzt werden!! Verwendete Verifikationsmethode ist blockiert.",
                    "PIN-Fehler",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }
            if (rec[count - 2] == 0x63 && (rec[count - 1] & 0xF0) == 0xC0)
            {
                // The low nibble is the number of tries left, e.g. 63 C2 means 2 tries and 63 C0
                // means none.
                versuche = rec[count - 1] & 0x0F;
                ausgabe = "Die neue PIN konnte nicht gesetzt werden, da die alte PIN nicht akzeptiert wurde!!!" + "\n\n";
                if (versuche != 0)
                {
                    ausgabe = ausgabe + " Es sind nur noch " + versuche + " Versuche möglich.";
                }
                else
                {
                    ausgabe = ausgabe + " Es sind keine weiteren Versuche mehr möglich.";
                }
                MessageBox.Show(ausgabe,
                    "PIN-Fehler",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }
            ausgabe = "Fehler beim Setzen der PIN!" + "\n\n" + "Fehler =" + String.Format("{0:X2}:{1:X2}", rec[0], rec[1]);
            MessageBox.Show(ausgabe,
                "PIN-Fehler",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Writes an 8-byte block at startIndex: 0x20 plus the digit count, then 14 four-bit digits
        /// packed two to a byte and padded with 0xF. Each pin byte must be an ASCII digit, and only
        /// the first 14 are used. Example: "1234" gives 24 12 34 FF FF FF FF FF.
        /// </summary>
        private void EncodePin(byte[] pin, byte[] target, int startIndex)
        {
            byte current = 0;
            target[startIndex] = (byte)(0x20 + pin.Length);


            for (int i = 0; i < 14; i++)
            {
                byte currentByte;

                if (i < pin.Length)
                { currentByte = (byte)(pin[i] - 0x30); }

                else
                { currentByte = 0xF; }

                // Even positions fill the high nibble, and odd positions complete the byte and
                // store it, so the last byte is written at i = 13.
                if (i % 2 == 0)
                { current = (byte)(currentByte << 4); }
                
                else
                {
                    current = (byte)(current | currentByte);
                    target[startIndex + 1 + i / 2] = current;
                }

            }

        }


        /// <summary>
        /// Sends a four-byte command with class 0x80, instruction 0x20 and no data for PIN
        /// reference pin, and decodes the status word into the three outputs; e.g. 63 C3 gives
        /// RetryCounter with a count of 3. It returns true for a retry counter or a transport
        /// state, and false for 6A88 and for 9000. An unlisted status word returns true and leaves
        /// all outputs untouched, while 62C3 and 62C6 set only fehlbedZaehler.
        /// </summary>
        public Boolean getPinStatus(System.Byte pin, ref PinStatus status, ref Int32 fehlbedZaehler, ref String ausgabe)
        {
            byte[] rec = new byte[128];
            uint nReturn;
            int count = 0;              // Puffergröße
            byte[] SendBuffer = { 0x80, 0x20, 0x00, 0x00 };
            SendBuffer[3] = pin;
            count = rec.Length;
            nReturn = WinSCard.SCardTransmit(hCard, ref pciSend, SendBuffer, SendBuffer.Length, System.IntPtr.Zero, rec, ref count);
            if (nReturn != 0)
            {
                MessageBox.Show("Fehler bei SCardTransmit(Read Record)");
                return false;
            }
            if (rec[count - 2] == 0x63 && (rec[count - 1] & 0xF0) == 0xC0)
            {
                status = PinStatus.RetryCounter;
                fehlbedZaehler = rec[count - 1] & 0x0F;
                ausgabe = "reguläres Passwort, Fehlbedienungszähler = " + fehlbedZaehler;
                return true;
            }

            if (rec[count - 2] == 0x6A && rec[count - 1] == 0x88)
            {
                ausgabe = "Passwortobjekt nicht gefunden";
                status = PinStatus.PasswordNotFound;
                fehlbedZaehler = 0;
                return false;
            }

            if (rec[count - 2] == 0x90 && rec[count - 1] == 0x00)
            {
                ausgabe = "kein Passwort nötig";
                status = PinStatus.NoError;
                fehlbedZaehler = 0;
                return false;
            }
            if (rec[count - 2] == 0x62 && (rec[count - 1] & 0xF0) == 0xC0)
            {
                switch (rec[count - 1] & 0x0F)
                {
                    case 0x01:
                        status = PinStatus.Transport_PIN_Zufallszahl;
                        ausgabe = "Transportschutzmethode = Zufallszahl";
                        break;
                    case 0x02:
                        status = PinStatus.Transport_PIN_abgeleitet;
                        ausgabe = "Transportschutzmethode = abgeleitete PIN";
                        break;
                    case 0x04:
                        status = PinStatus.Transport_PIN_Leerpin_2;
                        ausgabe = "Transportschutzmethode = Leerpin 2";
                        break;
                    case 0x05:
                        status = PinStatus.Transport_PIN_festerWert;
                        ausgabe = "Transportschutzmethode = fester Wert";
                        break;
                    case 0x07:
                        status = PinStatus.Transport_PIN_Leerpin_1;
                        ausgabe = "Transportschutzmethode = Leerpin 1";
                        break;
                    case 0x0F:
                        status = PinStatus.Transport_PIN_0000;
                        ausgabe = "Transportschutzmethode mit PIN=0000";
                        break;
                    case 0x03:
                        // VDCM aus EF.Pinstatus für eGK nicht vorgeschrieben
                        break;
                    case 0x06:
                        // VDCM aus EF.Pinstatus für eGK nicht vorgeschrieben
                        break;
                }
                fehlbedZaehler = 0;
                return true;
            }
            return true;
        }


        /// <summary>
        /// Reads one record with READ RECORD (INS 0xB2). The caller's buffer length is the most the
        /// card may return, and the status word follows the data at count-2. 6A83 (record not
        /// found) returns false without a message, unlike any other answer that is not 9000.
        /// </summary>
        public Boolean readRecord(Byte SID, Byte recordNr, Byte[] empfang)
        {
            uint nReturn;
            Int32 count = 0;              // Puffergröße
            Byte[] SendBuffer = { 0x00, 0xB2, 0x00, 0x00, 0x00 };
            SendBuffer[2] = recordNr;
            // P2 carries the short file identifier in its upper five bits and 4 in its low bits,
            // which makes P1 the record number; e.g. SID 1 gives 0x0C, and values above 31 spill
            // over the byte.
            SendBuffer[3] = (Byte)(SID * 8 + 4);
            count = empfang.Length;
            nReturn = WinSCard.SCardTransmit(hCard, ref pciSend, SendBuffer, SendBuffer.Length, IntPtr.Zero, empfang, ref count);
            if (nReturn != 0)
            {
                MessageBox.Show("Fehler bei SCardTransmit(Read Record)");
                return false;
            }
            if (empfang[count - 2] == 0x6A && empfang[count - 1] == 0x83)
            {
                return false;
            }
            if (!(empfang[count - 2] == 0x90 && empfang[count - 1] == 0x00))
            {
                String s = "Karte antwortet bei READ RECORD mit " +
                String.Format("{0:X02}", empfang[count - 2]) + ":" + String.Format("{0:X02}", empfang[count - 1]);
                MessageBox.Show(s);
                return false;
            }
            return true;
        }

        public Boolean select_MF()
        {
            uint nReturn;
            Int32 count = 0;
            // P2 0C asks for no response data, so a two-byte buffer for the status word is enough,
            // and bytes 0 and 1 are checked directly.
            Byte[] empfang = { 0x00, 0x00 };
            Byte[] SendBuffer = { 0x00, 0xA4, 0x04, 0x0C };
            count = empfang.Length;
            nReturn = WinSCard.SCardTransmit(hCard, ref pciSend, SendBuffer, SendBuffer.Length, IntPtr.Zero, empfang, ref count);
            if (nReturn != 0)
            {
                MessageBox.Show("Fehler bei SCardTransmit(SELECT_MF)");
                return false;
            }
            if (!(empfang[0] == 0x90 && empfang[1] == 0x00))
                { return false; }
            return true;
        }

        public Boolean select_AI(Byte[] AID)
        {
            uint nReturn;
            Int32 count = 0;
            Byte[] empfang = { 0x00, 0x00 };
            // Header, Lc and the identifier; Lc is the identifier length cast to a byte, so the
            // identifier must not exceed 255 bytes.
            Byte[] SendBuffer = new Byte[5 + AID.Length];
            Array.Copy(new Byte[] { 0x00, 0xA4, 0x04, 0x0C }, SendBuffer, 4);
            SendBuffer[4] = (Byte)AID.Length;
            Array.Copy(AID, 0, SendBuffer, 5, AID.Length);
            count = empfang.Length;
            nReturn = WinSCard.SCardTransmit(hCard, ref pciSend, SendBuffer, SendBuffer.Length, IntPtr.Zero, empfang, ref count);
            if (nReturn != 0)
            {
                MessageBox.Show("Fehler bei SCardTransmit(SELECT_HCA)");
                return false;
            }
            if (!(empfang[0] == 0x90 && empfang[1] == 0x00))
                { return false; }
            return true;
        }
        /// <summary>
        /// Reads a whole transparent file by short file identifier into empfang, which must be big
        /// enough for the whole file or Array.Copy throws. The first READ BINARY fills empfang from
        /// index 0 and must end in 9000. Further reads then append each reply's data after the
        /// bytes already held.
        /// </summary>
        public Boolean readBinary(Byte SID, Byte[] empfang)
        {
            uint nReturn;
            Int32 count = 0;
            Byte[] SendBuffer = { 0x00, 0xB0, 0x00, 0x00, 0x00 };
            // Bit 8 of P1 marks its low five bits as a short file identifier, P2 0 is the offset,
            // and Le 00 asks for up to 256 bytes.
            SendBuffer[2] = (Byte)(0x80 + SID);
            count = empfang.Length;
            nReturn = WinSCard.SCardTransmit(hCard, ref pciSend, SendBuffer, SendBuffer.Length, IntPtr.Zero, empfang, ref count);
            if (nReturn != 0)
            {
                MessageBox.Show("Fehler bei SCardTransmit(Read Binary)");
                return false;
            }
            if (!(empfang[count - 2] == 0x90 && empfang[count - 1] == 0x00))
            {
                String s = "Karte antwortet bei READ BINARY mit " +
                  String.Format("{0:X02}", empfang[count - 2])
                  + ":" + String.Format("{0:X02}", empfang[count - 1]);
                MessageBox.Show(s);
                return false;
            }
            // Puffergrösse sicher stellen
            Byte[] rpuffer = {0x00, 0xB0, 0x01, 0x00, 0x00};
            Byte offset = 0x01;
            Int32 sumcount = count - 2;

            // Antwortpuffer allokieren
            Byte[] antPuffer = new Byte[1024];
            // Repeats while the last reply carried data besides its status bytes; e.g. a 600-byte
            // file yields 256, 256 and then 88 data bytes, and the next reply, holding only a
            // status word, ends the loop.
            while (count > 2)
            {
                rpuffer[2] = offset++;
                count = antPuffer.Length;
                nReturn = WinSCard.SCardTransmit(hCard, ref pciSend, rpuffer, rpuffer.Length, IntPtr.Zero, antPuffer, ref count);
                if (nReturn != 0)
                {
                    MessageBox.Show("Fehler bei SCardTransmit(Read Binary)");
                    return false;
                }
                // Only the data part, count - 2 bytes, is appended at sumcount, which then moves
                // to the new end.
                Array.Copy(antPuffer, 0, empfang, sumcount, (count - 2));
                sumcount += count - 2;
            }
          
            return true;
        }
    }
}
