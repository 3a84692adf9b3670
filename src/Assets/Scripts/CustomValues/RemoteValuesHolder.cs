/*
 * Holds a set of shared values as static properties that other code reads: unlock prices, stash
 * harvest amounts, selling prices, reputation figures, smell values and three link strings. On
 * Start the component keeps its object alive across scene loads, copies each default field into
 * the matching static property, and subscribes to Unity's RemoteSettings.Updated event. When that
 * event fires, HandleRemoteUpdate first chooses region-specific links through
 * ChooseSuitableRefLink, then overwrites each number from its remote key. Each remote read passes
 * the current value as the fallback, so a key that is missing leaves its value unchanged. Until
 * Start has run, every static property still holds 0 or null.
 */
using UnityEngine;

/// <summary>
/// The static properties belong to the class rather than to an instance, so any instance whose
/// Start runs overwrites them. Unity serializes the public instance fields, so a value set in the
/// Inspector takes precedence over the initializer written here.
/// </summary>
public class RemoteValuesHolder : MonoBehaviour
{

    /// <summary>
    /// These private, unserialized strings do not appear in the Inspector and can only be changed
    /// in code. They seed refLink_1 to refLink_3 in Start and remain in effect when no region is
    /// reported or no matching remote key exists.
    /// </summary>
    private string defaultRefLinkDefault_1 = "http://partner-one.example/?ref=0000"; //default
    private string defaultRefLinkDefault_2 = "http://partner-two.example/refer?refid=0000"; //default
    private string defaultRefLinkDefault_3 = "http://partner-three.example/?aff=0000"; //default
    /// <summary>
    /// The five pot tiers use the ladder 200, 500, 1300, 2600, 4400. The Vent, Cond, ElShield, Lamp
    /// and Pomp rows below repeat the same ladder for indices 0 to 4 unless the Inspector changes
    /// them.
    /// </summary>
    public int defaultUnlockPlasticPotPrice = 200; //default
    public int defaultUnlockCeramicPotPrice = 500; //default
    public int defaultUnlockSmartPotPrice = 1300; //default
    public int defaultUnlockAirPotPrice = 2600; //default
    public int defaultUnlockUltraPotPrice = 4400; //default

    /// <summary>
    /// Index 0 maps to unlockVentPrice_0 and so on up to 4. The matching remote keys drop the
    /// underscore, so the key is "UnlockVentPrice0" rather than "UnlockVentPrice_0".
    /// </summary>
    public int defaultUnlockVentPrice_0 = 200; //default
    public int defaultUnlockVentPrice_1 = 500; //default
    public int defaultUnlockVentPrice_2 = 1300; //default
    public int defaultUnlockVentPrice_3 = 2600; //default
    public int defaultUnlockVentPrice_4 = 4400; //default

    public int defaultUnlockCondPrice_0 = 200; //default
    public int defaultUnlockCondPrice_1 = 500; //default
    public int defaultUnlockCondPrice_2 = 1300; //default
    public int defaultUnlockCondPrice_3 = 2600; //default
    public int defaultUnlockCondPrice_4 = 4400; //default

    public int defaultUnlockElShieldPrice_0 = 200; //default
    public int defaultUnlockElShieldPrice_1 = 500; //default
    public int defaultUnlockElShieldPrice_2 = 1300; //default
    public int defaultUnlockElShieldPrice_3 = 2600; //default
    public int defaultUnlockElShieldPrice_4 = 4400; //default

    public int defaultUnlockLampPrice_0 = 200; //default
    public int defaultUnlockLampPrice_1 = 500; //default
    public int defaultUnlockLampPrice_2 = 1300; //default
    public int defaultUnlockLampPrice_3 = 2600; //default
    public int defaultUnlockLampPrice_4 = 4400; //default

    public int defaultUnlockPompPrice_0 = 200; //default
    public int defaultUnlockPompPrice_1 = 500; //default
    public int defaultUnlockPompPrice_2 = 1300; //default
    public int defaultUnlockPompPrice_3 = 2600; //default
    public int defaultUnlockPompPrice_4 = 4400; //default


