#pragma warning disable 0618
using UnityEngine;

public partial class TextsHolder : MonoBehaviour
{
    // Лэнг.файл Китайский:
    private void ChangeToChineseLang()
    {
        // Records the active language as a short tag that other code can compare against; nothing
        // later in this method reads it.
        curLanguage = "CHIN";

        // These two messages are only stored in fields here; no label in this method shows them,
        // so they take effect wherever the fields are next read.
        needToUnlockLampText = "你需要先解锁照灯，才能得到这种花盆";
        needToRepairLampText = "你需要先修理照灯，才能得到这种花盆";
        // Three reputation messages, kept as plain fields. Each is a full sentence and has no
        // placeholder for names or numbers.
        reputationText1 = "嘿，兄弟，跟你做生意很开心！我今后会买更多的。";
        reputationText2 = "你是个不靠谱的卖家，我以后不会再从你这里买这么多大麻了。";
        reputationText3 = "听我说，跟你做生意真是太棒了，我尊敬您和您的生意。我的一个朋友一定会对您的产品感兴趣。我会向他介绍您的。";
        // The same police lines are stored again under the policeman fields further down. They are
        // separate fields, so editing one copy leaves the other unchanged.
        copsTextSoldWithoutLicense = "给你个惊喜！您犯法了所以要去监狱。";
        copsTextNeighboursFeelSmell = "你的邻居抱怨味道重，我不得你罚你的款。";
        copsTextGotBribe = "啊！我搞错了！这里一切正常。回头见！";
        copsTextDontGotBribe = "你贿赂我？我不会被收买！我们会带走我们能找到的所有东西。";
        // Holds the same text as personTextPriceIsTooHigh below, but in its own field, so both
        // must be edited to keep them in step.
        customerYourPriceTooHighText = "你的价格太高。 也许你可以给我打折吗？";
        
        // общие кнопки:
        nextBtnText = "下一步";
        // Button captions here are stored as strings only. Unlike the later sections, they do not
        // touch a UILabel directly.
        skipBtnText = "跳过";
        startBtnText = "开始";
        finishBtnText = "结束";
        okBtnText = "好的";
        
        // общие надписи:
        lvl3RequiredText = "需要3级";
        lvl4RequiredText = "需要4级";
        lvl5RequiredText = "需要5级";
        lvl6RequiredText = "需要6级";
        lvl10RequiredText = "需要10级";
        lvl15RequiredText = "需要15级";
        // These four must be assigned before the equipment and pot menus below copy them into
        // their wait labels. If moved after those copies, the labels would show whatever the
        // fields held before.
        orWaitForLvl3Text = "或等到3级";
        orWaitForLvl6Text = "或等到6级";
        orWaitForLvl10Text = "或等到10级";
        orWaitForLvl15Text = "或等到15级";
        // Shown when the newspaper is opened too early; set here as a field only.
        forNewspapLvl3ReqText = "需要达到3级才能查看报纸";
        personTextPriceIsTooHigh = "你的价格太高。 也许你可以给我打折吗？";

        // наборы текстов в списке диалоговых сообщений клиентов:
        alienText1 = "有地球人在家么？";
        alienText2 = "嘿哥们，你有小苗么？我的宇宙飞船等不了";
        // The field names keep their own spelling, so any lookup by these identifiers must use the
        // same spelling.
        bisinessmanText1 = "喂伙计，我是迈克。\n你在么？";
        bisinessmanText2 = "哥们，我需要些上好的大麻。。。";
        deathText1 = "不管你准没准备好，我来了，\n你无处可躲";
        deathText2 = "别怕，小子，我不是冲你来，是为了我的货。。。";
        doctorText1 = "喂，是我，你的医生";
        doctorText2 = "我需要一些给病人用的医用大麻。。。";
        farmerText1 = "好吧兄弟，我是弗雷德。能让我进去了吗，小伙子？";
        farmerText2 = "我想在拖拉机里飘飘欲仙一下。。。";
        hippyText1 = "嘿哥们，萨米需要过把瘾才能冷静下来？";
        hippyText2 = "嘿宝贝儿，你得给我优惠哦，比如。。。";
        // Field names are kept exactly as declared, so renaming them means updating every
        // reference as well.
        nurceText1 = "你好，我需要些货作为医用";
        nurceText2 = "这些真的是为了医用的。。。";
        oldmanText1 = "嘿嘿，小伙子，你在不在家？";
        oldmanText2 = "你，给我从这些灌木上切一些下来。。。";
        prostituteText1 = "亲爱的，你想我没？";
        prostituteText2 = "我今晚想要嗨翻天，你有我要的货么？。。。";
        rapperText1 = "哥们你怎么了？是我，\n大狗！";
        rapperText2 = "晚上有个演出兄弟，我需要点烟抽。。。";
        rastaText1 = "兄弟，是时候抽点儿好的了，对吧？";
        rastaText2 = "兄弟最近怎么样？给我来点货。。。";
        discoManText1 = "嘿兄弟，我是安东尼。让我进去。\n我需要些上好的小苗。";
        discoManText2 = "给我点儿货，兄弟。我今天晚上想放松一下。";
        mafioManText1 = "喂伙计，我是罗萨里奥。你在么？";
        mafioManText2 = "我需要些上好的大麻。。。";
        // Same wording as the cops fields above, except that the third line contains a \n. That
        // line therefore wraps at a fixed point, while its cops counterpart does not.
        policemanTextYouBreakTheLaw = "给你个惊喜！您犯法了所以要去监狱。";
        policemanTextImadeMistake = "啊！我搞错了！这里一切正常。回头见！";
        policemanTextIcannotBeSoldOut = "你贿赂我？我不会被收买！\n我们会带走我们能找到的所有东西。";

        // общие надписи для системных сообщений и для кнопок подсказок:
        bribeText = "贿赂 $";
        fineText = "罚款 $";
        energyLowText = "能量低";
        yourTvIsLastModelText = "你的电视是最后一个型号";
        // Plain system messages, stored for later display.
        evenCavemanWatchesTvText = "即使是穴居人看电视。";
        // beginnerPackText, masterGrowPackText, bagOfSeedsText, fertilizePowerText and
        // instGrowPlusUpgrBoxText are copied into shop labels further down, so they must stay
        // above the shop section.
        beginnerPackText = "新手套餐";
        masterGrowPackText = "栽培大师套装";
        bagOfSeedsText = "袋装种子";
        fertilizePowerText = "肥力";
        instGrowPlusUpgrBoxText = "立即生长+升级盒子套装";
        // The percent texts begin with a percent sign and a space, so a number is expected in
        // front of them. For example, concatenating 25 before percentGrowSpeedText yields 25%
        // followed by the growth-speed words.
        percentPoductivityText = "% 生产率";
        potPlaceText = "锅的地方";
        percentGrowSpeedText = "% 成长速度";
        percentCapacityText = "% 容量";
        // The unlock captions for four seed types; the first seed type has no open text in this
        // list.
        openSkunkSeedsText = "打开柠檬臭鼬种子";
        openBubbleGumSeedsText = "打开泡泡糖种子";
        openSensiSeedsText = "打开森西之星种子";
        openPurpleHazeSeedsText = "打开紫色薄雾种子";
        // Shown when the quest list cannot take another entry; stored as a field only.
        sorryYourQuestListIsFullText = "抱歉，您的任务列表已满";
        unlimitedWaterPurchasedBtn = "已经购买了";
        // The four pot requirement texts feed both the seed shop labels and the fertilizer shop
        // labels below, so each field updates two labels at once.
        ceramicPotReqText = "需要陶瓷花盆";
        smartPotReqText = "需要智能花盆";
        airPotReqText = "需要空气花盆";
        ultraPotReqText = "需要终极花盆";
        // Copied into every upgrade button loop in the equipment and pot menus, so this single
        // field sets all of those captions.
        upgradeBoxText = "升级盒子";
        addContactText = "添加联系人";
        addedText = "已添加";
        upgradeText = "升级";
        // Five seed-type texts, copied in this order (SD, LS, BG, Sen, PH) into slots 0 to 4 of
        // every openedSeedTypeLblsArr below.
        openedSeedTypeText_SD = "解锁的酸柴油";
        openedSeedTypeText_LS = "解锁的柠檬臭鼬";
        openedSeedTypeText_BG = "解锁的泡泡糖";
        openedSeedTypeText_Sen = "解锁的森西之星";
        openedSeedTypeText_PH = "解锁的紫色薄雾";
        
        // кнопки под роликами:
        getOutBtnText.text = "滚出去";
        // Uses an ASCII colon after the Chinese word. The same text is given to totalPriceText in
        // the phone call section.
        totalPriceSellBtnText.text = "总:";
        noWeedBtnText.text = "今天不行";
        // A second, separate get-out label. It needs its own assignment because setting the first
        // label does not affect it.
        getOutBtnText2.text = "滚出去";
        comeinBtnText.text = "进来";
        comeinDeathBtnText.text = "进来";

        // кнопки для некоторых меню:
        newGameBtnText.text = "新游戏";
        aboutUsBtnText.text = "关于我们";
        rateUsBtnText.text = "给游戏评分";
        moreGamesBtnText.text = "更多应用程序";
        leaderboardBtnText.text = "排行榜";
        restoreBtnText.text = "恢复购买";
        
        // Надписи в магазине:
        _10BottlesShopText.text = "x10瓶";
        _50BottlesShopText.text = "x50瓶";
        _100BottlesShopText.text = "x100瓶";
        unlimBottlesShopText.text = "无限瓶";
        // Copies the current value of bagOfSeedsText. C# strings are immutable, so reassigning the
        // field later would not change this label.
        bagOfSeedsShopText1.text = bagOfSeedsText;
        SD_SeedsShopText.text = "酸柴油种子";
        LS_SeedsShopText.text = "柠檬臭鼬种子";
        // Requirement labels alternate with the seed labels they belong to; each gets the shared
        // pot requirement field, not its own literal.
        ceramicPotReqShopText.text = ceramicPotReqText;
        BG_SeedsShopText.text = "泡泡糖种子";
        smartPotReqShopText.text = smartPotReqText;
        Sen_SeedsShopText.text = "森西之星种子";
        airPotReqShopText.text = airPotReqText;
        PH_SeedsShopText.text = "紫色薄雾种子";
        ultraPotReqShopText.text = ultraPotReqText;
        // Literal captions such as this one are not shared with any field, so they have to be
        // edited in place.
        _10InstGrowShopText.text = "10次立即生长";
        masterGrowerPackShopText1.text = masterGrowPackText;
        fertilizePowerShopText.text = fertilizePowerText;
        instGrowAndUpgrPackShopText1.text = instGrowPlusUpgrBoxText;
        // Fertilizer captions for the default fertilizer and the five seed types, each preceded by
        // a quantity of 1x.
        _1DefaultFertShopText.text = "1x化肥";
        _1SDFertShopText.text = "1x酸柴油化肥";
        _1LSFertShopText.text = "1x柠檬臭鼬化肥";
        _1BGFertShopText.text = "1x泡泡糖化肥";
        _1SenFertShopText.text = "1x森西之星化肥";
        _1PHFertShopText.text = "1x紫色薄雾化肥";
        // The fertilizer page reuses the same four pot requirement fields as the seed page above.
        ceramicPotReqFertShopText.text = ceramicPotReqText;
        smartPotReqFertShopText.text = smartPotReqText;
        airPotReqFertShopText.text = airPotReqText;
        ultraPotReqFertShopText.text = ultraPotReqText;
        _10UpgrBoxesShopText.text = "升级10个盒子";
        instGrowAndUpgrPackShopText2.text = instGrowPlusUpgrBoxText;
        // Left as the Latin letters TV in this language as well.
        tvShopText.text = "TV";
        recordDecksShopText.text = "记录套牌";
        reggaeBeatsShopText.text = "雷鬼摇摆乐";
        houseMusicShopText.text = "楼音乐";
        tranceMusicShopText.text = "恍惚音乐";
        _10LicensesShopText.text = "10次授权证书";
        _50LicensesShopText.text = "50次授权证书";
        _100LicensesShopText.text = "100次授权证书";
        // Capacity captions embed the amount and the word usd in the literal, so a change in
        // capacity needs a text change here too.
        strongBoxShopText.text = "强力盒子 I";
        strongBoxCapacity500ShopText.text = "容量: 500 usd";
        unlimStrongBoxShopText1.text = "不限量盒子";
        strBoxCapacityUnlimShopText1.text = "容量: 不限";
        // Pack captions come from the fields set earlier, so both shop pages stay in step with
        // those fields.
        beginnerPackShopText.text = beginnerPackText;
        _500CashShopText.text = "500现金";
        _1000CashShopText.text = "1000现金";
        _3000CashShopText.text = "3000现金";
        _5000CashShopText.text = "5000现金";
        // Holds the same literal as unlimBottlesShopText but does not share a field with it.
        // Editing one will not update the other.
        unlimWaterShopText.text = "无限瓶";
        // The second unlimited-box caption pair repeats the first pair's literals instead of
        // reusing them.
        unlimStrongBoxShopText2.text = "不限量盒子";
        strBoxCapacityUnlimShopText2.text = "容量: 不限";
        removeAdsShopText.text = "去广告";
        // The second copies of the upgrade-box, pack, seed-bag, fertilizer-power and instant-grow
        // captions. The last four come from fields, while the upgrade-box caption is a repeated
        // literal.
        _10UpgrBoxesShopText2.text = "升级10个盒子";
        masterGrowerPackShopText2.text = masterGrowPackText;
        bagOfSeedsShopText2.text = bagOfSeedsText;
        fertilizePowerShopText2.text = fertilizePowerText;
        instGrowAndUpgrPackShopText3.text = instGrowPlusUpgrBoxText;
        
        // Надписи сундучка с деньгами
        strongboxText = "强力盒子";
        capacityText = "容量";
        maxLvlText = "最高等级";
        buyDollarText = "购买$";
        repairDollarText = "修理$";
        
        // Окошки запроса отзыва:
        reportBugsBtnsText.text = "报告错误";
        giveReviewBtnsText.text = "给一个评论";
        havingFunText = "正玩得开心？";
        reviewText = "我们想知道你的想法...\n所以请留下评论！";
        // These two labels copy the fields assigned just above, so the field assignments must stay
        // before them.
        havingFunLbl.text = havingFunText;
        reviewLbl.text = reviewText;
        
        // ЗДЕСЬ ВСЕ Разные СООБЩЕНИЯ ДЛЯ ВСЕГО ПОДРЯД:
        youGotText = "你有";
        yourLvlBonusText = "你的等级奖金";
        LEVELText = "水平";
        congratulatText = "恭喜！";
        
        inProgressText = "在进展";
        
        // The newspaper phone call fragments. howCanIhalpYouNewspapText starts with a full stop,
        // so it reads correctly only after other text.
        hiYouCallNewspapText = "嗨，你打电话";
        howCanIhalpYouNewspapText = "。我怎么帮你？";
        iCallingYouRegardingNewspapText = "我打电话给你关于合同";
        tellMeYourPriceNewspapText = "太好了，请告诉我你的价格？";
        yourPriceTooHighNewspapText = "你的价格太高了，超过了我们的预算。可以打折么？";
        // Phone call button and total caption; the total caption repeats the literal used for
        // totalPriceSellBtnText.
        notTodayBtnPhoneCallText.text = "今天不行";
        totalPriceText.text = "总:";
        deliveryContrText = "交货合同";
        callText = "打电话";
        // Each loop gives every label in its array the same string. An empty array changes
        // nothing, and a null array throws before any label in it is set.
        foreach(UILabel lbl in delivContrNewspapLbls)
        {
            lbl.text = deliveryContrText;
        }
        foreach(UILabel lbl in callBtnLbls)
        {
            lbl.text = callText;
        }
        // The call-list labels reuse deliveryContrText, so they match the newspaper labels set by
        // the first loop.
        foreach(UILabel lbl in delivContrCallListLbls)
        {
            lbl.text = deliveryContrText;
        }
        // A single chat label that gets the same delivery contract text as the arrays above.
        delivContrPhChatLbl.text = deliveryContrText;
        
        /***********   Для какждого мини-меню - отдельный уровень сложности перевода:   ***********/
        
        // ЗДЕСЬ ПЕРВЫЙ УРОВЕНЬ - ВСЯ ИНФОРМАЦИЯ ДЛЯ ХЕЛПА (ВСЕ, что было на обучающих слайдах):
        tutorialTextStep0 = "嘿，您好！欢迎来到合法化时代。您再也不用秘密地做生意了。但这并不意味着所有事情都会非常简单。认真听我说，我们就会成为大麻大亨。";

        // Text between a six-digit bracket tag and [-] is drawn in a colour by NGUI label markup.
        // Removing the [-] would leave the rest of the step in that colour.
        tutorialTextStep1 = "因为您是新手，让我向您展示所有内容吧。[F1FF00]点击放置花盆的位置[-] -  我的手指向了您应该点击的位置。请时刻注意这只手，它将带您走向财富与荣耀。";

        tutorialTextStep2 = "[F1FF00]点击购买[-], 因为我们需要开始工作的设备。";

        tutorialTextStep3 = "接下来，我们需要一盏不错的照灯。[F1FF00]点击照灯所在的位置。[-]";

        tutorialTextStep4 = "现在我们只能负担得起标准的照灯。[F1FF00]点击以购买[-]。";

        // Some steps carry no colour tag and no click instruction, so they are read-only
        // explanation steps.
        tutorialTextStep5 = "每盏灯都会影响房间内的温度，所以请注意温度水平。如果房间较热，您的植物将需要更多水分。";

        tutorialTextStep6 = "要种植植物，您首先需要一颗种子，去获得吧。[F1FF00]点击花盆[-]。";

        tutorialTextStep7 = "看到种子的图标了吗？我的手正指在它上面。[F1FF00]点击这个图标[-]。";

        tutorialTextStep8 = "现在我们在商店里。让我们购买酸柴油吧，这正是新手所需要的。[F1FF00]点击以购买[-]。";

        tutorialTextStep9 = "很棒的种子，不过我们还有其他东西要买。[F1FF00]点击水[-]";

        tutorialTextStep10 = "水对您来说非常重要。没有水我们什么都不能种。刚开始有10瓶应该就足够了。[F1FF00]点击以购买[-]。";

        tutorialTextStep11 = "现在我们应该栽下种子。[F1FF00]点击花盆[-]。";

        tutorialTextStep12 = "[F1FF00]现在点击种子图标[-]。";

        tutorialTextStep13 = "在这里您会看到各类用于栽种的种子，但现在我们只有刚刚购买的酸柴油种子。[F1FF00]点击图标[-]。";

        // This step closes its colour span with [-] and then adds a full stop after it, so the
        // final full stop is drawn in the normal colour.
        tutorialTextStep14 = "不浇水植物不会生长。[F1FF00]点击花盆，之后点击水的图标。[-].";

        tutorialTextStep15 = "植物生长过程中会散发气味。请注意气味的水平。如果气味水平升高至黄色或红色区域，邻居将会向警察投诉。";

        tutorialTextStep16 = "好了，让我们加速植物的生长吧。";

        tutorialTextStep17 = "现在您应该可以在菜单中看到一个加速图标。 [F1FF00]点击图标。[-]";

        tutorialTextStep18 = "在这里我们可以看到所有可以使用的加速道具，[F1FF00]点击“立即生长包”[-]";

        tutorialTextStep19 = "我们的植物可以收获了。[F1FF00]点击植物来收割。[-]";

        tutorialTextStep20 = "终于我们有了可以销售的货物 。你会发觉马上就有顾客来了。";

        tutorialTextStep21 = "但是首先，我们需要保障我们的安全。如果不想招惹警察，那么我们需要执照。[F1FF00]打开商店[-]。";

        tutorialTextStep22 = "执照可以给予你一定次数的售卖许可，让我们先买下第一个。[F1FF00]点击以购买[-]。";

        tutorialTextStep23 = "顾客来了，让顾客等待可是不礼貌的哦。向右滑来到门厅。";

        tutorialTextStep24 = "每次向顾客卖出正确的大麻，你的声望都会增加。要记住，最重要的规则就是不要太贪婪，永远都有各式各样的备货！";

        tutorialTextStep25 = "你在当地买家和公司中的声望可以通过“声望”按钮查看。";

        tutorialTextStep26 = "那么，我来介绍一下我们现在都有什么设备。";

        tutorialTextStep27 = "水泵，花盆真正的朋友。你应该向里面加水来灌溉。升级你的泵，这样你每次就可以往里面加更多的水。";

        tutorialTextStep28 = "设备清单中的最后一项，却是我们工作时的第一步 - 配电箱。这个小伙伴可以帮助我们给所有的设备提供电力。 空调、泵、通风系统和照射器离了它，都不能正常工作。";

        tutorialTextStep29 = "留意电量水平，电量不足时设备是不能够升级的哦。";

        tutorialTextStep30 = "好了，我已经把所有你需要知道的都告诉你了。祝你生意红火。";

        // The longer warning steps use no colour markup, so they show in the label's default
        // colour.
        tutorialTextStep31 = "嗯，你引起了警察的注意。如果你是无照交易的话，他们才不会放任下去。延长你的执照。否则你应该买一个带锁的箱子，不然警察会没收我们所有的东西。";

        tutorialTextStep32 = "我听说邻居们会抱怨这种气味。这会给我们带来麻烦。让我们配套一个新的碳过滤器吧。您可以通过升级过滤器来解决强烈气味的问题。";

        tutorialTextStep33 = "物品经常会破损，尤其是在不合时宜的时候。如果破损的太厉害，你就不能获得额外的奖励甚至不能使用了。破损的东西有可能是一台空调，可能是通风系统，也可能就像现在一样，是一个花盆。点击花盆。";

        tutorialTextStep34 = "看看我们有了什么 — 最新的新闻。阅读新闻，您一定能找到一些让您感兴趣的事情。";

        tutorialTextStep35 = "看到了吧！我就知道 — 这里一定有很多来自与潜在客户的广告。";

        tutorialTextStep36 = "[F1FF00]点击“添加联系人”[-]";

        tutorialTextStep37 = "现在让我们去到我们的电话，因为如果我们有了联系人 — 我们就应该打给他。";

        tutorialTextStep38 = "看，我们刚刚得到的号码已经出现在通讯录中了。拨打电话。";

        tutorialTextStep39 = "太棒了，现在将这个过程重复100遍，我们就要发财了！";

        // The last tutorial step in the sequence that begins at step 0, which makes 41 step fields
        // in all.
        tutorialTextStep40 = "这里真的很热，不是嘛？我们需要很多水分来保持生长。好吧，现在是我们装配空调的时候了。您可以通过升级空调或是使用更好的空调版本以保持房间的正常温度。";

        // Вершина:
        waterText = "水";
        reputationLocalTopMenuText = "当地名声";
        reputationBusinessTopMenuText = "商业口碑";

        // Репутация - сообщения чатов:
        reputToNewCustomerText_Reper = "你是个挺酷的家伙，我会跟我祖父推荐你的。他爱两样东西 - 上好的大麻和廉价的爱！";
        reputToNewCustomerText_Oldman = "东西很不错，小伙子！我认识一个喜欢在辛苦工作后来嗨一下的好姑娘。等着她光顾吧！";
        reputToNewCustomerText_Prostit = "亲爱的，你真是懂得如何讨好顾客。我的一个朋友超爱上好的屁股。。。不对。。。是上好的小苗。我会把你介绍给他的。";
        reputToNewCustomerText_Nurse = "你的东西真不错。。。当然了，是病人们反馈的结果。我老板都想要亲自见你。";
        reputToNewCustomerText_Doctor = "你知道怎么做生意，伙计。我有个大客户。我是说。。。病人！他想直接从你这里买。他马上就来。";
        reputToNewCustomerText_Businessman = "你的大麻真不错。价格也很吸引人。我会告诉我的商业合作伙伴的。他很尊重靠谱的卖家。";
        reputToNewCustomerText_Hippie = "亲爱的，你的大麻好赞。相信我，我知道我在说什么。我的朋友马上就要过来尝尝你的货了。";
        reputToNewCustomerText_Rasta = "你卖的大麻好棒。我认识一个兄弟，他有点疯，但是他超爱品质好的大麻而且他每天都抽。等他联系你吧。";
        reputToNewCustomerText_Farmer = "大麻不错，小伙儿。我昨天嗨过头了，但是我发誓我看到了一艘UFO。不管怎样，如果有外星人来找你，他是从我这儿来的。。。";
        
        /***********   Ниже все Иначе, так как там есть Отдельные картинки под Надписями:   ***********/

        // ЗДЕСЬ ВТОРОЙ УРОВЕНЬ - ВСЕ НАДПИСИ и САБ-ТАЙТЛЫ В ТОВАРАХ МИНИ-МЕНЮ (Вентиляция, Кондиционеры, Э.выключатели, Лампы, Насосы, Горшки):
        
        /// ВЕНТИЛЯЦИЯ ///
        ventMenuItemsElmnts.ventItemName[0].GetComponent<UILabel>().text = "小型碳空气过滤器";
        ventMenuItemsElmnts.ventItemName[1].GetComponent<UILabel>().text = "中型碳空气过滤器";
        ventMenuItemsElmnts.ventItemName[2].GetComponent<UILabel>().text = "大型碳空气过滤器";
        ventMenuItemsElmnts.ventItemName[3].GetComponent<UILabel>().text = "碳水过滤器";
        ventMenuItemsElmnts.ventItemName[4].GetComponent<UILabel>().text = "大型碳水过滤器";

        // надписи или кнопка "ждите или откройте с уровня":
        orWaitLvlLblVentArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblVentArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblVentArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblVentArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        // кнопка "улучшить":
        foreach(UILabel lbl in openUpgrBtnsVentArr)
            lbl.text = upgradeText;
        foreach(UILabel lbl in upgrEthToolBtnsVentArr)
            lbl.text = upgradeText;

        
        /// КОНДИЦИОНЕРЫ ///
        condMenuItemsElmnts.condItemName[0].GetComponent<UILabel>().text = "小型空调";
        condMenuItemsElmnts.condItemName[1].GetComponent<UILabel>().text = "“雪花“空调";
        condMenuItemsElmnts.condItemName[2].GetComponent<UILabel>().text = "“冬天“空调";
        condMenuItemsElmnts.condItemName[3].GetComponent<UILabel>().text = "卡纳比斯空调 v.1500";
        condMenuItemsElmnts.condItemName[4].GetComponent<UILabel>().text = "卡纳比斯空调 v. 3000";

        // надписи или кнопка "ждите или откройте с уровня":
        orWaitLvlLblCondArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblCondArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblCondArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblCondArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        // кнопка "улучшить":
        foreach(UILabel lbl in openUpgrBtnsCondArr)
            lbl.text = upgradeText;
        foreach(UILabel lbl in upgrEthToolBtnsCondArr)
            lbl.text = upgradeText;

        
        /// ЭЛ.ВЫКЛЮЧАТЕЛИ ///
        elShieldMenuItemsElmnts.elShieldItemName[0].GetComponent<UILabel>().text = "配电箱 I";
        elShieldMenuItemsElmnts.elShieldItemName[1].GetComponent<UILabel>().text = "配电箱 II";
        elShieldMenuItemsElmnts.elShieldItemName[2].GetComponent<UILabel>().text = "配电箱 III";
        elShieldMenuItemsElmnts.elShieldItemName[3].GetComponent<UILabel>().text = "配电箱 IV";
        elShieldMenuItemsElmnts.elShieldItemName[4].GetComponent<UILabel>().text = "配电箱 V";

        // надписи или кнопка "ждите или откройте с уровня":
        orWaitLvlLblElShieldArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblElShieldArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblElShieldArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblElShieldArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        // кнопка "улучшить":
        foreach(UILabel lbl in openUpgrBtnsElShieldArr)
            lbl.text = upgradeText;
        foreach(UILabel lbl in upgrEthToolBtnsElShieldArr)
            lbl.text = upgradeText;
        
        
        /// ЛАМПЫ ///
        lampsMenuItemsElmnts.lampItemNameArr[0].GetComponent<UILabel>().text = "普通照灯";
        lampsMenuItemsElmnts.lampItemNameArr[1].GetComponent<UILabel>().text = "钠蒸汽照灯";
        lampsMenuItemsElmnts.lampItemNameArr[2].GetComponent<UILabel>().text = "双管荧光照灯";
        lampsMenuItemsElmnts.lampItemNameArr[3].GetComponent<UILabel>().text = "三管荧光照灯";
        lampsMenuItemsElmnts.lampItemNameArr[4].GetComponent<UILabel>().text = "新型节能生长照灯";

        // надписи или кнопка "ждите или откройте с уровня":
        orWaitLvlLblLampsArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblLampsArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblLampsArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblLampsArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        // кнопка "улучшить":
        foreach(UILabel lbl in openUpgrBtnsLampArr)
            lbl.text = upgradeText;
        foreach(UILabel lbl in upgrEthToolBtnsLampArr)
            lbl.text = upgradeText;
        
        
        /// НАСОСЫ ///
        pompsMenuItemsElmnts.pompItemNameArr[0].GetComponent<UILabel>().text = "水泵 \"XS\"";
        pompsMenuItemsElmnts.pompItemNameArr[1].GetComponent<UILabel>().text = "水泵 \"S\"";
        pompsMenuItemsElmnts.pompItemNameArr[2].GetComponent<UILabel>().text = "水泵 \"M\"";
        pompsMenuItemsElmnts.pompItemNameArr[3].GetComponent<UILabel>().text = "水泵 \"L\"";
        pompsMenuItemsElmnts.pompItemNameArr[4].GetComponent<UILabel>().text = "水泵 \"XL\"";

        // надписи или кнопка "ждите или откройте с уровня":
        orWaitLvlLblPompArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPompArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPompArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPompArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        // кнопка "улучшить":
        foreach(UILabel lbl in openUpgrBtnsPompArr)
            lbl.text = upgradeText;
        foreach(UILabel lbl in upgrEthToolBtnsPompArr)
            lbl.text = upgradeText;

        
        /// ГОРШКИ ///
        
        // названия типов горшков
        potsMenuItemsElmnts_1.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "塑料花盆";
        potsMenuItemsElmnts_1.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "陶瓷花盆";
        potsMenuItemsElmnts_1.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "智能花盆";
        potsMenuItemsElmnts_1.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "空气花盆";
        potsMenuItemsElmnts_1.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "终极花盆";

        // надписи или кнопка "ждите или откройте с уровня":
        orWaitLvlLblPot1Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot1Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot1Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot1Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

        // кнопки "улучшить":
        foreach(UILabel lbl in openUpgrBtnsPotsArr_1)
            lbl.text = upgradeText;
        foreach(UILabel lbl in upgrEthToolBtnsPotArr_1)
            lbl.text = upgradeText;

        // "открыто роста семян":
        openedSeedTypeLblsArr_1[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_1[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_1[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_1[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_1[4].text = openedSeedTypeText_PH;

        // на второй странице горшков
        // названия типов горшков
        potsMenuItemsElmnts_2.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "塑料花盆";
        potsMenuItemsElmnts_2.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "陶瓷花盆";
        potsMenuItemsElmnts_2.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "智能花盆";
        potsMenuItemsElmnts_2.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "空气花盆";
        potsMenuItemsElmnts_2.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "终极花盆";
        
        // надписи или кнопка "ждите или откройте с уровня":
        orWaitLvlLblPot2Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot2Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot2Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot2Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
        
        // кнопки "улучшить":
        foreach(UILabel lbl in openUpgrBtnsPotsArr_2)
            lbl.text = upgradeText;
        foreach(UILabel lbl in upgrEthToolBtnsPotArr_2)
            lbl.text = upgradeText;
        
        // "открыто роста семян":
        openedSeedTypeLblsArr_2[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_2[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_2[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_2[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_2[4].text = openedSeedTypeText_PH;
        
        // на третей странице горшков
        // названия типов горшков
        potsMenuItemsElmnts_3.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "塑料花盆";
        potsMenuItemsElmnts_3.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "陶瓷花盆";
        potsMenuItemsElmnts_3.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "智能花盆";
        potsMenuItemsElmnts_3.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "空气花盆";
        potsMenuItemsElmnts_3.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "终极花盆";
        
        // надписи или кнопка "ждите или откройте с уровня":
        orWaitLvlLblPot3Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot3Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot3Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot3Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
        
        // кнопки "улучшить":
        foreach(UILabel lbl in openUpgrBtnsPotsArr_3)
            lbl.text = upgradeText;
        foreach(UILabel lbl in upgrEthToolBtnsPotArr_3)
            lbl.text = upgradeText;
        
        // "открыто роста семян":
        openedSeedTypeLblsArr_3[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_3[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_3[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_3[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_3[4].text = openedSeedTypeText_PH;
        
        // на четвертой странице горшков
        // названия типов горшков
        potsMenuItemsElmnts_4.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "塑料花盆";
        potsMenuItemsElmnts_4.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "陶瓷花盆";
        potsMenuItemsElmnts_4.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "智能花盆";
        potsMenuItemsElmnts_4.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "空气花盆";
        potsMenuItemsElmnts_4.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "终极花盆";
        
        // надписи или кнопка "ждите или откройте с уровня":
        orWaitLvlLblPot4Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot4Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot4Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot4Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
        
        // кнопки "улучшить":
        foreach(UILabel lbl in openUpgrBtnsPotsArr_4)
            lbl.text = upgradeText;
        foreach(UILabel lbl in upgrEthToolBtnsPotArr_4)
            lbl.text = upgradeText;
        
        // "открыто роста семян":
        openedSeedTypeLblsArr_4[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_4[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_4[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_4[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_4[4].text = openedSeedTypeText_PH;
        
        // на пятой странице горшков
        // названия типов горшков
        potsMenuItemsElmnts_5.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "塑料花盆";
        potsMenuItemsElmnts_5.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "陶瓷花盆";
        potsMenuItemsElmnts_5.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "智能花盆";
        potsMenuItemsElmnts_5.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "空气花盆";
        potsMenuItemsElmnts_5.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "终极花盆";
        
        // надписи или кнопка "ждите или откройте с уровня":
        orWaitLvlLblPot5Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot5Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot5Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot5Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
        
        // кнопки "улучшить":
        foreach(UILabel lbl in openUpgrBtnsPotsArr_5)
            lbl.text = upgradeText;
        foreach(UILabel lbl in upgrEthToolBtnsPotArr_5)
            lbl.text = upgradeText;
        
        // "открыто роста семян":
        openedSeedTypeLblsArr_5[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_5[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_5[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_5[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_5[4].text = openedSeedTypeText_PH;
        
        // надписи про низкую энергию:
        foreach(UILabel lbl in lowEnergyLblsArr)
            lbl.text = energyLowText;
    }
}
