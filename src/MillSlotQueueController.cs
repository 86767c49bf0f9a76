using UnityEngine;

/// <summary>
/// The village's slot queue: it is told its mill when the village view is built, plays the
/// village busy or idle, and shows the ready icon while a product waits.
/// </summary>
public class MillSlotQueueController : SlotQueueController
{
    private Animator m_VillageAnimator;
    private ResourceIconsManager m_Icons;

    public void SetVillageAnimator(Animator animator)
    {
        m_VillageAnimator = animator;
    }

    /// <summary>
    /// The slots are named after the slot category and the room, such as "village1".
    /// </summary>
    public void InitializeWithPageControllers(MillStaticData.Category category, string slotCategory, int roomLocalId, ResourceIconsManager icons)
    {
        m_Category = category;
        m_InstanceId = roomLocalId;
        m_TypeId = slotCategory + roomLocalId;
        m_Icons = icons;
    }

    protected override void Update()
    {
        base.Update();
        m_VillageAnimator.Play(GetBusySlotCount() > 0 ? "Busy" : "Idle");
        m_Icons.SetReady(GetReadySlotCount() > 0);
    }
}
