/*
 * SiteTest gives every test class MudBlazor services and loose JS interop, and Open renders the
 * whole App at a chosen address. Each test opens one route, then finds and clicks elements by the
 * CSS classes MudBlazor emits and checks the resulting markup.
 */
using System.Linq;
using AngleSharp.Dom;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor.Services;
using Xunit;

namespace Paralegal.Tests
{
    /// <summary>
    /// Renders App at a route, so the router, MainLayout, the page and its components run together
    /// as in the site.
    /// </summary>
    public abstract class SiteTest : TestContext
    {
        protected SiteTest()
        {
            Services.AddMudServices();
            // Loose mode lets MudBlazor's JavaScript calls return default values instead of
            // failing the test.
            JSInterop.Mode = JSRuntimeMode.Loose;
        }

        protected IRenderedComponent<App> Open(string route)
        {
            // Navigating before the first render lets the router read this address when App is
            // rendered.
            Services.GetRequiredService<NavigationManager>().NavigateTo(route);
            return RenderComponent<App>();
        }
    }

    public class PageTests : SiteTest
    {
        [Fact]
        public void LayoutLinksThePagesAndSwitchesToTheDarkPalette()
        {
            var cut = Open("/");

            // Hrefs are read as rendered, so the relative values MainLayout passes are expected
            // unchanged.
            var links = cut.FindAll(".mud-nav-link").Select(a => (a.TextContent.Trim(), a.GetAttribute("href")));
            Assert.Equal(new[] { ("About Me", ""), ("Resumé", "resume/"), ("Letters of Recommendation", "letters/"), ("Writing Samples", "writingsamples/") }, links);

            // #245740 is the light primary and #3C725A the dark one.
            Assert.Contains("--mud-palette-primary: rgba(36,87,64,1);", cut.Markup);
            // Index 1 is the dark mode button because the menu button comes first in the app bar.
            cut.FindAll(".mud-appbar button")[1].Click();
            Assert.Contains("--mud-palette-primary: rgba(60,114,90,1);", cut.Markup);
            // Checks that the light palette is replaced, not kept alongside the dark one.
            Assert.DoesNotContain("--mud-palette-primary: rgba(36,87,64,1);", cut.Markup);
        }

        [Fact]
        public void AboutMeRevealsOnlyTheClickedContact()
        {
            var cut = Open("/");
            foreach (var text in new[] { "(555) 010-0100", "jordan.reed@portfolio.example", "LinkedIn Profile" })
            {
                Assert.DoesNotContain(text, cut.Markup);
            }

            // The first outlined card's button reveals the first contact; the others stay hidden.
            cut.FindAll(".mud-paper-outlined button")[0].Click();

            // The tel link carries digits only while the shown text keeps the formatting.
            Assert.Equal("(555) 010-0100", cut.Find("a[href='tel:5550100100']").TextContent);
            Assert.DoesNotContain("jordan.reed@portfolio.example", cut.Markup);
        }

        [Fact]
        public void ResumeOpensEducationAndJobsAndADutyOnClick()
        {
            var cut = Open("/resume/");

            // Three panels start expanded before any click.
            Assert.Equal(3, cut.FindAll(".mud-expand-panel.mud-panel-expanded").Count);
            var headers = cut.FindAll(".mud-theme-secondary").Select(h => h.TextContent);
            Assert.Equal(new[] { "Phi Theta Kappa Honor Society", "President's List", "Dean's List", "LSPG Scholarship" }, headers);

            // A local function queries afresh each time because a click re-renders the panels, so
            // an element held from before would be stale.
            IElement Duty() => cut.FindAll(".mud-expand-panel").Single(p => p.QuerySelector(".mud-expand-panel-header").TextContent.StartsWith("Worked closely"));
            Assert.DoesNotContain("mud-panel-expanded", Duty().ClassName);

            Duty().QuerySelector(".mud-expand-panel-header").Click();

            Assert.Contains("mud-panel-expanded", Duty().ClassName);
            Assert.Contains("As a specialist, my focus was on working one-on-one", Duty().TextContent);
        }

        [Fact]
        public void LettersEmbedTheChosenRecommendersPdfUnderTheWarning()
        {
            var cut = Open("/letters/");

            var warning = cut.Find(".mud-error-text");
            Assert.Equal("Redacted contact information is available upon request.", warning.TextContent);
            // The adjacent-sibling selector requires the embed to follow the warning directly; its
            // src carries the viewer arguments after the file address.
            Assert.Equal("../res/pdf/letters/CarolWhitfield.pdf#toolbar=0&view=FitH", cut.Find(".mud-error-text + embed").GetAttribute("src"));

            // Single fails if the tab is missing or appears twice.
            cut.FindAll(".mud-tab").Single(t => t.TextContent == "Maria Lindqvist").Click();

            Assert.Equal("../res/pdf/letters/MariaLindqvist.pdf#toolbar=0&view=FitH", cut.Find("embed").GetAttribute("src"));
        }

        [Fact]
        public void WritingSamplesTakeAnEntryNumberOnly()
        {
            var cut = Open("/writingsamples/2");

            Assert.Equal("Writing Samples", cut.Find("h3").TextContent);
            Assert.Equal("../res/pdf/writingsamples/Will.pdf", cut.Find("embed").GetAttribute("src"));
            Assert.Empty(cut.FindAll(".mud-error-text"));

            // A non-numeric entry matches no route, so the router's default text is all that
            // renders.
            Assert.Equal("Not found", Open("/writingsamples/abc").Markup.Trim());
        }
    }
}
