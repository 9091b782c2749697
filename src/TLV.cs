/*
 * Searches a byte array of tag-length-value entries for one tag and copies out its value bytes,
 * either with one-byte tags and lengths or with two-byte tags and one- or three-byte lengths.
 */
using System;

namespace Gesundheitskarte
{
    class TLV
    {
        /// <summary>
        /// Moves from entry to entry by skipping the tag, the length byte and the value, so a byte
        /// equal to the tag inside a value is never taken as a match; e.g. 01 02 AA BB 05 01 CC
        /// searched for 05 jumps from 0 to 4 and returns CC.
        /// </summary>
        public Boolean sucheTag(Byte[] bereich, Byte tag, ref byte[] element)
        {
            Int32 ptr = 0;
            while ((ptr < bereich.Length) && (bereich[ptr] != tag))
            {
                ptr = ptr + 2 + bereich[ptr + 1];
            }
            if ((ptr < bereich.Length) && (bereich[ptr] == tag))
            {
                Int32 laenge = bereich[ptr + 1];
                element = new Byte[laenge];
                Array.Copy(bereich, ptr + 2, element, 0, laenge);
                return true;
            }
            else
            {
                element = null;
                return false;
            }
        }

        public Boolean sucheTagCV(Byte[] bereich, Byte tagH, Byte tagL, ref Byte[] element)
        {
            Int32 ptr = 0;
            // Tag and length take up to five bytes (7F 21 82 hh ll), all read below.
            while ((ptr < (bereich.Length - 4)) && ((bereich[ptr] != tagH) || (bereich[ptr + 1] != tagL)))
            {
                // Steps over tag, length and value, with the length in the forms read below.
                if (bereich[ptr + 2] == 130) ptr = ptr + 2 + 3 + (bereich[ptr + 3] * 256) + bereich[ptr + 4];
                else ptr = ptr + 2 + 2 + bereich[ptr + 3];
            }
            if ((ptr < (bereich.Length - 4)) && (bereich[ptr] == tagH) && (bereich[ptr + 1] == tagL))
            {
                // 130 is 0x82: the next two bytes give the length, high byte first, e.g. 7F 21 82
                // 01 B3 gives 435 value bytes starting at ptr+5.
                if (bereich[ptr + 2] == 130)
                {
                    Int32 laenge = (bereich[ptr + 3] * 256) + bereich[ptr + 4];
                    element = new Byte[laenge];
                    Array.Copy(bereich, ptr + 5, element, 0, laenge);
                }
                else
                {
                    Int32 laenge = bereich[ptr + 3];
                    element = new Byte[laenge];
                    Array.Copy(bereich, ptr + 4, element, 0, laenge);
                }
                return true;
            }
            else
            {
                element = null;
                return false;
            }
        }
    }
}
