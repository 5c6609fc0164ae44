using CSharpMath.Forms.Example.Enums;

namespace CSharpMath.Forms.Example;

/// <summary>
/// The phone's part of the toolbar's jobs; each platform registers it in DependencyService.
/// </summary>
public interface IDeviceService
{
    void Share(byte[] image, ImageType type);
    void SaveToGallery(byte[] image, ImageType type);
    void CopyToClipboard(string text);
}
