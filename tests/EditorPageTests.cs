/*
 * Runs the whole app through Phone.Main on scripted console input, then checks what it printed or
 * wrote.
 */
using System;
using System.IO;

using SkiaSharp;
using Xamarin.Forms;
using Xunit;

namespace CSharpMath.Forms.Example.Tests;

public class EditorPageTests
{
    /// <summary>
    /// Main reads lines until the input ends, so the whole script must be given up front; Trim
    /// drops the trailing newline.
    /// </summary>
    static string Run(string input)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Phone.Main();
        return output.ToString().Trim();
    }

    [Theory]
    [InlineData("Share formula image .png", "Share.png", 0x89)]
    [InlineData("Share formula image .jpg", "Share.jpg", 0xFF)]
    [InlineData("Save .png to gallery", "SaveToGallery.png", 0x89)]
    [InlineData("Save .jpg to gallery", "SaveToGallery.jpg", 0xFF)]
    public void ImageItemsHandOnTheDrawnFormula(string item, string file, byte magic)
    {
        var path = Run("x^2+1\n" + item);
        Assert.EndsWith(file, path);
        // 0x89 and 0xFF are the first bytes of the PNG and JPEG signatures.
        Assert.Equal(magic, File.ReadAllBytes(path)[0]);
        // A dark pixel shows that text was drawn, not just the white ground.
        Assert.Contains(SKBitmap.Decode(path).Pixels, pixel => pixel.Red < 64);
    }

    [Theory]
    [InlineData("See results in WolframAlpha", "https://www.wolframalpha.com/input/?i=x%5E2%2B1")]
    [InlineData("Copy LaTeX to clipboard", "x^2+1")]
    public void TextItemsHandOnTheLaTeX(string item, string expected)
    {
        // EscapeDataString turns ^ into %5E and + into %2B.
        Assert.Equal(expected, Run("x^2+1\n" + item));
    }

    [Fact]
    public void SleepRaisesOnSleeped()
    {
        Run("");
        var slept = false;
        ((App)Application.Current).OnSleeped += () => slept = true;
        Application.Current.SendSleep();
        Assert.True(slept);
    }
}
