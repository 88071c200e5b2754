namespace DarkTonic.MasterAudio {
    /// <summary>
    /// A group of audio events, as listed by an ICustomEventReceiver's GetAllEvents.
    /// </summary>
    public class AudioEventGroup {
    }
}
