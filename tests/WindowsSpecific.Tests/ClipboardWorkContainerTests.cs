/*
 * Tests the clipboard round trip and the static Office-character helpers, checking each mapped
 * character individually and confirming that plain ASCII text passes through untouched.
 */
using Xunit;

namespace WindowsSpecific.Tests
{
    public class ClipboardWorkContainerTests
    {
        [Fact]
        public void PastedTextIsReadBackRawAndCleaned()
        {
            var clipboard = new ClipboardWorkContainer();
            clipboard.PasteToClipboard("\u201Cone\u201D\r\ntwo\u2026");
            Assert.Equal("\u201Cone\u201D\r\ntwo\u2026", clipboard.GetRawClipboard());
            // Cleaning also turns CRLF into LF, so "\r\n" becomes "\n", while curly quotes become
            // straight quotes and the ellipsis becomes three dots.
            Assert.Equal("\"one\"\ntwo...", clipboard.GetClipboardContents());
        }

        [Theory]
        [InlineData("\u2018", "'")]
        [InlineData("\u201E", "\"")]
        [InlineData("\u2026", "...")]
        [InlineData("\u201B", "'")]
        [InlineData("\u2019", "'")]
        [InlineData("\u201C", "\"")]
        [InlineData("\u201D", "\"")]
        [InlineData("\u2013", "-")]
        [InlineData("\u2014", "-")]
        public void EachOfficeCharacterIsFoundAndReplaced(string office, string plain)
        {
            Assert.True(ClipboardWorkContainer.ContainsMicrosoftOfficeCharacters("a" + office + "b"));
            Assert.Equal("a" + plain + "b", ClipboardWorkContainer.ReplaceMicrosoftOfficeCharacters("a" + office + "b"));
        }

        [Fact]
        public void TextWithoutOfficeCharactersIsLeftAlone()
        {
            // Holds only the ASCII lookalikes of the replacements, so neither helper may treat
            // them as Office characters.
            const string plain = "it's \"plain\" - ...";
            Assert.False(ClipboardWorkContainer.ContainsMicrosoftOfficeCharacters(plain));
            Assert.Equal(plain, ClipboardWorkContainer.ReplaceMicrosoftOfficeCharacters(plain));
        }
    }
}
