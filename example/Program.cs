/*
 * Drives a mock ad SDK and a custom-event dispatch loop that write to the console instead of doing
 * real work. Main starts the SDK, sets ad defaults, toggles banners and runs two load-and-show
 * cycles, with every callback going to one ConsoleListener. It then registers a ConsoleReceiver in
 * the static Program.receivers list and sends it each name in Program.customEvents that it
 * subscribes to. Finally it unregisters the receiver and calls exitApp.
 */
using System;
using System.Collections.Generic;
using DarkTonic.MasterAudio;
using SDK.Common;
using UnityEngine;

namespace Example
{
    /// <summary>
    /// Stand-in for the ad network: no ad is fetched or shown; each call is written to the console
    /// or answered at once through the listeners.
    /// </summary>
    class ConsoleAdClient : SDKClient, BannerAdClient, IntertitialAdClient
    {
        /// <summary>
        /// Calling either listener throws NullReferenceException if null was passed in, because the
        /// constructor does not check.
        /// </summary>
        private readonly ISDKListener sdkListener;
        private readonly IAdListener adListener;

        public ConsoleAdClient(ISDKListener sdkListener, IAdListener adListener)
        {
            this.sdkListener = sdkListener;
            this.adListener = adListener;
        }

        public void startSDK() { sdkListener.onFinish(1, "started"); }
        public void exitApp() { Console.WriteLine("exitApp"); }
        public void showTest(String str) { Console.WriteLine("showTest " + str); }
        public void addDeviceTest(String str) { Console.WriteLine("addDeviceTest " + str); }
        /// <summary>
        /// The param argument is dropped, and the other eight go on in the same order, so the call
        /// in Main prints "setDefaultAdsAllParam interstitial ca-app-test 1 2 3 4 5 6".
        /// </summary>
        public void setDefaultAds(String param, String type, String idads, int first, int next, int freAds, int freBottomAds, int back, int color)
        {
            setDefaultAdsAllParam(type, idads, first, next, freAds, freBottomAds, back, color);
        }
        public void setDefaultAdsAllParam(String type, String idads, int first, int next, int freAds, int freBottomAds, int back, int color)
        {
            Console.WriteLine($"setDefaultAdsAllParam {type} {idads} {first} {next} {freAds} {freBottomAds} {back} {color}");
        }
        public void showBanner(int position) { Console.WriteLine("showBanner " + position); }
        public void hideBanner() { Console.WriteLine("hideBanner"); }
        public void setAdListener() { }
        /// <summary>
        /// Loading reports success at once through onLoaded and has no error path.
        /// </summary>
        public void loadAds(String param) { adListener.onLoaded(param); }
        /// <summary>
        /// Showing reports onDismissed straight away, as though the ad had been shown and closed.
        /// </summary>
        public void showAds(String param) { adListener.onDismissed(param); }
        /// <summary>
        /// The order matters for callers: onLoaded comes before onDismissed, so "level_end" prints
        /// "onLoaded level_end" and then "onDismissed level_end".
        /// </summary>
        public void loadAndShowAds(String param) { loadAds(param); showAds(param); }
    }

    class ConsoleListener : ISDKListener, IAdListener
    {
        public void onFinish(int intfinish, String str) { Console.WriteLine($"onFinish {intfinish} {str}"); }
        public void onError(String str) { Console.WriteLine("onError " + str); }
        public void onLoaded(String param) { Console.WriteLine("onLoaded " + param); }
        public void onError(String param, String error) { Console.WriteLine($"onError {param} {error}"); }
        public void onDismissed(String param) { Console.WriteLine("onDismissed " + param); }
    }

    /// <summary>
    /// Each instance subscribes to exactly one event name, matched by ordinal, case-sensitive
    /// string equality.
    /// </summary>
    class ConsoleReceiver : ICustomEventReceiver
    {
        private readonly String eventName;
        private readonly List<AudioEventGroup> events = new List<AudioEventGroup>();

        public ConsoleReceiver(String eventName) { this.eventName = eventName; }

        public void CheckForIllegalCustomEvents()
        {
            // An unknown name only prints a warning and does not stop later registration.
            if (!Program.customEvents.Contains(eventName)) Console.WriteLine("illegal custom event " + eventName);
        }
        public void ReceiveEvent(String customEventName, Vector3 originPoint)
        {
            Console.WriteLine($"ReceiveEvent {customEventName} at ({originPoint.x}, {originPoint.y}, {originPoint.z})");
        }
        public bool SubscribesToEvent(String customEventName) { return customEventName == eventName; }
        /// <summary>
        /// Registering twice adds two entries, so the receiver would get each event twice.
        /// </summary>
        public void RegisterReceiver() { Program.receivers.Add(this); }
        /// <summary>
        /// List.Remove deletes only the first matching entry, so a receiver registered twice stays
        /// registered once.
        /// </summary>
        public void UnregisterReceiver() { Program.receivers.Remove(this); }
        /// <summary>
        /// Returns the same list each time, and nothing in the shown code fills it.
        /// </summary>
        public IList<AudioEventGroup> GetAllEvents() { return events; }
    }

    class Program
    {
        /// <summary>
        /// The custom events the example knows, and its registered receivers.
        /// </summary>
        public static readonly List<String> customEvents = new List<String> { "Explosion", "CoinPickup" };
        public static readonly List<ICustomEventReceiver> receivers = new List<ICustomEventReceiver>();

        static void Main()
        {
            var listener = new ConsoleListener();
            // A single object handles both SDK and ad callbacks.
            var ads = new ConsoleAdClient(listener, listener);
            ads.startSDK();
            ads.setDefaultAds("default", "interstitial", "ca-app-test", 1, 2, 3, 4, 5, 6);
            ads.showBanner(0);
            ads.showBanner(1);
            ads.hideBanner();
            ads.loadAndShowAds("level_end");
            ads.loadAndShowAds("game_over");

            var receiver = new ConsoleReceiver("Explosion");
            receiver.CheckForIllegalCustomEvents();
            receiver.RegisterReceiver();
            var origin = new Vector3(1, 2, 3);
            // For "Explosion" this prints "ReceiveEvent Explosion at (1, 2, 3)", and "CoinPickup"
            // prints nothing. Registering or unregistering inside ReceiveEvent would change
            // receivers during the foreach, and List throws InvalidOperationException when that
            // happens.
            foreach (var name in customEvents)
                foreach (var r in receivers)
                    if (r.SubscribesToEvent(name)) r.ReceiveEvent(name, origin);
            receiver.UnregisterReceiver();
            ads.exitApp();
        }
    }
}
