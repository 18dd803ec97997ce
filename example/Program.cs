/*
 * Builds both settings-item controls from the command-line texts and prints what they show. It
 * then wires an Autofac container and runs the named command through a proxy, passing the last
 * argument. Each control is read back by position in its Children, so the casts depend on each
 * control's layout.
 */
using System;
using System.Linq;
using System.Reactive.Subjects;
using System.Windows.Input;
using Autofac;
using Dordenor.Sdk.Abstractions.Tiles;
using Dordenor.Sdk.XF.Commands;
using Dordenor.Sdk.XF.Controls;
using Dordenor.Sdk.XF.Stubs;
using Dordenor.Sdk.XF.Tiles;
using Xamarin.Forms;

// Five arguments are needed because args[0] through args[4] are read below; any extra arguments
// are ignored.
if (args.Length < 5)
{
    Console.WriteLine("usage: dotnet run --project example -- HEADER DESCRIPTION ARROW COMMAND PARAMETER");
    return;
}

// An app's platform would do this in Forms.Init; here the stand-in from stubs/ does.
Device.PlatformServices = new PlatformServicesStub();

// bool.Parse accepts only true or false, in any letter case, and throws FormatException on
// anything else, such as yes.
var arrow = bool.Parse(args[2]);

var item = new IosSettingsItem { Header = args[0], Description = args[1], ArrowVisisbility = arrow };
var itemLabels = ((StackLayout)item.Children[0]).Children;
Print("IosSettingsItem", itemLabels[0], itemLabels[1], (IconFont)item.Children[1]);

var twoColumnItem = new IosSettingsTwoColumnItem { Header = args[0], Description = args[1], ArrowVisisbility = arrow };
var rightViews = ((StackLayout)twoColumnItem.Children[1]).Children;
Print("IosSettingsTwoColumnItem", twoColumnItem.Children[0], rightViews[0], (IconFont)rightViews[1]);

var builder = new ContainerBuilder();
builder.RegisterType<CommandFactory>().As<ICommandFactory>();
builder.RegisterType<ProxyCommandFactory>().As<IProxyCommandFactory>();
builder.RegisterType<ProxyCommand>();
builder.RegisterType<GreetCommand>().Named<ICommand>("greet");
builder.RegisterType<ScopeNotice>().As<IDisposable>().InstancePerLifetimeScope();
var container = builder.Build();

// The proxy looks up the command only when Execute runs; any name other than greet gives no
// command, so only done is printed.
container.Resolve<IProxyCommandFactory>().GetCommand(args[3]).Execute(args[4]);
Console.WriteLine("done");

// Each glyph char is printed as four hex digits, so the char 'A' would print as 0041; a view that
// is not a Label throws InvalidCastException here.
static void Print(string control, View header, View description, IconFont arrow)
    => Console.WriteLine($"{control}: header={((Label)header).Text} description={((Label)description).Text} "
        + $"arrow={arrow.IsVisible} glyph={string.Join(" ", arrow.Text.Select(c => ((int)c).ToString("X4")))}");

/// <summary>
/// Greets the parameter, then reports its run completed so that its scope is released.
/// </summary>
public class GreetCommand : ICommand, IObservableCommand
{
    private readonly Subject<bool> completed = new Subject<bool>();

    /// <summary>
    /// The notice lives in the command's own scope and tells when that scope ends.
    /// </summary>
    public GreetCommand(IDisposable scopeNotice)
    {
    }

    public event EventHandler CanExecuteChanged
    {
        add { }
        remove { }
    }

    public IObservable<bool> Completed => this.completed;

    public bool CanExecute(object parameter)
        => true;

    public void Execute(object parameter)
    {
        Console.WriteLine($"Hello, {parameter}");
        // Subject notifies its subscribers synchronously, so whatever observes Completed reacts
        // before Execute returns.
        this.completed.OnNext(true);
    }
}

public class ScopeNotice : IDisposable
{
    public void Dispose()
        => Console.WriteLine("scope released");
}
