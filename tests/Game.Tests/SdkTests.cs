using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Garrera.Core;
using Garrera.Core.Future;
using Garrera.GameClient;
using Garrera.Juego;
using Garrera.Plataforma;
using Garrera.Sdk;
using Garrera.Sdk.Unity;
using UnityEngine;
using Xunit;
using KeyValuePair = Garrera.Sdk.KeyValuePair;

/// <summary>
/// The SDK layer as the scene joins it: GarreraSdkController starts GarreraSdkUnity over the native
/// stand-in, whose log (GARRERA_SDK_LOG) shows what reached it.
/// </summary>
public class SdkTests : EngineTest
{
    /// <summary>
    /// Both crash tests use this file. A logged exception writes it, and the next SDK start sends
    /// it and deletes it.
    /// </summary>
    string Report
    {
        get { return Path.Combine(SaveFolder, "CrashReport.json"); }
    }

    /// <summary>The scene's GarreraSdk object: the controller starts the SDK as it wakes.</summary>
    static GarreraSdkController StartSdk()
    {
        return new GameObject("GarreraSdk").AddComponent<GarreraSdkController>();
    }

    /// <summary>
    /// The parameters from the GarreraSdkConfiguration resource. The refusal tests pass them to
    /// Initialize a second time, or pass them with a key removed.
    /// </summary>
    static List<InitParameter> Configuration()
    {
        return Resources.Load<GarreraSdkConfiguration>("GarreraSdkConfiguration").ToInitParameterList();
    }

    /// <summary>Polls the native queue up to the next event of that type.</summary>
    static GarreraSdkEvent Next(uint type)
    {
        GarreraSdkEvent e;
        // Events of other types are dropped for good. If the queue empties first, this returns
        // null and the caller's e.Data fails with a NullReferenceException.
        while ((e = GarreraSdk.PollEvent()) != null && e.Type != type)
        {
        }
        return e;
    }

    /// <summary>The result in the completion event of a request.</summary>
    static int ResultOf(int requestId, uint type)
    {
        var e = Next(type);
        // The completion data starts with the request id as a 32-bit int, and the result is the
        // next int, at offset 4. The id check catches reading another request's completion.
        Assert.Equal(requestId, Marshal.ReadInt32(e.Data));
        return Marshal.ReadInt32(e.Data, 4);
    }

