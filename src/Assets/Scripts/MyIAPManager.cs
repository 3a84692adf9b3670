/*
 * Registers store products with Unity IAP and caches their localized text and prices once the
 * store is ready. It also grants in-game rewards. Each buy method records the item in
 * ItemPurchased, then starts the purchase. ProcessPurchase reads that field to add Cash or Bottles
 * and show PurchasedPanel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;


public class MyIAPManager : MonoBehaviour, IStoreListener
{
    private IStoreController controller;
    private IExtensionProvider extensions;

    /// <summary>
    /// Index 0 is bought by Cash250, 1 by Cash1000 and 2 by GetUnlimitedBottles; Start needs at
    /// least three entries.
    /// </summary>
    public string[] ProductID;
    public Sprite[] ProductImage;

    public List<string> listProducts;
    public List<string> listDescription;
    public List<string> listPrice;
    public Text testText;

    public GameObject PurchasedPanel;

    /// <summary>
    /// Set before each purchase starts and read by ProcessPurchase to pick the reward; None grants
    /// nothing.
    /// </summary>
    private string ItemPurchased = "None";

    public void Start()
    {

        var myIAP = ConfigurationBuilder.Instance(
            StandardPurchasingModule.Instance());
        //Adding my own IAP Products Id
        for (int i = 0; i < ProductID.Length - 1; i++)
        {
            myIAP.AddProduct(ProductID[i], ProductType.Consumable,
                        new IDs {
                    {ProductID[i], GooglePlay.Name },
                    {ProductID[i], AppleAppStore.Name },
                        });
        }

        myIAP.AddProduct(ProductID[2], ProductType.NonConsumable,
                        new IDs {
                    {ProductID[2], GooglePlay.Name },
                    {ProductID[2], AppleAppStore.Name },
                        });

        
        // Initialization is asynchronous; OnInitialized or OnInitializeFailed is called back on
        // this listener.
        UnityPurchasing.Initialize(this, myIAP);
    }



    public bool IsInitialized()
    {
        return controller != null && extensions != null;
    }


    public void RestorePurchases()
    {
        if (!IsInitialized())
        {
            Debug.Log("RestorePurchases FAIL. Not initialized.");
            return;
        }

        // Restore runs only on iOS and macOS players, through the Apple extension; its boolean
        // result is shown in testText.
        if (Application.platform == RuntimePlatform.IPhonePlayer
            || Application.platform == RuntimePlatform.OSXPlayer)
        {
            Debug.Log("RestorePurchases started ...");
           
            var apple = extensions.GetExtension<IAppleExtensions>();
           
            apple.RestoreTransactions((result) => {
                Debug.Log("RestorePurchases continuing: " + result +
                    ". If no further messages, no purchases available to restore.");
                testText.text = result.ToString();
            });
        }
        else
        {
            Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " +
                Application.platform);
        }
    }


    public void OnInitialized(IStoreController controller,IExtensionProvider extensions)
    {
        this.controller = controller;
        this.extensions = extensions;

        // Appends one title, description and price per ProductID, read from products.all by
        // position, so the three lists stay index-aligned.
        for (int i = 0; i < ProductID.Length; i++)
        {           
            listProducts.Add(controller.products.all[i].metadata.localizedTitle);
            listDescription.Add(controller.products.all[i].metadata.localizedDescription);
            listPrice.Add(controller.products.all[i].metadata.localizedPriceString);
        }


    }
    public void OnInitializeFailed(InitializationFailureReason error)
    {
    }


    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
    {

        // The reward comes from ItemPurchased, not from e. Resetting it to None means a callback
        // with no button press grants nothing. Example: Cash 400 plus Cash250 gives 650.
        if (ItemPurchased == "UnlimitedBottles")
        {
            PlayerPrefs.SetInt("Bottles", PlayerPrefs.GetInt("Bottles") + 100000000);
            PlayerPrefs.SetInt("UnlimitedBottles", 1);

            PurchasedPanel.SetActive(true);
            ItemPurchased = "None";
        }

        if (ItemPurchased == "Cash250")
        {
            PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") + 250);

            PurchasedPanel.SetActive(true);
            ItemPurchased = "None";
        }
        if (ItemPurchased == "Cash1000")
        {
            PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") + 1000);

            PurchasedPanel.SetActive(true);
            ItemPurchased = "None";
        }




        return PurchaseProcessingResult.Complete;
    }

    public void OnPurchaseFailed(Product i, PurchaseFailureReason p)
    {
    }


    /// <summary>
    /// controller is set only in OnInitialized, so call the buy methods only once IsInitialized is
    /// true.
    /// </summary>
    public void Cash250()//250 cash
    {
        ItemPurchased = "Cash250";
        controller.InitiatePurchase(ProductID[0]);
    }


    public void Cash1000() //1000 cash
    {
        ItemPurchased = "Cash1000";
        controller.InitiatePurchase(ProductID[1]);
    }

    public void GetUnlimitedBottles()// unlimited bottles
    {
        ItemPurchased = "UnlimitedBottles";
        controller.InitiatePurchase(ProductID[2]);
    }
}
