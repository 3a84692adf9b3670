/*
 * Holds the game's English interface text as public static string fields, grouped by purpose:
 * level and item requirement notices, customer and police dialogue, button captions, tutorial
 * steps, shop pack names, stat suffixes and newspaper call lines. The class derives from
 * MonoBehaviour, but every member shown is static, so callers read the text through the type name
 * and need no instance in a scene. The fields are neither const nor readonly, so any code can
 * replace a value at runtime, and later reads return the replacement. No initializer refers to
 * another field, so the order of declaration has no effect on the values.
 */
using UnityEngine;

public partial class TextsHolder : MonoBehaviour {

	/// <summary>
	/// Each requirement notice is a separate literal rather than text built from a number, so this
	/// class has notices only for levels 3, 4, 5, 6, 10 and 15. A new level needs a new field
	/// written in the same wording.
	/// </summary>
	public static string lvl3RequiredText = "Level 3 required";
	public static string lvl4RequiredText = "Level 4 required";
	public static string lvl5RequiredText = "Level 5 required";
	public static string lvl6RequiredText = "Level 6 required";
	public static string lvl10RequiredText = "Level 10 required";
	public static string lvl15RequiredText = "Level 15 required";

	/// <summary>
	/// These companion lines exist only for levels 3, 6, 10 and 15, and they write "Lvl" where the
	/// notices above write "Level". Changing the style means editing both groups.
	/// </summary>
	public static string orWaitForLvl3Text = "Or wait for Lvl 3";
	public static string orWaitForLvl6Text = "Or wait for Lvl 6";
	public static string orWaitForLvl10Text = "Or wait for Lvl 10";
	public static string orWaitForLvl15Text = "Or wait for Lvl 15";

	/// <summary>
	/// A newspaper-specific variant of the level 3 notice. It is kept as its own field, so editing
	/// lvl3RequiredText does not change it.
	/// </summary>
	public static string forNewspapLvl3ReqText = "For newspaper Level 3 is required";
	/// <summary>
	/// The two lamp messages differ only in the verb "unlock" or "repair", so a change to the
	/// shared wording has to be made in both.
	/// </summary>
	public static string needToUnlockLampText = "You need to unlock the lamp for this pot first";
	public static string needToRepairLampText = "You need to repair the lamp for this pot first";

	/// <summary>
	/// The first and third reputation reactions are positive and the second is negative. The third
	/// also promises a new customer, as the per-customer referral lines at the end of the class do.
	/// </summary>
	public static string reputationText1 = "Hey, it is nice to deal with you, dude! I will buy much more since now.";
	public static string reputationText2 = "You are unreliable seller, I am going to buy less weed from you.";
	public static string reputationText3 = "Listen it is really great to work with you, I respect you and your business. A friend of mine will be definitely interested in your product. I'll tell him about you.";
	/// <summary>
	/// Police lines for an unlicensed sale, a smell complaint, an accepted bribe and a refused
	/// bribe. The policeman fields further down hold almost the same three texts as independent
	/// fields, so editing one set leaves the other unchanged.
	/// </summary>
	public static string copsTextSoldWithoutLicense = "Surprise! You break the law, man and go to prison.";
	public static string copsTextNeighboursFeelSmell = "Your neighbors complain about strong smell, I have to fine you.";
	public static string copsTextGotBribe = "Ah! I made a mistake everything is fine there, see you!";
	/// <summary>
	/// The \n breaks the displayed line at that point. The space that follows it stays at the start
	/// of the second line.
	/// </summary>
	public static string copsTextDontGotBribe = "You bribe me? I cannot be sold out! \n We will take everything we would find";
	/// <summary>
	/// This has the same text as personTextPriceIsTooHigh, but the two are separate fields, so a
	/// change to one does not reach the other.
	/// </summary>
	public static string customerYourPriceTooHighText = "Your price is too high, i can't afford it. Maybe you can make a discount for me?";

	/// <summary>
	/// Button captions are single words, so they can be swapped without affecting any sentence
	/// built around them.
	/// </summary>
	public static string nextBtnText = "Next";
	public static string skipBtnText = "Skip";
	public static string startBtnText = "Start";
	public static string finishBtnText = "Finish";
	public static string okBtnText = "Ok";