    /// <summary>
    /// All five stash harvest defaults are 7. They only differ if the Inspector or remote settings
    /// change them.
    /// </summary>
    public int defaultWeedStashHarvestAmount_SD = 7; //default
    public int defaultWeedStashHarvestAmount_LS = 7; //default
    public int defaultWeedStashHarvestAmount_BG = 7; //default
    public int defaultWeedStashHarvestAmount_Sen = 7; //default
    public int defaultWeedStashHarvestAmount_PH = 7; //default


    /// <summary>
    /// The selling defaults rise by 1 per entry, from 10 to 14. The last three fields omit "Weed"
    /// from their names but still feed weedSellingPrice_BG, weedSellingPrice_Sen and
    /// weedSellingPrice_PH in Start.
    /// </summary>
    public int defaultWeedSellingPrice_SD = 10; //default
    public int defaultWeedSellingPrice_LS = 11; //default
    public int defaultSellingPrice_BG = 12; //default
    public int defaultSellingPrice_Sen = 13; //default
    public int defaultSellingPrice_PH = 14; //default

    /// <summary>
    /// The reputation fields are private and not serialized, so they can only be changed here or
    /// through remote keys. The remote key for each field is its property name, which is the field
    /// name without the "default_" prefix.
    /// </summary>
    private int default_p_start_reputation = 10; //default
    private int default_c_start_reputation = 10; //default
    private int default_p_max_reputation = 300; //default
    private int default_c_max_reputation = 500; //default
    /// <summary>
    /// Negative defaults such as -2 and -1 are copied as-is. Neither Start nor the remote update
    /// checks sign or range on any of these values.
    /// </summary>
    private int default_p_customer_leave_price = -2; //default
    /// <summary>
    /// This field has no initializer, so the C# default of 0 applies. The same holds for
    /// p_customer_leave_weed, p_customer_high_price and c_customer_high_price.
    /// </summary>
    private int default_p_customer_leave_door; //default
    private int default_p_customer_leave_user = -1;
    private int default_p_customer_leave_weed; //default
    private int default_p_customer_high_price;
    /// <summary>
    /// The p_ low price default is 2, while the c_ low price default below is 1. The two sets are
    /// otherwise parallel in their price and leave entries.
    /// </summary>
    private int default_p_customer_standart_price = 1;
    private int default_p_customer_low_price = 2;
    private int default_c_customer_leave_price = -2; //default
    private int default_c_customer_leave_user = -1;
    private int default_c_customer_high_price;
    private int default_c_customer_standart_price = 1;
    private int default_c_customer_low_price = 1;
    /// <summary>
    /// This is the only p_ value without a c_ counterpart. Its default of 200 is copied unchanged
    /// in Start.
    /// </summary>
    private int default_p_next_customer_access = 200;

    /// <summary>
    /// The smell defaults run from 1 to 5 in the same order as the other five-entry groups. Their
    /// remote keys match the property names exactly, including the upper-case "SEN".
    /// </summary>
    public int defaultSmell_SD = 1;
    public int defaultSmell_LS = 2;
    public int defaultSmell_BG = 3;
    public int defaultSmell_SEN = 4;
    public int defaultSmell_PH = 5;

    /// <summary>
    /// The common fertilizer smell defaults are 1, 1, 2, 2, 2. The fertilizer smell row below uses
    /// 1, 2, 2, 3, 3.
    /// </summary>
    public int defaultSmellCommonFert_SD = 1;
    public int defaultSmellCommonFert_LS = 1;
    public int defaultSmellCommonFert_BG = 2;
    public int defaultSmellCommonFert_SEN = 2;
    public int defaultSmellCommonFert_PH = 2;

    public int defaultSmellFert_SD = 1;
    public int defaultSmellFert_LS = 2;
    public int defaultSmellFert_BG = 2;
    public int defaultSmellFert_SEN = 3;
    public int defaultSmellFert_PH = 3;

