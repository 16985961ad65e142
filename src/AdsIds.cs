/// <summary>
/// Holds a developer name, ad and analytics identifiers, and five app package names as static
/// members, read without creating an instance.
/// </summary>
public class AdsIds
{
    public const string developer = "obdeLin+Game";

    /// <summary>
    /// These are static but not const, so code can reassign them at run time; the constant fields
    /// are fixed at compile time.
    /// </summary>
    public static string admobBannerId = "ca-app-pub-0000000000000000/0000000000";
    public static string admobFullId = "ca-app-pub-0000000000000000/0000000001";
    public static string admobRewardId = "ca-app-pub-0000000000000000/0000000002";
    public static string unityId = "YOUR_UNITY_GAME_ID";
    public static string googleAnalysisId = "UA-00000000-0";
    public static string chartboostAppId = "YOUR_CHARTBOOST_APP_ID";
    public static string chartboostAppSign = "YOUR_CHARTBOOST_APP_SIGNATURE";

    /// <summary>
    /// game3 and game5 hold game1's string, and game4 holds game2's.
    /// </summary>
    public const string game1 = "com.city.real.drift.racing.driving.obdelin";
    public const string game2 = "com.street.racing.car.traffic.speed.obdelin";
    public const string game3 = "com.city.real.drift.racing.driving.obdelin";
    public const string game4 = "com.street.racing.car.traffic.speed.obdelin";
    public const string game5 = "com.city.real.drift.racing.driving.obdelin";
}