	/// <summary>
	/// Multi-piece tutorial strings are joined with + into a single value. The only separator
	/// between pieces is whatever whitespace the literals themselves end or begin with, so check
	/// both ends of a piece when rewording it.
	/// </summary>
	public static string tutorialTextStep0 = "Here you are, hi! " +
	                                         "Welcome to the Era of Legalization. There's no more need to do your business secretly." +
	                                         "But it doesn't mean that everything is going to be easy. Listen to me and we'll become the Weed Tycoons!";
	/// <summary>
	/// Instruction phrases are wrapped in a bracketed opening tag and closed by [-]. The tag
	/// characters are part of the string itself, so keep each opening tag paired with its [-] when
	/// rewording or translating.
	/// </summary>
	public static string tutorialTextStep1 = "Since you are a beginner, let me show you everything. [F1FF00]Click on the place for the pot[-] -  my hand shows where exactly you should click on. " +
		"Always watch this hand, it will lead you to wealthy and glory.";
	public static string tutorialTextStep2 = "So, [F1FF00]tap to buy[-], cause we need equipment to start working.";
	public static string tutorialTextStep3 = "Next - we need a good lamp. [F1FF00]Click on the place for lamp[-].";
	public static string tutorialTextStep4 = "At the moment we can afford ourselves only standart lamp. [F1FF00]Tap to buy it[-].";
	/// <summary>
	/// Steps without a tag, such as this one, explain a mechanic instead of pointing at something
	/// to tap.
	/// </summary>
	public static string tutorialTextStep5 = "Every lamp effects the temperature in the room, so watch its level. If it's hot in the room, your plants will need more water.";
	public static string tutorialTextStep6 = "To grow the plant, you have to start with a seed, go for it. [F1FF00]Tap the pot[-].";
	public static string tutorialTextStep7 = "Do you see the Seeds icon? My hand is pointing at it. [F1FF00]Tap the icon[-].";
	public static string tutorialTextStep8 = "We're in the shop. Let's take Sour Diesel, that's exactly what is needed for the beginner. [F1FF00]Tap to buy[-].";
	public static string tutorialTextStep9 = "Great seeds, but we are not done with purchases yet. [F1FF00]Click on Water[-]";
	/// <summary>
	/// The quantity of 10 bottles is a literal in the text, not a value read from code.
	/// </summary>
	public static string tutorialTextStep10 = "Water is very important in your case. Without it we can't grow anything. 10 bottles should be enough for start. [F1FF00]Click to buy[-].";
	public static string tutorialTextStep11 ="Now we have to plant our seeds. [F1FF00]Click on the pot[-].";
	public static string tutorialTextStep12 = "[F1FF00]Now tap the Seeds icon[-].";
	public static string tutorialTextStep13 = "Here you'll find all seeds variety for planting, but now there is only Sour Diesel available that we bought. [F1FF00]Press the Sour Diesel icon[-].";
	public static string tutorialTextStep14 = "Plants will not grow without watering. [F1FF00]Press on the water icon[-].";
	public static string tutorialTextStep15 = "While the plant is growing, it smells. Watch for the level of smell. If it goes up into yellow or red zone, neighbors will complain to the police.";
	public static string tutorialTextStep16 = "Well, let's speed up the growth of our plant. I have a very good fertilizer \"Instant Grow Bag\" in the stash, I should help us. [F1FF00]Press the pot icon[-].";
	public static string tutorialTextStep17 = "You see, now there is a Boost icon in menu. [F1FF00]Tap it[-].";
	public static string tutorialTextStep18 = "Here we see all boosters available, [F1FF00]tap \"Instant Grow Bag\"[-].";
	public static string tutorialTextStep19 = "Our plant is ready to harvest. [F1FF00]Click on the plant to crop it[-].";
	public static string tutorialTextStep20 = "Finally we got bumps for sale. Soon there will be a client, you'll see.";
	public static string tutorialTextStep21 = "But at first we have to secure our back. We need the license, if you don't want to meet the cops. [F1FF00]Open the store[-].";
	public static string tutorialTextStep22 = "The license is given for a certain number of sales, let's get the first one. [F1FF00]Tap to buy[-].";
	public static string tutorialTextStep23 = "Here comes the customer, it's not polite to make him wait, [F1FF00]swipe to the right[-] to get to the hall.";
	public static string tutorialTextStep24 = "By selling the right weed to your customers you are increasing your reputation. The main rule is not to be greedy and always have a large assortment.";
	public static string tutorialTextStep25 = "Your reputation with local buyers or companies can be viewed in the \"Reputation\" tab.";
	public static string tutorialTextStep26 = "Well, let me tell you about the equipment we have.";
	public static string tutorialTextStep27 = "Water pump, a true friend of our pot. You should fill it with water for irrigation. Upgrading the pump you can add more water in it.";
	public static string tutorialTextStep28 = "And the last in the list, but the first at work - Switchboard. This buddy will help us to energize all our equipment. Air conditioner, pumps, vent system " +
		"and lamp won't work without it.";
	public static string tutorialTextStep29 = "Track the energy level, with lack of energy you can't upgrade the equipment.";
	public static string tutorialTextStep30 = "That's it, I've told you everything you need to know. Good luck with your business.";
	/// <summary>
	/// Steps 31 to 40 cover situations outside the opening walkthrough: police attention, smell
	/// complaints, breakdowns, newspaper contracts and heat.
	/// </summary>
	public static string tutorialTextStep31 = "Well, you grabed the attention of the cops. If you deal without a license, they just can't stay away. Extend your license. Otherwise you should buy a lockbox, cause the police will take all we've got.";
	public static string tutorialTextStep32 = "I've heard that neighbors complain about the smell. This can bring us troubles. Let's set up a new carbon filter. By improving the filters you can solve the issue with strong smell.";
	public static string tutorialTextStep33 = "Things used to broke, mainly at a wrong time. You can't use or get bonuses from things while they are in bad condition. It may be a pot, or a conditioner, or ventilation.";
	/// <summary>
	/// Steps 34 to 38 contain typographic dashes, quotes and apostrophes rather than ASCII
	/// characters. The source file's encoding must preserve them, and any font that displays them
	/// needs those glyphs.
	/// </summary>
	public static string tutorialTextStep34 = "Look what we have here — fresh press. Read it and you will definitelly find something interesting for you"; 
	public static string tutorialTextStep35 = "You see! I knew it — there is a lot of ads from potential customers here.";     
	public static string tutorialTextStep36 = "[F1FF00]Click on “Add Contact”[-]";        
	public static string tutorialTextStep37 = "Now let’s go to our phone, cause if we have contract — we should call it.";     
	public static string tutorialTextStep38 = "Look, the number that we got appears in the contact list. Call.";       
	public static string tutorialTextStep39 = "Great, now repeat it 100 times and we are going to be rich!";
	public static string tutorialTextStep40 = "It is rather hot here, isn't it? We need a lot of water to keep growing. Well, it is time for us to set up the air - conditioner. " +
		"By upgrading air conditioner or using its better versions you can keep normal temperature in the room.";
	/// <summary>
	/// Steps 181 to 184 are declared after step 40, but their numbers do not continue the 0 to 40
	/// sequence. Their text walks through treating an infested plant from the pot menu.
	/// </summary>
	public static string tutorialTextStep181 = "Look, the plant is infested with insects, you have to use a special spray, otherwise it won't keep growing. I have what you need, press on the pot.";
	public static string tutorialTextStep182 = "Choose the Chemistry Icon.";
	public static string tutorialTextStep183 = "Click on the Insect Killer icon.";
	public static string tutorialTextStep184 = "Excellent, the threat is eliminated. You'll find this spray in the store in Fertilizer section.";

