/*
 * Routable page that shows a page title, a centred heading, and a centred tab strip with three
 * panels. Each panel holds an EmbeddedPDF whose FileURL comes from GetURL, which prefixes
 * fileLocation to a file name, and whose Content is a fixed description. No panel passes Warning
 * or PDFArgs, so every PDF shows without a warning line or URL fragment.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using Paralegal.Pages.CustomComponents;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Paralegal.Pages
{
	/// <summary>
	/// The int? constraint makes the last segment optional but numeric: /writingsamples and
	/// /writingsamples/2 match, while /writingsamples/abc does not.
	/// </summary>
	[Route("/writingsamples/{entry:int?}")]
	public class WritingSamples : ComponentBase
	{
		/// <summary>
		/// RELATIVE TO WWWROOT
		/// </summary>
		public string fileLocation = "../res/pdf/writingsamples/";

		/// <summary>
		/// Bound from the optional route segment, for example 2 for /writingsamples/2.
		/// </summary>
		[Parameter]
		public int? entry { get; set; } = 0;
		/// <summary>
		/// Plain concatenation with no separator, so fileLocation must end in '/'. From
		/// /writingsamples/2 the browser resolves "../res/pdf/writingsamples/Will.pdf" against
		/// /writingsamples/, giving /res/pdf/writingsamples/Will.pdf.
		/// </summary>
		public string GetURL(string fileName)
		{
			return fileLocation + fileName;
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// PageTitle sets the browser document title, separately from the visible heading
			// below.
			builder.OpenComponent<PageTitle>(0);
			builder.AddAttribute(1, "ChildContent", (RenderFragment)(title =>
			{
				title.AddContent(2, "Writing Samples");
			}));
			builder.CloseComponent();
			builder.AddMarkupContent(3, "\r\n\r\n");

			builder.OpenComponent<MudContainer>(4);
			builder.AddAttribute(5, "Class", "pa-2");
			builder.AddAttribute(6, "ChildContent", (RenderFragment)(container =>
			{
				container.OpenComponent<MudText>(7);
				container.AddAttribute(8, "Typo", Typo.h3);
				container.AddAttribute(9, "Align", Align.Center);
				container.AddAttribute(10, "ChildContent", (RenderFragment)(heading =>
				{
					heading.AddContent(11, "Writing Samples");
				}));
				container.CloseComponent();
			}));
			builder.CloseComponent();
			builder.AddMarkupContent(12, "\r\n");

			// Each MudTabPanel's Text becomes its tab label, and the tabs appear in the order they
			// are opened here.
			builder.OpenComponent<MudTabs>(13);
			builder.AddAttribute(14, "Elevation", 4);
			builder.AddAttribute(15, "Centered", true);
			builder.AddAttribute(16, "ChildContent", (RenderFragment)(tabs =>
			{
				tabs.OpenComponent<MudTabPanel>(17);
				tabs.AddAttribute(18, "Text", "Last Will and Testament");
				tabs.AddAttribute(19, "ChildContent", (RenderFragment)(panel =>
				{
					// Only FileURL and Content are set, so EmbeddedPDF uses its own defaults for
					// the rest.
					panel.OpenComponent<EmbeddedPDF>(20);
					panel.AddAttribute(21, "FileURL", GetURL("Will.pdf"));
					panel.AddAttribute(22, "Content", "This Last Will and Testament was created during my Wills, Trust, and Probate class as a part of a more complete estate planning assignment. It includes distribution of assets, establishment of a trusts for a second spouse and a disabled person, and nomination of a Personal Representative");
					panel.CloseComponent();
				}));
				tabs.CloseComponent();
				tabs.AddMarkupContent(23, "\r\n    ");

				tabs.OpenComponent<MudTabPanel>(24);
				tabs.AddAttribute(25, "Text", "Deed with Metes and Bounds");
				tabs.AddAttribute(26, "ChildContent", (RenderFragment)(panel =>
				{
					panel.OpenComponent<EmbeddedPDF>(27);
					panel.AddAttribute(28, "FileURL", GetURL("Deed.pdf"));
					panel.AddAttribute(29, "Content", "Authored as a portion of a Property Law assignment, this Deed required not only creation of an appropriate Title, but also asked me to draft a complete metes and bounds for the property in question.");
					panel.CloseComponent();
				}));
				tabs.CloseComponent();
				tabs.AddMarkupContent(30, "\r\n    ");

				tabs.OpenComponent<MudTabPanel>(31);
				tabs.AddAttribute(32, "Text", "Requests for Production");
				tabs.AddAttribute(33, "ChildContent", (RenderFragment)(panel =>
				{
					panel.OpenComponent<EmbeddedPDF>(34);
					panel.AddAttribute(35, "FileURL", GetURL("RFPs.pdf"));
					panel.AddAttribute(36, "Content", "Drafted as part of Civil Litigation I, the below is the Defendants' responses to Requests for Production in a Products Liability claim.");
					panel.CloseComponent();
				}));
				tabs.CloseComponent();
			}));
			builder.CloseComponent();
		}
	}
}
