/*
 * Renders MudBlazor's theme provider followed by a layout holding an app bar, a side drawer of
 * navigation links and the main content area where the routed page's Body appears. The two bool
 * fields are the only changing state. The app bar buttons flip them through event callbacks bound
 * to this component, which re-render it afterwards, so the new values reach MudThemeProvider and
 * MudDrawer on the next pass. The drawer can also report its own open state back through
 * OpenChanged. AddNavLink builds the four menu entries in a fixed order that PageTests checks.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace Paralegal.Shared
{
    /// <summary>
    /// Applies CustomTheme, in light or dark mode, around every page, with an app bar and a drawer
    /// that links the four pages.
    /// </summary>
    public class MainLayout : LayoutComponentBase
    {
        /// <summary>
        /// Created once per layout instance and passed unchanged on every render; only IsDarkMode
        /// switches between its light and dark palettes.
        /// </summary>
        private readonly CustomTheme theme = new CustomTheme();

        /// <summary>
        /// Starts open and is passed as the drawer's Open on each render.
        /// </summary>
        private bool drawerOpen = true;

        /// <summary>
        /// Starts in light mode and is passed as IsDarkMode on each render.
        /// </summary>
        private bool isDarkMode = false;

        private void ToggleDrawer() => drawerOpen = !drawerOpen;

        private void ToggleDarkMode() => isDarkMode = !isDarkMode;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The theme provider is emitted as a sibling before the layout, not wrapped around it.
            builder.OpenComponent<MudThemeProvider>(0);
            builder.AddAttribute(1, "Theme", theme);
            builder.AddAttribute(2, "IsDarkMode", isDarkMode);
            builder.CloseComponent();

            builder.OpenComponent<MudLayout>(3);
            // Sequence numbers are literals in source order so the renderer can match frames
            // between renders; keep them constant rather than computed when editing.
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(layout =>
            {
                layout.OpenComponent<MudAppBar>(5);
                layout.AddAttribute(6, "ChildContent", (RenderFragment)(appBar =>
                {
                    appBar.OpenComponent<MudIconButton>(7);
                    appBar.AddAttribute(8, "Icon", Icons.Material.Filled.Menu);
                    appBar.AddAttribute(9, "Color", Color.Inherit);
                    appBar.AddAttribute(10, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleDrawer));
                    appBar.CloseComponent();

                    appBar.OpenComponent<MudSpacer>(11);
                    appBar.CloseComponent();

                    // This second app bar button is the dark mode toggle; PageTests clicks the app
                    // bar button at index 1 expecting it, so reordering the buttons breaks that
                    // test.
                    appBar.OpenComponent<MudIconButton>(12);
                    appBar.AddAttribute(13, "Icon", Icons.Material.Filled.Brightness4);
                    appBar.AddAttribute(14, "Color", Color.Inherit);
                    appBar.AddAttribute(15, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleDarkMode));
                    appBar.CloseComponent();
                }));
                layout.CloseComponent();

                layout.OpenComponent<MudDrawer>(16);
                layout.AddAttribute(17, "Open", drawerOpen);
                // The drawer may close itself on a narrow screen, so its state flows back here.
                layout.AddAttribute(18, "OpenChanged", EventCallback.Factory.Create<bool>(this, open => drawerOpen = open));
                layout.AddAttribute(19, "ChildContent", (RenderFragment)(drawer =>
                {
                    drawer.OpenComponent<MudNavMenu>(20);
                    drawer.AddAttribute(21, "ChildContent", (RenderFragment)(menu =>
                    {
                        // The empty href resolves to the site's base address, and NavLinkMatch.All
                        // marks it active only on that exact address, while Prefix keeps the other
                        // entries active on sub-paths such as writingsamples/2.
                        AddNavLink(menu, "About Me", "", Icons.Material.Filled.Person, NavLinkMatch.All);
                        AddNavLink(menu, "Resumé", "resume/", Icons.Material.Filled.Description, NavLinkMatch.Prefix);
                        AddNavLink(menu, "Letters of Recommendation", "letters/", Icons.Material.Filled.Email, NavLinkMatch.Prefix);
                        AddNavLink(menu, "Writing Samples", "writingsamples/", Icons.Material.Filled.Edit, NavLinkMatch.Prefix);
                    }));
                    drawer.CloseComponent();
                }));
                layout.CloseComponent();

                layout.OpenComponent<MudMainContent>(22);
                // Body is the page chosen by the router for the current address.
                layout.AddAttribute(23, "ChildContent", Body);
                layout.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Every call writes frames numbered 0 to 4 into the menu builder, as a loop body would.
        /// </summary>
        private static void AddNavLink(RenderTreeBuilder builder, string text, string href, string icon, NavLinkMatch match)
        {
            builder.OpenComponent<MudNavLink>(0);
            builder.AddAttribute(1, "Href", href);
            builder.AddAttribute(2, "Match", match);
            builder.AddAttribute(3, "Icon", icon);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(link => link.AddContent(0, text)));
            builder.CloseComponent();
        }
    }
}
