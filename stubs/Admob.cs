// Stand-in for the AdMob ads plugin, a service that is not rebuilt here: it shows no ad and only
// counts what it was asked.
public static class AdmobMIRETRA
{
	public static int bannersHidden;
	public static void _hideBanner() { bannersHidden++; }
}

public static class AdmobMIRETRA_Interstitial
{
	public static int interstitialsRequested;
	public static void _showInterstitialImmediately() { interstitialsRequested++; }
}
