using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Paralegal.Shared;

namespace Paralegal
{
    /// <summary>
    /// Root component: routes to the pages of this assembly inside MainLayout. With no NotFound
    /// fragment, the router shows its own "Not found" for a path no page accepts.
    /// </summary>
    public class App : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Router>(0);
            builder.AddAttribute(1, "AppAssembly", typeof(App).Assembly);
            builder.AddAttribute(2, "Found", (RenderFragment<RouteData>)(routeData => view =>
            {
                view.OpenComponent<RouteView>(3);
                view.AddAttribute(4, "RouteData", routeData);
                view.AddAttribute(5, "DefaultLayout", typeof(MainLayout));
                view.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