	public static string personTextPriceIsTooHigh = "Your price is too high, i can't afford it. Maybe you can make a discount for me?";

	/// <summary>
	/// Each customer type below has exactly two fields, suffixed 1 and 2: the first is a greeting
	/// and the second a request. Some greetings use \n to set their own line breaks. Field names
	/// such as bisinessmanText1 and nurceText1 must be referenced exactly as spelled.
	/// </summary>
	public static string alienText1 = "Any Earthman at home?";
	public static string alienText2 = "Hey, man, you got any bud? My spaceship can’t wait...";
	
	public static string bisinessmanText1 = "Hey mate, It's Mike.\nYou there buddy?";
	public static string bisinessmanText2 = "I need some good weed mate...";
	
	public static string deathText1 = "Ready or not, here I come,\nyou can't hide";
	public static string deathText2 = "Don’t be scared, chicken, I come for my stuff, not for you...";
	
	public static string doctorText1 = "Hi, it’s me, your doctor.";
	public static string doctorText2 = "I need some medical marijuana for my patients...";
	
	public static string farmerText1 = "Alright dude, that's Fred here.\nWould you let me in boy?";
	public static string farmerText2 = "I want to get stoned in my tractor boy...";
	
	public static string hippyText1 = "Hi Man, Sammy wanna\nget high to chill out?";
	public static string hippyText2 = "Hey baby, you gota do me a good deal, say...";
	
