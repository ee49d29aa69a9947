/*
 * Renders an add-asset form as a hand-built render tree, binding each text box and checkbox to a
 * property of one CreateAssetInput that the component owns. Edits arrive through change events
 * that write straight into that object. The Add button hands that same object to the parent's
 * OnAddAsset callback and then swaps in a fresh one, while Cancel only forwards to OnCancel. Three
 * helper methods each emit a labelled input, a checkbox or a button inside their own render
 * region, so each field uses only one outer sequence number.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Talvera.AssetManagement.API.Client;

namespace Talvera.AssetManagement.WebAssembly.Components;

public class AddAsset : ComponentBase
{
    /// <summary>
    /// Bare attribute put on every element the component emits, both through AddAttribute and
    /// inside the literal markup strings, so a change to it must reach all of those places.
    /// </summary>
    private const string ScopeAttribute = "b-0m4ggp9szl";

    [Inject]
    private IJSRuntime JSRuntime { get; set; } = default!;

    /// <summary>
    /// The object every input reads from and writes to. It survives hiding and showing the section
    /// and is replaced only after a submit.
    /// </summary>
    private CreateAssetInput CreateAssetInput { get; set; } = new CreateAssetInput();


    [Parameter] 
    public EventCallback<CreateAssetInput> OnAddAsset { get; set; }

    [Parameter] 
    public EventCallback OnCancel { get; set; }

    /// <summary>
    /// When false nothing is rendered at all, so the inputs leave the DOM but the values already
    /// entered stay in CreateAssetInput.
    /// </summary>
    [Parameter] 
    public bool ShowAddAssetSection { get; set; }


    /// <summary>
    /// Passes the filled object to the parent and only then creates a new one, so the parent keeps
    /// the submitted values while the next render shows empty fields. With no OnAddAsset handler
    /// attached, the entered values are still discarded.
    /// </summary>
    private async Task HandleSubmit()
    {
        if (OnAddAsset.HasDelegate)
        {
            await OnAddAsset.InvokeAsync(CreateAssetInput);
        }
        CreateAssetInput = new CreateAssetInput();
    }

    /// <summary>
    /// Sequence numbers are fixed literals so the diffing can match frames between renders. Each
    /// helper call takes one outer number because its inner numbers live in a separate region.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (!ShowAddAssetSection)
        {
            return;
        }

        builder.AddMarkupContent(0, $"<div class=\"sub-heading-box\" {ScopeAttribute}><h5 {ScopeAttribute}>New Asset</h5></div>\n\t");
        builder.OpenElement(1, "div");
        builder.AddAttribute(2, "class", "asset-input-container");
        builder.AddAttribute(3, ScopeAttribute);

        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "column-wrapper");
        builder.AddAttribute(6, ScopeAttribute);
        // Only Barcode gets the HTML required attribute; every other text field is rendered
        // without it.
        AddTextInput(builder, 7, "Barcode", "Barcode", () => CreateAssetInput.Barcode, value => CreateAssetInput.Barcode = value, required: true);
        builder.AddMarkupContent(8, "\n\t\t\t");
        AddTextInput(builder, 9, "Kind", "Kind", () => CreateAssetInput.Kind, value => CreateAssetInput.Kind = value);
        builder.AddMarkupContent(10, "\n\t\t\t");
        AddTextInput(builder, 11, "Brand", "Brand", () => CreateAssetInput.Brand, value => CreateAssetInput.Brand = value);
        builder.AddMarkupContent(12, "\n\t\t\t");
        AddTextInput(builder, 13, "Model", "Model", () => CreateAssetInput.Model, value => CreateAssetInput.Model = value);
        builder.AddMarkupContent(14, "\n\t\t\t");
        AddTextInput(builder, 15, "Location", "Location", () => CreateAssetInput.Location, value => CreateAssetInput.Location = value);
        builder.AddMarkupContent(16, "\n\n\t\t\t");
        AddTextInput(builder, 17, "ActabyteID", "ActabyteID", () => CreateAssetInput.ActabyteID, value => CreateAssetInput.ActabyteID = value);
        builder.AddMarkupContent(18, "\n\t\t\t");
        AddTextInput(builder, 19, "Owner", "Owner", () => CreateAssetInput.Owner, value => CreateAssetInput.Owner = value);
        builder.AddMarkupContent(20, "\n\t\t\t");
        AddTextInput(builder, 21, "SerialNumber", "Serial Number", () => CreateAssetInput.SerialNumber, value => CreateAssetInput.SerialNumber = value);
        builder.CloseElement();
        builder.AddMarkupContent(22, "\n\t\t");

        builder.OpenElement(23, "div");
        builder.AddAttribute(24, "class", "column-wrapper");
        builder.AddAttribute(25, ScopeAttribute);
        AddTextInput(builder, 26, "ImeiNumber", "Imei Number", () => CreateAssetInput.ImeiNumber, value => CreateAssetInput.ImeiNumber = value);
        builder.AddMarkupContent(27, "\n\t\t\t");
        AddTextInput(builder, 28, "MobileNumber", "Mobile Number", () => CreateAssetInput.MobileNumber, value => CreateAssetInput.MobileNumber = value);
        builder.AddMarkupContent(29, "\n\t\t\t");
        AddTextInput(builder, 30, "SimcardNumber", "Simcard Number", () => CreateAssetInput.SimcardNumber, value => CreateAssetInput.SimcardNumber = value);
        builder.AddMarkupContent(31, "\n\t\t\t");
        AddTextInput(builder, 32, "PukCode", "Puk Code", () => CreateAssetInput.PukCode, value => CreateAssetInput.PukCode = value);
        builder.AddMarkupContent(33, "\n\t\t\t");
        AddTextInput(builder, 34, "LicenseplateNumber", "License plate Number", () => CreateAssetInput.LicenseplateNumber, value => CreateAssetInput.LicenseplateNumber = value);
        builder.AddMarkupContent(35, "\n\t\t\t");
        AddTextInput(builder, 36, "Environment", "Environment", () => CreateAssetInput.Environment, value => CreateAssetInput.Environment = value);
        builder.AddMarkupContent(37, "\n\t\t\t");
        AddTextInput(builder, 38, "AdminRights", "Admin Rights", () => CreateAssetInput.AdminRights, value => CreateAssetInput.AdminRights = value);
        builder.AddMarkupContent(39, "\n\t\t\t");
        AddTextInput(builder, 40, "Comments", "Comments", () => CreateAssetInput.Comments, value => CreateAssetInput.Comments = value);
        builder.CloseElement();
        builder.AddMarkupContent(41, "\n\t\t");

        builder.OpenElement(42, "div");
        builder.AddAttribute(43, "class", "column-wrapper");
        builder.AddAttribute(44, ScopeAttribute);
        AddCheckbox(builder, 45, "DataBearer", "Data Bearer", () => CreateAssetInput.DataBearer, value => CreateAssetInput.DataBearer = value);
        builder.AddMarkupContent(46, "\n\t\t\t");
        AddCheckbox(builder, 47, "HandOverDocument", "Handover Document", () => CreateAssetInput.HandOverDocument, value => CreateAssetInput.HandOverDocument = value);
        builder.AddMarkupContent(48, "\n\t\t\t");
        builder.OpenElement(49, "div");
        builder.AddAttribute(50, "class", "asset-input-button-wrapper");
        builder.AddAttribute(51, ScopeAttribute);
        // Created with this component as receiver, so once HandleSubmit finishes the component
        // re-renders and the cleared fields appear.
        AddButton(builder, 52, "add", "Add", EventCallback.Factory.Create<MouseEventArgs>(this, HandleSubmit));
        builder.AddMarkupContent(53, "\n\t\t\t\t");
        // Wraps the parameterless OnCancel so it fits the button's mouse-event callback type;
        // nothing here clears CreateAssetInput on cancel.
        AddButton(builder, 54, "cancel", "Cancel", EventCallback.Factory.Create<MouseEventArgs>(this, OnCancel));
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
    }

    /// <summary>
    /// Sequence numbers inside the region restart at zero, so leaving out 7 for an optional field
    /// cannot clash with numbers outside the region.
    /// </summary>
    private void AddTextInput(RenderTreeBuilder builder, int sequence, string id, string label, Func<string?> getValue, Action<string?> setValue, bool required = false)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "asset-input-wrapper");
        builder.AddAttribute(2, ScopeAttribute);
        builder.AddMarkupContent(3, $"<label class=\"nice-label\" for=\"{id}\" {ScopeAttribute}>{label}:</label>\n\t\t\t\t");
        builder.OpenElement(4, "input");
        builder.AddAttribute(5, "class", "nice-input");
        builder.AddAttribute(6, "id", id);
        if (required)
        {
            builder.AddAttribute(7, "required");
        }
        // Value and change handler work as a pair: the binder converts the change event's text and
        // calls setValue, and SetUpdatesAttributeName tells the renderer that this event updates
        // value. Example: typing X1 into Barcode sets CreateAssetInput.Barcode to X1, and the
        // re-render writes value X1 back.
        builder.AddAttribute(8, "value", BindConverter.FormatValue(getValue()));
        builder.AddAttribute(9, "onchange", EventCallback.Factory.CreateBinder(this, setValue, getValue()));
        builder.SetUpdatesAttributeName("value");
        builder.AddAttribute(10, ScopeAttribute);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Same layout as AddTextInput but for a nullable bool property, bound through the checked
    /// attribute instead of value.
    /// </summary>
    private void AddCheckbox(RenderTreeBuilder builder, int sequence, string id, string label, Func<bool?> getValue, Action<bool?> setValue)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "asset-input-checkbox-wrapper");
        builder.AddAttribute(2, ScopeAttribute);
        builder.AddMarkupContent(3, $"<label class=\"nice-label\" for=\"{id}\" {ScopeAttribute}>{label}:</label>\n\t\t\t\t");
        builder.OpenElement(4, "input");
        builder.AddAttribute(5, "type", "checkbox");
        builder.AddAttribute(6, "class", "rz-chkbox");
        builder.AddAttribute(7, "id", id);
        // The box's state comes from the nullable flag, and a toggle writes the new bool back
        // through setValue.
        builder.AddAttribute(8, "checked", BindConverter.FormatValue(getValue()));
        builder.AddAttribute(9, "onchange", EventCallback.Factory.CreateBinder(this, setValue, getValue()));
        builder.SetUpdatesAttributeName("checked");
        builder.AddAttribute(10, ScopeAttribute);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseRegion();
    }

    /// <summary>
    /// Static because it touches no instance state; the caller supplies the click callback. The
    /// name fills both label and title, while text becomes a Text attribute and the visible
    /// content.
    /// </summary>
    private static void AddButton(RenderTreeBuilder builder, int sequence, string name, string text, EventCallback<MouseEventArgs> onClick)
    {
        builder.OpenRegion(sequence);
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "class", "nice-button");
        builder.AddAttribute(2, "role", "button");
        builder.AddAttribute(3, "label", name);
        builder.AddAttribute(4, "title", name);
        builder.AddAttribute(5, "Text", text);
        builder.AddAttribute(6, "onclick", onClick);
        builder.AddAttribute(7, ScopeAttribute);
        builder.AddContent(8, text);
        builder.CloseElement();
        builder.CloseRegion();
    }
    
}
