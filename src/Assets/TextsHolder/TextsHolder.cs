/*
 * Switches the game's interface text to Russian. ChangeToRusLang first records the language in the
 * static curLanguage. It then fills plain string fields that hold customer, police, shop, level
 * and tutorial wording, and writes text straight into label components for the main menu, shop,
 * phone and every equipment menu. Several labels are filled by copying a field set earlier in the
 * same method, so those fields must be assigned before the copy. A label keeps the string it
 * received and does not follow a later change to the field. Being private, the method can only be
 * reached from inside TextsHolder.
 */
using UnityEngine;

public partial class TextsHolder : MonoBehaviour
{
	/// <summary>
	/// Runs top to bottom with no checks. Every referenced label, array, component and nested
	/// element must exist. A null reference or an array shorter than the indices used throws at
	/// that point and leaves every later label in its previous language. Calling it again is
	/// harmless, because each line just rewrites the same value.
	/// </summary>
	private void ChangeToRusLang()
	{
		// Static, so any code can read it without a TextsHolder reference. It is set first, so it
		// already reads "RUS" even if a later line throws.
		TextsHolder.curLanguage = "RUS";
		// These plain string fields are only stored here. Nothing in this method shows them unless
		// a later line copies one into a label's text.
		needToUnlockLampText = "Сначала следует разблокировать лампу для этого горшка";
		needToRepairLampText = "Сначала следует отремонтировать лампу для этого горшка";
		// The three reputation replies are positive, negative, and positive with a promise to tell
		// a friend, in suffix order 1, 2, 3.
		reputationText1 = "С тобой приятно иметь дело, я теперь буду покупать у тебя чаще и больше.";
		reputationText2 = "Ты ненадежный, думаю, я сокращу закупки у тебя.";
		reputationText3 = "Слушай, с тобой приятно иметь дело. Я дейстительно уважаю тебя и твой бизнес. У меня есть друг, который точно заинтересуется твоим товаром. Обязательно ему расскажу.";
		// The four cops fields have twin policeman fields further down with the same wording. A
		// change of wording has to be made in both sets.
		copsTextSoldWithoutLicense = "Сюрприз! Ты нарушил закон, парень, и отправишься в тюрьму.";
		copsTextNeighboursFeelSmell = "Ваши соседи жалуются на сильный запах, мне придется выписать вам штраф.";
		copsTextGotBribe = "Похоже, я ошибся. Тут все нормально!";
		// The doubled backslash produces the two characters backslash and n, not a line break.
		// This differs from the single \n used in policemanTextIcannotBeSoldOut, so the two
		// strings do not hold the same characters.
		copsTextDontGotBribe = "Ты пытаешься дать мне взятку? Я не продаюсь! \\n Мы заберем все, что найдем у тебя!";
		// personTextPriceIsTooHigh below gets the identical sentence but is a separate field, so
		// editing one leaves the other unchanged.
		customerYourPriceTooHighText = "Цена слишком высокая. Может, сделаешь небольшую скидку?";
		// Button captions are kept as strings here. The labels that show them are set elsewhere,
		// not in this method.
		nextBtnText = "Далее";
		skipBtnText = "Пропустить";
		startBtnText = "Старт";
		finishBtnText = "Завершить";
		okBtnText = "Ok";
		// Level requirement texts cover only levels 3, 4, 5, 6, 10 and 15. A new level threshold
		// needs its own field.
		lvl3RequiredText = "Требуется уровень 3";
		lvl4RequiredText = "Требуется уровень 4";
		lvl5RequiredText = "Требуется уровень 5";
		lvl6RequiredText = "Требуется уровень 6";
		lvl10RequiredText = "Требуется уровень 10";
		lvl15RequiredText = "Требуется уровень 15";
		// These four "or wait" texts feed index 0 to 3 of every per-menu wait-label array further
		// down. Index 0 gets level 3, 1 gets 6, 2 gets 10 and 3 gets 15.
		orWaitForLvl3Text = "Или подождать уровень 3";
		orWaitForLvl6Text = "Или подождать уровень 6";
		orWaitForLvl10Text = "Или подождать уровень 10";
		orWaitForLvl15Text = "Или подождать уровень 15";
		// Only the newspaper's level 3 requirement has its own sentence. The other requirements
		// use the generic level texts above.
		forNewspapLvl3ReqText = "Для газеты нужно достичь 3 уровня";
		personTextPriceIsTooHigh = "Цена слишком высокая. Может, сделаешь небольшую скидку?";
		// Each visitor type gets two lines with suffixes 1 and 2. An embedded \n forces a line
		// break inside the text, as in the farmer, hippie, nurse, rapper, disco and mafio
		// greetings.
		alienText1 = "Ей, землянин, есть кто дома? ";
		alienText2 = "Здорова, чувак, есть шишки? Мой космический корабль не может ждать";
		bisinessmanText1 = "Привет, дружище. Ты там?";
		bisinessmanText2 = "Мне нужна хорошая травка";
		deathText1 = "Готов ты или нет, но от меня не спрячешься.";
		deathText2 = "Не бойся, трусишка. Я пришла за товаром, не за тобой...";
		doctorText1 = "Привет, это я - твой доктор.";
		doctorText2 = "Мне нужна хорошая медицинская марихуана для пациентов...";
		// The embedded \n splits the greeting into two lines wherever a label renders it.
		farmerText1 = "Ладно парень, это Фред.\nТы меня впустишь? ";
		farmerText2 = "Хочу хорошенько курнуть в своем тракторе...";
		hippyText1 = "Привет, чувак. Хочу\nоттянуться по полной";
		hippyText2 = "Малыш, может предложишь мне что-то хорошее...";
		nurceText1 = "Привет, мне нужен товар\nдля медицинских целей!";
		nurceText2 = "Я серьезно, это все только по медицинским причинам...";
		oldmanText1 = "Кхе-кхе, паренек. Ты дома?";
		oldmanText2 = "Дай-ка мне хороших шишек, сынок...";
		prostituteText1 = "Привет, сладенький, соскучился?";
		prostituteText2 = "Я хочу отвиснуть сегодня вечером, есть че покурить?..";
		rapperText1 = "Как дела, приятель.\nЭто я ..Big Dogg!";
		rapperText2 = "У меня тусовка вечером, нужно хорошее курево...";
		rastaText1 = "Чувааак, пора хорошенько покурить, есть че?";
		rastaText2 = "Как ты тут поживаешь? Порадуй меня хорошим товаром...";
		discoManText1 = "Привет, чувак, это Антон. Позволь войти!\nМне нужно немного волшебсва.";
		discoManText2 = "Мне нужно немного твоего товара, чувак. Я должен хорошенько расслабиться сегодня вечером.";
		mafioManText1 = "Эй, дружище! Это Розарио!!!\n Ты здесь, приятель?";
		mafioManText2 = "Мне срочно нужен хороший товар...";
		// Same wording as copsTextSoldWithoutLicense except for a double space after the first
		// word.
		policemanTextYouBreakTheLaw = "Сюрприз!  Ты нарушил закон, парень, и отправишься в тюрьму.";
		policemanTextImadeMistake = "Похоже, я ошибся. Тут все нормально!";
		policemanTextIcannotBeSoldOut = "Ты пытаешься дать мне взятку? Я не продаюсь! \n Мы заберем все, что найдем у тебя!";
		// Both end with a dollar sign, so an amount written right after reads as the sum. For
		// example, 250 placed after bribeText gives "Взятка $250".
		bribeText = "Взятка $";
		fineText = "Штраф $";
		// energyLowText is pushed into every label in lowEnergyLblsArr at the very end of the
		// method, so it must be set before that loop.
		energyLowText = "Низкий уровень энергии";
		yourTvIsLastModelText = "У Вас последняя модель телевизора";
		evenCavemanWatchesTvText = "Даже пещерные люди смотрят телевизор.";
		beginnerPackText = "Набор для новичка";
		masterGrowPackText = "Набор для Мастера";
		bagOfSeedsText = "Набор семян";
		fertilizePowerText = "Сила удобрений";
		instGrowPlusUpgrBoxText = "Моментальный рост + Улучшения";
		// Percent texts begin with the percent sign, so they read correctly only after a number.
		// For example, 20 followed by percentPoductivityText reads "20% продуктивности".
		percentPoductivityText = "% продуктивности";
		potPlaceText = "место под горшок";
		percentGrowSpeedText = "% скорость роста";
		percentCapacityText = "% емкости";
		// Each "open seeds" text covers one of the four seed types beyond Sour Diesel.
		openSkunkSeedsText = "Открыть семена Lemon Skunk";
		openBubbleGumSeedsText = "Открыть семена Bubble Gum";
		openSensiSeedsText = "Открыть семена Sensi";
		openPurpleHazeSeedsText = "Открыть семена Purple Haze";
		sorryYourQuestListIsFullText = "Извини, твой список заполнен";
		// The caption reads "already bought", for the unlimited-water purchase once it is owned.
		unlimitedWaterPurchasedBtn = "Уже куплено";
		// The four pot requirement texts are later copied into seed-shop and fertilizer-shop
		// labels. Ceramic pairs with Lemon Skunk, Smart with Bubble Gum, Air with Sensi and Ultra
		// with Purple Haze.
		ceramicPotReqText = "Требуется Керамический горшок";
		smartPotReqText = "Требуется Smart горшок";
		airPotReqText = "Требуется Air горшок";
		ultraPotReqText = "Требуется Ultra горшок";
		upgradeBoxText = "Улучшения";
		addContactText = "Добавить контакт";
		addedText = "Добавлен";
		upgradeText = "Улучшить";
		// The suffix order SD, LS, BG, Sen, PH matches indices 0 to 4 of every
		// openedSeedTypeLblsArr_N filled below.
		openedSeedTypeText_SD = "Открывает Sour Diesel";
		openedSeedTypeText_LS = "Открывает Lemon Skunk";
		openedSeedTypeText_BG = "Открывает Bubble Gum";
		openedSeedTypeText_Sen = "Открывает Sensi Star";
		openedSeedTypeText_PH = "Открывает Purple Haze";
		// From here on, labels are written directly, so the new text appears at once on objects
		// already in the scene. getOutBtnText and getOutBtnText2 are two separate labels that show
		// the same word.
		getOutBtnText.text = "Отвали";
		// totalPriceSellBtnText gets "Всего:", while totalPriceText further down gets "Итого:".
		// These are two distinct labels with different wording.
		totalPriceSellBtnText.text = "Всего:";
		noWeedBtnText.text = "Не сегодня";
		getOutBtnText2.text = "Отвали";
		comeinBtnText.text = "Входи";
		comeinDeathBtnText.text = "Входи";
		// Main menu buttons.
		newGameBtnText.text = "Новая игра";
		aboutUsBtnText.text = "О нас";
		rateUsBtnText.text = "Оценить нас";
		moreGamesBtnText.text = "Больше игр";
		leaderboardBtnText.text = "Доска лидеров";
		restoreBtnText.text = "Восстановить покупки";
		// Identifiers cannot start with a digit, so these names begin with an underscore. The
		// this. qualifier is optional here.
		this._10BottlesShopText.text = "Х 10 бутылок";
		this._50BottlesShopText.text = "Х 50 бутылок";
		this._100BottlesShopText.text = "Х 100 бутылок";
		unlimBottlesShopText.text = "Безлимитные бутылки";
		bagOfSeedsShopText1.text = bagOfSeedsText;
		// Each seed-shop entry after Sour Diesel is followed by its pot requirement label, using
		// the pairing noted at ceramicPotReqText.
		SD_SeedsShopText.text = "Sour Diesel семена";
		LS_SeedsShopText.text = "Lemon Skunk семена";
		ceramicPotReqShopText.text = ceramicPotReqText;
		BG_SeedsShopText.text = "Bubble Gum семена";
		smartPotReqShopText.text = smartPotReqText;
		Sen_SeedsShopText.text = "Sensi star семена";
		airPotReqShopText.text = airPotReqText;
		PH_SeedsShopText.text = "Purple Haze семена";
		ultraPotReqShopText.text = ultraPotReqText;
		// This label shows a count of ten instant grows.
		this._10InstGrowShopText.text = "10 Х моментальный рост";
		masterGrowerPackShopText1.text = masterGrowPackText;
		fertilizePowerShopText.text = fertilizePowerText;
		instGrowAndUpgrPackShopText1.text = instGrowPlusUpgrBoxText;
		// Fertilizer entries mirror the seed list: one default and one per seed type, then the
		// same four pot requirement labels.
		this._1DefaultFertShopText.text = "1 Х стандартное удобрение";
		this._1SDFertShopText.text = "1 Х Sour Diesel удобрение";
		this._1LSFertShopText.text = "1 Х Lemon Skunk удобрение";
		this._1BGFertShopText.text = "1 Х Bubble Gum удобрение";
		this._1SenFertShopText.text = "1 Х Sensi star удобрение";
		this._1PHFertShopText.text = "1 Х Purple Haze удобрение";
		ceramicPotReqFertShopText.text = ceramicPotReqText;
		smartPotReqFertShopText.text = smartPotReqText;
		airPotReqFertShopText.text = airPotReqText;
		ultraPotReqFertShopText.text = ultraPotReqText;
		// The ten-upgrades entry appears on two labels, here and _10UpgrBoxesShopText2.
		// instGrowPlusUpgrBoxText likewise feeds three labels with suffixes 1, 2 and 3.
		this._10UpgrBoxesShopText.text = "Х10 улучшений";
		instGrowAndUpgrPackShopText2.text = instGrowPlusUpgrBoxText;
		// Shop entries for the TV, the record deck and three music styles.
		tvShopText.text = "Телевизор";
		recordDecksShopText.text = "Проигрыватель";
		reggaeBeatsShopText.text = "Регги музычка";
		houseMusicShopText.text = "Хаус музычка";
		tranceMusicShopText.text = "Транс музло";
		// License packs of 10, 50 and 100.
		this._10LicensesShopText.text = "Х10 лицензий";
		this._50LicensesShopText.text = "Х50 лицензий";
		this._100LicensesShopText.text = "Х100 лицензий";
		// The first strongbox lists a fixed capacity of $500 in its text. The unlimited variants
		// below have their own capacity labels.
		strongBoxShopText.text = "Сейф I";
		strongBoxCapacity500ShopText.text = "Вместительность: $500";
		unlimStrongBoxShopText1.text = "Безлимитный сейф";
		strBoxCapacityUnlimShopText1.text = "Вместительность: неограничено";
		beginnerPackShopText.text = beginnerPackText;
		// Cash packs of 500, 1000, 3000 and 5000.
		this._500CashShopText.text = "Х500 налички";
		this._1000CashShopText.text = "Х1000 налички";
		this._3000CashShopText.text = "Х3000 налички";
		this._5000CashShopText.text = "Х5000 налички";
		// Same literal as unlimBottlesShopText, on a second label in another shop section.
		unlimWaterShopText.text = "Безлимитные бутылки";
		unlimStrongBoxShopText2.text = "Безлимитный сейф";
		strBoxCapacityUnlimShopText2.text = "Вместительность: неограничено";
		removeAdsShopText.text = "Убрать рекламу";
		this._10UpgrBoxesShopText2.text = "Х10 улучшений";
		masterGrowerPackShopText2.text = masterGrowPackText;
		bagOfSeedsShopText2.text = bagOfSeedsText;
		fertilizePowerShopText2.text = fertilizePowerText;
		instGrowAndUpgrPackShopText3.text = instGrowPlusUpgrBoxText;
		// strongboxText, capacityText and maxLvlText are stored for other code. buyDollarText and
		// repairDollarText end with a dollar sign, ready for a price written after them.
		strongboxText = "Сейф";
		capacityText = "Вместительность";
		maxLvlText = "Max уровень";
		buyDollarText = "Купить $";
		repairDollarText = "Восстановить $";
		// Labels for the review prompt.
		reportBugsBtnsText.text = "Сообщить о багах";
		giveReviewBtnsText.text = "Оставит отзыв";
		havingFunText = "Нравится игра?";
		reviewText = "Нам хотелось бы знать что ты думаешь...\nБудем благодарны за твой отзыв!";
		// These two labels copy the fields set just above, so this order must stay.
		havingFunLbl.text = havingFunText;
		reviewLbl.text = reviewText;
		// Level-up texts are stored as strings. Nothing in this method places them in a label.
		youGotText = "Ты достиг";
		yourLvlBonusText = "Твой бонус";
		LEVELText = "УРОВЕНЬ";
		congratulatText = "Поздравляем!!!";
		inProgressText = "В процессе";
		// Blanked rather than translated, so the Russian phone dialogue has no greeting line.
		hiYouCallNewspapText = string.Empty;
		// Phone-call dialogue for newspaper contracts: the answer, the caller's opening, the price
		// request and the rejection of a high price.
		howCanIhalpYouNewspapText = "Я Вас слушаю";
		iCallingYouRegardingNewspapText = "Я звоню по поводу контракта на";
		tellMeYourPriceNewspapText = "Отлично, назовите Вашу цену?";
		yourPriceTooHighNewspapText = "Эта цена слишком высока для нас. Можете сделать небольшую скидку?";
		// This phone-call button reuses the same wording as noWeedBtnText.
		notTodayBtnPhoneCallText.text = "Не сегодня";
		totalPriceText.text = "Итого:";
		// Both fields are set before the three loops that spread them over label arrays.
		deliveryContrText = "Договор поставки";
		callText = "Позвонить";
		// Each loop writes one string to every label in its array. An empty array changes nothing,
		// while a null array or a null element throws and stops the rest of the method.
		foreach (UILabel uilabel in delivContrNewspapLbls)
		{
			uilabel.text = deliveryContrText;
		}
		foreach (UILabel uilabel2 in callBtnLbls)
		{
			uilabel2.text = callText;
		}
		foreach (UILabel uilabel3 in delivContrCallListLbls)
		{
			uilabel3.text = deliveryContrText;
		}
		// A single chat label for the delivery contract, outside the arrays above.
		delivContrPhChatLbl.text = deliveryContrText;
		// Tutorial steps 0 to 40 are stored in order. The step number in each name is the index a
		// tutorial runner would use.
		tutorialTextStep0 = "Вот и ты, привет. Добро пожаловать в эру Легализации. Теперь уже нет особого смысла вести бизнес скрытно. Но это не означает, что все стало просто и легко. Слушай меня, и мы станем конопляными королями.";
		// The bracketed hex tag opens a coloured span and [-] closes it, highlighting the action
		// the player must take. Both tags must stay balanced when the text is edited.
		tutorialTextStep1 = "Давай пробежимся по тому,что ты будешь тут делать.\nУчитывая, что ты новичек, начнем с самого начала: [F1FF00]жми на место под горшок[-].  Моя рука показывает, куда именно. Всегда следи за этой рукой, она приведет тебя к богатству и славе.";
		tutorialTextStep2 = "Ну что, [F1FF00]жми купить[-]. Нам необходимо оборудование, чтобы работать. Эх, учить еще тебя и учить.";
		tutorialTextStep3 = "Теперь шаг второй  - нам нужна хорошая лампа. [F1FF00]Жми на место под лампу[-].";
		tutorialTextStep4 = "Пока мы можем позволить себе только на стандартную лампу. [F1FF00]Жми купить[-].";
		tutorialTextStep5 = "Каждая лампа увеличивает температуру в комнате, следи за термометром. При повышенной температуре растениям нужно больше воды, чтобы вырасти.";
		tutorialTextStep6 = "Дальше, чтобы вырастить растение, нужно посадить семечку. [F1FF00]Жми на горшок[-].";
		tutorialTextStep7 = "Видишь иконку с семенами? Моя рука указывает на нее. [F1FF00]Жми на нее[-].";
		tutorialTextStep8 = "Мы в магазине. Берем Sour Diesel - это то, что нужно для новичка. [F1FF00]Жми на кнопку купить[-].";
		tutorialTextStep9 = "Превосходные семена, но мы еще не закончили с покупками. [F1FF00]Жми на вкладку с водой[-]";
		tutorialTextStep10 = "Вода  - это то, без чего мы не сможем вырастить даже сорняки. Для начала хватит и небольшого количества воды - 10 бутылок. [F1FF00]Жми на кнопку купить[-].";
		// Steps 11 to 13 repeat the planting path after the shop visit: pot, seed icon, then the
		// bought seed.
		tutorialTextStep11 = "Теперь нужно посадить купленные семена. [F1FF00]Жми на горшок[-].";
		tutorialTextStep12 = "[F1FF00]Теперь жми на иконку Семена[-].";
		tutorialTextStep13 = "Тут у тебя все доступные для посадки семечки, но в наличии есть только Sour Diesel, которую мы купили. [F1FF00]Жми на иконку[-].";
		tutorialTextStep14 = "Растения не вырастут без полива, [F1FF00]нажми на горшок, затем - на иконку воды[-], чтобы полить свой первый саженец.";
		// Smell warning text, tied to the neighbours' complaints handled by the cops texts above.
		tutorialTextStep15 = "Пока растение растет, оно пахнет. Следи за уровнем запаха, при его повышении в желтую или красную зону соседи пожалуются в полицию.";
		// The \" escapes keep the quoted item name inside the C# string.
		tutorialTextStep16 = "Так, я не собираюсь весь день с тобой возиться. Давай ускорим рост нашего растения. У меня есть в заначке очень хорошее удобрение \"Instant Grow Bag\". Думаю, оно нам поможет. [F1FF00]Жми на горшок[-].";
		tutorialTextStep17 = "Видишь, помимо воды появился и значек Удобрения. [F1FF00]Жми на него[-].";
		tutorialTextStep18 = "Тут у нас все доступные нам удобрения, [F1FF00]жми на \"Instant Grow Bag\"[-].";
		tutorialTextStep19 = "Наше растение готово к сбору урожая. [F1FF00]Жми на растение, чтобы произвести сбор[-].";
		tutorialTextStep20 = "Вот мы и получили шишки для продажи. Сейчас появится клиент. Поверь, у этих ребят нюх на хороший товар))).";
		tutorialTextStep21 = "Но сначала мы должны прикрыть тыл. Нам нужна лицензия, если ты не хочешь познакомиться с копами. [F1FF00]Открывай магазин[-].";
		tutorialTextStep22 = "Лицензия выдается на определенное число продаж, давай возьмем первую. [F1FF00]Жми купить[-].";
		tutorialTextStep23 = "Вот и покупатель. Нехорошо заставлять человека ждать, [F1FF00]свайпни вправо[-],чтобы добраться до прихожей.";
		tutorialTextStep24 = "Продавая своим клиентам нужный им товар, ты повышаешь свою репутацию. Главное правило  - не жадничать и иметь большой ассортимент. ";
		tutorialTextStep25 = "Свою репутацию с местными покупателями или компаниями можно посмотреть в вкладке \"Репутация\"";
		tutorialTextStep26 = "Так, давай я тебе раскажу про оборудование, что стоит в нашей берлоге.";
		// The equipment explanations run through step 29.
		tutorialTextStep27 = "Водяная помпа - вечная спутница нашего горшка. Ее нужно заправить водой для полива. Улучшая помпу, ты сможешь заливать в нее больше воды. ";
		tutorialTextStep28 = "И последний в списке, но первый в работе - специальный электрический щит. С этим малышом мы можем запитать все, что нам необходимо. Без эл. щитка наша работа остановится.";
		tutorialTextStep29 = "Следи за уровнем энергии, при ее недостатке нельзя будет улучшать оборудование.";
		tutorialTextStep30 = "Вот и все, теперь ты можешь отправляться в самостоятельное плавание. Я рассказал тебе все, что нужно для этого. Удачи в бизнесе!";
		// Steps 31 to 40 describe situations such as police, smell, breakage, newspaper and heat,
		// rather than a fixed sequence of taps.
		tutorialTextStep31 = "Так, ты привлек внимание копов. Если торгуешь без лицензии,они тут как тут. Продли лицензию, ну или советую купить сейф, иначе полиция заберет все, что у нас есть.";
		tutorialTextStep32 = "Слышал, соседи жалуются на запах. Это может принести нам кучу неприятностей. Давай поставим новый угольный фильтр. Улучшая фильтры, ты можешь бороться с более сильным запахом.";
		tutorialTextStep33 = "Вещи ломаются...и всегда не вовремя. Ты не сможешь пользоваться вещью или получать от нее бонусы, если она не в порядке. Для починки нажми на сломаную вещь и на кнопку \"Починить\".";
		tutorialTextStep34 = "Посмотрите, что у нас здесь - свежая пресса. Разворачивай газету, там определенно есть то, что нас заинтересует.";
		tutorialTextStep35 = "Вот! Я так и знал. Смотри, тут полно объявлений от потенциальных клиентов.";
		tutorialTextStep36 = "[F1FF00]Жми на \"Получить номер\".[-]";
		tutorialTextStep37 = "Теперь идем к нашему телефону, ведь если у нас есть номер, то по нему нужно позвонить.";
		tutorialTextStep38 = "Видишь, выбранный номер появился в списке контактов. [F1FF00]Звони[-].";
		tutorialTextStep39 = "Отлично, теперь повтори 100 раз - и мы богаты))";
		tutorialTextStep40 = "Что-то тут жарковато, так мы не напасемся воды для полива. Пришло время установить кондиционер. Улучшая кондиционер или устанавливая его более мощные версии, можно держать температуру в безопасной зоне";
		// waterText and the two reputation tab titles are stored for other code.
		waterText = "Вода";
		reputationLocalTopMenuText = "Локальная репутация";
		reputationBusinessTopMenuText = "Бизнес репутация";
		// Each referral text hints at the next visitor type. For example, the one for the farmer
		// mentions an alien.
		reputToNewCustomerText_Reper = "Ты крутой чувак. Посоветую тебя своему деду. Он у меня любит 2 вещи - хорошую травку и доступную любовь)))";
		reputToNewCustomerText_Oldman = "Отличный товар, сынок! У меня есть одна хорошая девочка, которая любит знатно оттянуться вечерами. Жди ее!";
		reputToNewCustomerText_Prostit = "А ты знаешь, как порадовать клиента, красавчик. Один мой хороший друг очень любит знатную дурь. Я познакомлю вас.";
		reputToNewCustomerText_Nurse = "У тебя отличный товар! Ну...так говорят мои пациенты, конечно. Скоро к тебе зайдет мой начальник.";
		reputToNewCustomerText_Doctor = "Умеешь ты вести дела, приятель. У меня есть очень влиятельный клиент. Ой...пациент! В общем, он хочет лично закупать у тебя лекарство. Жди!";
		reputToNewCustomerText_Businessman = "У тебя зачетный товар, парень. Да и цены радуют. Скоро к тебе заглянет мой партнер по бизнесу. Любит он хорошую дурь.";
		reputToNewCustomerText_Hippie = "Товар просто улет. Давно такого не пробовала. Посоветую тебя моему другу. Уверенна, он оценит твою травку.";
		reputToNewCustomerText_Rasta = "Травка отличная. У меня кореш есть - слегка придурковатый, правда. Несет бред порой. В общем, он к тебе заглянет.";
		reputToNewCustomerText_Farmer = "Классная травка, парень. Мне даже показалось, что я видел НЛО вчера. Короче, если к тебе придет инопланетянин - это от меня...";
		// ventItemName must hold at least five GameObjects, each with a UILabel. Index 0 is the
		// smallest filter and 4 the largest. A missing label makes GetComponent return null and
		// the .text write throw.
		ventMenuItemsElmnts.ventItemName[0].GetComponent<UILabel>().text = "Малый воздушный фильтр";
		ventMenuItemsElmnts.ventItemName[1].GetComponent<UILabel>().text = "Средний воздушный фильтр";
		ventMenuItemsElmnts.ventItemName[2].GetComponent<UILabel>().text = "Большой воздушный фильтр";
		ventMenuItemsElmnts.ventItemName[3].GetComponent<UILabel>().text = "Гидрофильтр";
		ventMenuItemsElmnts.ventItemName[4].GetComponent<UILabel>().text = "Большой гидрофильтр";
		// The wait-label arrays need at least four entries. Index i gets level 3, 6, 10 or 15 in
		// order, matching the orWaitForLvl fields.
		orWaitLvlLblVentArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblVentArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblVentArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblVentArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		// Both upgrade-button arrays in each menu get the same "upgrade" caption.
		foreach (UILabel uilabel4 in openUpgrBtnsVentArr)
		{
			uilabel4.text = upgradeText;
		}
		foreach (UILabel uilabel5 in upgrEthToolBtnsVentArr)
		{
			uilabel5.text = upgradeText;
		}
		// Conditioner names use the same five-slot layout as the vent menu. The \" escapes keep
		// the quoted model names inside the string.
		condMenuItemsElmnts.condItemName[0].GetComponent<UILabel>().text = "Малый кондиционер";
		condMenuItemsElmnts.condItemName[1].GetComponent<UILabel>().text = "Кондиционер \"Snow\"";
		condMenuItemsElmnts.condItemName[2].GetComponent<UILabel>().text = "Кондиционер \"Winter\"";
		condMenuItemsElmnts.condItemName[3].GetComponent<UILabel>().text = "Кондиционер Canabizzz v.1500";
		condMenuItemsElmnts.condItemName[4].GetComponent<UILabel>().text = "Кондиционер Canabizzz v.3000";
		// The same four-level wait pattern as the vent menu.
		orWaitLvlLblCondArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblCondArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblCondArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblCondArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach (UILabel uilabel6 in openUpgrBtnsCondArr)
		{
			uilabel6.text = upgradeText;
		}
		foreach (UILabel uilabel7 in upgrEthToolBtnsCondArr)
		{
			uilabel7.text = upgradeText;
		}
		elShieldMenuItemsElmnts.elShieldItemName[0].GetComponent<UILabel>().text = "Распределительный щит I";
		elShieldMenuItemsElmnts.elShieldItemName[1].GetComponent<UILabel>().text = "Распределительный щит II";
		elShieldMenuItemsElmnts.elShieldItemName[2].GetComponent<UILabel>().text = "Распределительный щит III";
		elShieldMenuItemsElmnts.elShieldItemName[3].GetComponent<UILabel>().text = "Распределительный щит IV";
		elShieldMenuItemsElmnts.elShieldItemName[4].GetComponent<UILabel>().text = "Распределительный щит V";
		// The same four-level wait pattern.
		orWaitLvlLblElShieldArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblElShieldArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblElShieldArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblElShieldArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach (UILabel uilabel8 in openUpgrBtnsElShieldArr)
		{
			uilabel8.text = upgradeText;
		}
		foreach (UILabel uilabel9 in upgrEthToolBtnsElShieldArr)
		{
			uilabel9.text = upgradeText;
		}
		// Lamp names from the basic lamp at 0 to the LED lamp at 4.
		lampsMenuItemsElmnts.lampItemNameArr[0].GetComponent<UILabel>().text = "Обычная лампа";
		lampsMenuItemsElmnts.lampItemNameArr[1].GetComponent<UILabel>().text = "Натриевая лампа";
		lampsMenuItemsElmnts.lampItemNameArr[2].GetComponent<UILabel>().text = "Двойная люминесцентная лампа";
		lampsMenuItemsElmnts.lampItemNameArr[3].GetComponent<UILabel>().text = "Тройная люминесцентная лампа";
		lampsMenuItemsElmnts.lampItemNameArr[4].GetComponent<UILabel>().text = "TLED лампа";
		// The same four-level wait pattern for lamps.
		orWaitLvlLblLampsArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblLampsArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblLampsArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblLampsArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach (UILabel uilabel10 in openUpgrBtnsLampArr)
		{
			uilabel10.text = upgradeText;
		}
		foreach (UILabel uilabel11 in upgrEthToolBtnsLampArr)
		{
			uilabel11.text = upgradeText;
		}
		// Pump sizes from XS at 0 to XL at 4.
		pompsMenuItemsElmnts.pompItemNameArr[0].GetComponent<UILabel>().text = "Водяной насос \"XS\"";
		pompsMenuItemsElmnts.pompItemNameArr[1].GetComponent<UILabel>().text = "Водяной насос \"S\"";
		pompsMenuItemsElmnts.pompItemNameArr[2].GetComponent<UILabel>().text = "Водяной насос \"M\"";
		pompsMenuItemsElmnts.pompItemNameArr[3].GetComponent<UILabel>().text = "Водяной насос \"L\"";
		pompsMenuItemsElmnts.pompItemNameArr[4].GetComponent<UILabel>().text = "Водяной насос \"XL\"";
		// The same four-level wait pattern for pumps.
		orWaitLvlLblPompArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPompArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPompArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPompArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach (UILabel uilabel12 in openUpgrBtnsPompArr)
		{
			uilabel12.text = upgradeText;
		}
		foreach (UILabel uilabel13 in upgrEthToolBtnsPompArr)
		{
			uilabel13.text = upgradeText;
		}
		// The name label is reached through two hops. The pot GameObject must carry
		// PotTypeScrollElmnts, and its curItemName_GO must carry a UILabel. A break in either hop
		// throws here.
		potsMenuItemsElmnts_1.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Пластиковый горшок";
		potsMenuItemsElmnts_1.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Керамический горшок";
		potsMenuItemsElmnts_1.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart горшок";
		potsMenuItemsElmnts_1.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air горшок";
		potsMenuItemsElmnts_1.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra горшок";
		// The wait-label array for pot menu 1 follows the same level order.
		orWaitLvlLblPot1Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot1Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot1Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot1Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		// Upgrade captions for pot menu 1.
		foreach (UILabel uilabel14 in openUpgrBtnsPotsArr_1)
		{
			uilabel14.text = upgradeText;
		}
		foreach (UILabel uilabel15 in upgrEthToolBtnsPotArr_1)
		{
			uilabel15.text = upgradeText;
		}
		// These arrays already hold UILabel references, so no GetComponent call is needed. Five
		// entries are required, index 0 for Sour Diesel up to 4 for Purple Haze.
		openedSeedTypeLblsArr_1[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_1[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_1[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_1[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_1[4].text = openedSeedTypeText_PH;
		// Pot menus 2 to 5 repeat the menu 1 block exactly, apart from the numeric suffix. Another
		// pot menu would need a further copy of the whole block.
		potsMenuItemsElmnts_2.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Пластиковый горшок";
		potsMenuItemsElmnts_2.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Керамический горшок";
		potsMenuItemsElmnts_2.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart горшок";
		potsMenuItemsElmnts_2.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air горшок";
		potsMenuItemsElmnts_2.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra горшок";
		// The wait labels for pot menu 2.
		orWaitLvlLblPot2Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot2Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot2Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot2Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach (UILabel uilabel16 in openUpgrBtnsPotsArr_2)
		{
			uilabel16.text = upgradeText;
		}
		foreach (UILabel uilabel17 in upgrEthToolBtnsPotArr_2)
		{
			uilabel17.text = upgradeText;
		}
		// Seed labels for pot menu 2, in the same index order.
		openedSeedTypeLblsArr_2[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_2[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_2[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_2[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_2[4].text = openedSeedTypeText_PH;
		// Pot menu 3, the same block.
		potsMenuItemsElmnts_3.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Пластиковый горшок";
		potsMenuItemsElmnts_3.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Керамический горшок";
		potsMenuItemsElmnts_3.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart горшок";
		potsMenuItemsElmnts_3.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air горшок";
		potsMenuItemsElmnts_3.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra горшок";
		orWaitLvlLblPot3Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot3Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot3Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot3Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach (UILabel uilabel18 in openUpgrBtnsPotsArr_3)
		{
			uilabel18.text = upgradeText;
		}
		foreach (UILabel uilabel19 in upgrEthToolBtnsPotArr_3)
		{
			uilabel19.text = upgradeText;
		}
		// Seed labels for pot menu 3.
		openedSeedTypeLblsArr_3[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_3[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_3[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_3[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_3[4].text = openedSeedTypeText_PH;
		// Pot menu 4, the same block.
		potsMenuItemsElmnts_4.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Пластиковый горшок";
		potsMenuItemsElmnts_4.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Керамический горшок";
		potsMenuItemsElmnts_4.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart горшок";
		potsMenuItemsElmnts_4.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air горшок";
		potsMenuItemsElmnts_4.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra горшок";
		orWaitLvlLblPot4Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot4Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot4Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot4Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach (UILabel uilabel20 in openUpgrBtnsPotsArr_4)
		{
			uilabel20.text = upgradeText;
		}
		foreach (UILabel uilabel21 in upgrEthToolBtnsPotArr_4)
		{
			uilabel21.text = upgradeText;
		}
		// Seed labels for pot menu 4.
		openedSeedTypeLblsArr_4[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_4[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_4[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_4[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_4[4].text = openedSeedTypeText_PH;
		// Pot menu 5, the same block.
		potsMenuItemsElmnts_5.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Пластиковый горшок";
		potsMenuItemsElmnts_5.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Керамический горшок";
		potsMenuItemsElmnts_5.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart горшок";
		potsMenuItemsElmnts_5.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air горшок";
		potsMenuItemsElmnts_5.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra горшок";
		orWaitLvlLblPot5Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot5Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot5Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot5Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach (UILabel uilabel22 in openUpgrBtnsPotsArr_5)
		{
			uilabel22.text = upgradeText;
		}
		foreach (UILabel uilabel23 in upgrEthToolBtnsPotArr_5)
		{
			uilabel23.text = upgradeText;
		}
		// Seed labels for pot menu 5.
		openedSeedTypeLblsArr_5[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_5[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_5[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_5[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_5[4].text = openedSeedTypeText_PH;
		// This last loop relies on energyLowText set earlier in the method. Every low-energy label
		// gets the same text.
		foreach (UILabel uilabel24 in lowEnergyLblsArr)
		{
			uilabel24.text = energyLowText;
		}
	}
}
