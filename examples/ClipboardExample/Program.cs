/*
 * Pastes any command-line arguments to the clipboard, joined by single spaces, then prints the raw
 * clipboard text, whether it holds Office characters, and the cleaned text.
 */
using System;
using WindowsSpecific;

namespace ClipboardExample
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var clipboard = new ClipboardWorkContainer();
            // With no arguments the current clipboard contents are read unchanged.
            if (args.Length > 0)
                clipboard.PasteToClipboard(string.Join(" ", args));
            string raw = clipboard.GetRawClipboard();
            Console.WriteLine("Raw: " + raw);
            Console.WriteLine("Office characters: " + ClipboardWorkContainer.ContainsMicrosoftOfficeCharacters(raw));
            Console.WriteLine("Cleaned: " + clipboard.GetClipboardContents());
        }
    }
}
