/*
 * Registers named modules with each manager singleton and fills them with string key/value
 * settings, one static method per manager. Each method follows the same pattern: CreateModule
 * takes a module name, a backend type string and Platform.ALL, then SetBackendData calls address
 * that module by the same name with a key and a value. Every value is passed as a string, so flags
 * are written as "true" or "false" and numbers as digit text. Modules refer to each other only
 * through these name strings, as with the billing module's analytics key and the virtual currency
 * backend list. Renaming a module therefore means updating every string that names it.
 */
using hgutil;
using miberen;

namespace miberen {
/// <summary>
/// Holds no state; every setting goes straight into the Instance singleton of the manager it
/// belongs to.
/// </summary>
public class GeneratedPluginConfigurations {

/// <summary>
/// Sets up one ad module; keys are written per module name, so "admob.use.dfp" is "true" here while
/// the interstitial module named "Admob" sets the same key to "false".
/// </summary>
public static void readAdManagerConfiguration()
{
// Platform.ALL is passed to every CreateModule call in this file, so no module here is limited to
// one platform.
AdManager.Instance.CreateModule("MyAds01", "admob" , Platform.ALL);
AdManager.Instance.SetBackendData("MyAds01", "admob.debug.logs", "false");
AdManager.Instance.SetBackendData("MyAds01", "admob.debug.testing", "true");
AdManager.Instance.SetBackendData("MyAds01", "admob.use.dfp", "true");
}

/// <summary>
/// Creates the analytics module whose name, "MyAnalytics", the billing configuration refers to by
/// string.
/// </summary>
public static void readAnalyticsManagerConfiguration()
{
AnalyticsManager.Instance.CreateModule("MyAnalytics", "google" , Platform.ALL);
AnalyticsManager.Instance.SetBackendData("MyAnalytics", "google.application.identifier", "YOUR_GOOGLE_ANALYTICS_TRACKING_ID");
AnalyticsManager.Instance.SetBackendData("MyAnalytics", "google.debug.logs", "false");
}

/// <summary>
/// Configures one billing module with its key entry, the purchasable product identifiers and a link
/// to the analytics module.
/// </summary>
public static void readBillingManagerConfiguration()
{
BillingManager.Instance.CreateModule("MyBillingModule", "googleplay" , Platform.ALL);
BillingManager.Instance.SetBackendData("MyBillingModule", "googleplay.developer.key", "YOUR_GOOGLE_PLAY_LICENSE_KEY");
// Product keys use a "billingmanager." prefix rather than the backend type, and consumables are
// indexed from 0 upward: items 0 to 3 here, so a fifth product would use
// "billingmanager.consumable.item.4".
BillingManager.Instance.SetBackendData("MyBillingModule", "billingmanager.consumable.item.0", "com.hg.spsfootball.coinpackage01");
BillingManager.Instance.SetBackendData("MyBillingModule", "billingmanager.consumable.item.1", "com.hg.spsfootball.coinpackage02");
BillingManager.Instance.SetBackendData("MyBillingModule", "billingmanager.consumable.item.2", "com.hg.spsfootball.coinpackage03");
BillingManager.Instance.SetBackendData("MyBillingModule", "billingmanager.consumable.item.3", "com.hg.spsfootball.coinpackage04");
// Managed items have their own index sequence, starting again at 0 and separate from the
// consumable numbering.
BillingManager.Instance.SetBackendData("MyBillingModule", "billingmanager.managed.item.0", "com.hg.spsfootball.removeads");
// The value must equal the name passed to AnalyticsManager.Instance.CreateModule, currently
// "MyAnalytics"; the two are linked only as matching text and nothing here checks that they agree.
BillingManager.Instance.SetBackendData("MyBillingModule", "googleplay.analytics.module", "MyAnalytics");
BillingManager.Instance.SetBackendData("MyBillingModule", "googleplay.debug.logs", "false");
}

/// <summary>
/// Has an empty body, so calling it changes no manager state.
/// </summary>
public static void readCoreFrameworkConfiguration()
{
}

/// <summary>
/// Registers two dialog modules of different backend types, "info" and "rateme", each with its own
/// settings.
/// </summary>
public static void readDialogManagerConfiguration()
{
DialogManager.Instance.CreateModule("MyInfoDialog", "info" , Platform.ALL);
DialogManager.Instance.SetBackendData("MyInfoDialog", "info.debug.logs", "false");
DialogManager.Instance.SetBackendData("MyInfoDialog", "info.use.webview", "false");
// Settings are keyed by module name, so the "info." keys written above apply only to
// "MyInfoDialog" and this module gets only its own debug flag.
DialogManager.Instance.CreateModule("MyRateMe", "rateme" , Platform.ALL);
DialogManager.Instance.SetBackendData("MyRateMe", "rateme.debug.logs", "false");
}

/// <summary>
/// Registers the module with no backend data at all.
/// </summary>
public static void readExpansionFileManagerConfiguration()
{
ExpansionFileManager.Instance.CreateModule("ExpansionLoader", "googleplay" , Platform.ALL);
}

/// <summary>
/// Registers five interstitial modules under distinct names; two share the "adcolony" backend type
/// and are told apart only by their module names.
/// </summary>
public static void readInterstitialManagerConfiguration()
{
InterstitialManager.Instance.CreateModule("AdColonyRewardedModule", "adcolony" , Platform.ALL);
InterstitialManager.Instance.SetBackendData("AdColonyRewardedModule", "adcolony.application.identifier", "YOUR_ADCOLONY_APP_ID");
InterstitialManager.Instance.SetBackendData("AdColonyRewardedModule", "adcolony.zone.identifier", "YOUR_ADCOLONY_REWARDED_ZONE_ID");
InterstitialManager.Instance.SetBackendData("AdColonyRewardedModule", "adcolony.debug.logs", "false");
InterstitialManager.Instance.SetBackendData("AdColonyRewardedModule", "adcolony.use.rewarded.interstitial", "true");
InterstitialManager.Instance.SetBackendData("AdColonyRewardedModule", "adcolony.reward.show.confirm.dialog", "false");
// Receives only the application and zone identifiers; the debug, rewarded and confirm-dialog keys
// set on "AdColonyRewardedModule" are not set for this module.
InterstitialManager.Instance.CreateModule("AdColonyNormalModule", "adcolony" , Platform.ALL);
InterstitialManager.Instance.SetBackendData("AdColonyNormalModule", "adcolony.application.identifier", "YOUR_ADCOLONY_APP_ID");
InterstitialManager.Instance.SetBackendData("AdColonyNormalModule", "adcolony.zone.identifier", "YOUR_ADCOLONY_NORMAL_ZONE_ID");
// Uses backend type "admob" like "MyAds01", but is created on a different manager under a
// different name, so its settings are written separately.
InterstitialManager.Instance.CreateModule("Admob", "admob" , Platform.ALL);
InterstitialManager.Instance.SetBackendData("Admob", "admob.application.identifier", "YOUR_ADMOB_AD_UNIT_ID");
InterstitialManager.Instance.SetBackendData("Admob", "admob.use.dfp", "false");
InterstitialManager.Instance.SetBackendData("Admob", "admob.debug.logs", "false");
InterstitialManager.Instance.SetBackendData("Admob", "admob.use.mediation.adcolony", "true");
InterstitialManager.Instance.CreateModule("ChartBoost", "chartboost" , Platform.ALL);
InterstitialManager.Instance.SetBackendData("ChartBoost", "chartboost.application.identifier", "YOUR_CHARTBOOST_APP_ID");
InterstitialManager.Instance.SetBackendData("ChartBoost", "chartboost.application.signature", "YOUR_CHARTBOOST_APP_SIGNATURE");
InterstitialManager.Instance.SetBackendData("ChartBoost", "chartboost.debug.logs", "false");
// "supersonic.application.name" is written here and again on the virtual currency module
// "SuperSonic"; the two calls are independent, so changing one value leaves the other as it is.
InterstitialManager.Instance.CreateModule("SuperSonicInterstitial", "supersonic" , Platform.ALL);
InterstitialManager.Instance.SetBackendData("SuperSonicInterstitial", "supersonic.application.identifier", "YOUR_SUPERSONIC_APP_KEY");
InterstitialManager.Instance.SetBackendData("SuperSonicInterstitial", "supersonic.application.name", "spsfootball");
InterstitialManager.Instance.SetBackendData("SuperSonicInterstitial", "supersonic.debug.logs", "false");
}

/// <summary>
/// Sets debug logs to "true", as do the virtual currency modules "Sponsorpay" and "SuperSonic";
/// every other module that sets this key sets it to "false".
/// </summary>
public static void readMoreGamesManagerConfiguration()
{
MoreGamesManager.Instance.CreateModule("MyMoreGames", "moregames" , Platform.ALL);
MoreGamesManager.Instance.SetBackendData("MyMoreGames", "moregames.debug.logs", "true");
}

/// <summary>
/// Registers one social module and maps in-game achievement and leaderboard keys to identifiers,
/// each as its own "googleplay.map." entry.
/// </summary>
public static void readSocialGamingManagerConfiguration()
{
SocialGamingManager.Instance.CreateModule("GooglePlay", "googleplay" , Platform.ALL);
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.popup.gravity.vertical", "bottom");
// Each achievement has its own key named after it, such as
// "googleplay.map.achievement.99problems", so adding an achievement means adding one line with a
// new suffix.
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.ownrules", "YOUR_ACHIEVEMENT_ID_OWNRULES");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.fightbullies", "YOUR_ACHIEVEMENT_ID_FIGHTBULLIES");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.mindthegap", "YOUR_ACHIEVEMENT_ID_MINDTHEGAP");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.newcomer", "YOUR_ACHIEVEMENT_ID_NEWCOMER");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.hobbykicker", "YOUR_ACHIEVEMENT_ID_HOBBYKICKER");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.amateurfootballer", "YOUR_ACHIEVEMENT_ID_AMATEURFOOTBALLER");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.prosoccerplayer", "YOUR_ACHIEVEMENT_ID_PROSOCCERPLAYER");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.soccermaster", "YOUR_ACHIEVEMENT_ID_SOCCERMASTER");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.soccerchampion", "YOUR_ACHIEVEMENT_ID_SOCCERCHAMPION");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.soccercelebrity", "YOUR_ACHIEVEMENT_ID_SOCCERCELEBRITY");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.socceridol", "YOUR_ACHIEVEMENT_ID_SOCCERIDOL");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.soccerking", "YOUR_ACHIEVEMENT_ID_SOCCERKING");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.soccergod", "YOUR_ACHIEVEMENT_ID_SOCCERGOD");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.luckystrike", "YOUR_ACHIEVEMENT_ID_LUCKYSTRIKE");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.99problems", "YOUR_ACHIEVEMENT_ID_99PROBLEMS");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.topscorer", "YOUR_ACHIEVEMENT_ID_TOPSCORER");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.neat", "YOUR_ACHIEVEMENT_ID_NEAT");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.nice", "YOUR_ACHIEVEMENT_ID_NICE");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.great", "YOUR_ACHIEVEMENT_ID_GREAT");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.awesome", "YOUR_ACHIEVEMENT_ID_AWESOME");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.super", "YOUR_ACHIEVEMENT_ID_SUPER");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.wow", "YOUR_ACHIEVEMENT_ID_WOW");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.impressive", "YOUR_ACHIEVEMENT_ID_IMPRESSIVE");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.sensational", "YOUR_ACHIEVEMENT_ID_SENSATIONAL");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.heroic", "YOUR_ACHIEVEMENT_ID_HEROIC");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.epic", "YOUR_ACHIEVEMENT_ID_EPIC");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.worldchampion", "YOUR_ACHIEVEMENT_ID_WORLDCHAMPION");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.achievement.universechampion", "YOUR_ACHIEVEMENT_ID_UNIVERSECHAMPION");
// Leaderboards are numbered from 1 to 10, unlike the billing item lists that start at 0, so the
// first one is "googleplay.map.leaderboard.1".
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.leaderboard.1", "YOUR_LEADERBOARD_ID_1");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.leaderboard.2", "YOUR_LEADERBOARD_ID_2");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.leaderboard.3", "YOUR_LEADERBOARD_ID_3");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.leaderboard.4", "YOUR_LEADERBOARD_ID_4");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.leaderboard.5", "YOUR_LEADERBOARD_ID_5");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.leaderboard.6", "YOUR_LEADERBOARD_ID_6");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.leaderboard.7", "YOUR_LEADERBOARD_ID_7");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.leaderboard.8", "YOUR_LEADERBOARD_ID_8");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.leaderboard.9", "YOUR_LEADERBOARD_ID_9");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.map.leaderboard.10", "YOUR_LEADERBOARD_ID_10");
SocialGamingManager.Instance.SetBackendData("GooglePlay", "googleplay.debug.logs", "false");
}

