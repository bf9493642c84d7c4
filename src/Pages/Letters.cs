/*
 * Renders the letters page: a browser title, a centered heading in a padded container and, below
 * it, a centered tab strip with one panel per letter. Each panel passes an EmbeddedPDF component a
 * file URL that GetURL builds from the shared folder prefix, along with viewer arguments, a notice
 * and a description. GetURL runs inside the panel fragments, so fileLocation is read when those
 * fragments render, not when the component is constructed.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace Paralegal.Pages
{
    [Route("/letters/")]
    public class Letters : ComponentBase
    {
        /// <summary>
        /// Folder prefix for every letter file. It must end with a slash because GetURL joins by
        /// plain concatenation. As a public mutable field, any change made before rendering moves
        /// all three panels at once.
        /// </summary>
        public string fileLocation = "../res/pdf/letters/";
        /// <summary>
        /// Concatenates with no separator and no checks: GetURL("A.pdf") yields
        /// "../res/pdf/letters/A.pdf". A null fileName yields the prefix alone, because C# string
        /// concatenation treats null as empty.
        /// </summary>
        public string GetURL(string fileName) => this.fileLocation + fileName;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<PageTitle>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(title =>
            {
                title.AddContent(2, "Letters of Recommendation");
            }));
            builder.CloseComponent();

            // The container closes after the heading alone, so its pa-2 padding does not reach the
            // tabs, which sit beside it as a top-level sibling.
            builder.OpenComponent<MudContainer>(3);
            builder.AddAttribute(4, "Class", "pa-2");
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(container =>
            {
                container.OpenComponent<MudText>(6);
                container.AddAttribute(7, "Typo", Typo.h3);
                container.AddAttribute(8, "Align", Align.Center);
                container.AddAttribute(9, "ChildContent", (RenderFragment)(heading =>
                {
                    heading.AddContent(10, "Letters of Recommendation");
                }));
                container.CloseComponent();
            }));
            builder.CloseComponent();

            // Elevation 4 and Centered true apply to the tab strip. Each MudTabPanel's Text is its
            // tab label, and its ChildContent is the content shown for that tab.
            builder.OpenComponent<MudTabs>(11);
            builder.AddAttribute(12, "Elevation", 4);
            builder.AddAttribute(13, "Centered", true);
            builder.AddAttribute(14, "ChildContent", (RenderFragment)(tabs =>
            {
                tabs.OpenComponent<MudTabPanel>(15);
                tabs.AddAttribute(16, "Text", "Carol Whitfield");
                tabs.AddAttribute(17, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<CustomComponents.EmbeddedPDF>(18);
                    panel.AddAttribute(19, "FileURL", GetURL("CarolWhitfield.pdf"));
                    // All three panels pass identical PDFArgs and Warning strings with no shared
                    // constant, so changing the viewer options or the notice means editing each
                    // panel.
                    panel.AddAttribute(20, "PDFArgs", "toolbar=0&view=FitH");
                    panel.AddAttribute(21, "Warning", "Redacted contact information is available upon request.");
                    panel.AddAttribute(22, "Content", "Carol Whitfield, J.D. is the head of the Paralegal Studies program at Greenville Technical College and instructed me in numerous classes including Legal Writing and Claims Investigation.");
                    panel.CloseComponent();
                }));
                tabs.CloseComponent();

                tabs.OpenComponent<MudTabPanel>(23);
                tabs.AddAttribute(24, "Text", "Maria Lindqvist");
                tabs.AddAttribute(25, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<CustomComponents.EmbeddedPDF>(26);
                    panel.AddAttribute(27, "FileURL", GetURL("MariaLindqvist.pdf"));
                    panel.AddAttribute(28, "PDFArgs", "toolbar=0&view=FitH");
                    panel.AddAttribute(29, "Warning", "Redacted contact information is available upon request.");
                    panel.AddAttribute(30, "Content", "Maria Lindqvist, J.D. is an instructor in the Paralegal Studies program at Greenville Technical College. She instructed me in Civil Litigation and Property Law, among others.");
                    panel.CloseComponent();
                }));
                tabs.CloseComponent();

                tabs.OpenComponent<MudTabPanel>(31);
                tabs.AddAttribute(32, "Text", "Peter Holloway");
                tabs.AddAttribute(33, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<CustomComponents.EmbeddedPDF>(34);
                    panel.AddAttribute(35, "FileURL", GetURL("PeterHolloway.pdf"));
                    panel.AddAttribute(36, "PDFArgs", "toolbar=0&view=FitH");
                    panel.AddAttribute(37, "Warning", "Redacted contact information is available upon request.");
                    panel.AddAttribute(38, "Content", "Peter Holloway is the owner of Holloway Amusements. He is responsible for a large portion of my development as a leader and helped me develop a real drive to succeed.");
                    panel.CloseComponent();
                }));
                tabs.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
