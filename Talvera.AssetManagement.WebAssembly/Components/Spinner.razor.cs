/*
 * Shows a centred spinner markup block while IsVisible is true and renders nothing otherwise, so
 * the parent toggles it only through that parameter.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Talvera.AssetManagement.WebAssembly.Components;

public class Spinner : ComponentBase
{
    [Parameter] 
    public bool IsVisible { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (IsVisible)
        {
            builder.AddMarkupContent(0, "<div class=\"spinner-centered\" b-ms60aequq4><div class=\"spinner\" b-ms60aequq4></div></div>");
        }
    }
}
