/*
 * Serves canned protobuf replies for a fixed set of request types, loaded from Unity resources
 * instead of a server. Awake registers each request/reply type pair, then GetAllResponses loads
 * one resource per reply type, decodes it and caches it under its request type. A semaphore counts
 * down one step per decoded reply, and the public ready delegate is hooked to its release so
 * callers can wait for the cache. The ProcessRequest overloads then append the cached reply for
 * their request type to the result list.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Dallato;
using ProtoBuf;
using Assets.Code.Managers.Network;
using UnityEngine;

public class DemoProcessor : StubRequestProcessor
{   
    /// <summary>
    /// Invoked through the semaphore's release hook; DemoState subscribes here when IsReady is
    /// still false.
    /// </summary>
    public OrderedDelegate ready = new OrderedDelegate();
    private readonly string BASE_PATH = "demo/";
    /// <summary>
    /// Decoded replies keyed by request type, filled by GetAllResponses and read by every
    /// ProcessRequest overload.
    /// </summary>
    private Dictionary<Type, IExtensible> responses = new Dictionary<Type, IExtensible>();
    private Dictionary<Type, Tuple<Type, Type>> responsesTypes = new Dictionary<Type, Tuple<Type, Type>>();
    private Semaphore sem;
    public bool IsReady
    {
        get { return sem.IsReleased; }
    }

    void Awake()
    {
        // All pairs must be added before GetAllResponses, which sizes the semaphore from
        // responsesTypes.Count at that moment.
        base.Awake();
        this.AddRequest<LoginRequest, LoginReply>();
        this.AddRequest<MyProfileRequest, MyProfileReply>();
        this.AddRequest<ClanEventsRequest, ClanEventsReply>();
        this.AddRequest<ChallengeStatusRequest, ChallengeStatusReply>();
        this.AddRequest<ChallengeRankingRequest, ChallengeRankingReply>();
        this.AddRequest<ClaimRodoRequest, ClaimRodoReply>();
        this.AddRequest<ReportLoadingTimeRequest, ReportLoadingTimeReply>();
        this.GetAllResponses();
    }

    private void AddRequest<T1, T2>() where T1 : IExtensible where T2 : IExtensible
    {
        // Keyed by the request type, so registering the same request twice makes Dictionary.Add
        // throw.
        this.responsesTypes.Add(typeof(T1), new Tuple<Type, Type>(typeof(T1), typeof(T2)));
    }

    private void GetAllResponses()
    {
        this.sem = new Semaphore(this.responsesTypes.Count); 
        this.sem.OnRelease(this.ready.Invoke);
        // Each reply resource is named after its reply type, e.g. LoginReply is loaded from
        // "demo/LoginReply".
        this.responsesTypes.ForEach(e =>
            this.GetFile(Path.Combine(BASE_PATH, e.Value.Item2.Name), reply =>
            {
                this.responses.Add(e.Key, e.Value.Item2.DecodeMessage(reply));
                this.sem.Decreament();
            }));
    }

    public void ProcessRequest(LoginRequest request, List<IExtensible> result)
    {
        var replyType = responsesTypes[request.GetType()];
        result.Add(this.responses[typeof(LoginRequest)]);
    }
    
    public void ProcessRequest(MyProfileRequest request, List<IExtensible> result)
    {
        var replyType = responsesTypes[request.GetType()];
        result.Add(this.responses[typeof(MyProfileRequest)]);
    }
    
    public void ProcessRequest(ClanEventsRequest request, List<IExtensible> result)
    {
        var replyType = responsesTypes[request.GetType()];
        result.Add(this.responses[typeof(ClanEventsRequest)]);
    }
    
    public void ProcessRequest(ChallengeStatusRequest request, List<IExtensible> result)
    {
        var replyType = responsesTypes[request.GetType()];
        result.Add(this.responses[typeof(ChallengeStatusRequest)]);
    }
    
    public void ProcessRequest(ChallengeRankingRequest request, List<IExtensible> result)
    {
        var replyType = responsesTypes[request.GetType()];
        result.Add(this.responses[typeof(ChallengeRankingRequest)]);
    }
    
    public void ProcessRequest(ClaimRodoRequest request, List<IExtensible> result)
    {
        var replyType = responsesTypes[request.GetType()];
        result.Add(this.responses[typeof(ClaimRodoRequest)]);
    }
    
    public void ProcessRequest(ReportLoadingTimeRequest request, List<IExtensible> result) {
        var replyType = responsesTypes[request.GetType()];
        result.Add(this.responses[typeof(ReportLoadingTimeRequest)]);
    }
    
    /// <summary>
    /// Paths are relative to a Resources folder; DemoState also uses this for "model" and "lockit",
    /// outside BASE_PATH.
    /// </summary>
    public void GetFile(string filePath, Action<byte[]> callback)
    {
        this.StartCoroutine(DoGetFile(filePath, callback));
    }

    /// <summary>
    /// Unity runs a coroutine up to its first yield inside StartCoroutine, so the callback fires
    /// before GetFile returns; a missing resource makes Load return null and asset.bytes throw.
    /// </summary>
    private IEnumerator DoGetFile(string filePath, Action<byte[]> callback)
    {
        var asset = Resources.Load<TextAsset>(filePath);
        callback(asset.bytes);
        yield return null;
    }
}
