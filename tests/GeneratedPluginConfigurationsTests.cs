using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using hgutil;
using Xunit;

namespace miberen
{
/// <summary>
/// Runs the generated configuration on the hgutil stand-in and reads back what each manager holds.
/// </summary>
public class GeneratedPluginConfigurationsTests
{
	[Fact]
	public void EveryReadMethodCreatesItsModulesWithTheirData ()
	{
		// CreateModule replaces any module already stored under a name with one whose BackendData
		// is empty, and SetBackendData throws KeyNotFoundException for a name not yet created.
		foreach (MethodInfo method in typeof (GeneratedPluginConfigurations).GetMethods (BindingFlags.Public | BindingFlags.Static))
			method.Invoke (null, null);

		var expected = new (IReadOnlyDictionary<string, BackendModule> Modules, string[] Names)[] {
			(AdManager.Instance.Modules, new[] { "MyAds01:admob" }),
			(AnalyticsManager.Instance.Modules, new[] { "MyAnalytics:google" }),
			(BillingManager.Instance.Modules, new[] { "MyBillingModule:googleplay" }),
			(DialogManager.Instance.Modules, new[] { "MyInfoDialog:info", "MyRateMe:rateme" }),
			(ExpansionFileManager.Instance.Modules, new[] { "ExpansionLoader:googleplay" }),
			(InterstitialManager.Instance.Modules, new[] { "AdColonyNormalModule:adcolony", "AdColonyRewardedModule:adcolony", "Admob:admob", "ChartBoost:chartboost", "SuperSonicInterstitial:supersonic" }),
			(MoreGamesManager.Instance.Modules, new[] { "MyMoreGames:moregames" }),
			(SocialGamingManager.Instance.Modules, new[] { "GooglePlay:googleplay" }),
			(VirtualCurrencyManager.Instance.Modules, new[] { "DefaultVirtualCurrency:metaconfig", "Sponsorpay:sponsorpay", "SuperSonic:supersonic" }),
		};
		foreach (var manager in expected)
			Assert.Equal (manager.Names, manager.Modules.Select (m => m.Key + ":" + m.Value.BackendName).OrderBy (s => s, System.StringComparer.Ordinal));

		// The same key holds different values on the two admob modules, so each module keeps its
		// own data.
		Assert.Equal ("true", AdManager.Instance.Modules["MyAds01"].BackendData["admob.use.dfp"]);
		Assert.Equal ("false", InterstitialManager.Instance.Modules["Admob"].BackendData["admob.use.dfp"]);

		Assert.Contains (BillingManager.Instance.Modules["MyBillingModule"].BackendData["googleplay.analytics.module"], AnalyticsManager.Instance.Modules.Keys);
		// Single fails unless exactly one metaconfig module exists, and its backend.0 and
		// backend.1 values must name existing modules.
		var offerWalls = VirtualCurrencyManager.Instance.Modules.Values.Single (m => m.BackendName == "metaconfig").BackendData;
		Assert.Contains (offerWalls["backend.0"], VirtualCurrencyManager.Instance.Modules.Keys);
		Assert.Contains (offerWalls["backend.1"], VirtualCurrencyManager.Instance.Modules.Keys);
	}
}
}
