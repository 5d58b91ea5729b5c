/*
 * Reads and writes the Windows clipboard as Unicode text through WinForms, and turns nine
 * typographic characters (curly and low quotes, the ellipsis, en and em dashes) into plain ASCII.
 * GetClipboardContents changes CRLF to LF and then runs ReplaceMicrosoftOfficeCharacters, while
 * GetRawClipboard hands back the text unchanged. ContainsMicrosoftOfficeCharacters checks the same
 * nine characters.
 */
using System;

namespace WindowsSpecific
{
    public class ClipboardWorkContainer
    {
        public string GetClipboardContents()
        {
            return ReplaceMicrosoftOfficeCharacters(System.Windows.Forms.Clipboard.GetText(System.Windows.Forms.TextDataFormat.UnicodeText).Replace("\r\n", "\n"));
        }

        /// <summary>
        /// CRLF line endings and typographic characters are kept as they are here.
        /// </summary>
        public string GetRawClipboard()
        {
            return System.Windows.Forms.Clipboard.GetText(System.Windows.Forms.TextDataFormat.UnicodeText);
        }

        public void PasteToClipboard(string text)
        {
            // The text is written as given, so text read through GetClipboardContents and pasted
            // back keeps LF-only line endings.
            System.Windows.Forms.Clipboard.SetText(text);
        }
        public static string ReplaceMicrosoftOfficeCharacters(string sToReplace)
        {
            if (sToReplace.IndexOf('\u2018') != -1 ||
                sToReplace.IndexOf('\u201E') != -1 ||
                sToReplace.IndexOf("\u2026") != -1 ||
                sToReplace.IndexOf('\u201B') != -1 ||
                sToReplace.IndexOf('\u2019') != -1 ||
                sToReplace.IndexOf('\u201C') != -1 ||
                sToReplace.IndexOf('\u201D') != -1 ||
                sToReplace.IndexOf('\u2013') != -1 ||
                sToReplace.IndexOf('\u2014') != -1)
            {
                //single quote 'open'
                sToReplace = sToReplace.Replace('\u2018', '\'');
                //double quote low-9 
                sToReplace = sToReplace.Replace('\u201E', '\"');
                //ellipsis
                sToReplace = sToReplace.Replace("\u2026", "...");
                //single quote rev-9
                sToReplace = sToReplace.Replace('\u201B', '\'');
                //quote single close
                sToReplace = sToReplace.Replace('\u2019', '\'');
                //quote double open
                sToReplace = sToReplace.Replace('\u201C', '\"');
                //quote double close
                sToReplace = sToReplace.Replace('\u201D', '\"');
                //a dash -
                sToReplace = sToReplace.Replace('\u2013', '-');
                //a other dash -
                sToReplace = sToReplace.Replace('\u2014', '-');

                return sToReplace;
            }
            else
            {
                return sToReplace;
            }
        }

        /// <summary>
        /// Keep this list matched with ReplaceMicrosoftOfficeCharacters. It returns true if any one
        /// of the characters appears.
        /// </summary>
        public static bool ContainsMicrosoftOfficeCharacters(string sToReplace)
        {
            if (sToReplace.IndexOf('\u2018') != -1 ||
                sToReplace.IndexOf('\u201E') != -1 ||
                sToReplace.IndexOf("\u2026") != -1 ||
                sToReplace.IndexOf('\u201B') != -1 ||
                sToReplace.IndexOf('\u2019') != -1 ||
                sToReplace.IndexOf('\u201C') != -1 ||
                sToReplace.IndexOf('\u201D') != -1 ||
                sToReplace.IndexOf('\u2013') != -1 ||
                sToReplace.IndexOf('\u2014') != -1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
