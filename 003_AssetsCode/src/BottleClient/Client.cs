namespace BottleClient {
    /// <summary>
    /// A connection to the game server that exchanges frames: requests go out with SendRequest,
    /// replies are polled one by one on the caller's thread.
    /// </summary>
    public interface Client {
        /// <summary>
        /// Starts connecting in the background.
        /// </summary>
        void Start();

        BottleClient.State GetState();

        /// <summary>
        /// The oldest received frame not polled yet, or null.
        /// </summary>
        Frame PollNextFrame();

        /// <summary>
        /// Queues a request frame; frames queued before the connection is up are sent once it is.
        /// </summary>
        void SendRequest(int code, int requestNo, byte[] payload);
    }
}
