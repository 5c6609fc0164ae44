// A stand-in for the phone: Xamarin.Forms' Android and iOS platforms can't run on these machines.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace CSharpMath.Forms.Example;

public class Phone : DispatchProxy
{
    public static void Main()
    {
        Device.PlatformServices = Create<IPlatformServices, Phone>();
        DependencyService.RegisterSingleton(Create<ISystemResourcesProvider, Phone>());
        DependencyService.RegisterSingleton(Create<IDeviceService, Phone>());
        var app = new App();
        var page = (EditorPage)((NavigationPage)app.MainPage).RootPage;
        for (string line; (line = Console.ReadLine()) != null;)
        {
            if (line == "sleep")
            {
                app.SendSleep();
            }
            else if (page.ToolbarItems.FirstOrDefault(i => i.Text == line) is IMenuItemController item)
            {
                item.Activate();
            }
            else
            {
                ((EditorView)page.Content).Entry.Text = line;
            }
        }
    }

    protected override object Invoke(MethodInfo method, object[] args)
    {
        switch (method.Name)
        {
            case "GetAssemblies":
                return AppDomain.CurrentDomain.GetAssemblies();
            case "GetSystemResources":
                return new ResourceDictionary();
            // Opening a URI only prints it here, whereas Xamarin.Forms platforms open it.
            case "OpenUriAction":
            case "CopyToClipboard":
                Console.WriteLine(args[0] is Uri uri ? uri.AbsoluteUri : args[0]);
                return null;
            case "Share":
            case "SaveToGallery":
                // Each image is written to a temp file, such as Share.png, and its path is
                // printed.
                var path = Path.Combine(Path.GetTempPath(), method.Name + "." + args[1].ToString().ToLower());
                File.WriteAllBytes(path, (byte[])args[0]);
                Console.WriteLine(path);
                return null;
        }
        var type = method.ReturnType;
        return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
    }
}
