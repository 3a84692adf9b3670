/*
 * Runs the water shop: packs of 10, 50 and 100 bottles paid from "Cash", and an unlimited option
 * that adds a very large bottle count and sets "UnlimitedBottles". Start takes the shop object
 * from RoomPanelManager; FixedUpdate, while that shop is visible and the tutorial flag is off,
 * writes the prices and enables each pack only when cash covers it and unlimited water is not
 * owned. The 10-bottle purchase also moves the tutorial on from stage 7 and closes the shop and
 * pot panels.
 */
using UnityEngine;
    public class WaterPanelManager : MonoBehaviour
    {
        public UIButton BottlesButton10;
        public UIButton BottlesButton50;
        public UIButton BottlesButton100;
        public UIButton BottlesButtonUnlimitedIAP;
        public UIButton BottlesButton2UnlimitedIAP;

        public UILabel BottlesText10;
        public UILabel BottlesText50;
        public UILabel BottlesText100;
        [SerializeField] private UILabel unlimWaterBtnText;
        [SerializeField] private UILabel unlimWaterBtn2Text;

        public int BottlePricefor10 = 80;
        public int BottlePricefor50 = 300;
        public int BottlePricefor100 = 500;
        public int BottlePriceforUnlimited = 10000;

        [SerializeField] private RoomPanelManager roomPanelManager;
        private UnityEngine.Sprite ButtonSprite;
        GameObject Shop;
        [SerializeField] GameObject potPanelsGO;
        [SerializeField] ScreenMessageCtrl screenMessageCtrl;

        private void Start()
        {
            // The shop object comes from RoomPanelManager, so roomPanelManager must be assigned
            // before Start runs.
            Shop = roomPanelManager.Shop;
        }



        void FixedUpdate()
        {
            if (Shop.activeInHierarchy && !Globals.isTutorial)
            {
                BottlesText10.text = "$" + BottlePricefor10.ToString();
                BottlesText50.text = "$" + BottlePricefor50.ToString();
                BottlesText100.text = "$" + BottlePricefor100.ToString();

                // With unlimited water owned, every bottle button is turned off and its labels
                // changed; the cash checks below can then only disable, since their enabling
                // branches need "UnlimitedBottles" to be 0.
                if (PlayerPrefs.GetInt("UnlimitedBottles") == 1)
                {
                    // At tutorial stage 7 the 10-bottle button is left on, and with cash of 80 or
                    // more the checks below keep it on.
                    if (Globals.TutorialStage != 7)
                        BottlesButton10.isEnabled = false;
                    else
                        BottlesButton10.isEnabled = true;

                    BottlesButton50.isEnabled = false;
                    BottlesButton100.isEnabled = false;
                    BottlesButtonUnlimitedIAP.isEnabled = false;
                    BottlesButton2UnlimitedIAP.isEnabled = false;
                    unlimWaterBtnText.text = "Already Purchased";
                    unlimWaterBtn2Text.text = "Already Purchased";
                }

                // Each pack turns on only when cash is at least its price and unlimited water is
                // not owned. For example, cash 350 enables the 10 and 50 packs and disables the
                // 100 pack.
                if (PlayerPrefs.GetInt("Cash") < BottlePricefor10)
                {
                    BottlesButton10.isEnabled = false;
                }
                else if (PlayerPrefs.GetInt("Cash") >= BottlePricefor10)
                {
                    if (PlayerPrefs.GetInt("UnlimitedBottles") == 0)
                        BottlesButton10.isEnabled = true;

                }



                if (PlayerPrefs.GetInt("Cash") < BottlePricefor50)
                {
                    BottlesButton50.isEnabled = false;
                }
                else if (PlayerPrefs.GetInt("Cash") >= BottlePricefor50)
                {
                    if (PlayerPrefs.GetInt("UnlimitedBottles") == 0)
                        BottlesButton50.isEnabled = true;

                }

                if (PlayerPrefs.GetInt("Cash") < BottlePricefor100)
                {
                    BottlesButton100.isEnabled = false;
                }
                else if (PlayerPrefs.GetInt("Cash") >= BottlePricefor100)
                {
                    if (PlayerPrefs.GetInt("UnlimitedBottles") == 0)
                        BottlesButton100.isEnabled = true;

                }
            }
        }

        public void PurchaseBottles10()
        {
            PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - BottlePricefor10);
            PlayerPrefs.SetInt("Bottles", PlayerPrefs.GetInt("Bottles") + 10);

            // At tutorial stage 7 the purchase moves the tutorial on, flags the guide and hides
            // the shop and pot panels instead of showing the price message.
            if (Globals.TutorialStage == 7)
            {
                Globals.TutorialStage++;
                TutorialManager.guideStageChange = true;
                NGUITools.SetActive(Shop, false);
                potPanelsGO.SetActive(false);
            }
            else
                screenMessageCtrl.CreateShopBtnMessage(BottlesText10.text, BottlesText10.transform.parent, Color.white, BottlesText10.depth + 1);
        }

        public void PurchaseBottles50()
        {
            PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - BottlePricefor50);
            PlayerPrefs.SetInt("Bottles", PlayerPrefs.GetInt("Bottles") + 50);
            screenMessageCtrl.CreateShopBtnMessage(BottlesText50.text, BottlesText50.transform.parent, Color.white, BottlesText50.depth + 1);
        }

        public void PurchaseBottles100()
        {
            PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - BottlePricefor100);
            PlayerPrefs.SetInt("Bottles", PlayerPrefs.GetInt("Bottles") + 100);
            screenMessageCtrl.CreateShopBtnMessage(BottlesText100.text, BottlesText100.transform.parent, Color.white, BottlesText100.depth + 1);
        }

        /// <summary>
        /// Adds 100,000,000 bottles and sets "UnlimitedBottles" to 1, which makes FixedUpdate lock
        /// all the bottle buttons; no price message is shown.
        /// </summary>
        public void PurchaseBottlesUnlimited()
        {
            PlayerPrefs.SetInt("Cash", PlayerPrefs.GetInt("Cash") - BottlePriceforUnlimited);
            PlayerPrefs.SetInt("Bottles", PlayerPrefs.GetInt("Bottles") + 100000000);
            PlayerPrefs.SetInt("UnlimitedBottles", 1);
        }

    }
