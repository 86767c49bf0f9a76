using System;
using System.Collections.Generic;
using Garrera.Core.Future;
using Garrera.Core.Json;
using Garrera.Core.Localization;
using Garrera.Core.Math;
using Garrera.Core.Memory;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CoreTests : EngineTest
{
    [Fact]
    public void J12_Futures()
    {
        var promise = new Promise<int>();
        var seen = new List<int>();
        // A Done handler added after the result is in runs at once with that result, so the second
        // handler also sees 7.
        promise.Future.Done += seen.Add;
        var all = Combine.When(promise.Future, Promise<string>.Resolved.Future);
        object[] results = null;
        all.Done += r => results = r;

        promise.Resolve(7);
        promise.Future.Done += seen.Add;

        Assert.Equal(new[] { 7, 7 }, seen);
        // The already resolved string future gives null, which lands at its index in the combined
        // array.
        Assert.Equal(new object[] { 7, null }, results);
        Assert.True(promise.Future.HasResult);
    }

    [Fact]
    public void PromiseSettlesOnce()
    {
        var promise = new Promise<int>();
        promise.Reject(5, "no");
        // A settled promise refuses both a second Resolve and a second Reject.
        Assert.Throws<InvalidOperationException>(() => promise.Resolve(1));
        Assert.Throws<InvalidOperationException>(() => promise.Reject());
        int code = 0;
        // A handler added after the rejection still gets the stored code at once.
        promise.Future.Error += (c, m, d) => code = c;
        Assert.Equal(5, code);
        // The shared Resolved promise is already settled, so it also refuses a Resolve.
        Assert.Throws<InvalidOperationException>(() => Promise<int>.Resolved.Resolve(1));
    }

    [Fact]
    public void CombineRejectsWithTheFirstError()
    {
        var first = new Promise<VoidResult>();
        var second = new Promise<VoidResult>();
        var codes = new List<int>();
        Combine.WhenAsVoidResult(first.Future, second.Future, Promise<VoidResult>.Resolved.Future).Error += (c, m, d) => codes.Add(c);
        second.Reject(2, "second");
        first.Reject(1, "first");
        // Only the first rejection reaches the combined future; the later one from first adds
        // nothing.
        Assert.Equal(new[] { 2 }, codes);
    }

    [Fact]
    public void TimeoutRejectsWithMinusTwo()
    {
        var late = new TimeoutPromise<int>(new Promise<int>(), 1f);
        var settled = new Promise<int>();
        var early = new TimeoutPromise<int>(settled, 1f);
        int code = 0;
        late.Future.Error += (c, m, d) => code = c;
        early.Resolve(3);

        EngineHost.Advance(0.5f);
        Assert.Equal(0, code);
        // After 0.5 + 1 = 1.5 seconds the one-second limit has passed, so the unsettled promise is
        // rejected with -2.
        EngineHost.Advance(1f);
        Assert.Equal(-2, code);
        // The timeout settles only the wrapper, so the promise it wraps never gets an error.
        Assert.False(settled.Future.HasError);
        // A Resolve after the timeout is ignored without throwing, unlike a plain Promise.
        late.Resolve(4);
        Assert.False(late.Future.HasValue);
    }

    public class Dto
    {
        [JsonName("user_id")] public long UserId;
        public List<string> Tags;
        public Dictionary<string, string> Extra;
    }

    [Fact]
    public void J13_JsonMapping()
    {
        // 9007199254740993 is 2^53 + 1, which a double cannot hold, so this checks that the long
        // is written and read exactly.
        var json = JsonMapper.ToJson(new Dto { UserId = 9007199254740993, Tags = new List<string> { "a" } });
        // A null dictionary is written as null, not left out.
        Assert.Equal("{\"user_id\":9007199254740993,\"Tags\":[\"a\"],\"Extra\":null}", json);
        var back = JsonMapper.ToObject<Dto>(json);
        Assert.Equal(9007199254740993, back.UserId);
        Assert.Equal("a", back.Tags[0]);
        Assert.Null(JsonMapper.ToObject<Dto>("null"));
        Assert.ThrowsAny<Exception>(() => JsonMapper.ToObject<Dto>("{broken"));
    }

    [Fact]
    public void J14_Localization()
    {
        // German has no asset, so the provider falls back to en.
        EngineHost.SystemLanguage = SystemLanguage.German;
        var localization = ScriptableObject.CreateInstance<Localization>();
        localization.LoadLanguage(LocalizationUtil.SystemLocalizationCode);
        Assert.Equal(LocalizationCode.en, localization.Code);
        Assert.Contains("Warning: Can't load language: de\nFalling back to default.", Logs);
        Assert.Equal("Welcome to the hotel!", localization.Get("ui.hotel.welcome"));
        Assert.Equal("2 guests are waiting", localization.Get("ui.hotel.guests", 2));
        // A missing key comes back in brackets and is recorded once in MissingTranslations.
        Assert.Equal("[ui.nothing]", localization.Get("ui.nothing"));
        Assert.Equal(new[] { "ui.nothing" }, localization.MissingTranslations);

        var go = new GameObject("label");
        // The object stays inactive until both keys are set, so neither component sees an empty
        // key when it enables.
        go.SetActive(false);
        var args = go.AddComponent<LocalizationArgsUITextComponent>();
        args.Key = "ui.hotel.guests";
        args.arguments = new object[] { 4 };
        go.AddComponent<LocalizationUITextComponent>().Key = "ui.hotel.welcome";
        go.SetActive(true);
        // Both components write the same Text, and the plain one added last wins.
        Assert.Equal("Welcome to the hotel!", go.GetComponent<Text>().text);
        args.enabled = false;
        // Enabling the component again makes it write its formatted text over the other's.
        args.enabled = true;
        Assert.Equal("4 guests are waiting", go.GetComponent<Text>().text);
    }

    [Fact]
    public void LocalizationFormatErrorShowsTheRawText()
    {
        var localization = ScriptableObject.CreateInstance<Localization>();
        localization.LoadLanguage(LocalizationCode.en);
        // Formatting "{0}" with no arguments fails, so the raw text is returned and the error is
        // logged.
        Assert.Equal("{0} guests are waiting", localization.Get("ui.hotel.guests", new object[0]));
        Assert.Contains(Logs, l => l.StartsWith("Error: ") && l.Contains("Arguments passed: 0"));
    }

    class Pool : ObjectPool
    {
    }

    class Resetable : MonoBehaviour, IResetable
    {
        public int Resets;

        public void Reset()
        {
            Resets++;
        }
    }

    static Pool MakePool(int capacity, bool growth)
    {
        var prefab = EngineHost.Prefab("Item", go => new GameObject("Part", typeof(Resetable)).transform.SetParent(go.transform));
        var host = new GameObject("pool");
        // The host stays inactive until the private capacity and growth fields are set, so the
        // pool reads them when it wakes.
        host.SetActive(false);
        var pool = host.AddComponent<Pool>();
        pool.Prefab = prefab;
        Set(pool, "initialCapacity", capacity);
        Set(pool, "allowGrowth", growth);
        host.SetActive(true);
        return pool;
    }

    [Fact]
    public void J15_ObjectPool()
    {
        var pool = MakePool(2, false);
        Assert.Equal(2, pool.AllocatedCount);
        var a = pool.Get();
        var b = pool.Get();
        Assert.NotSame(a, b);
        Assert.True(a.activeSelf);
        // With capacity 2 and no growth, a third Get gives null.
        Assert.Null(pool.Get());
        // The item is reset down its own hierarchy, not up through the tray that holds it.
        var part = a.GetComponentInChildren<Resetable>();
        var tray = new GameObject("tray").AddComponent<Resetable>();
        a.transform.SetParent(tray.transform);
        pool.Return(a);
        Assert.Equal((1, 0), (part.Resets, tray.Resets));
        Assert.False(a.activeSelf);
        // A returned item is the next one handed out.
        Assert.Same(a, pool.Get());
        pool.Return(new GameObject("stranger"));
        Assert.Contains("Warning: Returning unpooled object to pool: stranger (UnityEngine.GameObject)", Logs);
    }

    [Fact]
    public void PoolGrowsAndWarnsOnARepeatedReturn()
    {
        var pool = MakePool(1, true);
        var a = pool.Get();
        pool.Get();
        // With growth allowed, a second Get on a pool of one raises its capacity to 2.
        Assert.Equal(2, pool.Capacity);
        Assert.Equal(2, pool.AllocatedCount);
        pool.Return(a);
        pool.Return(a);
        Assert.Contains(Logs, l => l.StartsWith("Warning: Returning already returned object to pool"));
    }

    [Fact]
    public void J16_GCSettingsOverlay()
    {
        var go = new GameObject("gc");
        go.AddComponent<LibGCInitialize>().OutputMemoryUsage = true;
        var output = Output(EngineHost.Frame);
        Assert.Contains("[GUI] Free Space Divisor: 3", output);
        Assert.Contains("[GUI] Overhead: \t0%", output);
    }

    [Fact]
    public void J17_WeakReference()
    {
        var target = "guest";
        // Conversion works both ways: from a string and back to one.
        Garrera.Core.Memory.WeakReference<string> weak = target;
        string back = weak;
        Assert.Same(target, back);
        Assert.Same(target, weak.Target);
        Assert.True(weak.IsAlive);
    }

    [Fact]
    public void J18_BezierPaths()
    {
        var path = new BezierPath();
        Assert.Equal(1, path.SegmentCount);
        // The default path runs straight from (-10,0,0) to (10,0,0), so its midpoint is the origin
        // and its length is 20.
        Assert.Equal(new Vector3(0, 0, 0), path.PointOnPath(0.5f));
        Assert.Equal(new Vector3(10, 0, 0), path.PointOnPath(1f));
        Assert.Equal(20f, path.ApproximateLength, 3);
        // Within a segment t is linear in distance: a quarter of the length is t = 0.25.
        Assert.Equal(path.PointOnPath(0.25f), path.WeightedPointOnPathByDistance(5f));
        Assert.Equal(new Vector3(0, 0, 0), path.WeightedPointOnPath(0.5f));
        Assert.Equal(3f, path.TangentOnPath(0f).x, 3);

        var asset = ScriptableObject.CreateInstance<BezierPathAsset>();
        var component = new GameObject("path").AddComponent<BezierPathComponent>();
        component.Path = asset;
        component.transform.localPosition = new Vector3(0, 1, 0);
        // The component's local offset of (0,1,0) moves the start from (-10,0,0) to (-10,1,0).
        Assert.Equal(new Vector3(-10, 1, 0), Bezier.PointOnPath(component.Path, 0f, component.transform));
        component.Path = path;
        // Path reads back null after a plain BezierPath is assigned; only an asset is kept.
        Assert.Null(component.Path);
    }

    [Fact]
    public void ClosedBezierPathWrapsToItsStart()
    {
        var path = new BezierPath { IsClosed = true };
        Assert.Equal(2, path.SegmentCount);
        // Closing adds a segment back to the start, which doubles the length to 40.
        Assert.Equal(40f, path.ApproximateLength, 3);
        Assert.Equal(new Vector3(-10, 0, 0), path.PointOnPath(1f));
        Assert.Equal(new Vector3(-10, 0, 0), path.WeightedPointOnPathByDistance(40f));
        // Three quarters along is halfway down the closing segment, heading back to the start.
        Assert.True(path.TangentOnPath(0.75f).x < 0);
    }

    [Fact]
    public void J19_Cipher()
    {
        var cipher = ScriptableObject.CreateInstance<Cipher>();
        // Before Initialize, EncryptString returns its input unchanged.
        Assert.Equal("plain", cipher.EncryptString("plain"));
        cipher.Initialize(new byte[16], "secret");
        var encrypted = cipher.EncryptString("Hotel Ñandú");
        Assert.NotEqual("Hotel Ñandú", encrypted);
        // The non-ASCII text must survive the round trip.
        Assert.Equal("Hotel Ñandú", cipher.DecryptString(encrypted));
    }
}