/// <summary>
/// Registers two concrete virtual currency modules, then a third of type "metaconfig" that lists
/// them as weighted backends.
/// </summary>
public static void readVirtualCurrencyManagerConfiguration()
{
VirtualCurrencyManager.Instance.CreateModule("Sponsorpay", "sponsorpay" , Platform.ALL);
VirtualCurrencyManager.Instance.SetBackendData("Sponsorpay", "sponsorpay.application.identifier", "YOUR_SPONSORPAY_APP_ID");
VirtualCurrencyManager.Instance.SetBackendData("Sponsorpay", "sponsorpay.security.token", "YOUR_SPONSORPAY_SECURITY_TOKEN");
VirtualCurrencyManager.Instance.SetBackendData("Sponsorpay", "sponsorpay.debug.logs", "true");
VirtualCurrencyManager.Instance.CreateModule("SuperSonic", "supersonic" , Platform.ALL);
VirtualCurrencyManager.Instance.SetBackendData("SuperSonic", "supersonic.application.identifier", "YOUR_SUPERSONIC_APP_KEY");
VirtualCurrencyManager.Instance.SetBackendData("SuperSonic", "supersonic.debug.logs", "true");
VirtualCurrencyManager.Instance.SetBackendData("SuperSonic", "supersonic.application.name", "spsfootball");
// This module's data names other modules: each "backend.N" key gives a module name, and
// "<name>.weight" gives that module's weight as text.
VirtualCurrencyManager.Instance.CreateModule("DefaultVirtualCurrency", "metaconfig" , Platform.ALL);
// The value must match the name used in CreateModule above, "Sponsorpay", character for character.
VirtualCurrencyManager.Instance.SetBackendData("DefaultVirtualCurrency", "backend.0", "Sponsorpay");
// Weight keys are built from the module name, so "Sponsorpay" at backend.0 gets
// "Sponsorpay.weight"; with both weights at "1", the two listed backends are weighted equally.
VirtualCurrencyManager.Instance.SetBackendData("DefaultVirtualCurrency", "Sponsorpay.weight", "1");
VirtualCurrencyManager.Instance.SetBackendData("DefaultVirtualCurrency", "backend.1", "SuperSonic");
VirtualCurrencyManager.Instance.SetBackendData("DefaultVirtualCurrency", "SuperSonic.weight", "1");
VirtualCurrencyManager.Instance.SetBackendData("DefaultVirtualCurrency", "<multiple values>.weight", "0");
}

}
}
