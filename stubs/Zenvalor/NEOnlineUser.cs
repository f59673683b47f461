// Stand-in for NEOnlineUser (the publisher SDK's signed-in user): the user's ids and token.
public class NEOnlineUser
{
    public NEOnlineUser(long id, string channelId, string channelUserId, string userName, string token, string productCode)
    {
        this.id = id;
        this.channelId = channelId;
        this.channelUserId = channelUserId;
        this.userName = userName;
        this.token = token;
        this.productCode = productCode;
    }

    public long id { get; }
    public string channelId { get; }
    public string channelUserId { get; }
    public string userName { get; }
    public string token { get; }
    public string productCode { get; }
}
