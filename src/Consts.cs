/*
 * Compile-time constants for the plugin: a licence module id, a user PIN, endpoint strings,
 * release identifiers and naming strings.
 */
namespace Plugin.Extension;

public static class Consts
{
     /// <summary>Идентификатор модуля плагина лицензии</summary>
     public const int PluginLicenseModuleId = 61040018;

     public const string IikoUserPin = "YOUR_IIKO_USER_PIN";
     public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.braleria.example/27";
     public const string  ElkUrl = "https://crm4rest.elk.braleria.example";

     /// <summary>
     /// Const values are baked into callers at compile time, so changing them means rebuilding
     /// those callers.
     /// </summary>
     public const string ReleaseVersion = "0.5.1.166";
     public const string ReleaseType = "market";

     public const string ProjectName = "iiko-ixtano";
     public const string SourceName = "plugin";
     public const string PluginName = "IxtanoPlugin";
}
