/*
 * Renders a padded card with a 60%-wide paragraph of Content, an optional warning line in the
 * error colour, and then a native embed element that displays a PDF. The embed's src comes from
 * GetFullURL on every render, which joins FileURL and PDFArgs with a '#' fragment.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace Paralegal.Pages.CustomComponents
{
	/// <summary>
	/// Embeds a PDF in an embed html element inside a MudPaper,
	/// with additional content and an optional warning placed above the PDF
	/// </summary>
	public class EmbeddedPDF : LayoutComponentBase
	{
		#region parameters
		/// <summary>
		/// Used as is for the start of the embed src.
		/// </summary>
		[Parameter]
		public string FileURL { get; set; } = "/";

		/// <summary>
		/// Null means no warning line is rendered; an empty string still renders an empty MudText.
		/// </summary>
		[Parameter]
		public string Warning { get; set; }

		[Parameter]
		public string Content { get; set; } = "";

		/// <summary>
		/// Fragment text placed after '#', written without the '#' itself.
		/// </summary>
		[Parameter]
		public string PDFArgs { get; set; } = "";
		#endregion
		/// <summary>
		/// This is necessary because PDFs inside iframes cannot contain hashed arguments on run-time
		/// </summary>
		/// <returns></returns>
		private string GetFullURL()
		{
			// A null PDFArgs is reset to "" so the Length check below cannot throw. Example:
			// FileURL "/a.pdf" with PDFArgs "page=2" gives "/a.pdf#page=2", and with "" it gives
			// "/a.pdf".
			if (PDFArgs is null)
				PDFArgs = "";

			if (PDFArgs.Length > 0)
				return FileURL + "#" + PDFArgs;
			else
				return FileURL;
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<MudPaper>(0);
			builder.AddAttribute(1, "Width", "100%");
			builder.AddAttribute(2, "Class", "pa-5");
			builder.AddAttribute(3, "Square", true);
			builder.AddAttribute(4, "Elevation", 4);
			builder.AddAttribute(5, "ChildContent", (RenderFragment)(paper =>
			{
				paper.OpenComponent<MudStack>(6);
				paper.AddAttribute(7, "AlignItems", AlignItems.Center);
				paper.AddAttribute(8, "ChildContent", (RenderFragment)(stack =>
				{
					stack.OpenComponent<MudPaper>(9);
					stack.AddAttribute(10, "Width", "60%");
					stack.AddAttribute(11, "Elevation", 0);
					stack.AddAttribute(12, "Class", "align-self-center");
					stack.AddAttribute(13, "ChildContent", (RenderFragment)(contentPaper =>
					{
						contentPaper.OpenComponent<MudText>(14);
						contentPaper.AddAttribute(15, "Class", "pa-2");
						contentPaper.AddAttribute(16, "Typo", Typo.body1);
						contentPaper.AddAttribute(17, "Align", Align.Justify);
						contentPaper.AddAttribute(18, "ChildContent", (RenderFragment)(text =>
						{
							text.AddContent(19, Content);
						}));
						contentPaper.CloseComponent();
					}));
					stack.CloseComponent();

					// Only a non-null Warning adds this line, and it sits between the content
					// paragraph and the PDF.
					if (Warning != null)
					{
						stack.OpenComponent<MudText>(20);
						stack.AddAttribute(21, "Typo", Typo.body2);
						stack.AddAttribute(22, "Align", Align.Right);
						stack.AddAttribute(23, "Color", Color.Error);
						stack.AddAttribute(24, "ChildContent", (RenderFragment)(text =>
						{
							text.AddContent(25, Warning);
						}));
						stack.CloseComponent();
					}

					// A plain HTML embed, not a component. Its height of 50vw ties the viewer
					// height to the viewport width.
					stack.OpenElement(26, "embed");
					stack.AddAttribute(27, "src", GetFullURL());
					stack.AddAttribute(28, "type", "application/pdf");
					stack.AddAttribute(29, "style", "width:100%; height:50vw;");
					stack.CloseElement();
				}));
				paper.CloseComponent();
			}));
			builder.CloseComponent();
		}
	}
}
