using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
    public static class ZenvalorExtensions
    {
        /// <summary>
        /// The user as the login check sends it. The message of this protocol version carries no
        /// fields, so the user's ids do not travel.
        /// </summary>
        public static ZenvalorUser ToProto(this NEOnlineUser user)
        {
            return new ZenvalorUser();
        }

        /// <summary>
        /// The platform as the login check sends it. The enum of this protocol version has no
        /// members, so the platform travels as its number.
        /// </summary>
        public static ZenvalorLoginCheckRequest.Platform Convert(this ZenvalorManager.ZenvalorPlatform platform)
        {
            return (ZenvalorLoginCheckRequest.Platform)(int)platform;
        }
    }
}
