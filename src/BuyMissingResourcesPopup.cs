using System;
using TMPro;
using UnityEngine;

/// <summary>
/// Offers to pay the coins that are missing with gems, at GameConfig's coins_per_premium.
/// </summary>
public class BuyMissingResourcesPopup : MonoBehaviour
{
    [SerializeField]
    private TMP_Text m_MissingText = null;

    [SerializeField]
    private TMP_Text m_CostText = null;

    public event Action<int> OnConfirm = (premiumCost) => { };
    public event Action OnClose = () => { };

    private int m_PremiumCost;

    public void InitializeWithSoftCurrencies(int missingSoftCurrency)
    {
        int coinsPerPremium = GameConfig.Instance.coins_per_premium;
        m_PremiumCost = (missingSoftCurrency + coinsPerPremium - 1) / coinsPerPremium;
        m_MissingText.text = missingSoftCurrency.ToString();
        m_CostText.text = m_PremiumCost.ToString();
    }

    /// <summary>
    /// The confirm button.
    /// </summary>
    public void Confirm()
    {
        OnConfirm(m_PremiumCost);
    }

    /// <summary>
    /// The close button.
    /// </summary>
    public void Close()
    {
        OnClose();
    }
}
