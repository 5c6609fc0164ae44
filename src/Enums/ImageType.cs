/*
 * Chooses PNG or JPEG encoding for drawn, shared and saved images.
 */
namespace CSharpMath.Forms.Example.Enums;

public enum ImageType
{
    Png,
    Jpg
}
