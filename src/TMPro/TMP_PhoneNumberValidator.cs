/*
 * Formats typed digits into the pattern "(ddd) ddd-dddd" by building the text from its current
 * length, not from the caret. Each digit is appended along with any separators due at that length,
 * and the caret is placed after it. Non-digits are rejected before anything changes.
 */
using UnityEngine;

namespace TMPro
{
    [System.Serializable]
    public class TMP_PhoneNumberValidator : TMP_InputValidator
    {
        public override char Validate(ref string text, ref int pos, char ch)
        {
            Debug.Log("Trying to validate...");

            // Rejection returns '\0' and leaves both text and pos untouched.
            if (ch < '0' || ch > '9')
                return '\0';

            int length = text.Length;

            // Runs i from 0 to length, but each case edits text only when i equals length, so only
            // the case for the current length appends anything. Earlier iterations just overwrite
            // pos, and the last case reached sets its final value; the incoming pos is never read.
            for (int i = 0; i < length + 1; i++)
            {
                switch (i)
                {
                    // Example: empty text plus '5' gives "(5" with pos 2.
                    case 0:
                        if (i == length)
                            text = "(" + ch;
                        pos = 2;
                        break;
                    case 1:
                        if (i == length)
                            text = text + ch;
                        pos = 2;
                        break;
                    case 2:
                        if (i == length)
                            text = text + ch;
                        pos = 3;
                        break;
                    case 3:
                        // Example: "(55" plus '5' gives "(555) " with pos 6, so the next digit
                        // lands after the space.
                        if (i == length)
                            text = text + ch + ") ";
                        pos = 6;
                        break;
                    case 4:
                        // Cases 4, 5 and 9 add a separator before the digit when the text stops
                        // just short of where that separator belongs.
                        if (i == length)
                            text = text + ") " + ch;
                        pos = 7;
                        break;
                    case 5:
                        if (i == length)
                            text = text + " " + ch;
                        pos = 7;
                        break;
                    case 6:
                        if (i == length)
                            text = text + ch;
                        pos = 7;
                        break;
                    case 7:
                        if (i == length)
                            text = text + ch;
                        pos = 8;
                        break;
                    case 8:
                        // Example: "(555) 12" plus '3' gives "(555) 123-" with pos 10.
                        if (i == length)
                            text = text + ch + "-";
                        pos = 10;
                        break;
                    case 9:
                        if (i == length)
                            text = text + "-" + ch;
                        pos = 11;
                        break;
                    case 10:
                        if (i == length)
                            text = text + ch;
                        pos = 11;
                        break;
                    case 11:
                        if (i == length)
                            text = text + ch;
                        pos = 12;
                        break;
                    case 12:
                        if (i == length)
                            text = text + ch;
                        pos = 13;
                        break;
                    // At 14 characters or more no case matches i == length, so text is unchanged,
                    // pos stays 14 from this case, and ch is still returned.
                    case 13:
                        if (i == length)
                            text = text + ch;
                        pos = 14;
                        break;
                }
            }

            return ch;
        }
    }
}
