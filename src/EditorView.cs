/*
 * Shows one Entry whose text is bound to the view model's LaTeX, and Entry.Text binds two-way by
 * default, so whatever is typed is what gets drawn, shared, saved or copied. Each toolbar handler
 * gets its result from the view model and passes it to the platform's IDeviceService, which is
 * looked up in DependencyService on every call.
 */
using Xamarin.Forms;

using CSharpMath.Forms.Example.Enums;
using CSharpMath.Forms.Example.ViewModels;

namespace CSharpMath.Forms.Example;

public class EditorView : ContentView
{
    readonly EditorViewModel viewModel = new EditorViewModel();

    public EditorView()
    {
        BindingContext = viewModel;
        Content = Entry = new Entry();
        Entry.SetBinding(Entry.TextProperty, nameof(viewModel.LaTeX));
    }

    public Entry Entry { get; }

    static IDeviceService Phone => DependencyService.Get<IDeviceService>();

    public void ToolbarItem_Share_Jpg_Clicked() => Phone.Share(viewModel.Draw(ImageType.Jpg), ImageType.Jpg);

    public void ToolbarItem_Share_Png_Clicked() => Phone.Share(viewModel.Draw(ImageType.Png), ImageType.Png);

    public void ToolbarItem_Save_ToGallery_Clicked(ImageType type) => Phone.SaveToGallery(viewModel.Draw(type), type);

    /// <summary>
    /// The address carries the escaped LaTeX as its query.
    /// </summary>
    public void SeeResultsInWolframAlpha() => Device.OpenUri(viewModel.WolframAlphaUri);

    public void CopyLatexToClipboard() => Phone.CopyToClipboard(viewModel.LaTeX);
}
