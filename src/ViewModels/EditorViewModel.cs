using System;

using SkiaSharp;

using CSharpMath.Forms.Example.Enums;

namespace CSharpMath.Forms.Example.ViewModels;

public class EditorViewModel
{
    public string LaTeX { get; set; } = "";

    public Uri WolframAlphaUri => new Uri("https://www.wolframalpha.com/input/?i=" + Uri.EscapeDataString(LaTeX));

    /// <summary>
    /// No LaTeX typesetting package is served, so the image shows the LaTeX source as text,
    /// black on a white ground, as wide as the text.
    /// </summary>
    public byte[] Draw(ImageType type)
    {
        using var paint = new SKPaint { TextSize = 48, IsAntialias = true };
        using var surface = SKSurface.Create(new SKImageInfo((int)paint.MeasureText(LaTeX) + 20, 80));
        surface.Canvas.Clear(SKColors.White);
        surface.Canvas.DrawText(LaTeX, 10, 56, paint);
        return surface.Snapshot().Encode(type == ImageType.Png ? SKEncodedImageFormat.Png : SKEncodedImageFormat.Jpeg, 90).ToArray();
    }
}
