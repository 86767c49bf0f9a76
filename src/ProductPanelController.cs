/*
 * Lists a station's products as buttons and shows how its slots stand. Initialize keeps the
 * product list, subscribes to the slot queue's events and builds the buttons, and each slot event
 * then rewrites the status line. A button starts its product through the slot queue, which takes
 * the first free slot.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The station's product list: a button for each product the player's level allows, which starts
/// it in the slot queue, and a line telling how the slots stand.
/// </summary>
public class ProductPanelController : MonoBehaviour
{
    [SerializeField]
    private SlotQueueController m_SlotQueue = null;

    [SerializeField]
    private Transform m_List = null;

    [SerializeField]
    private TMP_Text m_SlotsText = null;

    private List<ProductStaticData> m_Products;

    public void Initialize(List<ProductStaticData> products)
    {
        m_Products = products;
        // Removing first keeps a repeated Initialize from subscribing twice, which would refresh
        // twice per event.
        m_SlotQueue.OnEventTriggered -= HandleSlotQueueEvent;
        m_SlotQueue.OnEventTriggered += HandleSlotQueueEvent;
        InitializeProductList();
    }

    private void HandleSlotQueueEvent(SlotQueueController.EventType evt)
    {
        RefreshProductPanel();
    }

    public void InitializeProductList()
    {
        foreach (Transform button in m_List)
        {
            Destroy(button.gameObject);
        }

        foreach (ProductStaticData product in m_Products)
        {
            if (ProgressionModel.Instance.LevelIsUnlocked(product.unlockLevel))
            {
                // Copied to a local so that each button's listener starts its own product.
                int productId = product.id;
                GameObject button = new GameObject("Product" + productId, typeof(Button));
                button.transform.SetParent(m_List, false);
                button.GetComponent<Button>().onClick.AddListener(() => m_SlotQueue.StartProduct(productId));
                GameObject label = new GameObject("Name", typeof(TMP_Text));
                label.transform.SetParent(button.transform, false);
                label.GetComponent<TMP_Text>().text = TextManager.Instance.GetText(product.nameKey);
            }
        }
    }

    public void RefreshProductPanel()
    {
        // With two slots unlocked, one making a product and one done, this reads "1 of 2 slots
        // busy, 1 ready".
        m_SlotsText.text = m_SlotQueue.GetBusySlotCount() + " of " + m_SlotQueue.GetUnlockedSlotCount() + " slots busy, " + m_SlotQueue.GetReadySlotCount() + " ready";
    }
}
