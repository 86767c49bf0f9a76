/*
 * Binds the scene's StageManager, the SDK controller and the TextManager singleton as given
 * instances; the container builds the other three types itself.
 */
using Grand.Tracker;
using UnityEngine;
using Zenject;

/// <summary>
/// The scene's bindings for what [Inject] asks for; the container binds itself.
/// </summary>
public class GameInstaller : MonoInstaller
{
    [SerializeField]
    private StageManager m_StageManager = null;

    [SerializeField]
    private GarreraSdkController m_SdkController = null;

    public override void InstallBindings()
    {
        Container.Bind<StageManager>().FromInstance(m_StageManager);
        Container.Bind<GarreraSdkController>().FromInstance(m_SdkController);
        Container.Bind<TextManager>().FromInstance(TextManager.Instance);
        // AsSingle means one GameTracker is built and shared by every IGameTracker injection.
        Container.Bind<IGameTracker>().To<GameTracker>().AsSingle();
        Container.Bind<Production>().AsSingle();
        Container.Bind<Blackboard>().AsSingle();
    }
}