    /// <summary>
    /// Each static property has a public getter and a private setter, so only this class writes it.
    /// Before Start runs, every int reads 0 and every string reads null.
    /// </summary>
    public static string refLink_1 { get; private set; }
    public static string refLink_2 { get; private set; }
    public static string refLink_3 { get; private set; }
    public static int unlockPlasticPotPrice { get; private set; }
    public static int unlockCeramicPotPrice { get; private set; }
    public static int unlockSmartPotPrice { get; private set; }
    public static int unlockAirPotPrice { get; private set; }
    public static int unlockUltraPotPrice { get; private set; }

    public static int unlockVentPrice_0 { get; private set; }
    public static int unlockVentPrice_1 { get; private set; }
    public static int unlockVentPrice_2 { get; private set; }
    public static int unlockVentPrice_3 { get; private set; }
    public static int unlockVentPrice_4 { get; private set; }

    public static int unlockCondPrice_0 { get; private set; }
    public static int unlockCondPrice_1 { get; private set; }
    public static int unlockCondPrice_2 { get; private set; }
    public static int unlockCondPrice_3 { get; private set; }
    public static int unlockCondPrice_4 { get; private set; }

    public static int unlockElShieldPrice_0 { get; private set; }
    public static int unlockElShieldPrice_1 { get; private set; }
    public static int unlockElShieldPrice_2 { get; private set; }
    public static int unlockElShieldPrice_3 { get; private set; }
    public static int unlockElShieldPrice_4 { get; private set; }

    public static int unlockLampPrice_0 { get; private set; }
    public static int unlockLampPrice_1 { get; private set; }
    public static int unlockLampPrice_2 { get; private set; }
    public static int unlockLampPrice_3 { get; private set; }
    public static int unlockLampPrice_4 { get; private set; }

    public static int unlockPompPrice_0 { get; private set; }
    public static int unlockPompPrice_1 { get; private set; }
    public static int unlockPompPrice_2 { get; private set; }
    public static int unlockPompPrice_3 { get; private set; }
    public static int unlockPompPrice_4 { get; private set; }

    public static int weedStashHarvestAmount_SD { get; private set; }
    public static int weedStashHarvestAmount_LS { get; private set; }
    public static int weedStashHarvestAmount_BG { get; private set; }
    public static int weedStashHarvestAmount_Sen { get; private set; }
    public static int weedStashHarvestAmount_PH { get; private set; }

    public static int weedSellingPrice_SD { get; private set; }
    public static int weedSellingPrice_LS { get; private set; }
    public static int weedSellingPrice_BG { get; private set; }
    public static int weedSellingPrice_Sen { get; private set; }
    public static int weedSellingPrice_PH { get; private set; }

    public static int p_start_reputation { get; private set; }
    public static int c_start_reputation { get; private set; }
    public static int p_max_reputation { get; private set; }
    public static int c_max_reputation { get; private set; }
    public static int p_customer_leave_price { get; private set; }
    public static int p_customer_leave_door { get; private set; }
    public static int p_customer_leave_user { get; private set; }
    public static int p_customer_leave_weed { get; private set; }
    public static int p_customer_high_price { get; private set; }
    public static int p_customer_standart_price { get; private set; }
    public static int p_customer_low_price { get; private set; }
    public static int c_customer_leave_price { get; private set; }
    public static int c_customer_leave_user { get; private set; }
    public static int c_customer_high_price { get; private set; }
    public static int c_customer_standart_price { get; private set; }
    public static int c_customer_low_price { get; private set; }
    public static int p_next_customer_access { get; private set; }

    public static int smell_SD { get; private set; }
    public static int smell_LS { get; private set; }
    public static int smell_BG { get; private set; }
    public static int smell_SEN { get; private set; }
    public static int smell_PH { get; private set; }

    public static int smellCommonFert_SD { get; private set; }
    public static int smellCommonFert_LS { get; private set; }
    public static int smellCommonFert_BG { get; private set; }
    public static int smellCommonFert_SEN { get; private set; }
    public static int smellCommonFert_PH { get; private set; }

    public static int smellFert_SD { get; private set; }
    public static int smellFert_LS { get; private set; }
    public static int smellFert_BG { get; private set; }
    public static int smellFert_SEN { get; private set; }
    public static int smellFert_PH { get; private set; }

