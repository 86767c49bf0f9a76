/// <summary>
/// When a [StaticInit] method runs; StaticInitializer runs the groups in this order.
/// </summary>
public enum StaticInitGroup
{
    SCENE_OBJECTS
}
