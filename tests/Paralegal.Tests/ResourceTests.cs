/*
 * Collects the image on the About page and the embed shown for each tab on the letters and writing
 * samples pages, clicking every tab in turn. Each address is resolved against its page's path,
 * mapped into src/wwwroot on disk, and checked to exist; PDF files must also start with the PDF
 * signature.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Bunit;
using Xunit;

namespace Paralegal.Tests
{
    public class ResourceTests : SiteTest
    {
        [Fact]
        public void EveryLinkedFileIsInWwwroot()
        {
            var links = new List<(string Page, string Src)> { ("/", Open("/").Find("img").GetAttribute("src")) };
            foreach (var page in new[] { "/letters/", "/writingsamples/" })
            {
                var cut = Open(page);
                foreach (var tab in cut.FindAll(".mud-tab").Select(t => t.TextContent))
                {
                    cut.FindAll(".mud-tab").Single(t => t.TextContent == tab).Click();
                    links.Add((page, cut.Find("embed").GetAttribute("src")));
                }
            }

            // One image plus six tab embeds.
            Assert.Equal(7, links.Count);
            foreach (var (page, src) in links)
            {
                // Resolved as the browser does against the page's address; the fragment is dropped.
                var path = new Uri(new Uri("http://localhost" + page), src).AbsolutePath;
                // Trimming the leading slash stops Path.Combine from treating the path as rooted
                // and discarding the wwwroot directory.
                var file = Path.Combine(Wwwroot(), path.TrimStart('/'));
                Assert.True(File.Exists(file), file);
                if (file.EndsWith(".pdf"))
                {
                    Assert.StartsWith("%PDF", File.ReadAllText(file));
                }
            }
        }

        /// <summary>
        /// CallerFilePath supplies this source file's path at compile time, so wwwroot is found two
        /// levels above the test project's source, not the build output.
        /// </summary>
        private static string Wwwroot([CallerFilePath] string testFile = "") =>
            Path.Combine(Path.GetDirectoryName(testFile), "..", "..", "src", "wwwroot");
    }
}
