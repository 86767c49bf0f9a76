/*
 * Tests cut scenes driven through the scene's Production. Stage starts the game, waits out the
 * opening fade, resolves Production from the SceneContext container and appends every
 * OnSceneCompleted argument to m_Completed. Each test then runs a scene by number and uses taps,
 * the skip button or EndScene before asserting on revealed text, actor dimming, layout, tracked
 * line numbers and sent events.
 */
using System.Collections.Generic;
using System.Linq;
using Grand.Tracker;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Zenject;

public class StageTests : EngineTest
{
    /// <summary>The game's tracker, with the line numbers it was given.</summary>
    class Recorder : IGameTracker
    {
        /// <summary>
        /// Kept in call order with repeats, so the test can check how often each line was tracked
        /// as well as which lines.
        /// </summary>
        public readonly List<int> Lines = new List<int>();

        public void TrackNarrative(NarrativeTrackerType type, int chapter, int sceneId, int lineNo)
        {
            Lines.Add(lineNo);
            // Also forwards to a real GameTracker, so the normal tracking still runs and its sent
            // events can be asserted.
            new GameTracker().TrackNarrative(type, chapter, sceneId, lineNo);
        }
    }

    Production m_Production;
    /// <summary>
    /// One entry per OnSceneCompleted call: false after a scene that played to its end, true after
    /// a skip or EndScene(true).
    /// </summary>
    readonly List<bool> m_Completed = new List<bool>();

    /// <summary>The example's game, after the stage's opening fade.</summary>
    void Stage()
    {
        StartGame();
        EngineHost.Advance(2f);
        // Resolved from the running scene's own container, so the test drives the same Production
        // the stage uses.
        m_Production = Object.FindObjectOfType<SceneContext>().Container.Resolve<Production>();
        m_Production.OnSceneCompleted += m_Completed.Add;
    }

    static string Visible(string name)
    {
        var text = GameObject.Find(name).GetComponent<TMP_Text>();
        // Only the revealed prefix counts: maxVisibleCharacters is clamped to the text length, so
        // a limit of 4 on "Good evening" gives "Good", and any limit past the end gives the whole
        // text.
        return text.text.Substring(0, System.Math.Min(text.maxVisibleCharacters, text.text.Length));
    }

    static bool Dark(string actor)
    {
        // An actor counts as dimmed when its Figure's red channel is below 1; a full-white figure
        // is lit.
        return GameObject.Find(actor + "(Clone)").transform.Find("Figure").GetComponent<Image>().color.r < 1;
    }

    static void Tap()
    {
        Assert.True(EngineHost.Click("TapAnywhere"));
        // One frame lets the dialogue react before the caller asserts.
        EngineHost.Frame();
    }

    [Fact]
    public void J01_CutScene()
    {
        Stage();
        var recorder = new Recorder();
        // A separate container binds the Recorder and the shared TextManager and injects them into
        // the StageManager, so its tracking goes through the Recorder.
        var container = new DiContainer();
        container.Bind<IGameTracker>().FromInstance(recorder);
        container.Bind<TextManager>().FromInstance(TextManager.Instance);
        container.Inject(Object.FindObjectOfType<StageManager>());
        Assert.True(m_Production.RunScene(2));
        EngineHost.Advance(3f);
        Assert.Equal("Mr. Pemberton", Visible("NameText"));
        Assert.Equal("Good evening. I have a reservation.", Visible("DialogueText"));
        Assert.False(Dark("Guest"));
        Assert.True(Dark("Concierge"));
        Assert.Equal(new Vector2(300, 250), ((RectTransform)GameObject.Find("NameBar").transform).anchoredPosition);
        Assert.Equal(new Vector3(100, -200, 0), GameObject.Find("Guest(Clone)").transform.localPosition);

        // Two taps move on to the guest's next line.
        Tap();
        Tap();
        Assert.Equal("And I am very, very hungry.", Visible("DialogueText"));
        Tap();
        Tap();
        Assert.Equal("Concierge Ana", Visible("NameText"));
        Assert.True(Dark("Guest"));
        Tap();
        // The lines are numbered across the scene: the concierge's first line is its third.
        Assert.Equal(new[] { 1, 2, 2, 3, 3 }, recorder.Lines);
        Assert.Empty(m_Completed);
        // After the last line the scene needs 1.5 seconds to end; it reports false because it was
        // not skipped, and the guest's figure is removed.
        EngineHost.Advance(1.5f);
        Assert.Equal(new[] { false }, m_Completed);
        Assert.Null(GameObject.Find("Guest(Clone)"));
        // Only the start and end of the third sent message are checked; the fields between them
        // are left open.
        Assert.Contains("track event [37087,0,", Sent()[2]);
        Assert.EndsWith(",1,\"TapOnDialogueAdvance\",0,2]", Sent()[2]);
    }

    [Fact]
    public void SkipEndsTheScene()
    {
        Stage();
        m_Production.RunScene(1);
        EngineHost.Advance(1f);
        Assert.True(EngineHost.Click("SkipButton"));
        EngineHost.Advance(1.5f);
        Assert.Equal(new[] { true }, m_Completed);
        // Skipping removes the text panel and the actor figures along with the scene.
        Assert.Null(GameObject.Find("TextPanel"));
        Assert.Null(GameObject.Find("Chef(Clone)"));
        // Ending with no scene running still clears the stage and tells the listeners.
        m_Production.EndScene(true);
        EngineHost.Advance(1.5f);
        Assert.Equal(new[] { true, true }, m_Completed);
    }

    [Fact]
    public void UnknownElementsAreDroppedAndUnknownScenesRefused()
    {
        Stage();
        // Its one speaker, the Ghost, has no figure to load: the line is shown without one.
        m_Production.Load("CutScenes/unknown", "CutScenes/unknown-cast");
        // Loading drops the unknown "song" state with a logged error instead of failing the whole
        // load.
        Assert.Contains("Error: Unknown cut scene state type song", Logs);
        // Scene 1 is absent from this file, so running it is refused with false.
        Assert.False(m_Production.RunScene(1));
        Assert.True(m_Production.RunScene(7));
        EngineHost.Advance(1f);
        Assert.Equal("Welcome to our little hotel kitchen!", Visible("DialogueText"));
    }
}