    // Use this for initialization
    void Start()
    {
        // Unity applies DontDestroyOnLoad only to a root GameObject. The call keeps this object,
        // and with it the event handler's target, alive when a new scene replaces the current one.
        DontDestroyOnLoad(this.gameObject);

        // The defaults are copied before the subscription at the end of Start. As a result, the
        // first remote update falls back to these defaults rather than to 0 or null.
        refLink_1 = defaultRefLinkDefault_1;
        refLink_2 = defaultRefLinkDefault_2;
        refLink_3 = defaultRefLinkDefault_3;

        // The pot prices are copied in the same order as their fields. For example,
        // unlockSmartPotPrice becomes 1300 unless the Inspector changed
        // defaultUnlockSmartPotPrice.
        unlockPlasticPotPrice = defaultUnlockPlasticPotPrice;
        unlockCeramicPotPrice = defaultUnlockCeramicPotPrice;
        unlockSmartPotPrice = defaultUnlockSmartPotPrice;
        unlockAirPotPrice = defaultUnlockAirPotPrice;
        unlockUltraPotPrice = defaultUnlockUltraPotPrice;

        unlockVentPrice_0 = defaultUnlockVentPrice_0;
        unlockVentPrice_1 = defaultUnlockVentPrice_1;
        unlockVentPrice_2 = defaultUnlockVentPrice_2;
        unlockVentPrice_3 = defaultUnlockVentPrice_3;
        unlockVentPrice_4 = defaultUnlockVentPrice_4;

        unlockCondPrice_0 = defaultUnlockCondPrice_0;
        unlockCondPrice_1 = defaultUnlockCondPrice_1;
        unlockCondPrice_2 = defaultUnlockCondPrice_2;
        unlockCondPrice_3 = defaultUnlockCondPrice_3;
        unlockCondPrice_4 = defaultUnlockCondPrice_4;

        unlockElShieldPrice_0 = defaultUnlockElShieldPrice_0;
        unlockElShieldPrice_1 = defaultUnlockElShieldPrice_1;
        unlockElShieldPrice_2 = defaultUnlockElShieldPrice_2;
        unlockElShieldPrice_3 = defaultUnlockElShieldPrice_3;
        unlockElShieldPrice_4 = defaultUnlockElShieldPrice_4;

        unlockLampPrice_0 = defaultUnlockLampPrice_0;
        unlockLampPrice_1 = defaultUnlockLampPrice_1;
        unlockLampPrice_2 = defaultUnlockLampPrice_2;
        unlockLampPrice_3 = defaultUnlockLampPrice_3;
        unlockLampPrice_4 = defaultUnlockLampPrice_4;

        unlockPompPrice_0 = defaultUnlockPompPrice_0;
        unlockPompPrice_1 = defaultUnlockPompPrice_1;
        unlockPompPrice_2 = defaultUnlockPompPrice_2;
        unlockPompPrice_3 = defaultUnlockPompPrice_3;
        unlockPompPrice_4 = defaultUnlockPompPrice_4;

        // Each harvest amount becomes 7 here unless a field was edited in the Inspector.
        weedStashHarvestAmount_SD = defaultWeedStashHarvestAmount_SD;
        weedStashHarvestAmount_LS = defaultWeedStashHarvestAmount_LS;
        weedStashHarvestAmount_BG = defaultWeedStashHarvestAmount_BG;
        weedStashHarvestAmount_Sen = defaultWeedStashHarvestAmount_Sen;
        weedStashHarvestAmount_PH = defaultWeedStashHarvestAmount_PH;

        weedSellingPrice_SD = defaultWeedSellingPrice_SD;
        weedSellingPrice_LS = defaultWeedSellingPrice_LS;
        // This line and the next two read the fields named defaultSellingPrice_*. For example,
        // weedSellingPrice_BG starts at 12.
        weedSellingPrice_BG = defaultSellingPrice_BG;
        weedSellingPrice_Sen = defaultSellingPrice_Sen;
        weedSellingPrice_PH = defaultSellingPrice_PH;

        // After this block, p_start_reputation and c_start_reputation are 10, the maxima are 300
        // and 500, and the four unset fields are 0.
        p_start_reputation = default_p_start_reputation;
        c_start_reputation = default_c_start_reputation;
        p_max_reputation = default_p_max_reputation;
        c_max_reputation = default_c_max_reputation;
        p_customer_leave_price = default_p_customer_leave_price;
        p_customer_leave_door = default_p_customer_leave_door;
        p_customer_leave_user = default_p_customer_leave_user;
        p_customer_leave_weed = default_p_customer_leave_weed;
        p_customer_high_price = default_p_customer_high_price;
        p_customer_standart_price = default_p_customer_standart_price;
        p_customer_low_price = default_p_customer_low_price;
        c_customer_leave_price = default_c_customer_leave_price;
        c_customer_leave_user = default_c_customer_leave_user;
        c_customer_high_price = default_c_customer_high_price;
        c_customer_standart_price = default_c_customer_standart_price;
        c_customer_low_price = default_c_customer_low_price;
        p_next_customer_access = default_p_next_customer_access;

        // The three smell groups are copied one for one. For example, smell_PH becomes 5,
        // smellCommonFert_PH becomes 2 and smellFert_PH becomes 3.
        smell_SD = defaultSmell_SD;
        smell_LS = defaultSmell_LS;
        smell_BG = defaultSmell_BG;
        smell_SEN = defaultSmell_SEN;
        smell_PH = defaultSmell_PH;

        smellCommonFert_SD = defaultSmellCommonFert_SD;
        smellCommonFert_LS = defaultSmellCommonFert_LS;
        smellCommonFert_BG = defaultSmellCommonFert_BG;
        smellCommonFert_SEN = defaultSmellCommonFert_SEN;
        smellCommonFert_PH = defaultSmellCommonFert_PH;

        smellFert_SD = defaultSmellFert_SD;
        smellFert_LS = defaultSmellFert_LS;
        smellFert_BG = defaultSmellFert_BG;
        smellFert_SEN = defaultSmellFert_SEN;
        smellFert_PH = defaultSmellFert_PH;

        // The handler is attached last, so it only ever sees fully initialized values. Every Start
        // that runs adds one more handler to the static event.
        RemoteSettings.Updated += new RemoteSettings.UpdatedEventHandler(HandleRemoteUpdate);
    }

