using System.Collections.Generic;
using UnityEngine;
using Newtonsoft.Json;
using Zenject;

//
// Description:
//
// The Production class loads a scene from a script file and is used to run the scene. Only one scene may be running at any
// time. The Production's class scene scene completion event signals when the scene has concluded.
//

public class Production
{
    /// <summary>
    /// The empty delegate lets the event be raised without a null check when nothing is subscribed.
    /// </summary>
    public event System.Action<bool> OnSceneCompleted = delegate {};

    private StageManager m_StageManager;
    private GarreraSdkController m_KsdkController;
    private List<CutScene> m_Scenes = new List<CutScene>();
    private CutScene m_CurrentCutScene;
    Dictionary<string, string> m_CastNames = new Dictionary<string, string> ();

    [Inject]
    void Construct( StageManager stageManager, GarreraSdkController ksdkController )
    {
        m_StageManager = stageManager;
        // Unsubscribing before subscribing keeps a repeated Construct call from attaching
        // SkipScene twice, which would end the scene twice per click.
        m_StageManager.SkipButtonClicked -= SkipScene;
        m_StageManager.SkipButtonClicked += SkipScene;
        m_KsdkController = ksdkController;
    }

    // The scene scripting data structure. The scene data are stored in a tree heirarchy with this class at the root. Note
    // that a few as an assist in deserializing the scene data which is serialized in JSON format. JSON.NET requires
    // default (no argument) data constructors so that it can deserialize data by parsing it back into the class.

    private class SceneSerializationProxy : ScriptSerializationProxy<ScriptElementSerializationProxy>
    {
        public SceneSerializationProxy()
        {
        }
    }

    void LoadCastFile ( string cast )
    {
        TextAsset textAsset = ( TextAsset ) Resources.Load ( cast );
        // Each load replaces the whole cast map with the file's contents.
        m_CastNames = JsonConvert.DeserializeObject<Dictionary<string, string>> (textAsset.text);
    }

    // Load a scene. Scenes are created from the deserialization of a scene stored in JSON format. The script contains
    // the dialogue that the actors say.

    public void Load(string script, string cast)
    {
        LoadCastFile (cast);
        // Load the text data from the scene file. The scene file is stored in the JSON scene format.
        // See: http://www.json.org/

        TextAsset textAsset = (TextAsset)Resources.Load(script);

        // The scene is stored in the JSON seriailzed format. Use the JSON.NET library (see www.newtonsoft.com/json),
        // from WP8 binory contribution pack rev. 2 to parse and extract a deep heriarchy of objects.

        List<SceneSerializationProxy> proxies = JsonConvert.DeserializeObject
            <List<SceneSerializationProxy>>(textAsset.text);

        // Create cut scenes from the proxy objects.

        m_Scenes.Clear();

        foreach (var proxy in proxies)
        {
            List<ScriptElement> scriptElements = new List<ScriptElement>();

            // The default dialog index is zero. The first spoken line gets a value of one. That is, they are indexed
            // from one to N.

            int dialogIndex = 0;

            // Loop over the sequence of script elements that comprise the cut scene.

            foreach (ScriptElementSerializationProxy element in proxy.sequence)
            {
                // Process each cut scene element differently depending or what type it is.

                if (element.type == "dialog")
                {
                    Dialogue dialogue = new Dialogue(element.actor, element.lines, dialogIndex);
                    scriptElements.Add(dialogue);

                    // The dialogue index runs on across all dialogue elements of one scene. For
                    // example, a first element with 3 lines is built with index 0 and the next
                    // with index 3.
                    dialogIndex += element.lines.Count;
                }
                else if (element.type == "movement")
                {
                    MovementState state = new MovementState(element.moves);
                    scriptElements.Add(state);
                }
                else if (element.type == "fx")
                {
                    FXState state = new FXState(element.fxname);
                    scriptElements.Add(state);
                }
                else
                {
                    // An unknown element type is logged and dropped. The scene is still built from
                    // the remaining elements.
                    Debug.LogError("Unknown cut scene state type " + element.type);
                }
            }

            // Create the cut scene.

            m_Scenes.Add(new CutScene(proxy.id, scriptElements));
        }
    }

    /// Find and run the scene with the specified scene ID. Returns false on failure.

    public bool RunScene( int id )
    {
        m_KsdkController.LogBreadcrumb( string.Format( "Running Scene #{0}", id ) ) ;

        // The stage receives the cast names and id before the scene search, so it does this even
        // when no scene matches.
        m_StageManager.Set ( m_CastNames, id );

        foreach (CutScene scene in m_Scenes)
        {
            if ( scene.Id == id )
            {
                scene.Present(m_StageManager);
                // Removing the handler first keeps a scene that is run more than once from calling
                // CompleteScene twice when it finishes.
                scene.Completed -= CompleteScene;
                scene.Completed += CompleteScene;
                m_CurrentCutScene = scene;
                return true;
            }
        }

        // When no scene matches, the current scene stays as it was.
        return false;
    }

    void CompleteScene()
    {
        EndScene ( false );
    }

    void SkipScene() 
    {
        EndScene ( true );
    }

    public void EndScene( bool skipped ) 
    {
        // Detaching here stops a later Completed from this scene from ending the scene again after
        // it has been skipped. With no scene running there is nothing to detach.
        if ( m_CurrentCutScene != null )
            m_CurrentCutScene.Completed -= CompleteScene;
        m_CurrentCutScene = null;
        m_StageManager.Clear( ()=>
        {
            // The completion event fires only after the stage has finished clearing. It passes
            // true when the skip button ended the scene.
            OnSceneCompleted ( skipped );
        } );
    }
}
