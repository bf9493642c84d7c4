/*
 * Renders two custom components on their own with parameters set directly, using the same service
 * setup as the whole-site tests.
 */
using Bunit;
using Paralegal.Pages.CustomComponents;
using Xunit;

namespace Paralegal.Tests
{
    public class ComponentTests : SiteTest
    {
        [Fact]
        public void BlindableContactWithoutHrefRevealsPlainText()
        {
            var cut = RenderComponent<BlindableContact>(parameters => parameters
                .Add(contact => contact.Icon, "<path d=\"M0 0h24v24H0z\"/>")
                .Add(contact => contact.Text, "Jordan"));

            // Before the reveal, a 48px wide skeleton stands in for the contact.
            Assert.Contains("width:48px", cut.Find(".mud-skeleton").GetAttribute("style"));

            cut.Find("button").Click();

            // Without an Href the revealed text is a plain paragraph, not a link.
            Assert.Empty(cut.FindAll("a"));
            Assert.Equal("Jordan", cut.Find("p.mud-typography").TextContent);
        }

        [Fact]
        public void EmbeddedPdfWithNullArgumentsEmbedsTheBareFile()
        {
            var cut = RenderComponent<EmbeddedPDF>(parameters => parameters
                .Add(pdf => pdf.FileURL, "../res/pdf/letters/CarolWhitfield.pdf")
                .Add(pdf => pdf.PDFArgs, null));

            // With null PDFArgs nothing is appended after the file address.
            Assert.Equal("../res/pdf/letters/CarolWhitfield.pdf", cut.Find("embed").GetAttribute("src"));
        }
    }
}