	public static string nurceText1 = "Hello, I need some stuff...\nfor medicinal reasons!";
	public static string nurceText2 = "Seriously this is for medicinal reasons...";
	
	public static string oldmanText1 = "Khe-khe, boy, are you home?";
	public static string oldmanText2 = "You, gimme a cut of these shrubs...";
	
	public static string prostituteText1 = "Hey, sweetie, did you miss me?";
	public static string prostituteText2 = "I wanna get rocked tonight, have you got any puff for me?..";
	
	public static string rapperText1 = "Word Up Bro, its me...\nBig Dogg!";
	public static string rapperText2 = "Got a gig tonight bro, need smokes...";
	
	public static string rastaText1 = "Man, time to smoke\nsome good stuff, right?";
	public static string rastaText2 = "How is it going man, hit me up with some stuff...";

	public static string discoManText1 = "Hi man it's Anthony. Let me in!\nI need some good buds.";
	public static string discoManText2 = "Give me some stuff, man. I want to relax tonignt.";
	
	public static string mafioManText1 = "Hey dude, It's Rosario!!!\nYou there buddy?";
	public static string mafioManText2 = "I wanna get some good weed...";

	/// <summary>
	/// These are near-copies of the copsText fields above. This one has two spaces after
	/// "Surprise!" where copsTextSoldWithoutLicense has one, so the two strings do not compare
	/// equal.
	/// </summary>
	public static string policemanTextYouBreakTheLaw = "Surprise!  You break the law, man and go to prison.";
	public static string policemanTextImadeMistake = "Ah! I made a mistake everything is fine there, see you!";
	public static string policemanTextIcannotBeSoldOut = "You bribe me? I cannot be sold out! \n We will take everything we would find";

	/// <summary>
	/// The amount texts end with the dollar sign and no space, so a number appended directly reads
	/// naturally. For example, appending 50 to bribeText gives "Bribe $50".
	/// </summary>
	public static string bribeText = "Bribe $";
	public static string fineText = "Fine $";
	public static string energyLowText = "Energy low";

	/// <summary>
	/// Two alternative TV messages. One states the TV is already the newest model; the other
	/// prompts the player to get one.
	/// </summary>
	public static string yourTvIsLastModelText = "Your TV is the last model";
	public static string evenCavemanWatchesTvText = "Even a caveman watches TV.";

	/// <summary>
	/// Display names for shop packs. The fields hold only the titles; any contents or prices would
	/// come from other code.
	/// </summary>
	public static string beginnerPackText = "Beginner Pack";
	public static string masterGrowPackText = "Master Grower Pack";
	public static string bagOfSeedsText = "Bag of Seeds";
	public static string fertilizePowerText = "Fertilize Power";
	public static string instGrowPlusUpgrBoxText = "Instant Grow + Upgrade Box Pack";

	/// <summary>
	/// The percent texts begin with "%", so prepending a number gives, for example, "20%
	/// productivity" from 20. potPlaceText has no leading symbol or space, so any separator before
	/// it must come from the caller.
	/// </summary>
	public static string percentPoductivityText = "% productivity";
	public static string potPlaceText = "pot place";
	public static string percentGrowSpeedText = "% grow speed";
	public static string percentCapacityText = "% capacity";

	/// <summary>
	/// These fields are named for the seed type but hold the full "Open ... seeds" phrase.
	/// openSkunkSeedsText's text names Lemon Skunk.
	/// </summary>
	public static string openSkunkSeedsText = "Open Lemon Skunk seeds";
	public static string openBubbleGumSeedsText = "Open Bubble Gum seeds";
	public static string openSensiSeedsText = "Open Sensi seeds";
	public static string openPurpleHazeSeedsText = "Open Purple Haze seeds";

	public static string sorryYourQuestListIsFullText = "Sorry, your quest list is full";

	/// <summary>
	/// The button text says only "Already Purchased" and names no item, so it reads correctly
	/// wherever a purchase is complete.
	/// </summary>
	public static string unlimitedWaterPurchasedBtn = "Already Purchased";
	public static string strongboxText = "Strongbox";
	public static string capacityText = "Capacity";
	public static string maxLvlText = "Max level";

	/// <summary>
	/// Like bribeText, these captions end with "$" and no space. For example, appending 120 to
	/// buyDollarText gives "Buy $120".
	/// </summary>
	public static string buyDollarText = "Buy $";
	public static string repairDollarText = "Repair $";
	public static string waterText = "Water";

