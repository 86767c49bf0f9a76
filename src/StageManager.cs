/*
 * Runs a dialogue cut scene on a stage. Actors are loaded by name from Resources on first use,
 * placed at numbered stage spots and slid there with DOTween, and the current speaker is lit while
 * the previous one is darkened. Each line is revealed by a typewriter in Update; a tap either
 * finishes the typing at once or, once typing is done, raises TypeWriterComplete so listeners can
 * move on. Set must run before ShowDialogue, because the name lookup reads the dictionary it
 * stores. Clear fades out, destroys all loaded actors and resets shared state, then fades back in.
 */
using Grand.Tracker;
using System;
using System.Collections.Generic;
using TransformExtensions;
using UnityEngine;
using UnityEngine.UI;
using Zenject;
using DG.Tweening;
using TMPro;

public class StageManager : MonoBehaviour
{
    /// <summary>
    /// Stage spots by index. PositionActor treats 1 to 6 as on stage and reads 0 and 7 as the two
    /// offstage wings, so the list needs at least eight entries.
    /// </summary>
    [SerializeField]
    private List<Transform> m_Positions = null;

    [SerializeField]
    private float m_SlidingSpeed = 0.0f;

    [SerializeField]
    private Ease m_Easing = Ease.Linear;

    [SerializeField]
    private GameObject textPanel = null;

    [SerializeField]
    private TMP_Text dialogueText = null;

    [SerializeField]
    private GameObject tapAnywhere = null;

    [SerializeField]
    private FadeToBlackFX fadeFX = null;

    [SerializeField]
    private TMP_Text m_NameText = null;

    [SerializeField]
    private RectTransform m_NameBar = null;

    [SerializeField]
    private RectTransform m_NameBarLeftPosition = null;

    [SerializeField]
    private RectTransform m_NameBarRightPosition = null;

    [SerializeField]
    private Button m_SkipButton = null;

    [Inject]
    TextManager m_TextManager = null;

    private const string LOG_CHANNEL = "Theatre";
    /// <summary>
    /// Both events start as empty delegates, so they can be invoked without a null check; Clear
    /// resets TypeWriterComplete, which drops every subscriber.
    /// </summary>
    public event Action SkipButtonClicked = () => { };
    public event Action TypeWriterComplete = () => { };

    private Dictionary<string, string> m_CastNames = null;
    private Dictionary<string, StageActorController> m_Actors = new Dictionary<string, StageActorController>();
    /// <summary>
    /// The last spot each actor was sent to; a freshly loaded actor is stored at 0, which counts as
    /// offstage.
    /// </summary>
    private Dictionary<StageActorController, int> m_StagePositions = new Dictionary<StageActorController, int>();
    private int m_SceneId;
    private int m_LineNo;
    private bool m_TypewriterOn = false;
    /// <summary>
    /// At 0.016 seconds per character, a 124-character line takes about two seconds to type out.
    /// </summary>
    float secondsPerChar = 0.016f;
    float typingElapsed = 0;
    StageActorController m_CurrentSpeaker = null;

    private IGameTracker m_GameTracker;

    [Inject]
    void Construct(IGameTracker gameTracker)
    {
        m_GameTracker = gameTracker;
    }

    void Start()
    {
        // Clear runs here so the stage starts empty, with its panels hidden behind a fade out and
        // back.
        Clear();
        UberDebug.LogChannel(LOG_CHANNEL, "Stage is online");
    }

    public void Set(Dictionary<string, string> castNames, int sceneId)
    {
        m_CastNames = castNames;
        m_SceneId = sceneId;
        tapAnywhere.SetActive(true);
        m_CurrentSpeaker = null;
    }

    public void FadeToBlack(Action completed)
    {
        fadeFX.Fade(completed);
    }

    public void FadeFromBlack(Action completed)
    {
        fadeFX.UnFade(completed);
    }

    private StageActorController GetActor(string name)
    {
        StageActorController actor = null;

        // Cached actors are returned as they are; the first request loads a prefab whose Resources
        // path is the actor key itself.
        if(!m_Actors.TryGetValue(name, out actor))
        {
            var resource = Resources.Load<StageActorController>(name);

            if(resource == null)
            {
                UberDebug.LogChannel(LOG_CHANNEL, "Could not load actor named " + name);
                return null;
            }

            actor = GameObject.Instantiate<StageActorController>(resource);

            if(actor != null)
            {
                m_Actors[name] = actor;
                m_StagePositions[actor] = 0;
                Transform originalTransform = actor.transform;
                actor.transform.SetParent(transform, originalTransform.localPosition, originalTransform.localScale);

                // Only X and Z come from spot 0; the actor keeps its own height.
                SetActorPositionXZ(actor.transform, m_Positions[0].transform.localPosition);

                actor.gameObject.transform.SetLayer(LayerMask.NameToLayer("cut_scene"));

                return actor;
            }
            else
            {
                UberDebug.LogChannel(LOG_CHANNEL, "Failed to instantiate actor named " + name);
            }
        }

        return actor;
    }

    private void SetActorPositionXZ(Transform actor, Vector3 xz)
    {
        var temp = actor.localPosition;
        temp.x = xz.x;
        temp.z = xz.z;
        actor.localPosition = temp;
    }

