/*
 * Sets up a voxel decoration room when the object wakes. It loads decoration static data,
 * initializes the room controller with the camera and piece references, and registers each
 * DecoVoxelController already in the scene. It then starts the deco touch manager. LeanTouch
 * finger down and up events are forwarded to that manager, which also gets a touch update each
 * frame.
 */
using UnityEngine;
using Newtonsoft.Json;

public class RoomVoxelSandboxManager : MonoBehaviour {
    [SerializeField] private Camera m_RoomCamera;
    [SerializeField] private RoomVoxelController m_RoomController;
    [SerializeField] private RoomVoxelTouchManager m_DecoTouchManager;
    [SerializeField] private RoomPieceRefs m_RoomComponents;

    private void Awake() {
        Initialize();
    }

    public void Initialize() {
        InitializeStaticData();

        m_RoomController.Initialize(m_RoomCamera, m_RoomComponents);

        // Called once before the loop, so it runs ahead of every deco's own Initialize.
        DecoVoxelController.StaticInit();
        // Only active scene objects are returned, so inactive decos are not registered.
        DecoVoxelController[] decoList = GameObject.FindObjectsOfType<DecoVoxelController>();
        foreach (DecoVoxelController deco in decoList) {
            deco.Initialize(deco.data);
            m_RoomController.AddDeco(deco);
        }

        m_DecoTouchManager.Initialize(m_RoomController, null);
        m_DecoTouchManager.StartHandlingTouches();

        InitializeTouchInput();
    }

    private void InitializeTouchInput() {
        Lean.LeanTouch.OnFingerDown += OnFingerDown;
        Lean.LeanTouch.OnFingerUp += OnFingerUp;
    }

    /// <summary>
    /// The LeanTouch events are static, so they are unsubscribed here to stop them calling into a
    /// destroyed manager.
    /// </summary>
    private void OnDestroy() {
        Lean.LeanTouch.OnFingerDown -= OnFingerDown;
        Lean.LeanTouch.OnFingerUp -= OnFingerUp;
    }

    private void OnFingerDown(Lean.LeanFinger finger) {
        m_DecoTouchManager.onFingerDown(finger);
    }

    private void OnFingerUp(Lean.LeanFinger finger) {
        m_DecoTouchManager.onFingerUp(finger);
    }

    private void OnFingerUpdate() {
        // Update can run without a touch manager assigned; in that case the frame is skipped.
        if (null == m_DecoTouchManager) {
            return;
        }

        m_DecoTouchManager.TouchUpdate();
    }

    private void Update() {
        OnFingerUpdate();
    }

    private void InitializeStaticData() {
        DecoStaticData.Load("decorations");
    }

    private void DumpWarnings() {
        Debug.Log(m_RoomCamera.ToString());
        Debug.Log(m_RoomController.ToString());
    }
}
