/*
 * Runs the room shop for a record deck, three records and a TV. Start copies the prices into
 * index-aligned lists; while the shop scroll panel is visible, FixedUpdate refreshes at most once
 * per 0.2 s of fixed time, writing price labels and enabling or disabling each buy button from
 * "Cash" and the ownership keys in PlayerPrefs. The Buy methods, wired to the buttons, set an
 * ownership key, subtract the price from "Cash" and show a message at the price label. The next
 * refresh then locks the bought item's button.
 */
using System.Collections.Generic;
using UnityEngine;
   public class RoomPanelManager : MonoBehaviour
    {
        public UIButton RecordPlayerBuyButton;
        public UIButton Record1BuyButton;
        public UIButton Record2BuyButton;
        public UIButton Record3BuyButton;
        public UIButton TVBtn;

        public UILabel RecordPlayerText;
        public UILabel Record1Text;
        public UILabel Record2Text;
        public UILabel Record3Text;

        public UILabel RecordDecksPriceText;
        public UILabel Record1PriceText;
        public UILabel Record2PriceText;
        public UILabel Record3PriceText;
        public UILabel TVPriceText;

        public int RecordDecksPrice = 1000;
        public int Record1Price = 500;
        public int Record2Price = 500;
        public int Record3Price = 500;
        public int TVPrice = 3000;
        public int ShowMeDecks;

        /// <summary>
        /// Fixed-time moment after which the next shop refresh may run; each refresh pushes it
        /// delayTime seconds ahead.
        /// </summary>
        private float nextCountTime = 0f;
        private float delayTime = 0.2f;
        private List<UIButton> DollarBtnList;
        private List<UILabel> PriceTextList;
        private List<int> PriceList;

        public UserData user;

        [SerializeField] private RepairManager RepairManager;
        public GameObject Shop;
        [SerializeField] GameObject shopScrollPanel;
        [SerializeField] private ScreenMessageCtrl screenMessageCtrl;
        public GameObject tvSet_GO;
        public GameObject recordDeck_GO;

        private void Start()
        {
            // Mirrors a TV already owned in UserData into the "TvUnlocked" key that FixedUpdate
            // checks, so the TV button stays locked.
            if (user != null && user.TV >= 1)
                PlayerPrefs.SetInt("TvUnlocked", 1);

            // Index 0 is the deck button and indexes 1 to 3 are the records; the cash loop in
            // FixedUpdate relies on this order.
            DollarBtnList = new List<UIButton>() { RecordPlayerBuyButton, Record1BuyButton, Record2BuyButton, Record3BuyButton };
            PriceTextList = new List<UILabel>() { RecordDecksPriceText, Record1PriceText, Record2PriceText, Record3PriceText, TVPriceText };
            // Prices are copied here at Start, so the labels show these copies while the Buy
            // methods read the int fields directly.
            PriceList = new List<int>() { RecordDecksPrice, Record1Price, Record2Price, Record3Price, TVPrice };
        }

        private void FixedUpdate()
        {
            if (shopScrollPanel.activeInHierarchy)
            {
                if (Time.fixedTime > nextCountTime)
                {
                    for (int i = 0; i < PriceTextList.Count; i++)
                    {
                        if (PriceTextList[i] != null)
                        {
                            // PriceTextList and PriceList share indexes, so entry i of each names
                            // the same item.
                            PriceTextList[i].text = "$" + PriceList[i];
                        }
                    }
                        ShowMeDecks = PlayerPrefs.GetInt("Decks");

                        var record1 = PlayerPrefs.GetInt("Record1");
                        var record2 = PlayerPrefs.GetInt("Record2");
                        var record3 = PlayerPrefs.GetInt("Record3");

                        var cash = PlayerPrefs.GetInt("Cash");

                        // Below 500 all three record buttons go off; at 500 or more only unowned
                        // records are switched on, and only once the deck is owned ("Decks" is 1).
                        // For example, cash 600, Decks 1 and Record2 0 enables Record2.
                        if (cash < 500)
                        {
                            for (int i = 1; i <= 3; i++)
                                DollarBtnList[i].isEnabled = false;
                        }
                        else if (cash >= 500)
                        {
                            if (ShowMeDecks == 1)
                            {
                                if (record1 == 0)
                                    Record1BuyButton.isEnabled = true;

                                if (record2 == 0)
                                    Record2BuyButton.isEnabled = true;

                                if (record3 == 0)
                                    Record3BuyButton.isEnabled = true;
                            }
                        }

                        // These run after the cash checks, so an owned record always ends disabled
                        // with the purchased label, whatever the cash.
                        if (record1 == 1)
                        {
                            Record1BuyButton.isEnabled = false;
                            Record1Text.text = TextsHolder.unlimitedWaterPurchasedBtn;
                        }
                        if (record2 == 1)
                        {
                            Record2BuyButton.isEnabled = false;
                            Record2Text.text = TextsHolder.unlimitedWaterPurchasedBtn;
                        }
                        if (record3 == 1)
                        {
                            Record3BuyButton.isEnabled = false;
                            Record3Text.text = TextsHolder.unlimitedWaterPurchasedBtn;
                        }

                        // The deck button is enabled only while the deck is unowned; the check
                        // below locks it again once "Decks" is 1.
                        if (cash < RecordDecksPrice)
                        {
                            RecordPlayerBuyButton.isEnabled = false;
                        }
                        else if (cash >= RecordDecksPrice)
                        {
                            if (ShowMeDecks == 0)
                                RecordPlayerBuyButton.isEnabled = true;
                        }

                        if (ShowMeDecks == 1)
                        {
                            RecordPlayerBuyButton.isEnabled = false;
                            RecordPlayerText.text = TextsHolder.unlimitedWaterPurchasedBtn;
                        }

                        if (cash < TVPrice)
                        {
                            TVBtn.isEnabled = false;
                        }
                        else if (cash >= TVPrice)
                        {
                            TVBtn.isEnabled = true;
                            // Only the presence of "TvUnlocked" is tested, not its value, so any
                            // stored value keeps the TV button off.
                            if (PlayerPrefs.HasKey("TvUnlocked"))
                                TVBtn.isEnabled = false;
                        }
                    // Schedules the next refresh; the price labels and buttons keep their last
                    // state between refreshes.
                    nextCountTime = Time.fixedTime + delayTime;
                }
            }
        }

        /// <summary>
        /// Buys the deck and shows its object in the room; the 1 in "Decks" is what unlocks the
        /// record buttons in FixedUpdate.
        /// </summary>
        public void BuyRecordDecks()
        {
            PlayerPrefs.SetInt("Decks", 1);
            PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - RecordDecksPrice);
            recordDeck_GO.SetActive(true);

            screenMessageCtrl.CreateShopBtnMessage(RecordDecksPriceText.text, RecordDecksPriceText.transform.parent, Color.white, RecordDecksPriceText.depth + 1);
        }

        public void BuyRecord1()
        {
            PlayerPrefs.SetInt("Record1", 1);
            PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - Record1Price);
            screenMessageCtrl.CreateShopBtnMessage(Record1PriceText.text, Record1PriceText.transform.parent, Color.white, Record1PriceText.depth + 1);
        }

        public void BuyRecord2()
        {
            PlayerPrefs.SetInt("Record2", 1);
            PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - Record2Price);
            screenMessageCtrl.CreateShopBtnMessage(Record2PriceText.text, Record2PriceText.transform.parent, Color.white, Record2PriceText.depth + 1);
        }

        public void BuyRecord3()
        {
            PlayerPrefs.SetInt("Record3", 1);
            PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - Record3Price);
            screenMessageCtrl.CreateShopBtnMessage(Record3PriceText.text, Record3PriceText.transform.parent, Color.white, Record3PriceText.depth + 1);
        }

        /// <summary>
        /// Sets "TvUnlocked" so the next refresh disables the TV button, and shows the TV object in
        /// the room.
        /// </summary>
        public void BuyTV()
        {
            screenMessageCtrl.CreateShopBtnMessage(TVPriceText.text, TVPriceText.transform.parent, Color.white, TVPriceText.depth + 1);
            PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - TVPrice);
            PlayerPrefs.SetInt("TvUnlocked", 1);
            tvSet_GO.SetActive(true);
        }

    }