    public void PositionActor(string actorName, int destinationIndex, Action onComplete = null)
    {
        var actor = GetActor(actorName);

        if(actor == null)
        {
            return;
        }

        var oldPosition = m_StagePositions[actor];

        // An actor outside spots 1 to 6, including a new one at 0, first snaps to the nearer wing
        // and is darkened. For example, a move from 0 to spot 5 jumps to spot 7 and then slides to
        // 5, while a move to spot 2 starts from spot 0.
        if(oldPosition < 1 || oldPosition > 6)
        {
            if(destinationIndex < 4)
            {
                SetActorPositionXZ(actor.transform, m_Positions[0].transform.localPosition);
            }
            else
            {
                SetActorPositionXZ(actor.transform, m_Positions[7].transform.localPosition);
            }

            actor.SetDarkened(true);
        }

        m_StagePositions[actor] = destinationIndex;

        Vector3 destination = m_Positions[destinationIndex].transform.localPosition;
        // The actor's current height is kept, so the slide moves only along X and Z.
        destination.y = actor.transform.localPosition.y;

        // m_SlidingSpeed is used as the tween duration in seconds, so a larger value gives a
        // slower slide.
        actor.transform
            .DOLocalMove(destination, m_SlidingSpeed)
            .SetEase(m_Easing)
            .OnComplete(
                () =>
                {
                    if(onComplete != null)
                    {
                        onComplete();
                    }
                }
            );
    }

    public void ShowDialogue(string actor, string line, int lineNo)
    {
        m_SkipButton.gameObject.SetActive(true);

        var actorController = GetActor(actor);

        // Lighting changes only when the speaker changes; consecutive lines by the same actor
        // leave it lit.
        if(actorController != m_CurrentSpeaker)
        {
            if(m_CurrentSpeaker != null)
            {
                m_CurrentSpeaker.SetDarkened(true);
            }

            // An actor whose figure could not be loaded speaks with no one lit.
            if(actorController != null)
            {
                actorController.SetDarkened(false);
            }

            m_CurrentSpeaker = actorController;
        }

        m_NameBar.gameObject.SetActive(true);
        // Set's dictionary maps the actor key to a text key that TextManager resolves; an actor
        // missing from it throws.
        m_NameText.text = m_TextManager.GetText(m_CastNames[actor]);

        // The name bar sits on the left for stage spots 3 and below, and on the right otherwise.
        // It follows the spot stored when the actor was placed, not where the tween is right now;
        // an actor with no figure counts as not yet placed.
        m_NameBar.anchoredPosition = (actorController == null || m_StagePositions[actorController] <= 3) ? m_NameBarLeftPosition.anchoredPosition : m_NameBarRightPosition.anchoredPosition;

        textPanel.SetActive(true);
        // The visible count and elapsed time are reset so that Update reveals the new line from
        // its first character.
        dialogueText.maxVisibleCharacters = 0;
        dialogueText.text = line;
        typingElapsed = 0;

        UberDebug.LogChannel(LOG_CHANNEL, "Typing text " + line);

        m_TypewriterOn = true;
        m_LineNo = lineNo;
    }

    public void advanceDialogue()
    {
        // While typing, a tap only stops the typewriter, and Update's idle branch shows the whole
        // line on the next frame. The scene id divided by 100 is reported as a grouping, so scene
        // 305 reports 3 and 305.
        if(m_TypewriterOn)
        {
            //skip to the end of the line
			m_GameTracker.TrackNarrative(NarrativeTrackerType.TapOnDialogue, m_SceneId / 100, m_SceneId, m_LineNo);

			m_TypewriterOn = false;
        }
        else
		{
			m_GameTracker.TrackNarrative(NarrativeTrackerType.TapOnDialogueAdvance, m_SceneId / 100, m_SceneId, m_LineNo);

			// A tap after the line is fully shown hands control back to whoever listens for the
			// end of the line.
			TypeWriterComplete();
        }
    }

    void Update()
    {
        if(m_TypewriterOn)
        {
            if(dialogueText.maxVisibleCharacters < dialogueText.text.Length)
            {
                typingElapsed += Time.deltaTime;

                // For example, after 0.05 seconds, floor(0.05 / 0.016) = 3 characters are visible.
                int characterCount = Mathf.FloorToInt(typingElapsed / secondsPerChar);

                dialogueText.maxVisibleCharacters = characterCount;

                // In a long frame the count can jump past the length, so this equality fails; the
                // outer check then fails on the next frame, and the else branch stops typing.
                if(dialogueText.maxVisibleCharacters == dialogueText.text.Length)
                {
                    m_TypewriterOn = false;
                }
            }
            else
            {
                m_TypewriterOn = false;
            }
        }
        else
        {
            // While idle, the whole text is kept visible every frame; this is how a tap shows the
            // rest of a line.
            dialogueText.maxVisibleCharacters = dialogueText.text.Length;
            m_TypewriterOn = false;
        }
    }

    public void SkipClicked()
    {
        SkipButtonClicked();
    }

    public void Clear(Action allClear = null)
    {
        UberDebug.LogChannel(LOG_CHANNEL, "And...cut!");
        m_SkipButton.gameObject.SetActive(false);

        tapAnywhere.SetActive(false);

        // Teardown happens while the screen is black, so destroyed actors are never seen. allClear
        // runs only after the fade back in has finished.
        fadeFX.Fade(() => 
        {
            foreach(var actor in m_Actors.Values)
            {
                Destroy(actor.gameObject);
            }

            m_CastNames = null;
            m_Actors.Clear();
            m_StagePositions.Clear();
            TypeWriterComplete = () => { };

            m_NameBar.gameObject.SetActive(false);
            textPanel.SetActive(false);

            fadeFX.UnFade(() => 
            {
                tapAnywhere.SetActive(false);

                if(allClear != null)
                {
                    allClear();
                }
            });
        });
    }
}