    [Fact]
    public void J11_SimpleGraphModel()
    {
        var graph = StartSdk().Sdk.Graph;
        graph.Connect(Network.Kingdom);
        // The friend must exist before the frame that completes the connect, so that GetUsers
        // lists it.
        GarreraSdk.AccountAddFriend(4711, AccountFriendMedium.NativeSharingInvitation, "");
        EngineHost.Frame();

        var model = ScriptableObject.CreateInstance<SimpleGraphModel>();
        model.Init(graph.GetCurrentUser().Value);
        // Only users flagged AppUser are passed in, and the current user is not among them.
        foreach (var friend in graph.GetUsers((uint)AccountFlag.AppUser))
            model.AddFriend(friend);

        Assert.True(model.Initialized);
        Assert.Equal(GarreraSdk.TrackingGetCoreUserId(), model.CurrentUser.Value.CoreUserId);
        // The friends list has no public getter, so it is read by reflection. A rename of the
        // field breaks this line, not the compile.
        var friends = (List<AccountData>)typeof(SimpleGraphModel).GetField("friends", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(model);
        Assert.Equal(4711, friends.Single().CoreUserId);
    }

    [Fact]
    public void J20_SdkStartAndLifecycle()
    {
        var controller = StartSdk();
        var sdk = controller.Sdk;
        controller.LogBreadcrumb("Running Scene #2");
        EngineHost.Frame();
        // Each engine call shows up as its own native line: pause, resume, then terminate followed
        // by term.
        EngineHost.Pause(true);
        EngineHost.Pause(false);
        EngineHost.Quit();

        var sent = Sent();
        // The server port differs from run to run, so only the start of the init line is compared.
        Assert.StartsWith("init version=" + sdk.Version + " ServerUrl=http://localhost:", sent[0]);
        Assert.Contains(" ClientVersion=1.0.0 ", sent[0]);
        Assert.Contains(" ScreenWidth=1080 ScreenHeight=1920 ", sent[0]);
        Assert.Equal(new[] { "app start", "app pause", "app resume", "app terminate", "term" }, sent.Skip(1));
        // Each breadcrumb is kept as "<number>: <text>".
        Assert.Matches(@"^\d+: Running Scene #2$", sdk.Breadcrumbs.GetBreadcrumbs().Single());
    }

    [Fact]
    public void SecondInitializeRefused()
    {
        var sdk = StartSdk().Sdk;

        // The controller already initialized the SDK as it woke. A second call returns Error and
        // leaves the single init line alone.
        Assert.Equal(Result.Error, sdk.Initialize(Configuration()));
        Assert.Contains("Warning: Trying to initialize GarreraSDK but already initialized, returning with error.", Logs);
        Assert.Single(Sent(), l => l.StartsWith("init "));
    }

    [Fact]
    public void MissingMandatoryKeyRefused()
    {
        var configuration = Configuration();
        configuration.RemoveAll(p => p.Key == ConfigKey.GarreraAppId);
        // This instance is made directly, so nothing has initialized it yet.
        var sdk = ScriptableObject.CreateInstance<GarreraSdkUnity>();

        // The missing key throws before anything reaches the native side, so IsInitialized stays
        // false and the log stays empty.
        Assert.Equal("GarreraSdk GarreraAppId missing.", Assert.Throws<ArgumentException>(() => sdk.Initialize(configuration)).Message);
        Assert.False(sdk.IsInitialized);
        Assert.Empty(Sent());
    }

    [Fact]
    public void J21_GraphSignInAndUsers()
    {
        var graph = StartSdk().Sdk.Graph;
        var changes = new List<NetworkConnectionStatus>();
        // This subscribes before Connect, or the one state change would be missed.
        graph.ConnectionStateChanged += changes.Add;
        var status = default(NetworkConnectionStatus);
        graph.Connect(Network.Kingdom).Done += s => status = s;
        EngineHost.Frame();

        Assert.Equal(NetworkConnectionState.Connected, status.ConnectionState);
        Assert.Equal(Network.Kingdom, changes.Single().Network);
        var me = graph.GetCurrentUser().Value;
        Assert.Equal(GarreraSdk.TrackingGetCoreUserId(), me.CoreUserId);

        GarreraSdk.AccountAddFriend(4711, AccountFriendMedium.NativeSharingInvitation, "kitchen");
        // The requests are made only after the connect frame; when not connected they throw.
        var requests = new[] { graph.RequestCurrentUser(), graph.RequestAllFriends() };
        EngineHost.Frame();
        Assert.All(requests, r => Assert.True(r.HasValue));
        var friend = graph.GetUsers((uint)AccountFlag.AppUser).Single();
        Assert.Equal(4711, graph.GetUser(friend.AccountId).Value.CoreUserId);
        // With flag 0 every known user is returned, the current user first.
        Assert.Equal(new[] { me.AccountId, friend.AccountId }, graph.GetUsers(0).Select(u => u.AccountId));
    }

    [Fact]
    public void GraphRequestsRefusedWhenNotConnected()
    {
        var graph = StartSdk().Sdk.Graph;

        // None of these may run before a connect completes, and GetCurrentUser stays null until
        // then.
        Assert.Throws<InvalidOperationException>(() => graph.RequestCurrentUser());
        Assert.Throws<InvalidOperationException>(() => graph.RequestAllFriends());
        Assert.Throws<InvalidOperationException>(() => graph.RequestNonAppFriends());
        Assert.Null(graph.GetCurrentUser());
    }

    [Fact]
    public void MinusOneRequestIdRejectedAtOnce()
    {
        // The configuration has no FacebookAppId, so the native connect answers -1.
        string error = null;
        var graph = StartSdk().Sdk.Graph;
        graph.Connect(Network.Facebook).Error += (c, m, d) => error = m;

        // No frame has passed: a -1 request id fails the future inside the call.
        Assert.Equal("Failed connecting to graph", error);
        // Not connected, the native message calls answer -1 too.
        Assert.True(graph.SendMessage(new MessagesOutgoing { Type = "gift" }, 1).HasError);
        Assert.True(graph.RequestMessages().HasError);
    }

    [Fact]
    public void J22_GraphMessages()
    {
        var sdk = StartSdk().Sdk;
        var graph = sdk.Graph;
        graph.Connect(Network.Kingdom);
        EngineHost.Frame();
        var events = new List<IGameEvent>();
        // The listener is added after the connect frame, so the expected list holds message events
        // only.
        sdk.EventDispatcher.Dispatched += events.Add;
        int announced = 0;
        graph.NewMessagesAvailable += n => announced = n;
        var me = graph.GetCurrentUser().Value;

        Assert.True(graph.CanSendMessageTo(me.AccountId));
        // Account 99 is unknown, so no message may go to it.
        Assert.False(graph.CanSendMessageTo(99));
        // The message goes to the sender itself, so RequestMessages fetches it back.
        var sent = graph.SendMessage(new MessagesOutgoing { Type = "gift", Data = "3 coins" }, me.AccountId);
        graph.RequestMessages();
        EngineHost.Frame();

        Assert.True(sent.HasValue);
        Assert.Equal(1, announced);
        var message = graph.GetMessages(MessagesType.AppMessage).Single();
        var incoming = graph.GetIncomingMessage(message);
        Assert.Equal(("gift", "3 coins", me.AccountId), (incoming.MessageType, incoming.Data, incoming.SenderId));
        // Deletion succeeds at once, but the Consumed event and the empty list come only with the
        // next frame.
        Assert.Equal(Result.Success, graph.DeleteMessage(message.MessageId, MessagesType.AppMessage));
        EngineHost.Frame();
        Assert.Empty(graph.GetMessages(MessagesType.AppMessage));
        Assert.Equal(new[] { "GraphNewMessagesEvent", "Received", "Consumed" },
            events.Select(e => e is GraphMessageEvent m ? m.SubType.ToString() : e.GetType().Name));
        Assert.Contains("message to=" + me.CoreUserId + " type=gift data=3 coins", Sent());
    }

    [Fact]
    public void J23_JsonRpcAndRemoteApis()
    {
        var sdk = StartSdk().Sdk;
        var reset = sdk.GetRemoteApi<ResetApi>();
        // Remote APIs are cached per type: a second request returns the same instance.
        Assert.Same(reset, sdk.GetRemoteApi<ResetApi>());
        var level = reset.SetLevel(1234, 5);
        var crash = sdk.GetRemoteApi<AppClientHealthTracking>().TrackCrashReport(3, 1234, 99, "install", "phone", "1.0.0", "os", "boom", "at Oven.Bake()");
        string error = null;
        // A method the server doesn't know fails with JSON-RPC code -32601, "Method not found".
        sdk.Rpc.Invoke<string>("Kitchen.bake", 1).Error += (c, m, d) => error = c + " " + m;
        EngineHost.Frame();

        Assert.True(level.HasValue);
        Assert.True(crash.HasValue);
        Assert.Equal("-32601 Method not found", error);
        // Arguments go out as a JSON array in call order.
        Assert.Equal(new[]
        {
            "rpc ResetApi.setLevel [1234,5]",
            "rpc AppClientHealthTracking.trackCrashReport [3,1234,99,\"install\",\"phone\",\"1.0.0\",\"os\",\"boom\",\"at Oven.Bake()\"]",
            "rpc Kitchen.bake [1]"
        }, Sent().Where(l => l.StartsWith("rpc ")));
    }

    /// <summary>Hands the next RPC answer to the handler as the server would have given it.</summary>
    static void AnswerNext(GarreraSdkRpc rpc, JsonRpcResult result, int code, string message)
    {
        // The RPC completion is polled as event type 0.
        var e = Next(0);
        var answer = e.Data.As<EventJsonRpcInvokeCompleted>().Value;
        answer.Result = result;
        answer.JsonRpcErrorCode = code;
        answer.JsonRpcErrorMessage = message;
        // The changed answer is written back into the event's native memory (fDeleteOld false)
        // before the handler reads it.
        Marshal.StructureToPtr(answer, e.Data, false);
        ((IGarreraSdkEventHandler)rpc).ProcessEvent(e);
    }

    [Fact]
    public void RpcErrorAndTimeoutReject()
    {
        var rpc = StartSdk().Sdk.Rpc;
        var errors = new List<string>();
        rpc.Invoke<VoidResult>("ResetApi.addLives", 1234L, 2).Error += (c, m, d) => errors.Add(c + " " + m);
        rpc.Invoke<VoidResult>("ResetApi.removeLives", 1234L, 2).Error += (c, m, d) => errors.Add(c + " " + m);

        // Completions come back in call order, so the first answer belongs to addLives and the
        // second to removeLives.
        AnswerNext(rpc, JsonRpcResult.RpcError, 42, "No lives left");
        AnswerNext(rpc, JsonRpcResult.TimedOut, 0, null);

        // A timeout reports 15000 "Rpc: Request timed out" whatever code it was handed.
        Assert.Equal(new[] { "42 No lives left", "15000 Rpc: Request timed out" }, errors);
    }

    [Fact]
    public void J24_ServicePropertyMessages()
    {
        var service = StartSdk().Sdk.Service;
        var available = new List<EventServicePropertyMessageAvailable>();
        var invalidated = new List<EventServicePropertyMessageInvalidated>();
        service.PropertyMessageAvailable += available.Add;
        service.PropertyMessageInvalidated += invalidated.Add;
        var extras = new[] { new KeyValuePair { Key = "TITLE", Value = "Spa weekend" }, new KeyValuePair { Key = "BUTTON", Value = "Book" } };

        // The count has to match the extras array, here 2.
        Assert.Equal(Result.Success, GarreraSdk.OnAppInvoked("hotel://offers/spa", extras, 2));
        EngineHost.Frame();
        var offer = available.Single();
        Assert.Equal(new[] { "TITLE=Spa weekend", "BUTTON=Book" }, offer.GetPropertyArray().Select(p => p.Key + "=" + p.Value));
        var parts = service.GetSubMessages(offer.MessageId);
        // The offer has one sub message per property, each with an id of its own.
        Assert.Equal(2, parts.Select(m => m.MessageId).Where(id => id != offer.MessageId).Distinct().Count());
        // Sub messages follow the order of the extras, so index 1 is BUTTON.
        Assert.Equal("Book", GarreraSdk.ServiceGetMessageText(parts[1].MessageId, "BUTTON"));

        // A monitor reset invalidates the offer with reason Reset and removes its sub messages.
        GarreraSdk.ServiceMonitorReset();
        EngineHost.Frame();
        Assert.Equal((offer.MessageId, ServiceMessageInvalidationReason.Reset), (invalidated.Single().MessageId, invalidated.Single().InvalidationReason));
        Assert.Empty(service.GetSubMessages(offer.MessageId));
    }

    class RoomUnlocked : IEventType
    {
        public long Id
        {
            get { return 7001; }
        }

        public object[] ToArray()
        {
            // The array starts with Id, and the tracked line prints it as JSON.
            return new object[] { Id, "SERIAL_MILL", 2 };
        }
    }

    [Fact]
    public void J25_Analytics()
    {
        var analytics = StartSdk().Sdk.Analytics;
        analytics.TrackCustom("narrative", "scene", 4);
        analytics.TrackEvent(new RoomUnlocked());
        GameTracker.TrackFunnel("kitchen", 1, "oven", 3);
        GarreraSdk.TrackingTrackEvent(Builder.EpicAbilityUseSummary(1234, "install", "b1", "s1", "battle", "fireball", 3));

        var sent = Sent().Where(l => l.StartsWith("track ")).ToArray();
        Assert.Equal("track custom narrative [\"scene\",4]", sent[0]);
        Assert.Equal("track event [7001,\"SERIAL_MILL\",2]", sent[1]);
        // No network was connected, so the second field is 0.
        Assert.Matches("^track event \\[37081,0,\"" + GarreraSdk.TrackingGetInstallId() + "\",\\d+,\"kitchen\",1,3,\"oven\",\"\"\\]$", sent[2]);
        Assert.Equal("track event [101011,1234,\"install\",\"b1\",\"s1\",\"battle\",\"fireball\",3]", sent[3]);
    }

    [Fact]
    public void AutoCompletedSlotsCarryTheRealIds()
    {
        StartSdk().Sdk.Graph.Connect(Network.Kingdom);
        long coreUserId = GarreraSdk.TrackingGetCoreUserId();
        string installId = GarreraSdk.TrackingGetInstallId();

        // The auto-completing builder fills in the current core user id and install id, which
        // Builder needs passed in.
        Assert.Equal("[330023," + coreUserId + ",\"" + installId + "\",2]", AutoCompletingBuilder.BubbleWitch3DailyLoginNotAvailable(2));
        Assert.Equal(Builder.BubbleWitch3DailyLoginNotAvailable(coreUserId, installId, 2), AutoCompletingBuilder.BubbleWitch3DailyLoginNotAvailable(2));
        // Connecting is what gives a nonzero core user id, so the equalities above prove more than
        // zeros.
        Assert.NotEqual(0, coreUserId);
    }

    [Fact]
    public void J26_CrashReporting()
    {
        StartSdk().LogBreadcrumb("Running Scene #3");
        // The report file is written during this call, before any frame.
        Debug.LogException(new InvalidOperationException("The oven caught fire"));
        Assert.True(File.Exists(Report));
        EngineHost.Quit();
        // Quit and Reset stand for a restart, and the report has to survive it.
        EngineHost.Reset();

        StartSdk();
        Assert.True(File.Exists(Report));
        // The report is sent and deleted during the first frame after start.
        EngineHost.Frame();

        Assert.False(File.Exists(Report));
        var call = Sent().Single(l => l.StartsWith("rpc "));
        Assert.StartsWith("rpc AppClientHealthTracking.trackCrashReport2 [3,0,", call);
        Assert.Contains(",\"InvalidOperationException: The oven caught fire\",", call);
        // The breadcrumbs close the report's payload.
        Assert.Contains(": Running Scene #3\"]}]", call);
    }

    [Fact]
    public void EmptyOrBrokenCrashReportDeletedAndRefused()
    {
        var crashReporting = StartSdk().Sdk.CrashReporting;
        foreach (var text in new[] { "", "{\"TimeStampUtc\": " })
        {
            // Empty and cut-off JSON are both refused, the file is deleted either way, and nothing
            // is sent.
            File.WriteAllText(Report, text);
            Assert.True(crashReporting.Submit().HasError);
            Assert.False(File.Exists(Report));
        }
        Assert.DoesNotContain(Sent(), l => l.StartsWith("rpc "));
    }

    [Fact]
    public void J27_NativeWrapperCalls()
    {
        StartSdk();

        // Strings and structs go in through the wrappers and come back out through them.
        int login = GarreraSdk.NetworkKingdomLogin("chef@hotel.test", "secret", "Chef", "http://localhost/chef.png");
        // ResultOf skips other events, so each completion must be read before the next request.
        Assert.Equal((int)NetworkConnectResult.Success, ResultOf(login, 0x14B6));
        var me = GarreraSdk.AccountGetData(GarreraSdk.AccountGetCurrent()).Value;
        Assert.Equal(me.AccountId, GarreraSdk.AccountGetDataByCoreUserId(GarreraSdk.TrackingGetCoreUserId()).Value.AccountId);
        Assert.Equal("http://localhost/chef.png", GarreraSdk.AvatarGetSelectableByIndex(0).Value.Url);
        var fields = new[] { new AccountKingdomDataFieldValue { Field = AccountKingdomDataField.Username, Value = "Sous" } };
        Assert.Equal((int)Result.Success, ResultOf(GarreraSdk.AccountKingdomSetDataFields(fields, 1), 0x1390));
        GarreraSdk.OnAppInvoked("hotel://offers/spa", new[] { new KeyValuePair { Key = "ICON", Value = "spa.png" } }, 1);
        var offer = GarreraSdk.ServiceGetMessageByServiceId(GarreraSdk.CalculateHash("hotel://offers/spa"), 2, "").Value.MessageId;
        Assert.Equal("spa.png", GarreraSdk.ServiceGetMessageResource(offer, "ICON").Value.Path);
        GarreraSdk.ServiceSetMessageMetadata(offer, "seen", "yes");
        Assert.Equal("yes", GarreraSdk.ServiceGetMessageMetadata(offer, "seen"));
        // Error is logged as level 4 in the native log.
        GarreraSdk.LogText(LogLevel.Error, "Oven.cs", 12, "Bake", "burnt");

        // The store answers unpaid.
        GarreraSdk.StorePurchase(1, "shop");
        // The purchase completion carries Result.Error because the store reports it unpaid.
        Assert.Equal((int)Result.Error, Marshal.ReadInt32(Next(0x29B).Data, 4));

        var sent = Sent();
        Assert.Contains("kingdom login email=chef@hotel.test name=Chef", sent);
        Assert.Contains("set data field 0=Sous", sent);
        Assert.Contains("log 4 Oven.cs:12 Bake: burnt", sent);
        Assert.Contains("purchase product=1 placement=shop: not paid", sent);
    }
}