    /// <summary>
    /// Replaces the three link strings with the remote values for the device region. Each remote
    /// read uses the link's current value as the fallback.
    /// </summary>
    void ChooseSuitableRefLink()
    {
        // The switch compares this string ordinally and case-sensitively. A region reported as
        // "us" would therefore fall through to the default keys rather than the "US" case.
        string countryCode = PreciseLocale.GetRegion();
        // A null region skips the whole switch, so no remote link key is read. The links keep
        // whatever value they held, which is the private defaults on the first update.
        if (countryCode != null)
        {
            switch (countryCode)
            {
                // For region "US", refLink_1 becomes the remote "RefLinkUS_1" if that key exists;
                // otherwise it keeps its current value. The same applies to links 2 and 3.
                case "US":
                    refLink_1 = RemoteSettings.GetString("RefLinkUS_1", refLink_1);
                    refLink_2 = RemoteSettings.GetString("RefLinkUS_2", refLink_2);
                    refLink_3 = RemoteSettings.GetString("RefLinkUS_3", refLink_3);
                    break;
                // Region "GB" reads keys spelled with "UK", such as "RefLinkUK_1". The key name
                // therefore does not match the region string.
                case "GB":
                    refLink_1 = RemoteSettings.GetString("RefLinkUK_1", refLink_1);
                    refLink_2 = RemoteSettings.GetString("RefLinkUK_2", refLink_2);
                    refLink_3 = RemoteSettings.GetString("RefLinkUK_3", refLink_3);
                    break;
                case "DE":
                    refLink_1 = RemoteSettings.GetString("RefLinkDE_1", refLink_1);
                    refLink_2 = RemoteSettings.GetString("RefLinkDE_2", refLink_2);
                    refLink_3 = RemoteSettings.GetString("RefLinkDE_3", refLink_3);
                    break;
                case "ES":
                    refLink_1 = RemoteSettings.GetString("RefLinkES_1", refLink_1);
                    refLink_2 = RemoteSettings.GetString("RefLinkES_2", refLink_2);
                    refLink_3 = RemoteSettings.GetString("RefLinkES_3", refLink_3);
                    break;
                case "RU":
                    refLink_1 = RemoteSettings.GetString("RefLinkRU_1", refLink_1);
                    refLink_2 = RemoteSettings.GetString("RefLinkRU_2", refLink_2);
                    refLink_3 = RemoteSettings.GetString("RefLinkRU_3", refLink_3);
                    break;
                case "BR":
                    refLink_1 = RemoteSettings.GetString("RefLinkBR_1", refLink_1);
                    refLink_2 = RemoteSettings.GetString("RefLinkBR_2", refLink_2);
                    refLink_3 = RemoteSettings.GetString("RefLinkBR_3", refLink_3);
                    break;
                case "PL":
                    refLink_1 = RemoteSettings.GetString("RefLinkPL_1", refLink_1);
                    refLink_2 = RemoteSettings.GetString("RefLinkPL_2", refLink_2);
                    refLink_3 = RemoteSettings.GetString("RefLinkPL_3", refLink_3);
                    break;                
                // Any other non-null region, such as "FR", reads "RefLinkDefault_1" to
                // "RefLinkDefault_3". If those keys are missing, the current links stay in place.
                default:
                    refLink_1 = RemoteSettings.GetString("RefLinkDefault_1", refLink_1);
                    refLink_2 = RemoteSettings.GetString("RefLinkDefault_2", refLink_2);
                    refLink_3 = RemoteSettings.GetString("RefLinkDefault_3", refLink_3);
                    break;
            }
        }

    }

