/*
 * Declares a contract for showing a banner at an integer position and hiding it.
 */
namespace SDK.Common{
    interface BannerAdClient{
        void showBanner(int position);
        void hideBanner();
    }
}