	/// <summary>
	/// Pot requirement notices, one literal per pot type, written in the same "X required" form as
	/// the level notices.
	/// </summary>
	public static string ceramicPotReqText = "Ceramic Pot required";
	public static string smartPotReqText = "Smart Pot required";
	public static string airPotReqText = "Air Pot required";
	public static string ultraPotReqText = "Ultra Pot required";

	public static string upgradeBoxText = "Upgrade Box";
	public static string addContactText = "Add Contact";
	public static string addedText = "Added";
	public static string upgradeText = "Upgrade";

	/// <summary>
	/// Unlock messages for each seed type; the suffix on each field name is a shortened form of the
	/// seed named in its text.
	/// </summary>
	public static string openedSeedTypeText_SD = "Unlocked Sour Diesel";
	public static string openedSeedTypeText_LS = "Unlocked Lemon Skunk";
	public static string openedSeedTypeText_BG = "Unlocked Bubble Gum";
	public static string openedSeedTypeText_Sen = "Unlocked Sensi Star";
	public static string openedSeedTypeText_PH = "Unlocked Purple Haze";

	/// <summary>
	/// The review prompt uses \n to split its two sentences across lines.
	/// </summary>
	public static string havingFunText = "Having fun?";
	public static string reviewText = "We want to know what you think...\nSo leave us a review!";

	/// <summary>
	/// Level-up screen pieces kept as separate captions. LEVELText is in capitals in its value as
	/// well as its name.
	/// </summary>
	public static string youGotText = "You got";
	public static string yourLvlBonusText = "Your level bonus";
	public static string LEVELText = "LEVEL";
	public static string congratulatText = "Congratulations!!!";


	public static string inProgressText = "In Progress";

	public static string hiYouCallNewspapText = "Hi, you call";
	public static string howCanIhalpYouNewspapText = ". How can I help you?";
	/// <summary>
	/// This ends without a trailing space or colon, so whatever follows it needs its own separator.
	/// </summary>
	public static string iCallingYouRegardingNewspapText = "I am calling you regarding the contract on";
	public static string tellMeYourPriceNewspapText = "Great, please tell me your price?";
	/// <summary>
	/// The newspaper version of the price complaint speaks for a business budget. It is worded
	/// differently from customerYourPriceTooHighText and kept as its own field.
	/// </summary>
	public static string yourPriceTooHighNewspapText = "Your price is too high, it exceeds our budget. Can you give us discount?";
	public static string deliveryContrText = "Delivery Contract";
	public static string callText = "Call";

	/// <summary>
	/// Captions for the two reputation tabs, local and business. They match the "Reputation" tab
	/// described in tutorial step 25.
	/// </summary>
	public static string reputationLocalTopMenuText = "Local reputation";
	public static string reputationBusinessTopMenuText = "Business reputation";

	/// <summary>
	/// One referral line per customer type; the suffix, written as Reper, Prostit or Hippie, names
	/// the customer speaking, not the newcomer. Several texts hint at whom they send next, for
	/// example the old man's line mentions a girl and the farmer's line an alien.
	/// </summary>
	public static string reputToNewCustomerText_Reper = "You're a cool dude. I will advise you to my grandfather. He loves 2 things - good weed and cheap love)))"; 
	public static string reputToNewCustomerText_Oldman = "Excellent stuff, man! I know a good girl who loves to get high after a hard work))) Wait for her!";
	public static string reputToNewCustomerText_Prostit = "You know how to please the client, sweety. A friend of mine loves good butts...Pardon... buds. I will introduce you to him.";
	public static string reputToNewCustomerText_Nurse = "You have a great product! Well ... according to my patients' feedbacks, of course. My boss wants to meet you personally.";
	public static string reputToNewCustomerText_Doctor = "You know how to do business, buddy. I have a big client. I mean ... patient! Well, he wants to buy from you directly. He'll come soon.";
	public static string reputToNewCustomerText_Businessman = "You have great weed, guy. And the prices are very attractive. I will tell my business partner about you. He respects reliable dealers.";
	public static string reputToNewCustomerText_Hippie = "Honey, your weed is something. Believe me, I know what I'm saying. My friend will come soon to taste your product.";
	public static string reputToNewCustomerText_Rasta = "Your marijuana is excellent. I have a buddy - he's a little insane, but he loves good weed and smokes everyday. So, wait for him.";
	public static string reputToNewCustomerText_Farmer = "Nice weed, boy. I was very stoned yesterday but still can swear that saw a UFO. Anyway, if an alien comes to you, he's from me ...";
}
