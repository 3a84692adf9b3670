using UnityEngine;

public partial class TextsHolder : MonoBehaviour
{
	private void ChangeToRusLang()
	{
		TextsHolder.curLanguage = "RUS";
		this.needToUnlockLampText = "Сначала следует разблокировать лампу для этого горшка";
		this.needToRepairLampText = "Сначала следует отремонтировать лампу для этого горшка";
		this.reputationText1 = "С тобой приятно иметь дело, я теперь буду покупать у тебя чаще и больше.";
		this.reputationText2 = "Ты ненадежный, думаю, я сокращу закупки у тебя.";
		this.reputationText3 = "Слушай, с тобой приятно иметь дело. Я дейстительно уважаю тебя и твой бизнес. У меня есть друг, который точно заинтересуется твоим товаром. Обязательно ему расскажу.";
		this.copsTextSoldWithoutLicense = "Сюрприз! Ты нарушил закон, парень, и отправишься в тюрьму.";
		this.copsTextNeighboursFeelSmell = "Ваши соседи жалуются на сильный запах, мне придется выписать вам штраф.";
		this.copsTextGotBribe = "Похоже, я ошибся. Тут все нормально!";
		this.copsTextDontGotBribe = "Ты пытаешься дать мне взятку? Я не продаюсь! \\n Мы заберем все, что найдем у тебя!";
		this.customerYourPriceTooHighText = "Цена слишком высокая. Может, сделаешь небольшую скидку?";
		this.nextBtnText = "Далее";
		this.skipBtnText = "Пропустить";
		this.startBtnText = "Старт";
		this.finishBtnText = "Завершить";
		this.okBtnText = "Ok";
		this.lvl3RequiredText = "Требуется уровень 3";
		this.lvl4RequiredText = "Требуется уровень 4";
		this.lvl5RequiredText = "Требуется уровень 5";
		this.lvl6RequiredText = "Требуется уровень 6";
		this.lvl10RequiredText = "Требуется уровень 10";
		this.lvl15RequiredText = "Требуется уровень 15";
		this.orWaitForLvl3Text = "Или подождать уровень 3";
		this.orWaitForLvl6Text = "Или подождать уровень 6";
		this.orWaitForLvl10Text = "Или подождать уровень 10";
		this.orWaitForLvl15Text = "Или подождать уровень 15";
		this.forNewspapLvl3ReqText = "Для газеты нужно достичь 3 уровня";
		this.personTextPriceIsTooHigh = "Цена слишком высокая. Может, сделаешь небольшую скидку?";
		this.alienText1 = "Ей, землянин, есть кто дома? ";
		this.alienText2 = "Здорова, чувак, есть шишки? Мой космический корабль не может ждать";
		this.bisinessmanText1 = "Привет, дружище. Ты там?";
		this.bisinessmanText2 = "Мне нужна хорошая травка";
		this.deathText1 = "Готов ты или нет, но от меня не спрячешься.";
		this.deathText2 = "Не бойся, трусишка. Я пришла за товаром, не за тобой...";
		this.doctorText1 = "Привет, это я - твой доктор.";
		this.doctorText2 = "Мне нужна хорошая медицинская марихуана для пациентов...";
		this.farmerText1 = "Ладно парень, это Фред.\nТы меня впустишь? ";
		this.farmerText2 = "Хочу хорошенько курнуть в своем тракторе...";
		this.hippyText1 = "Привет, чувак. Хочу\nоттянуться по полной";
		this.hippyText2 = "Малыш, может предложишь мне что-то хорошее...";
		this.nurceText1 = "Привет, мне нужен товар\nдля медицинских целей!";
		this.nurceText2 = "Я серьезно, это все только по медицинским причинам...";
		this.oldmanText1 = "Кхе-кхе, паренек. Ты дома?";
		this.oldmanText2 = "Дай-ка мне хороших шишек, сынок...";
		this.prostituteText1 = "Привет, сладенький, соскучился?";
		this.prostituteText2 = "Я хочу отвиснуть сегодня вечером, есть че покурить?..";
		this.rapperText1 = "Как дела, приятель.\nЭто я ..Big Dogg!";
		this.rapperText2 = "У меня тусовка вечером, нужно хорошее курево...";
		this.rastaText1 = "Чувааак, пора хорошенько покурить, есть че?";
		this.rastaText2 = "Как ты тут поживаешь? Порадуй меня хорошим товаром...";
		this.discoManText1 = "Привет, чувак, это Антон. Позволь войти!\nМне нужно немного волшебсва.";
		this.discoManText2 = "Мне нужно немного твоего товара, чувак. Я должен хорошенько расслабиться сегодня вечером.";
		this.mafioManText1 = "Эй, дружище! Это Розарио!!!\n Ты здесь, приятель?";
		this.mafioManText2 = "Мне срочно нужен хороший товар...";
		this.policemanTextYouBreakTheLaw = "Сюрприз!  Ты нарушил закон, парень, и отправишься в тюрьму.";
		this.policemanTextImadeMistake = "Похоже, я ошибся. Тут все нормально!";
		this.policemanTextIcannotBeSoldOut = "Ты пытаешься дать мне взятку? Я не продаюсь! \n Мы заберем все, что найдем у тебя!";
		this.bribeText = "Взятка $";
		this.fineText = "Штраф $";
		this.energyLowText = "Низкий уровень энергии";
		this.yourTvIsLastModelText = "У Вас последняя модель телевизора";
		this.evenCavemanWatchesTvText = "Даже пещерные люди смотрят телевизор.";
		this.beginnerPackText = "Набор для новичка";
		this.masterGrowPackText = "Набор для Мастера";
		this.bagOfSeedsText = "Набор семян";
		this.fertilizePowerText = "Сила удобрений";
		this.instGrowPlusUpgrBoxText = "Моментальный рост + Улучшения";
		this.percentPoductivityText = "% продуктивности";
		this.potPlaceText = "место под горшок";
		this.percentGrowSpeedText = "% скорость роста";
		this.percentCapacityText = "% емкости";
		this.openSkunkSeedsText = "Открыть семена Lemon Skunk";
		this.openBubbleGumSeedsText = "Открыть семена Bubble Gum";
		this.openSensiSeedsText = "Открыть семена Sensi";
		this.openPurpleHazeSeedsText = "Открыть семена Purple Haze";
		this.sorryYourQuestListIsFullText = "Извини, твой список заполнен";
		this.unlimitedWaterPurchasedBtn = "Уже куплено";
		this.ceramicPotReqText = "Требуется Керамический горшок";
		this.smartPotReqText = "Требуется Smart горшок";
		this.airPotReqText = "Требуется Air горшок";
		this.ultraPotReqText = "Требуется Ultra горшок";
		this.upgradeBoxText = "Улучшения";
		this.addContactText = "Добавить контакт";
		this.addedText = "Добавлен";
		this.upgradeText = "Улучшить";
		this.openedSeedTypeText_SD = "Открывает Sour Diesel";
		this.openedSeedTypeText_LS = "Открывает Lemon Skunk";
		this.openedSeedTypeText_BG = "Открывает Bubble Gum";
		this.openedSeedTypeText_Sen = "Открывает Sensi Star";
		this.openedSeedTypeText_PH = "Открывает Purple Haze";
		this.getOutBtnText.text = "Отвали";
		this.totalPriceSellBtnText.text = "Всего:";
		this.noWeedBtnText.text = "Не сегодня";
		this.getOutBtnText2.text = "Отвали";
		this.comeinBtnText.text = "Входи";
		this.comeinDeathBtnText.text = "Входи";
		this.newGameBtnText.text = "Новая игра";
		this.aboutUsBtnText.text = "О нас";
		this.rateUsBtnText.text = "Оценить нас";
		this.moreGamesBtnText.text = "Больше игр";
		this.leaderboardBtnText.text = "Доска лидеров";
		this.restoreBtnText.text = "Восстановить покупки";
		this._10BottlesShopText.text = "Х 10 бутылок";
		this._50BottlesShopText.text = "Х 50 бутылок";
		this._100BottlesShopText.text = "Х 100 бутылок";
		this.unlimBottlesShopText.text = "Безлимитные бутылки";
		this.bagOfSeedsShopText1.text = this.bagOfSeedsText;
		this.SD_SeedsShopText.text = "Sour Diesel семена";
		this.LS_SeedsShopText.text = "Lemon Skunk семена";
		this.ceramicPotReqShopText.text = this.ceramicPotReqText;
		this.BG_SeedsShopText.text = "Bubble Gum семена";
		this.smartPotReqShopText.text = this.smartPotReqText;
		this.Sen_SeedsShopText.text = "Sensi star семена";
		this.airPotReqShopText.text = this.airPotReqText;
		this.PH_SeedsShopText.text = "Purple Haze семена";
		this.ultraPotReqShopText.text = this.ultraPotReqText;
		this._10InstGrowShopText.text = "10 Х моментальный рост";
		this.masterGrowerPackShopText1.text = this.masterGrowPackText;
		this.fertilizePowerShopText.text = this.fertilizePowerText;
		this.instGrowAndUpgrPackShopText1.text = this.instGrowPlusUpgrBoxText;
		this._1DefaultFertShopText.text = "1 Х стандартное удобрение";
		this._1SDFertShopText.text = "1 Х Sour Diesel удобрение";
		this._1LSFertShopText.text = "1 Х Lemon Skunk удобрение";
		this._1BGFertShopText.text = "1 Х Bubble Gum удобрение";
		this._1SenFertShopText.text = "1 Х Sensi star удобрение";
		this._1PHFertShopText.text = "1 Х Purple Haze удобрение";
		this.ceramicPotReqFertShopText.text = this.ceramicPotReqText;
		this.smartPotReqFertShopText.text = this.smartPotReqText;
		this.airPotReqFertShopText.text = this.airPotReqText;
		this.ultraPotReqFertShopText.text = this.ultraPotReqText;
		this._10UpgrBoxesShopText.text = "Х10 улучшений";
		this.instGrowAndUpgrPackShopText2.text = this.instGrowPlusUpgrBoxText;
		this.tvShopText.text = "Телевизор";
		this.recordDecksShopText.text = "Проигрыватель";
		this.reggaeBeatsShopText.text = "Регги музычка";
		this.houseMusicShopText.text = "Хаус музычка";
		this.tranceMusicShopText.text = "Транс музло";
		this._10LicensesShopText.text = "Х10 лицензий";
		this._50LicensesShopText.text = "Х50 лицензий";
		this._100LicensesShopText.text = "Х100 лицензий";
		this.strongBoxShopText.text = "Сейф I";
		this.strongBoxCapacity500ShopText.text = "Вместительность: $500";
		this.unlimStrongBoxShopText1.text = "Безлимитный сейф";
		this.strBoxCapacityUnlimShopText1.text = "Вместительность: неограничено";
		this.beginnerPackShopText.text = this.beginnerPackText;
		this._500CashShopText.text = "Х500 налички";
		this._1000CashShopText.text = "Х1000 налички";
		this._3000CashShopText.text = "Х3000 налички";
		this._5000CashShopText.text = "Х5000 налички";
		this.unlimWaterShopText.text = "Безлимитные бутылки";
		this.unlimStrongBoxShopText2.text = "Безлимитный сейф";
		this.strBoxCapacityUnlimShopText2.text = "Вместительность: неограничено";
		this.removeAdsShopText.text = "Убрать рекламу";
		this._10UpgrBoxesShopText2.text = "Х10 улучшений";
		this.masterGrowerPackShopText2.text = this.masterGrowPackText;
		this.bagOfSeedsShopText2.text = this.bagOfSeedsText;
		this.fertilizePowerShopText2.text = this.fertilizePowerText;
		this.instGrowAndUpgrPackShopText3.text = this.instGrowPlusUpgrBoxText;
		this.strongboxText = "Сейф";
		this.capacityText = "Вместительность";
		this.maxLvlText = "Max уровень";
		this.buyDollarText = "Купить $";
		this.repairDollarText = "Восстановить $";
		this.reportBugsBtnsText.text = "Сообщить о багах";
		this.giveReviewBtnsText.text = "Оставит отзыв";
		this.havingFunText = "Нравится игра?";
		this.reviewText = "Нам хотелось бы знать что ты думаешь...\nБудем благодарны за твой отзыв!";
		this.havingFunLbl.text = this.havingFunText;
		this.reviewLbl.text = this.reviewText;
		this.youGotText = "Ты достиг";
		this.yourLvlBonusText = "Твой бонус";
		this.LEVELText = "УРОВЕНЬ";
		this.congratulatText = "Поздравляем!!!";
		this.inProgressText = "В процессе";
		this.hiYouCallNewspapText = string.Empty;
		this.howCanIhalpYouNewspapText = "Я Вас слушаю";
		this.iCallingYouRegardingNewspapText = "Я звоню по поводу контракта на";
		this.tellMeYourPriceNewspapText = "Отлично, назовите Вашу цену?";
		this.yourPriceTooHighNewspapText = "Эта цена слишком высока для нас. Можете сделать небольшую скидку?";
		this.notTodayBtnPhoneCallText.text = "Не сегодня";
		this.totalPriceText.text = "Итого:";
		this.deliveryContrText = "Договор поставки";
		this.callText = "Позвонить";
		foreach (UILabel uilabel in this.delivContrNewspapLbls)
		{
			uilabel.text = this.deliveryContrText;
		}
		foreach (UILabel uilabel2 in this.callBtnLbls)
		{
			uilabel2.text = this.callText;
		}
		foreach (UILabel uilabel3 in this.delivContrCallListLbls)
		{
			uilabel3.text = this.deliveryContrText;
		}
		this.delivContrPhChatLbl.text = this.deliveryContrText;
		this.tutorialTextStep0 = "Вот и ты, привет. Добро пожаловать в эру Легализации. Теперь уже нет особого смысла вести бизнес скрытно. Но это не означает, что все стало просто и легко. Слушай меня, и мы станем конопляными королями.";
		this.tutorialTextStep1 = "Давай пробежимся по тому,что ты будешь тут делать.\nУчитывая, что ты новичек, начнем с самого начала: [F1FF00]жми на место под горшок[-].  Моя рука показывает, куда именно. Всегда следи за этой рукой, она приведет тебя к богатству и славе.";
		this.tutorialTextStep2 = "Ну что, [F1FF00]жми купить[-]. Нам необходимо оборудование, чтобы работать. Эх, учить еще тебя и учить.";
		this.tutorialTextStep3 = "Теперь шаг второй  - нам нужна хорошая лампа. [F1FF00]Жми на место под лампу[-].";
		this.tutorialTextStep4 = "Пока мы можем позволить себе только на стандартную лампу. [F1FF00]Жми купить[-].";
		this.tutorialTextStep5 = "Каждая лампа увеличивает температуру в комнате, следи за термометром. При повышенной температуре растениям нужно больше воды, чтобы вырасти.";
		this.tutorialTextStep6 = "Дальше, чтобы вырастить растение, нужно посадить семечку. [F1FF00]Жми на горшок[-].";
		this.tutorialTextStep7 = "Видишь иконку с семенами? Моя рука указывает на нее. [F1FF00]Жми на нее[-].";
		this.tutorialTextStep8 = "Мы в магазине. Берем Sour Diesel - это то, что нужно для новичка. [F1FF00]Жми на кнопку купить[-].";
		this.tutorialTextStep9 = "Превосходные семена, но мы еще не закончили с покупками. [F1FF00]Жми на вкладку с водой[-]";
		this.tutorialTextStep10 = "Вода  - это то, без чего мы не сможем вырастить даже сорняки. Для начала хватит и небольшого количества воды - 10 бутылок. [F1FF00]Жми на кнопку купить[-].";
		this.tutorialTextStep11 = "Теперь нужно посадить купленные семена. [F1FF00]Жми на горшок[-].";
		this.tutorialTextStep12 = "[F1FF00]Теперь жми на иконку Семена[-].";
		this.tutorialTextStep13 = "Тут у тебя все доступные для посадки семечки, но в наличии есть только Sour Diesel, которую мы купили. [F1FF00]Жми на иконку[-].";
		this.tutorialTextStep14 = "Растения не вырастут без полива, [F1FF00]нажми на горшок, затем - на иконку воды[-], чтобы полить свой первый саженец.";
		this.tutorialTextStep15 = "Пока растение растет, оно пахнет. Следи за уровнем запаха, при его повышении в желтую или красную зону соседи пожалуются в полицию.";
		this.tutorialTextStep16 = "Так, я не собираюсь весь день с тобой возиться. Давай ускорим рост нашего растения. У меня есть в заначке очень хорошее удобрение \"Instant Grow Bag\". Думаю, оно нам поможет. [F1FF00]Жми на горшок[-].";
		this.tutorialTextStep17 = "Видишь, помимо воды появился и значек Удобрения. [F1FF00]Жми на него[-].";
		this.tutorialTextStep18 = "Тут у нас все доступные нам удобрения, [F1FF00]жми на \"Instant Grow Bag\"[-].";
		this.tutorialTextStep19 = "Наше растение готово к сбору урожая. [F1FF00]Жми на растение, чтобы произвести сбор[-].";
		this.tutorialTextStep20 = "Вот мы и получили шишки для продажи. Сейчас появится клиент. Поверь, у этих ребят нюх на хороший товар))).";
		this.tutorialTextStep21 = "Но сначала мы должны прикрыть тыл. Нам нужна лицензия, если ты не хочешь познакомиться с копами. [F1FF00]Открывай магазин[-].";
		this.tutorialTextStep22 = "Лицензия выдается на определенное число продаж, давай возьмем первую. [F1FF00]Жми купить[-].";
		this.tutorialTextStep23 = "Вот и покупатель. Нехорошо заставлять человека ждать, [F1FF00]свайпни вправо[-],чтобы добраться до прихожей.";
		this.tutorialTextStep24 = "Продавая своим клиентам нужный им товар, ты повышаешь свою репутацию. Главное правило  - не жадничать и иметь большой ассортимент. ";
		this.tutorialTextStep25 = "Свою репутацию с местными покупателями или компаниями можно посмотреть в вкладке \"Репутация\"";
		this.tutorialTextStep26 = "Так, давай я тебе раскажу про оборудование, что стоит в нашей берлоге.";
		this.tutorialTextStep27 = "Водяная помпа - вечная спутница нашего горшка. Ее нужно заправить водой для полива. Улучшая помпу, ты сможешь заливать в нее больше воды. ";
		this.tutorialTextStep28 = "И последний в списке, но первый в работе - специальный электрический щит. С этим малышом мы можем запитать все, что нам необходимо. Без эл. щитка наша работа остановится.";
		this.tutorialTextStep29 = "Следи за уровнем энергии, при ее недостатке нельзя будет улучшать оборудование.";
		this.tutorialTextStep30 = "Вот и все, теперь ты можешь отправляться в самостоятельное плавание. Я рассказал тебе все, что нужно для этого. Удачи в бизнесе!";
		this.tutorialTextStep31 = "Так, ты привлек внимание копов. Если торгуешь без лицензии,они тут как тут. Продли лицензию, ну или советую купить сейф, иначе полиция заберет все, что у нас есть.";
		this.tutorialTextStep32 = "Слышал, соседи жалуются на запах. Это может принести нам кучу неприятностей. Давай поставим новый угольный фильтр. Улучшая фильтры, ты можешь бороться с более сильным запахом.";
		this.tutorialTextStep33 = "Вещи ломаются...и всегда не вовремя. Ты не сможешь пользоваться вещью или получать от нее бонусы, если она не в порядке. Для починки нажми на сломаную вещь и на кнопку \"Починить\".";
		this.tutorialTextStep34 = "Посмотрите, что у нас здесь - свежая пресса. Разворачивай газету, там определенно есть то, что нас заинтересует.";
		this.tutorialTextStep35 = "Вот! Я так и знал. Смотри, тут полно объявлений от потенциальных клиентов.";
		this.tutorialTextStep36 = "[F1FF00]Жми на \"Получить номер\".[-]";
		this.tutorialTextStep37 = "Теперь идем к нашему телефону, ведь если у нас есть номер, то по нему нужно позвонить.";
		this.tutorialTextStep38 = "Видишь, выбранный номер появился в списке контактов. [F1FF00]Звони[-].";
		this.tutorialTextStep39 = "Отлично, теперь повтори 100 раз - и мы богаты))";
		this.tutorialTextStep40 = "Что-то тут жарковато, так мы не напасемся воды для полива. Пришло время установить кондиционер. Улучшая кондиционер или устанавливая его более мощные версии, можно держать температуру в безопасной зоне";
		this.waterText = "Вода";
		this.reputationLocalTopMenuText = "Локальная репутация";
		this.reputationBusinessTopMenuText = "Бизнес репутация";
		this.reputToNewCustomerText_Reper = "Ты крутой чувак. Посоветую тебя своему деду. Он у меня любит 2 вещи - хорошую травку и доступную любовь)))";
		this.reputToNewCustomerText_Oldman = "Отличный товар, сынок! У меня есть одна хорошая девочка, которая любит знатно оттянуться вечерами. Жди ее!";
		this.reputToNewCustomerText_Prostit = "А ты знаешь, как порадовать клиента, красавчик. Один мой хороший друг очень любит знатную дурь. Я познакомлю вас.";
		this.reputToNewCustomerText_Nurse = "У тебя отличный товар! Ну...так говорят мои пациенты, конечно. Скоро к тебе зайдет мой начальник.";
		this.reputToNewCustomerText_Doctor = "Умеешь ты вести дела, приятель. У меня есть очень влиятельный клиент. Ой...пациент! В общем, он хочет лично закупать у тебя лекарство. Жди!";
		this.reputToNewCustomerText_Businessman = "У тебя зачетный товар, парень. Да и цены радуют. Скоро к тебе заглянет мой партнер по бизнесу. Любит он хорошую дурь.";
		this.reputToNewCustomerText_Hippie = "Товар просто улет. Давно такого не пробовала. Посоветую тебя моему другу. Уверенна, он оценит твою травку.";
		this.reputToNewCustomerText_Rasta = "Травка отличная. У меня кореш есть - слегка придурковатый, правда. Несет бред порой. В общем, он к тебе заглянет.";
		this.reputToNewCustomerText_Farmer = "Классная травка, парень. Мне даже показалось, что я видел НЛО вчера. Короче, если к тебе придет инопланетянин - это от меня...";
		this.ventMenuItemsElmnts.ventItemName[0].GetComponent<UILabel>().text = "Малый воздушный фильтр";
		this.ventMenuItemsElmnts.ventItemName[1].GetComponent<UILabel>().text = "Средний воздушный фильтр";
		this.ventMenuItemsElmnts.ventItemName[2].GetComponent<UILabel>().text = "Большой воздушный фильтр";
		this.ventMenuItemsElmnts.ventItemName[3].GetComponent<UILabel>().text = "Гидрофильтр";
		this.ventMenuItemsElmnts.ventItemName[4].GetComponent<UILabel>().text = "Большой гидрофильтр";
		this.orWaitLvlLblVentArr[0].GetComponent<UILabel>().text = this.orWaitForLvl3Text;
		this.orWaitLvlLblVentArr[1].GetComponent<UILabel>().text = this.orWaitForLvl6Text;
		this.orWaitLvlLblVentArr[2].GetComponent<UILabel>().text = this.orWaitForLvl10Text;
		this.orWaitLvlLblVentArr[3].GetComponent<UILabel>().text = this.orWaitForLvl15Text;
		foreach (UILabel uilabel4 in this.openUpgrBtnsVentArr)
		{
			uilabel4.text = this.upgradeText;
		}
		foreach (UILabel uilabel5 in this.upgrEthToolBtnsVentArr)
		{
			uilabel5.text = this.upgradeText;
		}
		this.condMenuItemsElmnts.condItemName[0].GetComponent<UILabel>().text = "Малый кондиционер";
		this.condMenuItemsElmnts.condItemName[1].GetComponent<UILabel>().text = "Кондиционер \"Snow\"";
		this.condMenuItemsElmnts.condItemName[2].GetComponent<UILabel>().text = "Кондиционер \"Winter\"";
		this.condMenuItemsElmnts.condItemName[3].GetComponent<UILabel>().text = "Кондиционер Canabizzz v.1500";
		this.condMenuItemsElmnts.condItemName[4].GetComponent<UILabel>().text = "Кондиционер Canabizzz v.3000";
		this.orWaitLvlLblCondArr[0].GetComponent<UILabel>().text = this.orWaitForLvl3Text;
		this.orWaitLvlLblCondArr[1].GetComponent<UILabel>().text = this.orWaitForLvl6Text;
		this.orWaitLvlLblCondArr[2].GetComponent<UILabel>().text = this.orWaitForLvl10Text;
		this.orWaitLvlLblCondArr[3].GetComponent<UILabel>().text = this.orWaitForLvl15Text;
		foreach (UILabel uilabel6 in this.openUpgrBtnsCondArr)
		{
			uilabel6.text = this.upgradeText;
		}
		foreach (UILabel uilabel7 in this.upgrEthToolBtnsCondArr)
		{
			uilabel7.text = this.upgradeText;
		}
		this.elShieldMenuItemsElmnts.elShieldItemName[0].GetComponent<UILabel>().text = "Распределительный щит I";
		this.elShieldMenuItemsElmnts.elShieldItemName[1].GetComponent<UILabel>().text = "Распределительный щит II";
		this.elShieldMenuItemsElmnts.elShieldItemName[2].GetComponent<UILabel>().text = "Распределительный щит III";
		this.elShieldMenuItemsElmnts.elShieldItemName[3].GetComponent<UILabel>().text = "Распределительный щит IV";
		this.elShieldMenuItemsElmnts.elShieldItemName[4].GetComponent<UILabel>().text = "Распределительный щит V";
		this.orWaitLvlLblElShieldArr[0].GetComponent<UILabel>().text = this.orWaitForLvl3Text;
		this.orWaitLvlLblElShieldArr[1].GetComponent<UILabel>().text = this.orWaitForLvl6Text;
		this.orWaitLvlLblElShieldArr[2].GetComponent<UILabel>().text = this.orWaitForLvl10Text;
		this.orWaitLvlLblElShieldArr[3].GetComponent<UILabel>().text = this.orWaitForLvl15Text;
		foreach (UILabel uilabel8 in this.openUpgrBtnsElShieldArr)
		{
			uilabel8.text = this.upgradeText;
		}
		foreach (UILabel uilabel9 in this.upgrEthToolBtnsElShieldArr)
		{
			uilabel9.text = this.upgradeText;
		}
		this.lampsMenuItemsElmnts.lampItemNameArr[0].GetComponent<UILabel>().text = "Обычная лампа";
		this.lampsMenuItemsElmnts.lampItemNameArr[1].GetComponent<UILabel>().text = "Натриевая лампа";
		this.lampsMenuItemsElmnts.lampItemNameArr[2].GetComponent<UILabel>().text = "Двойная люминесцентная лампа";
		this.lampsMenuItemsElmnts.lampItemNameArr[3].GetComponent<UILabel>().text = "Тройная люминесцентная лампа";
		this.lampsMenuItemsElmnts.lampItemNameArr[4].GetComponent<UILabel>().text = "TLED лампа";
		this.orWaitLvlLblLampsArr[0].GetComponent<UILabel>().text = this.orWaitForLvl3Text;
		this.orWaitLvlLblLampsArr[1].GetComponent<UILabel>().text = this.orWaitForLvl6Text;
		this.orWaitLvlLblLampsArr[2].GetComponent<UILabel>().text = this.orWaitForLvl10Text;
		this.orWaitLvlLblLampsArr[3].GetComponent<UILabel>().text = this.orWaitForLvl15Text;
		foreach (UILabel uilabel10 in this.openUpgrBtnsLampArr)
		{
			uilabel10.text = this.upgradeText;
		}
		foreach (UILabel uilabel11 in this.upgrEthToolBtnsLampArr)
		{
			uilabel11.text = this.upgradeText;
		}
		this.pompsMenuItemsElmnts.pompItemNameArr[0].GetComponent<UILabel>().text = "Водяной насос \"XS\"";
		this.pompsMenuItemsElmnts.pompItemNameArr[1].GetComponent<UILabel>().text = "Водяной насос \"S\"";
		this.pompsMenuItemsElmnts.pompItemNameArr[2].GetComponent<UILabel>().text = "Водяной насос \"M\"";
		this.pompsMenuItemsElmnts.pompItemNameArr[3].GetComponent<UILabel>().text = "Водяной насос \"L\"";
		this.pompsMenuItemsElmnts.pompItemNameArr[4].GetComponent<UILabel>().text = "Водяной насос \"XL\"";
		this.orWaitLvlLblPompArr[0].GetComponent<UILabel>().text = this.orWaitForLvl3Text;
		this.orWaitLvlLblPompArr[1].GetComponent<UILabel>().text = this.orWaitForLvl6Text;
		this.orWaitLvlLblPompArr[2].GetComponent<UILabel>().text = this.orWaitForLvl10Text;
		this.orWaitLvlLblPompArr[3].GetComponent<UILabel>().text = this.orWaitForLvl15Text;
		foreach (UILabel uilabel12 in this.openUpgrBtnsPompArr)
		{
			uilabel12.text = this.upgradeText;
		}
		foreach (UILabel uilabel13 in this.upgrEthToolBtnsPompArr)
		{
			uilabel13.text = this.upgradeText;
		}
		this.potsMenuItemsElmnts_1.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Пластиковый горшок";
		this.potsMenuItemsElmnts_1.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Керамический горшок";
		this.potsMenuItemsElmnts_1.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart горшок";
		this.potsMenuItemsElmnts_1.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air горшок";
		this.potsMenuItemsElmnts_1.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra горшок";
		this.orWaitLvlLblPot1Arr[0].GetComponent<UILabel>().text = this.orWaitForLvl3Text;
		this.orWaitLvlLblPot1Arr[1].GetComponent<UILabel>().text = this.orWaitForLvl6Text;
		this.orWaitLvlLblPot1Arr[2].GetComponent<UILabel>().text = this.orWaitForLvl10Text;
		this.orWaitLvlLblPot1Arr[3].GetComponent<UILabel>().text = this.orWaitForLvl15Text;
		foreach (UILabel uilabel14 in this.openUpgrBtnsPotsArr_1)
		{
			uilabel14.text = this.upgradeText;
		}
		foreach (UILabel uilabel15 in this.upgrEthToolBtnsPotArr_1)
		{
			uilabel15.text = this.upgradeText;
		}
		this.openedSeedTypeLblsArr_1[0].text = this.openedSeedTypeText_SD;
		this.openedSeedTypeLblsArr_1[1].text = this.openedSeedTypeText_LS;
		this.openedSeedTypeLblsArr_1[2].text = this.openedSeedTypeText_BG;
		this.openedSeedTypeLblsArr_1[3].text = this.openedSeedTypeText_Sen;
		this.openedSeedTypeLblsArr_1[4].text = this.openedSeedTypeText_PH;
		this.potsMenuItemsElmnts_2.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Пластиковый горшок";
		this.potsMenuItemsElmnts_2.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Керамический горшок";
		this.potsMenuItemsElmnts_2.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart горшок";
		this.potsMenuItemsElmnts_2.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air горшок";
		this.potsMenuItemsElmnts_2.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra горшок";
		this.orWaitLvlLblPot2Arr[0].GetComponent<UILabel>().text = this.orWaitForLvl3Text;
		this.orWaitLvlLblPot2Arr[1].GetComponent<UILabel>().text = this.orWaitForLvl6Text;
		this.orWaitLvlLblPot2Arr[2].GetComponent<UILabel>().text = this.orWaitForLvl10Text;
		this.orWaitLvlLblPot2Arr[3].GetComponent<UILabel>().text = this.orWaitForLvl15Text;
		foreach (UILabel uilabel16 in this.openUpgrBtnsPotsArr_2)
		{
			uilabel16.text = this.upgradeText;
		}
		foreach (UILabel uilabel17 in this.upgrEthToolBtnsPotArr_2)
		{
			uilabel17.text = this.upgradeText;
		}
		this.openedSeedTypeLblsArr_2[0].text = this.openedSeedTypeText_SD;
		this.openedSeedTypeLblsArr_2[1].text = this.openedSeedTypeText_LS;
		this.openedSeedTypeLblsArr_2[2].text = this.openedSeedTypeText_BG;
		this.openedSeedTypeLblsArr_2[3].text = this.openedSeedTypeText_Sen;
		this.openedSeedTypeLblsArr_2[4].text = this.openedSeedTypeText_PH;
		this.potsMenuItemsElmnts_3.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Пластиковый горшок";
		this.potsMenuItemsElmnts_3.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Керамический горшок";
		this.potsMenuItemsElmnts_3.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart горшок";
		this.potsMenuItemsElmnts_3.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air горшок";
		this.potsMenuItemsElmnts_3.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra горшок";
		this.orWaitLvlLblPot3Arr[0].GetComponent<UILabel>().text = this.orWaitForLvl3Text;
		this.orWaitLvlLblPot3Arr[1].GetComponent<UILabel>().text = this.orWaitForLvl6Text;
		this.orWaitLvlLblPot3Arr[2].GetComponent<UILabel>().text = this.orWaitForLvl10Text;
		this.orWaitLvlLblPot3Arr[3].GetComponent<UILabel>().text = this.orWaitForLvl15Text;
		foreach (UILabel uilabel18 in this.openUpgrBtnsPotsArr_3)
		{
			uilabel18.text = this.upgradeText;
		}
		foreach (UILabel uilabel19 in this.upgrEthToolBtnsPotArr_3)
		{
			uilabel19.text = this.upgradeText;
		}
		this.openedSeedTypeLblsArr_3[0].text = this.openedSeedTypeText_SD;
		this.openedSeedTypeLblsArr_3[1].text = this.openedSeedTypeText_LS;
		this.openedSeedTypeLblsArr_3[2].text = this.openedSeedTypeText_BG;
		this.openedSeedTypeLblsArr_3[3].text = this.openedSeedTypeText_Sen;
		this.openedSeedTypeLblsArr_3[4].text = this.openedSeedTypeText_PH;
		this.potsMenuItemsElmnts_4.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Пластиковый горшок";
		this.potsMenuItemsElmnts_4.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Керамический горшок";
		this.potsMenuItemsElmnts_4.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart горшок";
		this.potsMenuItemsElmnts_4.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air горшок";
		this.potsMenuItemsElmnts_4.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra горшок";
		this.orWaitLvlLblPot4Arr[0].GetComponent<UILabel>().text = this.orWaitForLvl3Text;
		this.orWaitLvlLblPot4Arr[1].GetComponent<UILabel>().text = this.orWaitForLvl6Text;
		this.orWaitLvlLblPot4Arr[2].GetComponent<UILabel>().text = this.orWaitForLvl10Text;
		this.orWaitLvlLblPot4Arr[3].GetComponent<UILabel>().text = this.orWaitForLvl15Text;
		foreach (UILabel uilabel20 in this.openUpgrBtnsPotsArr_4)
		{
			uilabel20.text = this.upgradeText;
		}
		foreach (UILabel uilabel21 in this.upgrEthToolBtnsPotArr_4)
		{
			uilabel21.text = this.upgradeText;
		}
		this.openedSeedTypeLblsArr_4[0].text = this.openedSeedTypeText_SD;
		this.openedSeedTypeLblsArr_4[1].text = this.openedSeedTypeText_LS;
		this.openedSeedTypeLblsArr_4[2].text = this.openedSeedTypeText_BG;
		this.openedSeedTypeLblsArr_4[3].text = this.openedSeedTypeText_Sen;
		this.openedSeedTypeLblsArr_4[4].text = this.openedSeedTypeText_PH;
		this.potsMenuItemsElmnts_5.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Пластиковый горшок";
		this.potsMenuItemsElmnts_5.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Керамический горшок";
		this.potsMenuItemsElmnts_5.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart горшок";
		this.potsMenuItemsElmnts_5.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air горшок";
		this.potsMenuItemsElmnts_5.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra горшок";
		this.orWaitLvlLblPot5Arr[0].GetComponent<UILabel>().text = this.orWaitForLvl3Text;
		this.orWaitLvlLblPot5Arr[1].GetComponent<UILabel>().text = this.orWaitForLvl6Text;
		this.orWaitLvlLblPot5Arr[2].GetComponent<UILabel>().text = this.orWaitForLvl10Text;
		this.orWaitLvlLblPot5Arr[3].GetComponent<UILabel>().text = this.orWaitForLvl15Text;
		foreach (UILabel uilabel22 in this.openUpgrBtnsPotsArr_5)
		{
			uilabel22.text = this.upgradeText;
		}
		foreach (UILabel uilabel23 in this.upgrEthToolBtnsPotArr_5)
		{
			uilabel23.text = this.upgradeText;
		}
		this.openedSeedTypeLblsArr_5[0].text = this.openedSeedTypeText_SD;
		this.openedSeedTypeLblsArr_5[1].text = this.openedSeedTypeText_LS;
		this.openedSeedTypeLblsArr_5[2].text = this.openedSeedTypeText_BG;
		this.openedSeedTypeLblsArr_5[3].text = this.openedSeedTypeText_Sen;
		this.openedSeedTypeLblsArr_5[4].text = this.openedSeedTypeText_PH;
		foreach (UILabel uilabel24 in this.lowEnergyLblsArr)
		{
			uilabel24.text = this.energyLowText;
		}
	}
}
