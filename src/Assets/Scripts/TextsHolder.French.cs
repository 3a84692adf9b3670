/*
 * Switches the game's texts to French and records "FR" as the current language. It works in two
 * ways. Plain string fields of this partial class are only stored here, for other code to read
 * when it shows a message. Label objects get their text written straight away through their text
 * property. Several labels copy a string field set earlier in the method (for example
 * bagOfSeedsText, the pot requirement texts, upgradeText and the "or wait" texts). Those fields
 * must be assigned before the labels that read them, or the labels keep the previous language's
 * string.
 */
using UnityEngine;

public partial class TextsHolder:MonoBehaviour 
{
	//new method to change language
	private void ChangeToFrenchLang()
	{
		// Stores the language code in the shared field; nothing in this method reads it, so it
		// only records which set of strings is now loaded.
		curLanguage = "FR";
		//non-kitchen shop
		needToUnlockLampText = "Vous devez d'abord déverrouiller la lampe pour ce pot";
		// Lamp and pot messages are only kept in fields here; no label in this method shows them.
		needToRepairLampText = "Vous devez d'abord réparer la lampe pour ce pot";
		
		//reputation
		reputationText1 = "Hé, c'est sympa de s'occuper de toi, mec! J'achèterai beaucoup plus depuis maintenant.";
		// The three reputation texts are independent strings; nothing here picks between them.
		reputationText2 = "Vous êtes vendeur peu fiable, je vais acheter moins de s herbes de votre part.";
		reputationText3 = "Écoutez, c'est vraiment génial de travailler avec vous, je vous respecte, vous et votre entreprise. Un de mes amis sera certainement intéressé par votre produit. Je vais lui parler de toi.";
		
		// The police texts below are the same strings as policemanTextYouBreakTheLaw,
		// policemanTextImadeMistake and policemanTextIcannotBeSoldOut further down. Both sets must
		// be edited together, or different screens will show different wording for the same event.
		copsTextSoldWithoutLicense = "Surprise! Vous enfreignez la loi, l'homme et allez en prison.";
		copsTextNeighboursFeelSmell = "Vos voisins se plaignent de l'odeur forte, je dois vous bien.";
		copsTextGotBribe = "Ah! J'ai fait une erreur tout va bien, à bientôt!";
		// The \n escape puts a line break inside the label text.
		copsTextDontGotBribe = "Tu me soudies? Je ne peux pas être complet!\nNous allons prendre tout ce que nous trouverions.";
		
		// Same string as personTextPriceIsTooHigh below; keep the two in step when changing
		// either.
		customerYourPriceTooHighText = "Votre prix est trop élevé, je ne peux pas me le permettre. Peut-être que vous pouvez faire une réduction pour moi?";
		
		//select package buttons
		nextBtnText = "Prochain";
		// Button captions stored as fields; other code applies them to the select-package buttons.
		skipBtnText = "Sauter";
		startBtnText = "Début";
		finishBtnText = "Terminer";
		okBtnText = "Ok";
		
		//level requirements
		lvl3RequiredText = "Niveau 3 requis";
		// The requirement texts cover levels 3, 4, 5, 6, 10 and 15 only; any other level needs a
		// new field in every language method.
		lvl4RequiredText = "Niveau 4 requis";
		lvl5RequiredText = "Niveau 5 requis";
		lvl6RequiredText = "Niveau 6 requis";
		lvl10RequiredText = "Niveau 10 requis";
		lvl15RequiredText = "Niveau 15 requis";

		// These four texts are reused further down for every equipment and pot menu. In each
		// orWaitLvlLbl array, index 0 gets level 3, 1 gets 6, 2 gets 10 and 3 gets 15. They must
		// stay assigned before those lines.
		orWaitForLvl3Text = "Ou attendez niveau 3";
		orWaitForLvl6Text = "Ou attendez niveau 6";
		orWaitForLvl10Text = "Ou attendez niveau 10";
		orWaitForLvl15Text = "Ou attendez niveau 15";
		
		//daily quests
		forNewspapLvl3ReqText = "Pour le journal Niveau 3 est requis";
		
		//new client
		personTextPriceIsTooHigh 	= "Votre prix est trop élevé, je ne peux pas me le permettre. Peut-être que vous pouvez faire une réduction pour moi?";
		
		// Each customer type has a pair of strings, Text1 and Text2; which one appears, and when,
		// is decided by other code.
		alienText1 					= "Un Terrien à la maison?";		
		alienText2 					= "Hey, mec, tu as un bourgeon? Mon vaisseau spatial ne peut pas attendre...";
		
		// The field prefix spelling bisinessman is the real field name and must be kept as is.
		bisinessmanText1 			= "Hey mec, c'est Mike.\nTu es mon pote?";
		bisinessmanText2 			= "J'ai besoin de la bonne herbe...";
		
		deathText1 					= "Prêt ou pas, ici je viens,\ntu ne peux pas te cacher";
		deathText2 					= "N'ayez pas peur, poulet, je viens pour mes affaires, pas pour vous...";
		
		doctorText1 				= "Salut, c'est moi, ton docteur.";
		doctorText2 				= "J'ai besoin de marijuana médicale pour mes patients...";
		
		farmerText1 				= "D'accord mec, c'est Fred ici.\nVoulez-vous me laisser entrer?";
		farmerText2 				= "Je veux me faire lapider dans mon tracteur...";
		
		hippyText1 					= "Salut mec, Sammy\nveut se faire chouchouter?";
		hippyText2 					= "Hey bébé, tu me fais une bonne affaire, dis...";
		
		// The field prefix nurce is the real field name; it differs from the
		// reputToNewCustomerText_Nurse spelling further down.
		nurceText1 					= "Bonjour, j'ai besoin de quelques\ntrucs pour des raisons médicinales!";
		nurceText2 					= "Sérieusement c'est pour des raisons médicinales...";
	
		oldmanText1 				= "Khe-khe, mon garçon, es-tu à la maison?";
		oldmanText2 				= "Toi, donne-moi une coupe de ces arbustes...";
		
		prostituteText1 			= "Hey ma chérie, tu m'as manqué?";
		prostituteText2 			= "Je veux me faire bercer ce soir, as-tu une bouffée pour moi?..";
		
		// Text1 strings with \n are split over two lines inside the label.
		rapperText1 				= "What's Up Bro, c'est moi ...\nBig Dogg!";
		rapperText2 				= "J'ai eu un concert ce soir, j'ai besoin de fumer...";
		
		rastaText1 					= "L'homme, il est temps de fumer de bonnes choses, non?";
		rastaText2 					= "Comment ça va l'homme, m'a frappé avec des trucs...";

		discoManText1 				= "Salut, c'est Anthony. Laisse-moi entrer.\nJ'ai besoin de bons bourgeons.";
		discoManText2 				= "Donne-moi des trucs, mec. Je veux me détendre tonignt.";

		mafioManText1 				= "Hey mec, c'est Rosario!!!\nT'es là mon pote?";
		mafioManText2 				= "Je veux avoir de la bonne herbe...";

		// These duplicate the cops texts assigned earlier word for word; a change to one set
		// should be copied to the other.
		policemanTextYouBreakTheLaw = "Surprise! Vous enfreignez la loi, l'homme et allez en prison.";
		policemanTextImadeMistake 	= "Ah! J'ai fait une erreur tout va bien, à bientôt!";
		policemanTextIcannotBeSoldOut = "Tu me soudies? Je ne peux pas être complet!\nNous allons prendre tout ce que nous trouverions.";
		
		//texts on the screen
		bribeText = "Suborner $";
		// The bribe and fine captions end with the dollar sign. Any amount shown with them is
		// added by other code.
		fineText = "Amende $";
		
		// Also copied into every low-energy label at the end of this method, so it must be set
		// before that loop.
		energyLowText = "Énergie basse";
		
		//texts from new shop
		yourTvIsLastModelText = "Votre téléviseur est le dernier modèle";
		evenCavemanWatchesTvText = "Même un homme des cavernes regarde la télé.";
		
		// The pack, seed-bag, fertilizer-power and instant-grow texts are stored here and then
		// copied into several shop labels below. Editing the field changes all of those labels at
		// once.
		beginnerPackText = "Pack débutant";
		masterGrowPackText = "Pack de producteur maitre";
		bagOfSeedsText = "Sac de graines";
		fertilizePowerText = "Pouvoir d'engrais";
		instGrowPlusUpgrBoxText = "Pack de croissance en in instant + boite de mise à niveau";
		// The percent and pot-place strings are partial phrases, probably completed by a value
		// elsewhere; only the fixed part is set here.
		percentPoductivityText = "% de productivité";
		potPlaceText = "place de pot";
		percentGrowSpeedText = "% cultiver la vitesse";
		percentCapacityText = "% de capacité";

		// Seed names stay in English inside the French sentence, matching the shop labels further
		// down.
		openSkunkSeedsText = "Ouvrir les graines Lemon Skunk";
		openBubbleGumSeedsText = "Ouvrir les graines Bubble Gum";
		openSensiSeedsText = "Ouvrir les graines Sensi Star";
		openPurpleHazeSeedsText = "Ouvrir les graines Purple Haze";
		
		//quests
		sorryYourQuestListIsFullText = "Désolé, votre liste de quête est complète";
		
		//buy buttons on the screen
		unlimitedWaterPurchasedBtn = "Déjà acheté";  // unlimited water purchased button
		
		// The four pot requirement texts are copied below into both the seed shop labels and the
		// fertilizer shop labels, so they are assigned first.
		ceramicPotReqText 	= "Ceramic Pote st requis";
		smartPotReqText 	= "Smart Pot est requis";
		airPotReqText 		= "Air Pot est requis";
		ultraPotReqText 	= "Ultra Pot est requis";
		
		// upgradeText is written into every upgrade-button label array of the equipment and pot
		// menus below.
		upgradeBoxText = "Boîte de mise à niveau";
		addContactText = "Ajouter le contact";
		// addContactText is only stored; no label in this method uses it.
		addedText = "Ajoutée";
		upgradeText = "Mise à niveau";
		
		// The suffixes SD, LS, BG, Sen and PH fix the order used for openedSeedTypeLblsArr_1 to
		// _5: index 0 SD, 1 LS, 2 BG, 3 Sen, 4 PH.
		openedSeedTypeText_SD = "Déverrouillé Sour Diesel";
		openedSeedTypeText_LS = "Déverrouillé Lemon Skunk";
		openedSeedTypeText_BG = "Déverrouillé Bubble Gum";
		openedSeedTypeText_Sen = "Déverrouillé Sensi Star";
		openedSeedTypeText_PH = "Déverrouillé Purple Haze";
		
		// From here, assignments to .text change label objects that already exist, so the new text
		// shows at once. Any of these references left unset throws a NullReferenceException. That
		// stops the method, and every later label stays in the old language.
		getOutBtnText.text 					= "Sortir";
		totalPriceSellBtnText.text 			= "Total:";
		noWeedBtnText.text 					= "Pas aujourd'hui";
		
		// A second get-out label has its own reference, so both have to be set.
		getOutBtnText2.text 				= "Sortir";
		
		//main menu buttons
		comeinBtnText.text 					= "Entrez";
		// The come-in caption is also set separately on the death customer's button.
		comeinDeathBtnText.text 			= "Entrez";
		
		//first screen, buttons
		newGameBtnText.text 				= "Nouveau jeu";
		// First-screen button captions are written directly; there is no string field to read them
		// back.
		aboutUsBtnText.text 				= "à propos";
		rateUsBtnText.text 					= "Jeu de taux";
		moreGamesBtnText.text 				= "Plus d'applications";
		leaderboardBtnText.text 			= "Classement";
		restoreBtnText.text 				= "Restaurer Purcheses";
		
		//shop buttons
		_10BottlesShopText.text 			= "x 10 bouteilles";
		// Bottle counts are written in full in each caption; no number is formatted in here.
		_50BottlesShopText.text 			= "x 50 bouteilles";
		_100BottlesShopText.text 			= "x 100 bouteilles";
		unlimBottlesShopText.text 			= "Bouteilles illimitées";
		// Copies the value bagOfSeedsText holds at this moment. Because that field was set earlier
		// in this method, the label gets the French string. Reassigning the field later would not
		// update the label.
		bagOfSeedsShopText1.text 			= bagOfSeedsText;
		SD_SeedsShopText.text 				= "Graines de Sour Diesel";
		LS_SeedsShopText.text 				= "Graines de Lemon Skunk";
		// Each seed caption is followed by the pot requirement label for that seed's row, taken
		// from the requirement texts set above.
		ceramicPotReqShopText.text 			= ceramicPotReqText;
		BG_SeedsShopText.text 				= "Graines de Bubble Gum";
		smartPotReqShopText.text 			= smartPotReqText;
		Sen_SeedsShopText.text 				= "Graines de Sensi Star";
		airPotReqShopText.text 				= airPotReqText;
		PH_SeedsShopText.text 				= "Graines de Purple Haze";
		ultraPotReqShopText.text 			= ultraPotReqText;
		
		// Instant-grow count caption, written in literally.
		_10InstGrowShopText.text 			= "10 x Croissance en in instant";
		
		// These three shop labels mirror the pack fields; the same fields are copied again into
		// second and third copies of the labels further down.
		masterGrowerPackShopText1.text 		= masterGrowPackText;
		fertilizePowerShopText.text 		= fertilizePowerText;
		instGrowAndUpgrPackShopText1.text 	= instGrowPlusUpgrBoxText;
		
		// The fertilizer captions follow the same seed order as the seed shop: default, then SD,
		// LS, BG, Sen and PH.
		_1DefaultFertShopText.text 			= "1 x Engrais";
		_1SDFertShopText.text 				= "1 x Sour Diesel Engrais";
		_1LSFertShopText.text 				= "1 x Lemon Skunk Engrais";
		_1BGFertShopText.text 				= "1 Х Bubble Gum Engrais";
		_1SenFertShopText.text 				= "1 Х Sensi star Engrais";
		_1PHFertShopText.text 				= "1 Х Purple Haze Engrais";
		
		// Requirement labels for the fertilizer shop reuse the same four strings as the seed shop.
		ceramicPotReqFertShopText.text 		= ceramicPotReqText;
		smartPotReqFertShopText.text 		= smartPotReqText;
		airPotReqFertShopText.text 			= airPotReqText;
		ultraPotReqFertShopText.text 		= ultraPotReqText;
		
		// Upgrade box count caption; a second label with a lowercase variant is set further down.
		_10UpgrBoxesShopText.text 			= "x 10 Boîtes de mise à niveau";
		// Second copy of the instant-grow plus upgrade-box pack label.
		instGrowAndUpgrPackShopText2.text 	= instGrowPlusUpgrBoxText;
		
		// Item names for the TV and music purchases; the music style names stay in English.
		tvShopText.text 					= "TV";
		recordDecksShopText.text 			= "Bureau de records";
		reggaeBeatsShopText.text 			= "Reggae Beats";
		houseMusicShopText.text 			= "House Musique";
		tranceMusicShopText.text 			= "Trance Musique";
		
		// License count captions are literal strings, one per pack size.
		_10LicensesShopText.text 			= "x 10 Licences";
		_50LicensesShopText.text 			= "x 50 Licences";
		_100LicensesShopText.text 			= "x 100 Licences";
		strongBoxShopText.text 				= "Coffre fort I";
		// The capacity amount is part of the literal text, not filled from a value.
		strongBoxCapacity500ShopText.text 	= "Capacité: 500 usd";
		unlimStrongBoxShopText1.text 		= "Coffre fort illimité";
		strBoxCapacityUnlimShopText1.text 	= "Capacité: Illimité";
		
		// Beginner pack label taken from the field set above.
		beginnerPackShopText.text 			= beginnerPackText;
		
		// Cash pack captions hold their amounts as literal text.
		_500CashShopText.text 				= "x 500 Espèces";
		_1000CashShopText.text 				= "x 1000 Espèces";
		_3000CashShopText.text 				= "x 3000 Espèces";
		_5000CashShopText.text 				= "x 5000 Espèces";
		// Same wording as unlimBottlesShopText; the two labels sit on different shop panels and
		// each needs its own assignment.
		unlimWaterShopText.text 			= "Bouteilles illimitées";
		// Second copies of the unlimited strongbox labels, worded the same as the first ones.
		unlimStrongBoxShopText2.text 		= "Coffre fort illimité";
		strBoxCapacityUnlimShopText2.text 	= "Capacité: Illimité";
		removeAdsShopText.text 				= "Supprimez la pub";
		
		// Another upgrade-box label with its own lowercase wording.
		_10UpgrBoxesShopText2.text 			= "x 10 boîtes de mise à niveau";
		
		// Third group of pack labels fed from the same fields, so all shop panels show identical
		// names.
		masterGrowerPackShopText2.text 		= masterGrowPackText;
		bagOfSeedsShopText2.text 			= bagOfSeedsText;
		fertilizePowerShopText2.text 		= fertilizePowerText;
		instGrowAndUpgrPackShopText3.text 	= instGrowPlusUpgrBoxText;
		
		//features
		strongboxText = "Coffre fort";
		// Feature captions kept as fields for other code to combine with values.
		capacityText = "Capacité";
		maxLvlText = "Max Niveau";
		buyDollarText = "Acheter $";
		repairDollarText = "Réparation $";
		
		
		//meta pannels
		reportBugsBtnsText.text = "signaler les bugs";
		giveReviewBtnsText.text = "donner une critique";
		// Stored first, then copied into havingFunLbl and reviewLbl just below; the field and
		// label must stay in this order.
		havingFunText = "Avoir du plaisir?";
		reviewText = "Nous voulons savoir ce que vous pensez...\nAlors laissez-nous un commentaire!";
		
		havingFunLbl.text = havingFunText;
		reviewLbl.text = reviewText;
		
		//meta levelup window
		youGotText = "Vous avez";
		yourLvlBonusText = "Votre bonus de niveau";
		LEVELText = "NIVEAU";
		congratulatText = "Toutes nos félicitations!!!";
		inProgressText = "En cours";
		
		//call
		hiYouCallNewspapText = "Bonjour, vous appelez le service des achats de";
		howCanIhalpYouNewspapText = ". Comment puis-je vous aider?";
		iCallingYouRegardingNewspapText = "Je vous appelle concernant le contrat sur";
		tellMeYourPriceNewspapText = "Grand, s'il vous plaît dites-moi votre prix.";
		yourPriceTooHighNewspapText = "Votre prix est trop élevé, il dépasse notre budget. Pouvez-vous nous donner un rabais?";
		
		// Phone-call captions written straight to their labels.
		notTodayBtnPhoneCallText.text = "Pas aujourd'hui";
		totalPriceText.text = "Total:";
		
		// Both texts are set here and then spread over the label arrays below, so they have to
		// come first.
		deliveryContrText = "Contrat de livraison";
		callText = "Appel";
		
		// The loops write to every label in each array. An empty array changes nothing, but a null
		// array or a null element throws and stops the method.
		foreach(UILabel lbl in delivContrNewspapLbls) lbl.text = deliveryContrText;
		foreach(UILabel lbl in callBtnLbls) lbl.text = callText;
		foreach(UILabel lbl in delivContrCallListLbls) lbl.text = deliveryContrText;
		
		// One extra delivery-contract label outside the arrays.
		delivContrPhChatLbl.text = deliveryContrText;
		
		//tutor texts
		tutorialTextStep0 = "Vous voilà, salut! Bienvenue à l'ère de la légalisation. Vous n'avez plus besoin de diriger vos affaires en secret. Mais cela ne veut pas dire que tout va être facile. Écoutez-moi et nous deviendrons les Tycoons de la marijuana!";
		// Every highlighted instruction needs its opening color code and its closing [-] tag to
		// match. An unclosed tag can leave the rest of the text colored.
		tutorialTextStep1 = "Puisque vous êtes un débutant, laissez-moi vous montrer tout. [F1FF00]Cliquez sur l'endroit pour la marijuana[-] - ma main montre où vous devez cliquer exactement. Regardez toujours cette main, elle vous conduira à la richesse et à la gloire.";
		tutorialTextStep2 = "Alors, [F1FF00]appuyez pour acheter[-], car nous avons besoin d'équipement pour commencer à travailler.";
		tutorialTextStep3 = "Ensuite - nous avons besoin d'une bonne lampe. [F1FF00]Cliquez sur l'endroit pour la lampe[-].";
		tutorialTextStep4 = "Pour le moment, nous ne pouvons nous offrir qu'une lampe standard. [F1FF00]Appuyez pour l'acheter[-].";
		tutorialTextStep5 = "Chaque lampe affecte la température dans la pièce, alors surveillez son niveau. S'il fait chaud dans la pièce, vos plantes auront besoin de plus d'eau.";
		tutorialTextStep6 = "Pour faire pousser la plante, vous devez commencer avec une graine, allez-y. [F1FF00]Appuyez sur le pot[-].";
		tutorialTextStep7 = "Voyez-vous l'icône des graines? Ma main pointe du doigt. [F1FF00]Appuyez sur l'icône[-].";
		tutorialTextStep8 = "Nous sommes dans le magasin. Prenons Sour Diesel, c'est exactement ce dont a besoin le débutant. [F1FF00]Appuyez pour acheter[-].";
		tutorialTextStep9 = "Super graines, mais nous n'en avons pas encore fini avec les achats. [F1FF00]Cliquez sur l'eau[-]";
		tutorialTextStep10 = "L'eau est très importante dans votre cas. Sans cela, nous ne pouvons rien cultiver.10 Les bouteilles devraient être suffisantes pour commencer. [F1FF00]Cliquez pour acheter[-].";
		tutorialTextStep11 = "Maintenant, nous devons planter nos graines. [F1FF00]Cliquez sur le pot[-].";
		tutorialTextStep12 = "[F1FF00]Maintenant, appuyez sur l'icône Seeds[-].";
		tutorialTextStep13 = "Ici vous trouverez toutes les variétés de graines pour la plantation, mais maintenant il n'y a que Sour Diesel disponible que nous avons acheté. [F1FF00]Appuyez sur l'icône.[-].";
		tutorialTextStep14 = "Les plantes ne poussent pas sans arrosage. [F1FF00]Appuyez sur le pot, puis sur l'icône de l'eau[-].";
		tutorialTextStep15 = "Pendant que la plante grandit, ça sent. Surveillez le niveau d'odeur. S'il monte dans la zone jaune ou rouge, les voisins se plaindront à la police.";
		tutorialTextStep16 = "Eh bien, accélérons la croissance de notre usine. J'ai un très bon engrais \"Instant Grow Bag\" dans la cachette, je devrais nous aider. [F1FF00]Appuyez sur l'icône du pot[-].";
		tutorialTextStep17 = "Vous voyez, maintenant il y a une icône Boost dans le menu. [F1FF00]Touchez-le[-].";
		tutorialTextStep18 = "Ici, nous voyons tous les boosters disponibles, [F1FF00]appuyez sur \"Instant Grow Bag\"[-].";
		tutorialTextStep19 = "Notre usine est prête à récolter. [F1FF00]Cliquez sur la plante pour la recadrer[-].";
		tutorialTextStep20 = "Enfin nous avons des bosses à vendre. Bientôt, il y aura un client, vous verrez.";
		tutorialTextStep21 = "Mais au début, nous devons sécuriser notre sauvegarde. Nous avons besoin de la licence, si vous ne voulez pas rencontrer les flics. [F1FF00]Ouvrez le magasin[-].";
		tutorialTextStep22 = "La licence est donnée pour un certain nombre de ventes, prenons le premier. [F1FF00]Appuyez pour acheter[-].";
		tutorialTextStep23 = "Voici le client, ce n'est pas poli de le faire attendre, [F1FF00]balayez vers la droite[-] pour aller dans le hall.";
		tutorialTextStep24 = "En vendant la bonne herbe à vos clients, vous augmentez votre réputation. La règle principale n'est pas d'être gourmand et toujours avoir un grand assortiment.";
		tutorialTextStep25 = "Votre réputation auprès des acheteurs locaux ou des entreprises peut être consultée dans l'onglet \"Réputation\".";
		tutorialTextStep26 = "Eh bien, laissez-moi vous parler de l'équipement que nous avons.";
		tutorialTextStep27 = "Pompe à eau, un véritable ami de notre pot. Vous devriez le remplir avec de l'eau pour l'irrigation. Mise à niveau de la pompe, vous pouvez ajouter plus d'eau à l'intérieur.";
		tutorialTextStep28 = "Et le dernier dans la liste, mais le premier au travail - Switchboard. Ce copain va nous aider à dynamiser tout notre équipement. Le climatiseur, les pompes, le système de ventilation et la lampe ne fonctionneront pas sans elle.";
		tutorialTextStep29 = "Suivre le niveau d'énergie, avec un manque d'énergie, vous ne pouvez pas améliorer l'équipement.";
		tutorialTextStep30 = "Voilà, je vous ai dit tout ce que vous devez savoir. Bonne chance avec ton entreprise.";
		
		//new tutorial
		tutorialTextStep31 = "Eh bien, vous avez attiré l'attention des flics. Si vous traitez sans permis, ils ne peuvent tout simplement pas rester à l'écart. Étendez votre licence. Sinon, vous devriez acheter un lockbox, car la police prendra tout ce que nous avons.";
		tutorialTextStep32 = "J'ai entendu dire que les voisins se plaignent de l'odeur. Cela peut nous apporter des ennuis. Mettons en place un nouveau filtre à charbon. En améliorant les filtres, vous pouvez résoudre le problème avec une forte odeur.";
		tutorialTextStep33 = "Les choses ont cassé, principalement au mauvais moment. Vous ne pouvez pas utiliser ou obtenir des bonus de choses tant qu'elles sont en mauvais état. Ce peut être un pot, ou un conditionneur, ou une ventilation.";
		tutorialTextStep34 = "Regardez ce que nous avons ici - nouvelle presse. Lisez-le et vous trouverez certainement quelque chose d'intéressant pour vous";
		tutorialTextStep35 = "Tu vois! Je le savais - il y a beaucoup d'annonces de clients potentiels ici.";
		// Quoted button name inside a color tag; the inner quotes are escaped.
		tutorialTextStep36 = "[F1FF00]Cliquez sur \"Ajouter un contact\"[-]";
		tutorialTextStep37 = "Maintenant, allons à notre téléphone, parce que si nous avons un contrat - nous devrions l'appeler.";
		tutorialTextStep38 = "Regardez, le numéro que nous avons apparaît dans la liste de contacts. Appel.";
		tutorialTextStep39 = "Super, maintenant répétez-le 100 fois et nous allons être riche!";
		tutorialTextStep40 = "Il fait plutôt chaud ici, n'est-ce pas? Nous avons besoin de beaucoup d'eau pour continuer à grandir. Eh bien, il est temps pour nous de mettre en place le climatiseur. En améliorant le climatiseur ou en utilisant ses meilleures versions, vous pouvez garder une température normale dans le ciel.";
		
		//water text
		waterText = "L'eau";
		
		//meta
		reputationLocalTopMenuText = "Réputation locale";
		reputationBusinessTopMenuText = "Réputation d'entreprise";
		
		// One string per customer type, named by the field suffix; other code chooses which one to
		// show.
		reputToNewCustomerText_Reper = "Vous êtes un mec cool. Je vais vous conseiller à mon grand-père. Il aime 2 choses - bonne herbe et amour pas cher)))";
		reputToNewCustomerText_Oldman = "Excellente substance, mec! Je connais une bonne fille qui aime se relever après un dur travail))) Attends-la!";
		reputToNewCustomerText_Prostit = "Vous savez comment faire plaisir au client, sweety. Un de mes amis aime les bons mégots ... Pardon ... potos. Je vais vous présenter à lui.";
		reputToNewCustomerText_Nurse = "Vous avez un excellent produit! Eh bien... d'après les retours de mes patients, bien sûr. Mon patron veut vous rencontrer personnellement.";
		reputToNewCustomerText_Doctor = "Vous savez comment faire des affaires, mon pote. J'ai un gros client. Je veux dire ... patient! Eh bien, il veut t'acheter directement. Il viendra bientôt.";
		reputToNewCustomerText_Businessman = "Vous avez une herbe, mec. Et les prix sont très attractifs. Je vais dire à mon partenaire d'affaires à propos de vous. Il respecte les vendeurs fiables.";
		reputToNewCustomerText_Hippie = "Chérie, ton herbe est quelque chose. Croyez-moi, je sais ce que je dis. Mon ami viendra bientôt pour goûter votre produit.";
		reputToNewCustomerText_Rasta = "Votre marijuana est excellente. J'ai un copain - il est un peu fou, mais il aime la bonne herbe et fume tous les jours. Alors attends-le.";
		reputToNewCustomerText_Farmer = "Nice weed, garçon. J'ai été très défoncé hier mais je peux encore jurer avoir vu un OVNI. De toute façon, si un étranger vient à vous, il vient de moi...";
		
		//meta hall
		//Air Vents
		//names
		ventMenuItemsElmnts.ventItemName[0].GetComponent<UILabel>().text = "Petit filtre à air de carbone";
		ventMenuItemsElmnts.ventItemName[1].GetComponent<UILabel>().text = "Filtre à air moyen de carbone";
		ventMenuItemsElmnts.ventItemName[2].GetComponent<UILabel>().text = "Grand filtre de carbone d'air";
		ventMenuItemsElmnts.ventItemName[3].GetComponent<UILabel>().text = "Filtre Hydro Carbone";
		ventMenuItemsElmnts.ventItemName[4].GetComponent<UILabel>().text = "Grand filtre à charbon actif";
		
		//or wait...
		orWaitLvlLblVentArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblVentArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblVentArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblVentArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		//to upgrades
		foreach(UILabel lbl in openUpgrBtnsVentArr) lbl.text = upgradeText;
		foreach(UILabel lbl in upgrEthToolBtnsVentArr) lbl.text = upgradeText;
		
		//Conditioners
		condMenuItemsElmnts.condItemName[0].GetComponent<UILabel>().text = "Petit climatiseur";
		// The escaped quotes show as quote marks around the model name.
		condMenuItemsElmnts.condItemName[1].GetComponent<UILabel>().text = "Climatiseur \"Snow\"";
		condMenuItemsElmnts.condItemName[2].GetComponent<UILabel>().text = "Climatiseur \"Hiver\"";
		condMenuItemsElmnts.condItemName[3].GetComponent<UILabel>().text = "Air Canabizzz v.1500";
		condMenuItemsElmnts.condItemName[4].GetComponent<UILabel>().text = "Air Canabizzz v. 3000";
		orWaitLvlLblCondArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblCondArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblCondArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblCondArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach(UILabel lbl in openUpgrBtnsCondArr) lbl.text = upgradeText;
		foreach(UILabel lbl in upgrEthToolBtnsCondArr) lbl.text = upgradeText;
		
		//Switchboards
		elShieldMenuItemsElmnts.elShieldItemName[0].GetComponent<UILabel>().text = "Tableau électrique I";
		elShieldMenuItemsElmnts.elShieldItemName[1].GetComponent<UILabel>().text = "Tableau électrique II";
		elShieldMenuItemsElmnts.elShieldItemName[2].GetComponent<UILabel>().text = "Tableau électrique III";
		elShieldMenuItemsElmnts.elShieldItemName[3].GetComponent<UILabel>().text = "Tableau électrique IV";
		elShieldMenuItemsElmnts.elShieldItemName[4].GetComponent<UILabel>().text = "Tableau électrique V";
		orWaitLvlLblElShieldArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblElShieldArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblElShieldArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblElShieldArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach(UILabel lbl in openUpgrBtnsElShieldArr) lbl.text = upgradeText;
		foreach(UILabel lbl in upgrEthToolBtnsElShieldArr) lbl.text = upgradeText;
		
		//Lamps
		lampsMenuItemsElmnts.lampItemNameArr[0].GetComponent<UILabel>().text = "Lampe régulière";
		lampsMenuItemsElmnts.lampItemNameArr[1].GetComponent<UILabel>().text = "Lampe à vapeur de sodium";
		lampsMenuItemsElmnts.lampItemNameArr[2].GetComponent<UILabel>().text = "Lampe fluorescente double";
		lampsMenuItemsElmnts.lampItemNameArr[3].GetComponent<UILabel>().text = "Lampe fluorescente triple";
		lampsMenuItemsElmnts.lampItemNameArr[4].GetComponent<UILabel>().text = "Lampe de culture TLED";
		orWaitLvlLblLampsArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblLampsArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblLampsArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblLampsArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach(UILabel lbl in openUpgrBtnsLampArr) lbl.text = upgradeText;
		foreach(UILabel lbl in upgrEthToolBtnsLampArr) lbl.text = upgradeText;
		
		//Pompes
		pompsMenuItemsElmnts.pompItemNameArr[0].GetComponent<UILabel>().text = "Pompe à eau \"XS\"";
		pompsMenuItemsElmnts.pompItemNameArr[1].GetComponent<UILabel>().text = "Pompe à eau \"S\"";
		pompsMenuItemsElmnts.pompItemNameArr[2].GetComponent<UILabel>().text = "Pompe à eau \"M\"";
		pompsMenuItemsElmnts.pompItemNameArr[3].GetComponent<UILabel>().text = "Pompe à eau \"L\"";
		pompsMenuItemsElmnts.pompItemNameArr[4].GetComponent<UILabel>().text = "Pompe à eau \"XL\"";
		orWaitLvlLblPompArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPompArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPompArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPompArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach(UILabel lbl in openUpgrBtnsPompArr) lbl.text = upgradeText;
		foreach(UILabel lbl in upgrEthToolBtnsPompArr) lbl.text = upgradeText;
		
		//POTS
		//Pot1
		potsMenuItemsElmnts_1.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Pot en plastique";
		potsMenuItemsElmnts_1.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Pot en céramique";
		potsMenuItemsElmnts_1.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart Pot";
		potsMenuItemsElmnts_1.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Pot d'air";
		potsMenuItemsElmnts_1.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Pot";
		// Wait labels for pot menu 1 follow the same level order as the equipment menus.
		orWaitLvlLblPot1Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot1Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot1Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot1Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach(UILabel lbl in openUpgrBtnsPotsArr_1) lbl.text = upgradeText;
		foreach(UILabel lbl in upgrEthToolBtnsPotArr_1) lbl.text = upgradeText;
		// Unlock labels for pot menu 1, in the SD, LS, BG, Sen, PH order of the fields.
		openedSeedTypeLblsArr_1[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_1[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_1[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_1[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_1[4].text = openedSeedTypeText_PH;
		//Pot2
		potsMenuItemsElmnts_2.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Pot en plastique";
		potsMenuItemsElmnts_2.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Pot en céramique";
		potsMenuItemsElmnts_2.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart Pot";
		potsMenuItemsElmnts_2.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Pot d'air";
		potsMenuItemsElmnts_2.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Pot";
		orWaitLvlLblPot2Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot2Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot2Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot2Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach(UILabel lbl in openUpgrBtnsPotsArr_2) lbl.text = upgradeText;
		foreach(UILabel lbl in upgrEthToolBtnsPotArr_2) lbl.text = upgradeText;
		// Seed unlock labels for pot menu 2, same index order.
		openedSeedTypeLblsArr_2[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_2[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_2[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_2[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_2[4].text = openedSeedTypeText_PH;
		//Pot3
		potsMenuItemsElmnts_3.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Pot en plastique";
		potsMenuItemsElmnts_3.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Pot en céramique";
		potsMenuItemsElmnts_3.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart Pot";
		potsMenuItemsElmnts_3.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Pot d'air";
		potsMenuItemsElmnts_3.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Pot";
		orWaitLvlLblPot3Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot3Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot3Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot3Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach(UILabel lbl in openUpgrBtnsPotsArr_3) lbl.text = upgradeText;
		foreach(UILabel lbl in upgrEthToolBtnsPotArr_3) lbl.text = upgradeText;
		// Seed unlock labels for pot menu 3.
		openedSeedTypeLblsArr_3[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_3[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_3[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_3[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_3[4].text = openedSeedTypeText_PH;
		//Pot4
		potsMenuItemsElmnts_4.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Pot en plastique";
		potsMenuItemsElmnts_4.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Pot en céramique";
		potsMenuItemsElmnts_4.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart Pot";
		potsMenuItemsElmnts_4.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Pot d'air";
		potsMenuItemsElmnts_4.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Pot";
		orWaitLvlLblPot4Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot4Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot4Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot4Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach(UILabel lbl in openUpgrBtnsPotsArr_4) lbl.text = upgradeText;
		foreach(UILabel lbl in upgrEthToolBtnsPotArr_4) lbl.text = upgradeText;
		// Seed unlock labels for pot menu 4.
		openedSeedTypeLblsArr_4[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_4[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_4[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_4[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_4[4].text = openedSeedTypeText_PH;
		//Pot5
		potsMenuItemsElmnts_5.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Pot en plastique";
		potsMenuItemsElmnts_5.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Pot en céramique";
		potsMenuItemsElmnts_5.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart Pot";
		potsMenuItemsElmnts_5.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Pot d'air";
		potsMenuItemsElmnts_5.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Pot";
		orWaitLvlLblPot5Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot5Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot5Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot5Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach(UILabel lbl in openUpgrBtnsPotsArr_5) lbl.text = upgradeText;
		foreach(UILabel lbl in upgrEthToolBtnsPotArr_5) lbl.text = upgradeText;
		// Seed unlock labels for pot menu 5.
		openedSeedTypeLblsArr_5[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_5[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_5[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_5[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_5[4].text = openedSeedTypeText_PH;
		
		//low energy label
		foreach(UILabel lbl in lowEnergyLblsArr) 
		{
			// Runs last and uses energyLowText from above. If any earlier line throws, these
			// labels keep their old text.
			lbl.text = energyLowText;
		}
	}
}
