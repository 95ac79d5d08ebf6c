// Stand-in for the admob ad service that AdManager calls. No ad is fetched or shown: it keeps the video id it
// is given, a loaded interstitial is ready until it is shown, and it counts what it showed.
namespace admob
{
    public class Admob
    {
        private static Admob instance;
        private bool interstitialReady;

        public static Admob Instance() => instance ?? (instance = new Admob());

        public string videoId { get; private set; }
        public int interstitialsShown { get; private set; }

        public void initAdmob(string bannerId, string videoId)
        {
            this.videoId = videoId;
        }

        public void loadInterstitial() => interstitialReady = true;
        public bool isInterstitialReady() => interstitialReady;

        public void showInterstitial()
        {
            interstitialReady = false;
            interstitialsShown++;
        }
    }
}
