// The cut-scene stage of the scene, as the scene file holds it, and its commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using Zenject;

public static partial class Program
{
    static StageManager BuildStage(Transform scene, GameInstaller installer)
    {
        foreach (var actor in new[] { "Chef", "Concierge", "Guest" })
            EngineHost.Prefab(actor, go =>
            {
                var figure = Add<Image>(go.transform, "Figure");
                Set(go.AddComponent<StageActorController>(), "m_Figure", figure);
                go.transform.localPosition = new Vector3(0, -200, 0);
            });

        var stage = Add<StageManager>(scene, "Stage");
        var spots = new List<Transform>();
        // Eight spots 200 apart, from x = -700 (i = 0) to x = 700 (i = 7), centred on 0.
        for (int i = 0; i < 8; i++)
        {
            var spot = Child(stage.transform, "Spot" + i).transform;
            spot.localPosition = new Vector3(-700 + 200 * i, 0, 0);
            spots.Add(spot);
        }
        Set(stage, "m_Positions", spots);
        Set(stage, "m_SlidingSpeed", 0.5f);
        Set(stage, "m_Easing", Ease.Linear);
        var panel = Child(stage.transform, "TextPanel", false);
        Set(stage, "textPanel", panel);
        Set(stage, "dialogueText", AddText(panel.transform, "DialogueText"));
        var nameBar = Add<RectTransform>(stage.transform, "NameBar", false);
        Set(stage, "m_NameBar", nameBar);
        Set(stage, "m_NameText", AddText(nameBar.transform, "NameText"));
        var left = Add<RectTransform>(stage.transform, "NameBarLeft");
        // The left and right name bar anchors mirror each other at x = ±300, y = 250.
        left.anchoredPosition = new Vector2(-300, 250);
        var right = Add<RectTransform>(stage.transform, "NameBarRight");
        right.anchoredPosition = new Vector2(300, 250);
        Set(stage, "m_NameBarLeftPosition", left);
        Set(stage, "m_NameBarRightPosition", right);
        Set(stage, "tapAnywhere", AddButton(stage.transform, "TapAnywhere", stage.advanceDialogue, false).gameObject);
        Set(stage, "m_SkipButton", AddButton(stage.transform, "SkipButton", stage.SkipClicked, false));
        var fade = Add<FadeToBlackFX>(stage.transform, "Fade");
        Set(fade, "m_Black", Add<CanvasGroup>(fade.transform, "Black", false));
        Set(fade, "m_Duration", 0.5f);
        Set(stage, "fadeFX", fade);

        // These fields must be filled before the installer binds, because InstallBindings binds
        // these exact instances. The SDK controller is looked up in the scene, so it must already
        // exist or the field stays null.
        Set(installer, "m_StageManager", stage);
        Set(installer, "m_SdkController", UnityEngine.Object.FindObjectOfType<GarreraSdkController>());
        return stage;
    }

    /// <summary>What the story system would do: load the script and cast, and run scenes on demand.</summary>
    static void StartStage(DiContainer container)
    {
        var production = container.Resolve<Production>();
        production.Load("CutScenes/script", "CutScenes/cast");
        production.OnSceneCompleted += skipped => Console.WriteLine("scene completed (skipped: " + skipped + ")");
        // a[1] is parsed with the invariant culture; a missing or non-numeric argument throws.
        // RunScene returning false means there is no scene with that number.
        Commands["scene"] = a => Console.WriteLine(production.RunScene(int.Parse(a[1], CultureInfo.InvariantCulture)) ? "scene " + a[1] + " started" : "no scene " + a[1]);
    }
}
