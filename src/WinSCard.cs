/*
 * Declares the PC/SC functions of WINSCARD.DLL that open a context, list readers, connect to a
 * card, read its attributes, exchange APDUs and disconnect. Each returns a uint status code, where
 * 0 means success and any other value is a PC/SC error.
 */
using System;
using System.Runtime.InteropServices;

namespace Gesundheitskarte
{
    sealed class WinSCard
    {
        /// <summary>
        /// The values match the PC/SC shared mode, the T=1 protocol bit and the attribute ID of the
        /// card's ATR.
        /// </summary>
        internal const uint SCARD_SHARE_SHARED = 2;
        internal const uint SCARD_PROTOCOL_T1 = 2;
        internal const uint SCARD_ATTR_ATR_STRING = 0x00090303;

        /// <summary>
        /// CharSet.Auto with ExactSpelling false, also used for SCardListReaders, lets the runtime
        /// bind the Unicode variant that takes reader names.
        /// </summary>
        [DllImport("WINSCARD.DLL", SetLastError = false, CharSet = CharSet.Auto, ExactSpelling = false, PreserveSig = true, CallingConvention = CallingConvention.StdCall, ThrowOnUnmappableChar = false)]
        internal static extern uint SCardConnect(IntPtr hContext, string szReader, uint dwShareMode, uint dwPreferredProtocols, out IntPtr phCard, out uint pdwActiveProtocol);

        [DllImport("WINSCARD.DLL", SetLastError = false, CharSet = CharSet.Ansi, ExactSpelling = false, PreserveSig = true, CallingConvention = CallingConvention.StdCall, ThrowOnUnmappableChar = false)]
        internal static extern uint SCardDisconnect(IntPtr hCard, uint dwDisposition);

        [DllImport("WINSCARD.DLL", SetLastError = false, CharSet = CharSet.Ansi, ExactSpelling = false, PreserveSig = true, CallingConvention = CallingConvention.StdCall, ThrowOnUnmappableChar = false)]
        internal static extern uint SCardEstablishContext(uint dwScope, IntPtr pvReserved1, IntPtr pvReserved2, out IntPtr phContext);
        
        /// <summary>
        /// pcbAttrLen carries the buffer size in and the attribute length out.
        /// </summary>
        [DllImport("WINSCARD.DLL", SetLastError = false, CharSet = CharSet.Ansi, ExactSpelling = false, PreserveSig = true, CallingConvention = CallingConvention.StdCall, ThrowOnUnmappableChar = false)]
        internal static extern uint SCardGetAttrib(IntPtr hCard, uint dwAttrId, Byte[] pbAttr, ref Int32 pcbAttrLen);

        /// <summary>
        /// Mirrors the native request header: the protocol and the header size in bytes, which is 8
        /// for these two 32-bit fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 0, CharSet = CharSet.None)]
        public struct SCARD_IO_REQUEST
        {
            [MarshalAs(UnmanagedType.U4)]
            public uint dwProtocol;
            [MarshalAs(UnmanagedType.U4)]
            public uint cbPciLength;
        }

        [DllImport("WINSCARD.DLL", SetLastError = false, CharSet = CharSet.Auto, ExactSpelling = false, PreserveSig = true, CallingConvention = CallingConvention.StdCall, ThrowOnUnmappableChar = false)]
        internal static extern uint SCardListReaders(IntPtr hContext, String mszGroups, ref IntPtr pmszReaders, ref uint pcchReaders);

        /// <summary>
        /// pcbRecvLength holds the receive buffer's capacity on entry and, on return, the bytes
        /// received, data plus two status bytes; callers here pass IntPtr.Zero for pioRecvPci.
        /// </summary>
        [DllImport("WINSCARD.DLL", SetLastError = false, CharSet = CharSet.Ansi, ExactSpelling = false, PreserveSig = true, CallingConvention = CallingConvention.StdCall, ThrowOnUnmappableChar = false)]
        internal static extern uint SCardTransmit(IntPtr hCard, ref SCARD_IO_REQUEST pioSendPci, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1)][In()] Byte[] pbSendBuffer, Int32 cbSendLength, IntPtr pioRecvPci, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1)][In(), Out()] Byte[] pbRecvBuffer, ref Int32 pcbRecvLength);
    }

}
