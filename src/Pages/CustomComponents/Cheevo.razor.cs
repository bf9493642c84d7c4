/*
 * Renders a small square card with a header band above a body line. The outer MudPaper holds a
 * MudStack with two children. The first is a full-width MudPaper in the secondary theme colour
 * that shows Header centred. The second is a MudText that shows Content centred. Both parameters
 * default to an empty string, so an unset one renders no text.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using System.Security.Cryptography.X509Certificates;

namespace Paralegal.Pages.CustomComponents
{
	public class Cheevo : ComponentBase
	{
		[Parameter]
		public string Header { get; set; } = "";
		[Parameter]
		public string Content { get; set; } = "";

		/// <summary>
		/// Each integer passed to the builder is a fixed sequence number that Blazor's diffing uses
		/// to match frames between renders; they must stay constant and in source order.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<MudPaper>(0);
			builder.AddAttribute(1, "Square", true);
			builder.AddAttribute(2, "Elevation", 6);
			builder.AddAttribute(3, "MaxWidth", "25%");
			builder.AddAttribute(4, "ChildContent", (RenderFragment)(paper =>
			{
				paper.OpenComponent<MudStack>(5);
				paper.AddAttribute(6, "ChildContent", (RenderFragment)(stack =>
				{
					stack.OpenComponent<MudPaper>(7);
					stack.AddAttribute(8, "Class", "pa-2 mud-theme-secondary align-self-center");
					stack.AddAttribute(9, "Square", true);
					stack.AddAttribute(10, "Width", "100%");
					stack.AddAttribute(11, "ChildContent", (RenderFragment)(headerPaper =>
					{
						headerPaper.OpenComponent<MudText>(12);
						headerPaper.AddAttribute(13, "Align", Align.Center);
						headerPaper.AddAttribute(14, "Typo", Typo.body1);
						headerPaper.AddAttribute(15, "ChildContent", (RenderFragment)(text =>
						{
							text.AddContent(16, Header);
						}));
						headerPaper.CloseComponent();
					}));
					stack.CloseComponent();
					// Adds a whitespace text node between the header paper and the body text
					// inside the stack.
					stack.AddMarkupContent(17, "\r\n        ");

					stack.OpenComponent<MudText>(18);
					stack.AddAttribute(19, "Class", "pa-2 align-self-center");
					stack.AddAttribute(20, "Typo", Typo.body2);
					stack.AddAttribute(21, "Align", Align.Center);
					stack.AddAttribute(22, "ChildContent", (RenderFragment)(text =>
					{
						text.AddContent(23, Content);
					}));
					stack.CloseComponent();
				}));
				paper.CloseComponent();
			}));
			builder.CloseComponent();
		}
	}
}
