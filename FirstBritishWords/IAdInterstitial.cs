/*
 * Contract for a platform service that shows an interstitial advertisement on demand.
 */
namespace FirstBritishWords
{
    public interface IAdInterstitial
    {
        void ShowAd();
    }
}
