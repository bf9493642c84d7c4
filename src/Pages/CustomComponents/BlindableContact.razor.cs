using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace Paralegal.Pages.CustomComponents
{
	/// <summary>
	/// Allows you to click an icon to reveal hidden data
	/// e.g. client e-mail addresses or phone numbers
	/// </summary>
	public class BlindableContact : ComponentBase
	{
		/// <summary>
		/// Icon to display as clickable link
		/// </summary>
		[Parameter]
		public string Icon { get; set; }
		/// <summary>
		/// Text to show once revealed
		/// </summary>
		[Parameter]
		public string Text { get; set; } = "";
		/// <summary>
		/// What we will link to
		/// </summary>
		[Parameter]
		public string Href { get; set; }
		/// <summary>
		/// Whether the data has been revealed
		/// </summary>
		private bool revealed = false;

		/// <summary>
		/// Function to reveal the data when the Icon is clicked
		/// Called from razor page (.html equiavlent)
		/// </summary>
		private void Reveal() => revealed = true;

		/// <summary>
		/// Estimates about 8 pixels per character so the placeholder roughly matches the revealed
		/// text; a 20-character Text gives "160px", an empty Text gives "0px".
		/// </summary>
		private string GetSkeletonWidth() => ((Text.Length) * 8).ToString() + "px";

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<MudPaper>(0);
			builder.AddAttribute(1, "Class", "pa-1");
			builder.AddAttribute(2, "Outlined", true);
			builder.AddAttribute(3, "ChildContent", (RenderFragment)(paper =>
			{
				paper.OpenComponent<MudStack>(4);
				paper.AddAttribute(5, "Row", true);
				paper.AddAttribute(6, "ChildContent", (RenderFragment)(stack =>
				{
					stack.OpenComponent<MudIconButton>(7);
					stack.AddAttribute(8, "Icon", Icon);
					// Passing this as receiver makes the click re-render this component, which is
					// what swaps the skeleton for the text.
					stack.AddAttribute(9, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Reveal));
					stack.CloseComponent();

					// Once set, revealed is never cleared, so the data stays shown until the
					// component is recreated.
					if (revealed)
					{
						// Only a null Href falls back to plain text; an empty string still renders
						// a link.
						if (Href != null)
						{
							stack.OpenComponent<MudText>(10);
							stack.AddAttribute(11, "Typo", Typo.body1);
							stack.AddAttribute(12, "Class", "pa-1 align-self-center");
							stack.AddAttribute(13, "ChildContent", (RenderFragment)(text =>
							{
								text.OpenComponent<MudLink>(14);
								text.AddAttribute(15, "Href", Href);
								text.AddAttribute(16, "Target", "_blank");
								text.AddAttribute(17, "Color", Color.Surface);
								text.AddAttribute(18, "ChildContent", (RenderFragment)(link =>
								{
									link.AddContent(19, Text);
								}));
								text.CloseComponent();
							}));
							stack.CloseComponent();
						}
						else
						{
							stack.OpenComponent<MudText>(20);
							stack.AddAttribute(21, "Typo", Typo.body1);
							stack.AddAttribute(22, "Class", "pa-1 align-self-center");
							stack.AddAttribute(23, "ChildContent", (RenderFragment)(text =>
							{
								text.AddContent(24, Text);
							}));
							stack.CloseComponent();
						}
					}
					else
					{
						// Text is not written to the render tree before reveal, only its length is
						// used for the width.
						stack.OpenComponent<MudSkeleton>(25);
						stack.AddAttribute(26, "SkeletonType", SkeletonType.Text);
						stack.AddAttribute(27, "Width", GetSkeletonWidth());
						stack.AddAttribute(28, "Class", "align-self-center");
						stack.CloseComponent();
					}
				}));
				paper.CloseComponent();
			}));
			builder.CloseComponent();
		}
	}
}
