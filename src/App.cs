/*
 * Starts on the editor page inside a navigation stack, and reports sleep through OnSleeped.
 */
using System;

using Xamarin.Forms;

namespace CSharpMath.Forms.Example;

public class App : Application
{
    public event Action OnSleeped;

    public App() => MainPage = new NavigationPage(new EditorPage());

    protected override void OnSleep() => OnSleeped?.Invoke();
}