    /// <summary>
    /// Runs on each RemoteSettings.Updated event. It refreshes the links, then reads every numeric
    /// value by key, using the current value as the fallback. Suppose a fetch contains only
    /// "UnlockLampPrice2" = 1000: lamp tier 2 becomes 1000 and every other value stays as it was.
    /// Values never revert to the defaults once replaced.
    /// </summary>
    void HandleRemoteUpdate()
    {
        // The links are updated first. No numeric read below depends on them, so the order only
        // affects when the links change within this call.
        ChooseSuitableRefLink();
        // Pot keys use the property name with a capital first letter. A misspelled key does not
        // raise an error; GetInt returns the fallback and the price stays unchanged.
        unlockPlasticPotPrice = RemoteSettings.GetInt("UnlockPlasticPotPrice", unlockPlasticPotPrice);
        unlockCeramicPotPrice = RemoteSettings.GetInt("UnlockCeramicPotPrice", unlockCeramicPotPrice);
        unlockSmartPotPrice = RemoteSettings.GetInt("UnlockSmartPotPrice", unlockSmartPotPrice);
        unlockAirPotPrice = RemoteSettings.GetInt("UnlockAirPotPrice", unlockAirPotPrice);
        unlockUltraPotPrice = RemoteSettings.GetInt("UnlockUltraPotPrice", unlockUltraPotPrice);

        // Unlike the property names, these keys have no underscore before the digit. Renaming
        // either the key or the property without the other breaks the match without any error.
        unlockVentPrice_0 = RemoteSettings.GetInt("UnlockVentPrice0", unlockVentPrice_0);
        unlockVentPrice_1 = RemoteSettings.GetInt("UnlockVentPrice1", unlockVentPrice_1);
        unlockVentPrice_2 = RemoteSettings.GetInt("UnlockVentPrice2", unlockVentPrice_2);
        unlockVentPrice_3 = RemoteSettings.GetInt("UnlockVentPrice3", unlockVentPrice_3);
        unlockVentPrice_4 = RemoteSettings.GetInt("UnlockVentPrice4", unlockVentPrice_4);

        // Cond, ElShield, Lamp and Pomp keys follow the same pattern as the vent keys: the prefix,
        // then "Price", then a digit from 0 to 4.
        unlockCondPrice_0 = RemoteSettings.GetInt("UnlockCondPrice0", unlockCondPrice_0);
        unlockCondPrice_1 = RemoteSettings.GetInt("UnlockCondPrice1", unlockCondPrice_1);
        unlockCondPrice_2 = RemoteSettings.GetInt("UnlockCondPrice2", unlockCondPrice_2);
        unlockCondPrice_3 = RemoteSettings.GetInt("UnlockCondPrice3", unlockCondPrice_3);
        unlockCondPrice_4 = RemoteSettings.GetInt("UnlockCondPrice4", unlockCondPrice_4);

        unlockElShieldPrice_0 = RemoteSettings.GetInt("UnlockElShieldPrice0", unlockElShieldPrice_0);
        unlockElShieldPrice_1 = RemoteSettings.GetInt("UnlockElShieldPrice1", unlockElShieldPrice_1);
        unlockElShieldPrice_2 = RemoteSettings.GetInt("UnlockElShieldPrice2", unlockElShieldPrice_2);
        unlockElShieldPrice_3 = RemoteSettings.GetInt("UnlockElShieldPrice3", unlockElShieldPrice_3);
        unlockElShieldPrice_4 = RemoteSettings.GetInt("UnlockElShieldPrice4", unlockElShieldPrice_4);

        unlockLampPrice_0 = RemoteSettings.GetInt("UnlockLampPrice0", unlockLampPrice_0);
        unlockLampPrice_1 = RemoteSettings.GetInt("UnlockLampPrice1", unlockLampPrice_1);
        unlockLampPrice_2 = RemoteSettings.GetInt("UnlockLampPrice2", unlockLampPrice_2);
        unlockLampPrice_3 = RemoteSettings.GetInt("UnlockLampPrice3", unlockLampPrice_3);
        unlockLampPrice_4 = RemoteSettings.GetInt("UnlockLampPrice4", unlockLampPrice_4);

        unlockPompPrice_0 = RemoteSettings.GetInt("UnlockPompPrice0", unlockPompPrice_0);
        unlockPompPrice_1 = RemoteSettings.GetInt("UnlockPompPrice1", unlockPompPrice_1);
        unlockPompPrice_2 = RemoteSettings.GetInt("UnlockPompPrice2", unlockPompPrice_2);
        unlockPompPrice_3 = RemoteSettings.GetInt("UnlockPompPrice3", unlockPompPrice_3);
        unlockPompPrice_4 = RemoteSettings.GetInt("UnlockPompPrice4", unlockPompPrice_4);

        // These keys keep the underscore and the mixed-case suffix, such as "_Sen". A key using a
        // different case would not match.
        weedStashHarvestAmount_SD = RemoteSettings.GetInt("WeedStashHarvestAmount_SD", weedStashHarvestAmount_SD);
        weedStashHarvestAmount_LS = RemoteSettings.GetInt("WeedStashHarvestAmount_LS", weedStashHarvestAmount_LS);
        weedStashHarvestAmount_BG = RemoteSettings.GetInt("WeedStashHarvestAmount_BG", weedStashHarvestAmount_BG);
        weedStashHarvestAmount_Sen = RemoteSettings.GetInt("WeedStashHarvestAmount_Sen", weedStashHarvestAmount_Sen);
        weedStashHarvestAmount_PH = RemoteSettings.GetInt("WeedStashHarvestAmount_PH", weedStashHarvestAmount_PH);

        // Remote selling prices are stored exactly as received, with no check that higher tiers
        // stay more expensive.
        weedSellingPrice_SD = RemoteSettings.GetInt("WeedSellingPrice_SD", weedSellingPrice_SD);
        weedSellingPrice_LS = RemoteSettings.GetInt("WeedSellingPrice_LS", weedSellingPrice_LS);
        weedSellingPrice_BG = RemoteSettings.GetInt("WeedSellingPrice_BG", weedSellingPrice_BG);
        weedSellingPrice_Sen = RemoteSettings.GetInt("WeedSellingPrice_Sen", weedSellingPrice_Sen);
        weedSellingPrice_PH = RemoteSettings.GetInt("WeedSellingPrice_PH", weedSellingPrice_PH);

        // The reputation keys are exactly the lower-case property names. A remote value of 0 for a
        // maximum would be stored as-is.
        p_start_reputation = RemoteSettings.GetInt("p_start_reputation", p_start_reputation);
        c_start_reputation = RemoteSettings.GetInt("c_start_reputation", c_start_reputation);
        p_max_reputation = RemoteSettings.GetInt("p_max_reputation", p_max_reputation);
        c_max_reputation = RemoteSettings.GetInt("c_max_reputation", c_max_reputation);
        // A remote value replaces the negative default directly. For example, a key value of -5
        // makes p_customer_leave_price -5.
        p_customer_leave_price = RemoteSettings.GetInt("p_customer_leave_price", p_customer_leave_price);
        p_customer_leave_door = RemoteSettings.GetInt("p_customer_leave_door", p_customer_leave_door);
        p_customer_leave_user = RemoteSettings.GetInt("p_customer_leave_user", p_customer_leave_user);
        p_customer_leave_weed = RemoteSettings.GetInt("p_customer_leave_weed", p_customer_leave_weed);
        p_customer_high_price = RemoteSettings.GetInt("p_customer_high_price", p_customer_high_price);
        p_customer_standart_price = RemoteSettings.GetInt("p_customer_standart_price", p_customer_standart_price);
        p_customer_low_price = RemoteSettings.GetInt("p_customer_low_price", p_customer_low_price);
        c_customer_leave_price = RemoteSettings.GetInt("c_customer_leave_price", c_customer_leave_price);
        c_customer_leave_user = RemoteSettings.GetInt("c_customer_leave_user", c_customer_leave_user);
        c_customer_high_price = RemoteSettings.GetInt("c_customer_high_price", c_customer_high_price);
        c_customer_standart_price = RemoteSettings.GetInt("c_customer_standart_price", c_customer_standart_price);
        c_customer_low_price = RemoteSettings.GetInt("c_customer_low_price", c_customer_low_price);
        p_next_customer_access = RemoteSettings.GetInt("p_next_customer_access", p_next_customer_access);

        // The smell keys use upper-case "SEN", matching the property names.
        smell_SD = RemoteSettings.GetInt("smell_SD", smell_SD);
        smell_LS = RemoteSettings.GetInt("smell_LS", smell_LS);
        smell_BG = RemoteSettings.GetInt("smell_BG", smell_BG);
        smell_SEN = RemoteSettings.GetInt("smell_SEN", smell_SEN);
        smell_PH = RemoteSettings.GetInt("smell_PH", smell_PH);

        smellCommonFert_SD = RemoteSettings.GetInt("smellCommonFert_SD", smellCommonFert_SD);
        smellCommonFert_LS = RemoteSettings.GetInt("smellCommonFert_LS", smellCommonFert_LS);
        smellCommonFert_BG = RemoteSettings.GetInt("smellCommonFert_BG", smellCommonFert_BG);
        smellCommonFert_SEN = RemoteSettings.GetInt("smellCommonFert_SEN", smellCommonFert_SEN);
        smellCommonFert_PH = RemoteSettings.GetInt("smellCommonFert_PH", smellCommonFert_PH);

        // This is the last group read. The method raises no event of its own, so other code sees
        // the new values on its next read of these properties.
        smellFert_SD = RemoteSettings.GetInt("smellFert_SD", smellFert_SD);
        smellFert_LS = RemoteSettings.GetInt("smellFert_LS", smellFert_LS);
        smellFert_BG = RemoteSettings.GetInt("smellFert_BG", smellFert_BG);
        smellFert_SEN = RemoteSettings.GetInt("smellFert_SEN", smellFert_SEN);
        smellFert_PH = RemoteSettings.GetInt("smellFert_PH", smellFert_PH);

    }

}
