// Sells the gem packs and the job sets through the store (Unity IAP); a pack is granted when the store reports it paid.
using System;
using UnityEngine;
using UnityEngine.Purchasing;

public class InAppPurchaser : MonoBehaviour, IStoreListener
{
    static InAppPurchaser s_instance;
    public static InAppPurchaser Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = FindObjectOfType(typeof(InAppPurchaser)) as InAppPurchaser;
            }
            return s_instance;
        }
    }

    // Product index order of MainButtonManager.Jewelry_In_Button_Yes: 10, 60, 150, 600 gems, police set, fireman set.
    public string[] productIds = { "gem_10", "gem_60", "gem_150", "gem_600", "set_police", "set_fireman" };
    static readonly int[] productGems = { 10, 60, 150, 600, 150, 150 };
    const int PoliceSet = 4;

    public bool _iapInitComplete;
    IStoreController store;
    GameObject buyButton;

    public void initProductList()
    {
        ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
        for (int i = 0; i < productIds.Length; i++)
        {
            builder.AddProduct(productIds[i], i < PoliceSet ? ProductType.Consumable : ProductType.NonConsumable);
        }
        UnityPurchasing.Initialize(this, builder);
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        store = controller;
        _iapInitComplete = true;
    }

    /// <summary>Asks the store for product index; a paid police set shows the button passed as bought.</summary>
    public void clickBuyBtn(int index, GameObject button = null)
    {
        if (!_iapInitComplete)
        {
            initProductList();
        }
        buyButton = button;
        store.InitiatePurchase(productIds[index]);
    }

    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
    {
        int index = Array.IndexOf(productIds, e.purchasedProduct.definition.id);
        MainMenuManager.Instance.Jewelry += productGems[index];
        if (index >= PoliceSet)
        {
            // A set also gives its job and 20 ad-skip tickets.
            GrantJob(index);
            MainMenuManager.Instance.movie_skip_count += 20;
            MainMenuManager.Instance.movie_skip = true;
        }
        if (index == PoliceSet && buyButton != null)
        {
            // The bought look Jewelry_Button gives an owned police set.
            buyButton.transform.GetChild(3).gameObject.SetActive(true);
            buyButton.transform.GetChild(2).gameObject.SetActive(false);
            buyButton.GetComponent<UIButton>().enabled = false;
        }
        ADHDataManager.instance.SaveLIGDataToLocal();
        return PurchaseProcessingResult.Complete;
    }

    public void OnPurchaseFailed(Product product, PurchaseFailureReason reason)
    {
        Debug.Log("Purchase of " + product.definition.id + " failed: " + reason);
        ServerManager.instance.ShowPopupByLanguage("결제가 완료되지 않았습니다.", "The purchase was not completed.", "購入が完了しませんでした。", "购买未完成。", "購買未完成。");
    }

    /// <summary>The sets the store holds a receipt for are the player's, also when this device has not recorded them.</summary>
    public void ProductPurchaseCheck()
    {
        if (!_iapInitComplete)
        {
            return;
        }
        for (int i = PoliceSet; i < productIds.Length; i++)
        {
            if (store.products.WithID(productIds[i]).hasReceipt)
            {
                GrantJob(i);
            }
        }
    }

    static void GrantJob(int set)
    {
        if (set == PoliceSet)
        {
            MainMenuManager.Instance.police_buy = 1;
        }
        else
        {
            MainMenuManager.Instance.isFireWork = true;
        }
    }
}
