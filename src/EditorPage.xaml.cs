using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using CSharpMath.Forms.Example.ViewModels;
using CSharpMath.Forms.Example.Enums;

namespace CSharpMath.Forms.Example
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EditorPage : ContentPage
	{
		/// <summary>
		/// The running application must be an App, because the constructor subscribes to its
		/// OnSleeped event.
		/// </summary>
		public EditorPage()
        {
			// Builds the toolbar items declared in the XAML, whose Clicked attributes refer to the
			// handlers below by name.
			InitializeComponent();

            (Xamarin.Forms.Application.Current as App).OnSleeped += App_OnSleeped;
            // The XAML sets no content, so it is assigned here. Every toolbar handler reaches the
            // editor by casting Content to EditorView.
            Content = new EditorView();
		}

        void TouchEffect_TouchAction(object sender, TouchActionEventArgs args)
        {
            
        }

        void App_OnSleeped()
        {
            // Both steps are null-conditional, so a sleep event does nothing when there is no
            // EditorView or no entry.
            (Content as EditorView)?.Entry?.Unfocus();
        }
		/// <summary>
		/// ToolbarItem_Share_Jpg_Clicked exports the drawn math formula to a jpg format.
		/// Once exported the device prompts the user to share the formula image with what ever application they wish.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		void ToolbarItem_Share_Jpg_Clicked(object sender, EventArgs e)
        {
            (Content as EditorView).ToolbarItem_Share_Jpg_Clicked();
		}

		/// <summary>
		/// ToolbarItem_Share_Png_Clicked exports the drawn math formula to a png format.
		/// Once exported the device prompts the user to share the formula image with what ever application they wish.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		void ToolbarItem_Share_Png_Clicked(object sender, EventArgs e)
        {
            (Content as EditorView).ToolbarItem_Share_Png_Clicked();
		}

        void SeeResultsClicked(object sender, EventArgs e) {
            (Content as EditorView).SeeResultsInWolframAlpha();
        }

		/// <summary>
		/// Saves to the device.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		void SaveToDevicePngClicked(object sender, EventArgs e)
        {
            (Content as EditorView).ToolbarItem_Save_ToGallery_Clicked(ImageType.Png);
		}

		/// <summary>
		/// Saves to the device.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		void SaveToDeviceJpgClicked(object sender, EventArgs e)
        {
            (Content as EditorView).ToolbarItem_Save_ToGallery_Clicked(ImageType.Jpg);
        }

        void ToolbarItem_Copy_Clicked(object sender, EventArgs e)
        {
            (Content as EditorView).CopyLatexToClipboard();
        }
    }
}
