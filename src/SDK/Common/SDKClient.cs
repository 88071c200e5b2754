/*
 * Declares start and exit calls plus default ad setup from a type, ad id and integer settings.
 */
using System;

namespace SDK.Common
{
    interface SDKClient
    {
        void startSDK();
        void exitApp();
        void showTest(String str);
        void setDefaultAds(String param, String type, String idads, int first, int next, int freAds, int freBottomAds, int back,int color);
        /// <summary>
        /// Takes the same settings as setDefaultAds, minus its leading param string.
        /// </summary>
        void setDefaultAdsAllParam(String type, String idads, int first, int next, int freAds, int freBottomAds, int back, int color);


    }
}
