using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using hgutil;

namespace miberen
{
/// <summary>
/// Marks the types whose static Register method runs when the plug-ins start.
/// </summary>
[AttributeUsage (AttributeTargets.Class)]
public class ExamplePluginAttribute : Attribute {}

/// <summary>
/// Receives the messages of the example's native plug-in and prints each one.
/// </summary>
[ExamplePlugin]
public class ExampleReceiver : INativeMessageReceiver
{
	public static ExampleReceiver Instance;

	public static void Register ()
	{
		Instance = new ExampleReceiver ();
		Console.WriteLine ("registered ExampleReceiver");
	}

	public void OnNativeMessageReceived (int messageIdentifider, string moduleIdentifier, string[] messageArguments, byte[] binaryData)
	{
		Console.WriteLine ("message " + messageIdentifider + " from " + moduleIdentifier + ": " + string.Join (" ", messageArguments));
	}
}

/// <summary>
/// Does the game engine's part: registers the marked types, runs the generated configuration, then
/// queues one message an argument from a native plug-in's thread and delivers them on this one.
/// </summary>
static class Program
{
	static void Main (string[] args)
	{
		PluginRegistrySupport.RegisterPluginTypes (typeof (ExamplePluginAttribute), "Register");

		foreach (MethodInfo method in typeof (GeneratedPluginConfigurations).GetMethods (BindingFlags.Public | BindingFlags.Static))
			method.Invoke (null, null);
		Print ("AdManager", AdManager.Instance.Modules);
		Print ("AnalyticsManager", AnalyticsManager.Instance.Modules);
		Print ("BillingManager", BillingManager.Instance.Modules);
		Print ("DialogManager", DialogManager.Instance.Modules);
		Print ("ExpansionFileManager", ExpansionFileManager.Instance.Modules);
		Print ("InterstitialManager", InterstitialManager.Instance.Modules);
		Print ("MoreGamesManager", MoreGamesManager.Instance.Modules);
		Print ("SocialGamingManager", SocialGamingManager.Instance.Modules);
		Print ("VirtualCurrencyManager", VirtualCurrencyManager.Instance.Modules);

		var plugin = new Thread (() => {
			for (int i = 0; i < args.Length; i++)
				NativeMessageHandler.CreateMessage (ExampleReceiver.Instance, i, "ExamplePlugin", new[] { args[i] });
		});
		plugin.Start ();
		plugin.Join ();
		NativeMessageHandler.ProcessMessages ();
	}

	static void Print (string manager, IReadOnlyDictionary<string, BackendModule> modules)
	{
		foreach (var module in modules)
			Console.WriteLine (manager + " " + module.Key + " (" + module.Value.BackendName + "): "
				+ string.Join (", ", module.Value.BackendData.Select (data => data.Key + "=" + data.Value)));
	}
}
}
