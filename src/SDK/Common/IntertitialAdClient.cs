/*
 * Declares ad operations taking a string parameter: loading, showing, both together, and
 * test-named helpers.
 */
using System;

namespace SDK.Common
{
    interface IntertitialAdClient
    {
        void setAdListener();

        void loadAds(String param);

        void loadAndShowAds(String param);

        void showAds(String param);

        void showTest(String str);

        void addDeviceTest(String str);

        
    }
}
