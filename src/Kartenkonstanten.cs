/*
 * Numeric constants for the PC/SC calls, such as context scope, share mode, protocols and
 * disconnect disposition, plus the short identifiers of files on the card.
 */
using System;

namespace Gesundheitskarte
{
    public enum SCardContextScope : int
    {
        User = 0,
        Terminal = 1,
        System = 2
    }

    public enum SCardAccessMode : int
    {
        Exclusive = 1,
        Shared = 2,
        Direct = 3
    }

    [Flags]
    public enum SCardProtocolIdentifiers : int
    {
        Undefined = 0,
        T0 = 1,
        T1 = 2,
        Raw = 0x10000,
        /// <summary>
        /// Optimal and Undefined share 0, so a flags test cannot tell them apart; Default sets only
        /// the top bit through an unchecked cast.
        /// </summary>
        Optimal = 0,
        Default = unchecked((int)0x80000000),
    }

    public enum SCardDisposition : int
    {
        LeaveCard = 0,
        ResetCard = 1,
        UnpowerCard = 2,
        EjectCard = 3,
        Confiscate = 4
    }

    // Kurzkennungen (SFI) der Dateien im MF und in den Anwendungen der Karte
    public enum MF : int
    {
        PuK_CH_AUT = 0x0001,
        PuK_CH_ENC = 0x0002,
        /// <summary>
        /// GDO shares 2 with PuK_CH_ENC, so turning 2 back into a name may give either.
        /// </summary>
        GDO = 0x0002,
        AUTH_CVC = 0x0003,
        CA_eGK = 0x0004,
        VERSION = 0x0010, // zeichenorientierte Struktur
        ATR = 0x001D,     // zeichenorientierte Struktur
        DIR = 0x001E
    }


    public enum ESIGN : int
    {
        PuK_CH_AUT = 0x0001,
        PuK_CH_ENC = 0x0002,
    }
    public enum HCA : int
    {
        PD = 0x0001,
        VD = 0x0002,
        VDStatus = 12
    }
}
