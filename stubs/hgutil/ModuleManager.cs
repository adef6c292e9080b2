// Stand-in for the game's hgutil plug-in framework. The real framework hands each module on to an
// ad, analytics, billing, dialog, store or social service on the device; none of those is rebuilt
// here. This one keeps each manager's modules and their backend data so that they can be read back.
using System.Collections.Generic;

namespace hgutil
{
/// <summary>
/// The platforms that a module is created for.
/// </summary>
public enum Platform
{
	ALL
}

/// <summary>
/// A module as created on a manager: its backend, its platform and its own backend data.
/// </summary>
public class BackendModule
{
	public BackendModule (string backendName, Platform platform)
	{
		BackendName = backendName;
		Platform = platform;
	}

	public string BackendName { get; private set; }
	public Platform Platform { get; private set; }
	public Dictionary<string, string> BackendData { get; } = new Dictionary<string, string> ();
}

/// <summary>
/// Keeps one manager's modules by name. TManager is the manager itself, so each has its own Instance.
/// </summary>
public abstract class ModuleManager<TManager> where TManager : ModuleManager<TManager>, new()
{
	public static TManager Instance { get; } = new TManager ();

	readonly Dictionary<string, BackendModule> modules = new Dictionary<string, BackendModule> ();

	/// <summary>
	/// The modules created so far, by module name.
	/// </summary>
	public IReadOnlyDictionary<string, BackendModule> Modules { get { return modules; } }

	public void CreateModule (string moduleName, string backendName, Platform platform)
	{
		modules[moduleName] = new BackendModule (backendName, platform);
	}

	/// <summary>
	/// Sets a value in the module's own data; the module must have been created under the same name.
	/// </summary>
	public void SetBackendData (string moduleName, string key, string value)
	{
		BackendModule module;
		if (!modules.TryGetValue (moduleName, out module))
			throw new KeyNotFoundException ("No module named \"" + moduleName + "\" was created on " + typeof (TManager).Name);
		module.BackendData[key] = value;
	}
}

public class AdManager : ModuleManager<AdManager> {}
public class AnalyticsManager : ModuleManager<AnalyticsManager> {}
public class BillingManager : ModuleManager<BillingManager> {}
public class DialogManager : ModuleManager<DialogManager> {}
public class ExpansionFileManager : ModuleManager<ExpansionFileManager> {}
public class InterstitialManager : ModuleManager<InterstitialManager> {}
public class MoreGamesManager : ModuleManager<MoreGamesManager> {}
public class SocialGamingManager : ModuleManager<SocialGamingManager> {}
public class VirtualCurrencyManager : ModuleManager<VirtualCurrencyManager> {}
}
