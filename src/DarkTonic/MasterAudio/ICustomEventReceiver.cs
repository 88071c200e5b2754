namespace DarkTonic.MasterAudio {
    /// <summary>
    /// This interface provides some automatic checks to help eliminate listing Custom Events with invalid names.
    /// The only real requirement to connect to Dispatcher 2 custom events is this interface. Not using it basically
    /// neuters that grouping functionality, but make sure to not call RegisterReceiver, UnregisterReceiver,
    /// or CheckForIllegalCustomEvents.
    /// </summary>
    public interface ICustomEventReceiver {
        /// <summary>
        /// Call this method in whatever your class' Awake method is.
        /// This will check for illegal Custom Events.
        /// </summary>
        void CheckForIllegalCustomEvents();

        /// <summary>
        /// This method is for internal use only. Do not call it.
        /// </summary>
        void ReceiveEvent(string customEventName, UnityEngine.Vector3 originPoint);

        /// <summary>
        /// This method is for internal use only. Do not call it.
        /// </summary>
        bool SubscribesToEvent(string customEventName);

        /// <summary>
        /// Call this method in whatever your class' Awake method is.
        /// </summary>
        void RegisterReceiver();

        /// <summary>
        /// Call this method in whatever your class' OnDestroy method is.
        /// </summary>
        void UnregisterReceiver();

        /// <summary>
        /// Call this method in your class' OnDrawGizmos method.
        /// </summary>
        System.Collections.Generic.IList<AudioEventGroup> GetAllEvents();
    }
}
