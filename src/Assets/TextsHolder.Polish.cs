/*
 * Switches the game's visible and stored text to Polish in a single call. ChangeToPolLang writes
 * Polish strings into the class's shared string fields, which other code reads later, and writes
 * captions straight into NGUI UILabel components, which change on screen at once. Several fields,
 * such as pack names, pot requirements, wait-for-level captions, upgradeText and energyLowText,
 * are set first and then copied into labels further down, so each must be assigned above the lines
 * that read it. The equipment menus and the five pot menus repeat one pattern: item names at fixed
 * indexes, four wait-for-level labels, and arrays of upgrade-button labels. A null reference, a
 * missing component or a short array throws partway through and leaves the remaining texts in the
 * previous language.
 */
using UnityEngine;

public partial class TextsHolder : MonoBehaviour {
    

	/// <summary>
	/// Takes no input and returns nothing; its whole effect is the state it writes. String fields
	/// matter only to code that reads them afterwards, while label writes take effect immediately.
	/// Because C# strings are immutable, a label keeps the text it got here even if the field it
	/// was copied from changes later. Calling the method again writes the same values.
	/// </summary>
	private void ChangeToPolLang () {

		// Set before any text, so if a later line throws, curLanguage already reads "POL" even
		// though some fields and labels still hold the old language.
		curLanguage = "POL";
	
		// Two pot messages: one for a lamp that is still locked, one for a lamp that needs repair.
		needToUnlockLampText = "Musisz odblokować lampę dla tej doniczki";
		needToRepairLampText = "Musisz naprawić lampę dla tej doniczki";
		
		// Three reputation reactions: one after reputation rises, one after it drops, and one
		// where the customer promises to bring in a new contact.
		reputationText1 = "Hej, świetnie się z tobą robi biznes, koleś! Będę kupował od teraz znacznie więcej.";
		reputationText2 = "Nie jesteś odpowiedzialnym sprzedawcą, będę kupował mniej zioła od ciebie.";
		reputationText3 = "Słuchaj, naprawdę świetnie się z tobą współpracuje, szanuję ciebie i twój biznes. Mój dobry znajomy na pewno będzie zainteresowany twoim produktem. Powiem mu o tobie.";
		// Police dialog for selling without a license, a smell complaint, and a bribe that is
		// accepted or refused. The refusal uses \n to split the label onto two lines.
		copsTextSoldWithoutLicense = "Niespodzianka! Złamałeś prawo i idziesz do więzienia.";
		copsTextNeighboursFeelSmell = "Twoi sąsiedzi skarżą się na silny zapach, muszę wlepić ci grzywnę.";
		copsTextGotBribe = "Ach! Chyba się pomyliłem, wszystko jest w porządku, do zobaczenia!";
		copsTextDontGotBribe = "Chcesz mnie przekupić? Ja nie jestem na sprzedaż!\nZabieramy wszystko, co znajdziemy";
		// Holds the same sentence as personTextPriceIsTooHigh below, so in this language both
		// fields read identically.
		customerYourPriceTooHighText = "Twoja cena jest zbyt wysoka, nie stać mnie na to. Może możesz dla mnie zrobić zniżkę?";
		// Generic button captions kept only as fields; they reach the screen only when other code
		// copies them into a label.
		nextBtnText = "Następny";
		skipBtnText = "Pomiń";
		startBtnText = "Start";
		finishBtnText = "Koniec";
		okBtnText = "Ok";
		// Level-requirement captions for levels 3, 4, 5, 6, 10 and 15.
		lvl3RequiredText = "Wymagany poziom 3";
		lvl4RequiredText = "Wymagany poziom 4";
		lvl5RequiredText = "Wymagany poziom 5";
		lvl6RequiredText = "Level 6 required";
		lvl10RequiredText = "Wymagany poziom 10";
		lvl15RequiredText = "Wymagany poziom 15";
		// These four fields are copied into indexes 0 to 3 of every orWaitLvlLbl...Arr below, in
		// the order 3, 6, 10, 15. They must be assigned before those copies and kept in that
		// order.
		orWaitForLvl3Text = "Lub czekaj na poziom 3";
		orWaitForLvl6Text = "Lub czekaj na poziom 6";
		orWaitForLvl10Text = "Lub czekaj na poziom 10";
		orWaitForLvl15Text = "Lub czekaj na poziom 15";
		// Shown as a requirement for the newspaper feature rather than for a piece of equipment.
		forNewspapLvl3ReqText = "Dla gazety wymagany jest poziom 3";
		personTextPriceIsTooHigh = "Twoja cena jest zbyt wysoka, nie stać mnie na to. Może możesz dla mnie zrobić zniżkę?";
		
		// Each customer type has a pair of fields, Text1 and Text2. Several use \n to force a line
		// break inside the speech label.
		alienText1 = "Jakiś Ziemianin w domu?";
		alienText2 = "Hej, stary, masz jakiś towar? Mój statek kosmiczny nie może czekać...";
		bisinessmanText1 = "Cześć kolego, to jest Mike.\nJesteś tam stary?";
		bisinessmanText2 = "Potrzebuję dobrego partnera do zioła...";
		deathText1 = "Gotowy czy nie, oto nadchodzę,\nnie możesz się ukryć";
		deathText2 = "Nie bój się młody, przychodzę po moje rzeczy, nie po ciebie...";
		doctorText1 = "Cześć, to ja, twój doktor.";
		doctorText2 = "Potrzebuję medycznej marihuany dla moich pacjentów...";
		farmerText1 = "Dobra koleś, tu Fred.\nCzy wpuścisz mnie do środka, chłopcze?";
		farmerText2 = "Chcę się dobrze najarać w moim traktorze...";
		hippyText1 = "Hej stary, Sammy chce sobie\nzapalić, żeby się trochę wyluzować?";
		hippyText2 = "Hej skarbie, masz dla mnie dobrą ofertę, no powiedz...";
		nurceText1 = "Witaj, potrzebuję trochę\ntowaru z powodów medycznych!";
		nurceText2 = "Poważnie to tylko z powodów medycznych...";
		oldmanText1 = "Khe-khe, chłopcze, jesteś w domu?";
		oldmanText2 = "Ty, daj mi dobrą ilość z tego krzewu...";
		prostituteText1 = "Hej, kochanie, tęskniłeś za mną?";
		prostituteText2 = "Chcę się dzisiaj zabawić, masz coś żebym mógł zabuchać?..";
		rapperText1 = "Co słychać brachu, to ja ...\nBig Dogg!";
		rapperText2 = "Mam dziś koncert, potrzebuję palenia...";
		rastaText1 = "Człowieku, czas, żeby\nzapalić jakiś niezły towar, prawda?";
		rastaText2 = "Jak leci brachu, co tu masz dobrego...";
		discoManText1 = "Cześć, tu Anthony. Wpuść mnie.\nPotrzebuję dobrej trawy.";
		discoManText2 = "Daj mi trochę towaru, stary. Chcę się zrelaksować dziś wieczorem.";
		mafioManText1 = "Hej koleś, tu Rosario!!!\nJesteś tam, stary?";
		mafioManText2 = "Chcę dostać jakieś dobre zioło...";
		
		// These three hold the same sentences as copsTextSoldWithoutLicense, copsTextGotBribe and
		// copsTextDontGotBribe, so code that reads either set shows the same text.
		policemanTextYouBreakTheLaw = "Niespodzianka! Złamałeś prawo i idziesz do więzienia.";
		policemanTextImadeMistake = "Ach! Chyba się pomyliłem, wszystko jest w porządku, do zobaczenia!";
		policemanTextIcannotBeSoldOut = "Chcesz mnie przekupić? Ja nie jestem na sprzedaż!\nZabieramy wszystko, co znajdziemy";
		
		// Two assignments share one line. Both captions end in a dollar sign, so any text placed
		// after them reads as the amount.
		bribeText = "Przekupić $"; fineText = "Пrzywnę $";
		
		// Copied into every label of lowEnergyLblsArr at the very end of the method, so it has to
		// be set before that loop runs.
		energyLowText = "Niska energia";
		// Two TV messages, kept as fields for other code to display.
		yourTvIsLastModelText = "Twój telewizor to ostatni model";
		evenCavemanWatchesTvText = "Nawet jaskiniowiec ogląda telewizję.";
		
		// These pack names are reused below by several shop labels (beginnerPackShopText,
		// masterGrowerPackShopText1 and 2, bagOfSeedsShopText1 and 2, fertilizePowerShopText and
		// 2, instGrowAndUpgrPackShopText1 to 3). Editing one field here changes all of them, as
		// long as the assignment stays above those lines.
		beginnerPackText = "Pakiet dla początkujących";
		masterGrowPackText = "Pakiet Mistrz Hodowca";
		bagOfSeedsText = "Worek nasion";
		fertilizePowerText = "Moc Nawozu";
		instGrowPlusUpgrBoxText = "Pakiet Natychmiastowy Wzrost + Pakiet Aktualizacja";
		
		// Fragment captions. Three begin with a percent sign, so they read as the tail of a number
		// written before them.
		percentPoductivityText = "% Produktywności";
		potPlaceText = "miejsce garnka";
		percentGrowSpeedText = "% rosnąć prędkość";
		percentCapacityText = "% pojemności";
		
		// Captions for seed types that have become available.
		openSkunkSeedsText = "Otwarty Lemon Skunk seeds";
		openBubbleGumSeedsText = "Otwarty Bubble Gum seeds";
		openSensiSeedsText = "Otwarty Sensi seeds";
		openPurpleHazeSeedsText = "Otwarty Purple Haze seeds";
		
		// Shown when the quest list has no room; unlimitedWaterPurchasedBtn is the caption for an
		// item that is already bought.
		sorryYourQuestListIsFullText = "Przepraszamy, twoja lista zadań jest pełna";
		unlimitedWaterPurchasedBtn = "Już zakupiona";
		
		// Each pot-requirement caption is copied twice below: once into the seed shop list and
		// once into the fertilizer shop list.
		ceramicPotReqText= "Wymagany Ceramiczna Doniczka";
		smartPotReqText = "Wymagany Elegancka Doniczka";
		airPotReqText = "Wymagany Doniczka z wentylacją";
		ultraPotReqText = "Wymagany Doniczka Ultra";
		// upgradeText is written into every upgrade-button label of the ventilation, conditioner,
		// electric shield, lamp, pump and pot menus below.
		upgradeBoxText = "Pakiet Aktualizacja";
		addContactText = "Dodaj kontrakt";
		addedText = "Dodano";
		upgradeText = "Aktualizacja";
		// These five fill indexes 0 to 4 of each openedSeedTypeLblsArr_N in the order SD, LS, BG,
		// Sen, PH, so index order in those arrays must match.
		openedSeedTypeText_SD = "Odblokowany Sour Diesel";
		openedSeedTypeText_LS = "Odblokowany Lemon Skunk";
		openedSeedTypeText_BG = "Odblokowany Bubble Gum";
		openedSeedTypeText_Sen = "Odblokowany Sensi Star";
		openedSeedTypeText_PH = "Odblokowany Purple Haze";
		
		
		// From here on, lines also write UILabel.text directly. Each referenced label must be
		// assigned, or a NullReferenceException stops the method and leaves later texts unchanged.
		getOutBtnText.text = "Wyjdź";
		
		
		//sell menu
		totalPriceSellBtnText.text = "Total:";
		
		//cops menu
		noWeedBtnText.text = "Nie dzisiaj";
		// A second exit button in a different menu, and a separate label object from
		// getOutBtnText, so it needs its own write.
		getOutBtnText2.text = "Wyjdź";	
		
		//new customer menu
		comeinBtnText.text = "Wejdź";
		// Separate come-in button for the death visitor's menu; it gets the same caption as the
		// regular one.
		comeinDeathBtnText.text = "Wejdź";
		
		//in game menu
		newGameBtnText.text = "Nowa gra";
		aboutUsBtnText.text = "o nas";
		rateUsBtnText.text = "Oceń grę";
		moreGamesBtnText.text = "więcej aplikacji";
		leaderboardBtnText.text = "Najlepsi gracze";
		restoreBtnText.text = "Przywróć Zakupy";
		
		//shop menu
		//water
		_10BottlesShopText.text = "x 10 butelek";
		_50BottlesShopText.text = "x 50 butelek";
		_100BottlesShopText.text = "x 100 butelek";
		unlimBottlesShopText.text = "Nieograniczona ilość butelek";
		// bagOfSeedsText was set above; reading it here copies the Polish value.
		bagOfSeedsShopText1.text = bagOfSeedsText;
		SD_SeedsShopText.text = "Nasiona Sour Diesel";
		LS_SeedsShopText.text = "Nasiona Lemon Skunk";
		// Pot-requirement labels sit between the seed names, one after each seed that needs a
		// better pot.
		ceramicPotReqShopText.text = ceramicPotReqText;
		BG_SeedsShopText.text = "Nasiona Bubble Gum";
		smartPotReqShopText.text = smartPotReqText;
		Sen_SeedsShopText.text = "Nasiona Sensi star";
		airPotReqShopText.text = airPotReqText;
		PH_SeedsShopText.text = "Nasiona Purple Haze";
		ultraPotReqShopText.text = ultraPotReqText;
		// Shop labels that read masterGrowPackText, fertilizePowerText and instGrowPlusUpgrBoxText
		// depend on those fields being set first.
		_10InstGrowShopText.text = "10 x Natychmiastowy Wzrost";
		masterGrowerPackShopText1.text = masterGrowPackText;
		//fertilize
		fertilizePowerShopText.text = fertilizePowerText;
		instGrowAndUpgrPackShopText1.text = instGrowPlusUpgrBoxText;
		_1DefaultFertShopText.text = "1 x Nawóz";
		_1SDFertShopText.text = "1 x Sour Diesel Nawóz";
		_1LSFertShopText.text = "1 x Lemon Skunk Nawóz";
		_1BGFertShopText.text = "1 Х Bubble Gum Nawóz";
		_1SenFertShopText.text = "1 Х Sensi star Nawóz";
		_1PHFertShopText.text = "1 Х Purple Haze Nawóz";
		// Same four pot-requirement fields as in the seed section, written into the fertilizer
		// section's own labels.
		ceramicPotReqFertShopText.text = ceramicPotReqText;
		smartPotReqFertShopText.text = smartPotReqText;
		airPotReqFertShopText.text = airPotReqText;
		ultraPotReqFertShopText.text = ultraPotReqText;
		//upgrade boxes
		_10UpgrBoxesShopText.text = "x 10 Pakietów aktualizacja";
		instGrowAndUpgrPackShopText2.text = instGrowPlusUpgrBoxText;
		//tools
		tvShopText.text = "telewizja";
		recordDecksShopText.text = "Panel do Nagrywania";
		reggaeBeatsShopText.text = "Reggae Beats";
		houseMusicShopText.text = "House Muzyka";
		tranceMusicShopText.text = "Trance Muzyka";
		//licences
		_10LicensesShopText.text = "x 10 Licencji";
		_50LicensesShopText.text = "x 50 Licencji";
		_100LicensesShopText.text = "x 100 Licencji";
		//strong box
		strongBoxShopText.text = "Kasa pancerna I";
		strongBoxCapacity500ShopText.text = "pojemność: 500 usd";
		unlimStrongBoxShopText1.text = "Nieograniczona kasa pancerna";
		strBoxCapacityUnlimShopText1.text = "pojemność: nieograniczona";
		//other packs
		beginnerPackShopText.text = beginnerPackText;
		_500CashShopText.text = "x 500 gotówki";
		_1000CashShopText.text = "x 1000 gotówki";
		_3000CashShopText.text = "x 3000 gotówki";
		_5000CashShopText.text = "x 5000 gotówki";
		unlimWaterShopText.text = "Nieograniczona ilość butelek";
		unlimStrongBoxShopText2.text = "Nieograniczona kasa pancerna";
		strBoxCapacityUnlimShopText2.text = "pojemność: nieograniczona";
		removeAdsShopText.text = "Usuń reklamy";
		_10UpgrBoxesShopText2.text = "x 10 Pakietów aktualizacja";
		masterGrowerPackShopText2.text = masterGrowPackText;
		bagOfSeedsShopText2.text = bagOfSeedsText;
		fertilizePowerShopText2.text = fertilizePowerText;
		instGrowAndUpgrPackShopText3.text = instGrowPlusUpgrBoxText;
		
		// Captions kept as fields for strong box, capacity, maximum level, buy and repair buttons;
		// buy and repair end in a dollar sign.
		strongboxText = "Kasa pancerna";
		capacityText = "pojemność";
		maxLvlText = "Najwyższy poziom";
		buyDollarText = "Kupować $";
		repairDollarText = "Naprawa $";
		
		// havingFunText and reviewText are set as fields and then copied into havingFunLbl and
		// reviewLbl, so the field assignments must come first.
		reportBugsBtnsText.text = "zgłaszaj błędy";
		giveReviewBtnsText.text = "wystawić recenzję";
		havingFunText = "Dobra zabawa?";
		reviewText = "Chcemy wiedzieć, co myślisz...\nWięc zostaw nam recenzję!";
		havingFunLbl.text = havingFunText;
		reviewLbl.text = reviewText;
		
		// Level-up texts: reward line, level bonus, the level word in capitals, congratulations
		// and an in-progress state.
		youGotText = "Masz";
		yourLvlBonusText = "Twoja premia za poziom";
		LEVELText = "POZIOM";
		congratulatText = "Gratulacje!!!";
		inProgressText = "W toku";
		// Phone dialog pieces for newspaper contracts. howCanIhalpYouNewspapText starts with ". ",
		// so it reads as the end of a sentence that follows other text.
		hiYouCallNewspapText = "Cześć, dodzwoniłeś się do";
		howCanIhalpYouNewspapText = ". Jak mogę ci pomóc?";
		iCallingYouRegardingNewspapText = "Dzwonię do ciebie w sprawie umowy dotyczącej";
		tellMeYourPriceNewspapText = "Świetnie, proszę, powiedz mi jaka jest twoja cena";
		yourPriceTooHighNewspapText = "Twoja cena jest zbyt wysoka, przekracza nasz budżet. Czy możesz zaproponować nam zniżkę?";
		notTodayBtnPhoneCallText.text = "Nie dzisiaj";
		totalPriceText.text = "Total:";
		
		// deliveryContrText and callText feed the three label arrays and the single chat label
		// below. Each foreach writes the same caption into every label of its array; an empty
		// array does nothing and a null array throws.
		deliveryContrText = "Umowa dostawy";
		callText = "Telefonować";
		foreach (UILabel lbl in delivContrNewspapLbls) {
			lbl.text = deliveryContrText;
		}
		foreach (UILabel lbl in callBtnLbls) {
			lbl.text = callText;
		}
		foreach (UILabel lbl in delivContrCallListLbls) {
			lbl.text = deliveryContrText;
		}
		// A single chat label rather than an array, so it is written directly.
		delivContrPhChatLbl.text = deliveryContrText;
		
		// Tutorial text, one field per step from 0 to 40.
		tutorialTextStep0 = "Już jesteś, cześć! Witamy w Erze Legalizacji. Nie musisz już więcej ukrywać swojego biznesu, co jednak nie oznacza, że od teraz wszystko będzie łatwe. Posłuchaj mnie, a razem zostaniemy Potentatami Zioła!";
		// Brackets such as [F1FF00] open an NGUI colored span and [-] closes it. Each opening tag
		// needs its matching close, or the color runs on into the rest of the text.
		tutorialTextStep1 = "Ponieważ dopiero zaczynasz, wszystko ci pokażę. [F1FF00]Kliknij w miejsce na doniczkę[-] -  moja ręka wskazuje gdzie powinieneś kliknąć. Zawsze podążaj za ręką a doprowadzi cię to do bogactwa i chwały.";
		tutorialTextStep2 = "[F1FF00]Kliknij aby dokonać zakupu[-], potrzebujemy sprzętu aby zacząć działać.";
		tutorialTextStep3 = "Następnie potrzebujemy dobrej lampy. [F1FF00]Kliknij w miejsce na lampę[-].";
		tutorialTextStep4 = "W tej chwili możemy sobie pozwolić tylko na standardową lampę. [F1FF00]Kliknij, aby ją kupić[-].";
		tutorialTextStep5 = "Każda lampa wpływa na temperaturę w pomieszczeniu, którą powinieneś kontrolować na bieżąco. Jeśli w pokoju jest gorąco, rośliny będą potrzebować więcej wody.";
		tutorialTextStep6 = "Aby wyhodować roślinę, musisz zacząć od nasienia, idź po nie. [F1FF00]Kliknij na doniczkę[-].";
		tutorialTextStep7 = "Czy widzisz ikonę Nasion? Moja ręka na nie wskazuje. [F1FF00]Kliknij w ikonę[-].";
		tutorialTextStep8 = "Jesteśmy w sklepie. Weźmy Kwaśny Diesel, dokładnie to co jest potrzebne dla początkującego. [F1FF00]Kliknij, aby kupić[-].";
		tutorialTextStep9 = "Świetne nasiona, ale nie skończyliśmy jeszcze zakupów. [F1FF00]Kliknij na Wodę[-]";
		tutorialTextStep10 = "Woda jest bardzo ważna w twojej sytuacji. Bez niej nie możemy niczego wyhodować. 10 butelek powinno wystarczyć na początek. [F1FF00]Kliknij by kupić[-].";
		tutorialTextStep11 = "Teraz musimy posadzić nasze nasiona. [F1FF00]Kliknij na doniczkę[-].";
		tutorialTextStep12 = "[F1FF00]Teraz naciśnij ikonę Nasion[-].";
		tutorialTextStep13 = "Tutaj znajdziesz wszystkie odmiany nasion do sadzenia, ale w tym momencie dostępny jest tylko Kwaśny Diesel, który kupiliśmy. [F1FF00]Naciśnij jego ikonę[-].";
		tutorialTextStep14 = "Rośliny nie rosną bez podlewania. [F1FF00]Naciśnij na ikonę wody[-].";
		tutorialTextStep15 = "Podczas gdy roślina rośnie, zaczyna pachnieć. Uważaj na poziom zapachu. Jeśli wzrośnie do żółtego lub czerwonego, sąsiedzi zgłoszą to policji.";
		// The escaped quotes keep the pack name quoted inside the text.
		tutorialTextStep16 = "Przyspieszmy trochę wzrost naszej rośliny. Mam w schowku bardzo dobry nawóz \"Pakiet Natychmiastowego Wzrostu\", powinienem nam pomóc. [F1FF00]Naciśnij ikonę doniczki[-].";
		tutorialTextStep17 = "Widzisz, teraz w menu jest ikona Wzmocnij. [F1FF00]Kliknij na nią[-].";
		tutorialTextStep18 = "Tutaj widzimy wszystkie dostępne wzmacniacze, [F1FF00]wybierz \"Pakiet Natychmiastowego Wzrostu\"[-].";
		tutorialTextStep19 = "Nasz plon jest gotowy do zbioru. [F1FF00]Kliknij na roślinę, aby zebrać plony[-].";
		tutorialTextStep20 = "W końcu dostaliśmy towar na sprzedaż. Wkrótce pojawi się klient, zaraz zobaczysz.";
		tutorialTextStep21 = "Najpierw musimy się jednak zabezpieczyć. Potrzebujemy licencji, szczególnie jeśli nie chcesz spotkać się z policjantami. [F1FF00]Otwórz sklep[-].";
		tutorialTextStep22 = "Licencja jest udzielana dla określonej liczby sprzedaży, przejdźmy do pierwszego. [F1FF00]Dotknij, aby kupić[-].";
		tutorialTextStep23 = "Pojawił się pierwszy klient, nie chcemy aby musiał czekać, [F1FF00]przesuń w prawo[-] aby dostać się do sali.";
		tutorialTextStep24 = "Sprzedając odpowiednie zioło swoim klientom, popraw swoją reputację. Główna zasada to nie być chciwym i zawsze mieć w sprzedaż duży asortyment.";
		tutorialTextStep25 = "Twoja reputacja u lokalnych kupujących lub firm pokazuje się w zakładce \"Reputacja\".";
		tutorialTextStep26 = "Pozwól, że opowiem ci o sprzęcie, który mamy.";
		tutorialTextStep27 = "Pompa wodna, prawdziwy przyjaciel naszej uprawy. Powinieneś napełnić ją wodą do nawadniania. Po ulepszeniu pompy możesz dodać do niej więcej wody.";
		tutorialTextStep28 = "I ostatni na liście, ale pierwszy w pracy - Deska Rozdzielcza. Ten kumpel pomoże nam załadować cały nasz sprzęt. Klimatyzator, pompy, system wentylacyjny i lampa nie będą bez niego działać.";
		tutorialTextStep29 = "Śledź poziom energii, jeśli brakuje ci energii nie możesz uaktualnić sprzętu.";
		tutorialTextStep30 = "To wszystko, przekazałem ci całą wiedzę, której potrzebujesz. Powodzenia z twoim biznesem.";
		// Steps 31 onward hold situational hints (police, smell, breakdowns, newspaper, phone,
		// heat).
		tutorialTextStep31 = "Cóż, zwróciłeś uwagę gliniarzy. Jeśli prowadzisz działalność bez licencji, nie będą się trzymać się z daleka. Rozszerz swoją licencję. W przeciwnym razie powinieneś kupić sejf, bo policja zabierze nam wszystko, co mamy.";
		tutorialTextStep32 = "Słyszałem, że sąsiedzi narzekają na zapach dochodzący z mieszkania. To może nam przysporzyć kłopotów. Stwórzmy nowy filtr węglowy. Poprawiając jakość filtrów, możesz rozwiązać problem z silnym zapachem.";
		tutorialTextStep33 = "Rzeczy się psują, zazwyczaj w niewłaściwym czasie. Nie możesz korzystać ze sprzętu ani otrzymywać premii, gdy jest on w złym stanie. To może być doniczka, odżywka lub wentylacja.";
		tutorialTextStep34 = "Zobacz, co tu mamy - świeżą prasę. Przeczytaj to, a na pewno znajdziesz coś dla siebie";
		tutorialTextStep35 = "Zobacz! Wiedziałem - tutaj znajdziesz mnóstwo reklam od potencjalnych klientów.";
		tutorialTextStep36 = "[F1FF00]Kliknij \"Dodaj kontakt\"[-]";
		tutorialTextStep37 = "A teraz przejdźmy do naszego telefonu, bo jeśli mamy umowę - powinniśmy zadzwonić.";
		tutorialTextStep38 = "Spójrz, numer, który otrzymaliśmy, pojawia się na liście kontaktów. Wykonaj połączenie.";
		tutorialTextStep39 = "Wspaniale, teraz powtórz to 100 razy i będziemy bogaci!";
		tutorialTextStep40 = "Robi się tutaj gorąco, nie sądzisz? Potrzebujemy dużej ilości wody, aby uprawa mogła rosnąć. Nadszedł czas, abyśmy przygotowali klimatyzację. Używając lepszych wersji klimatyzacji, możesz utrzymać normalną temperaturę w pokoju.";
		
		// Water caption and the two reputation tab titles.
		waterText = "Woda";
		reputationLocalTopMenuText = "Lokalna reputacja";
		reputationBusinessTopMenuText = "Reputacja w biznesie";
		
		// Referral lines, one field per referring customer type named by its suffix; the text
		// describes the next visitor.
		reputToNewCustomerText_Reper = "Jesteś fajnym gościem. Polecę Cię mojemu dziadkowi. Kocha dwie rzeczy - dobre zioło i tanią miłość)))";
		reputToNewCustomerText_Oldman = "Świetny towar, człowieku! Znam niezłą dziewczynę, która lubi sobie zapalić po ciężkiej pracy))) Czekaj na nią!";
		reputToNewCustomerText_Prostit = "Wiesz, jak zadowolić klienta, kochanie. Mój przyjaciel kocha dobre dupy... Pardon...zioło. Przedstawię ci go.";
		reputToNewCustomerText_Nurse = "Masz świetny produkt! Oczywiście według opinii moich pacjentów. Mój szef chce cię poznać osobiście.";
		reputToNewCustomerText_Doctor = "Wiesz, jak robić interesy, kolego. Mam dużego klienta. Mam na myśli pacjenta! On chce kupić od ciebie bezpośrednio. Niedługo tu się pojawi.";
		reputToNewCustomerText_Businessman = "Masz świetnego zioła, kolego. A ceny są bardzo atrakcyjne. Powiem o tobie mojemu partnerowi biznesowemu. Szanuje wiarygodnych sprzedawców.";
		reputToNewCustomerText_Hippie = "Kochanie, twoje zioło to naprawdę coś. Uwierz mi, wiem, co mówię. Mój znajomy wkrótce przyjdzie, żeby spróbować twojego towaru.";
		reputToNewCustomerText_Rasta = "Twoja marihuana jest doskonała. Mam kumpla - jest trochę szalony, ale kocha dobrą trawkę i pali codziennie. Poczekaj na niego, na pewno tu przyjdzie.";
		reputToNewCustomerText_Farmer = "Dobre zioło, chłopcze. Byłem wczoraj bardzo zjarany, ale mogę przysiąc, że widziałem UFO. Jeśli przyjdzie do ciebie kosmita, to z mojego polecenia...";
		
		
		// Ventilation menu: five item names at indexes 0 to 4, each found through
		// GetComponent<UILabel>() on an entry of ventItemName. A missing UILabel makes
		// GetComponent return null and the .text write throw, and an array shorter than five
		// throws IndexOutOfRangeException.
		ventMenuItemsElmnts.ventItemName[0].GetComponent<UILabel>().text = "Mały Węglowy Filtr Powietrza";
		ventMenuItemsElmnts.ventItemName[1].GetComponent<UILabel>().text = "Średni Węglowy Filtr Powietrza";
		ventMenuItemsElmnts.ventItemName[2].GetComponent<UILabel>().text = "Duży Węglowy Filtr Powietrza";
		ventMenuItemsElmnts.ventItemName[3].GetComponent<UILabel>().text = "Węglowy Filtr Wody";
		ventMenuItemsElmnts.ventItemName[4].GetComponent<UILabel>().text = "Duży Węglowy Filtr Wody";
		
		// Index-to-level mapping for the wait labels: 0 to level 3, 1 to level 6, 2 to level 10, 3
		// to level 15.
		orWaitLvlLblVentArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblVentArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblVentArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblVentArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		// Two separate arrays of upgrade-button labels for this menu, and both get upgradeText.
		foreach (UILabel lbl in openUpgrBtnsVentArr) {
			lbl.text = upgradeText;
		}
		foreach (UILabel lbl in upgrEthToolBtnsVentArr) {
			lbl.text = upgradeText;
		}
		
		
		// Conditioner menu, same pattern: five names, four wait labels and two upgrade arrays.
		// Escaped quotes keep the model names quoted.
		condMenuItemsElmnts.condItemName[0].GetComponent<UILabel>().text = "Mały klimatyzator";
		condMenuItemsElmnts.condItemName[1].GetComponent<UILabel>().text = "Klimatyzator \"Śnieg\"";
		condMenuItemsElmnts.condItemName[2].GetComponent<UILabel>().text = "Klimatyzator \"Zima\"";
		condMenuItemsElmnts.condItemName[3].GetComponent<UILabel>().text = "Air Canabizzz v.1500";
		condMenuItemsElmnts.condItemName[4].GetComponent<UILabel>().text = "Air Canabizzz v. 3000";
		
		orWaitLvlLblCondArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblCondArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblCondArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblCondArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach (UILabel lbl in openUpgrBtnsCondArr) {
			lbl.text = upgradeText;
		}
		foreach (UILabel lbl in upgrEthToolBtnsCondArr) {
			lbl.text = upgradeText;
		}
		
		
		elShieldMenuItemsElmnts.elShieldItemName[0].GetComponent<UILabel>().text = "Tablica rozdzielcza I";
		elShieldMenuItemsElmnts.elShieldItemName[1].GetComponent<UILabel>().text = "Tablica rozdzielcza II";
		elShieldMenuItemsElmnts.elShieldItemName[2].GetComponent<UILabel>().text = "Tablica rozdzielcza III";
		elShieldMenuItemsElmnts.elShieldItemName[3].GetComponent<UILabel>().text = "Tablica rozdzielcza IV";
		elShieldMenuItemsElmnts.elShieldItemName[4].GetComponent<UILabel>().text = "Tablica rozdzielcza V";
		
		orWaitLvlLblElShieldArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblElShieldArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblElShieldArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblElShieldArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach (UILabel lbl in openUpgrBtnsElShieldArr) {
			lbl.text = upgradeText;
		}
		foreach (UILabel lbl in upgrEthToolBtnsElShieldArr) {
			lbl.text = upgradeText;
		}
		
		
		// Lamp menu, same pattern, reading names from lampItemNameArr.
		lampsMenuItemsElmnts.lampItemNameArr[0].GetComponent<UILabel>().text = "Zwykła Lampa";
		lampsMenuItemsElmnts.lampItemNameArr[1].GetComponent<UILabel>().text = "Lampa Sodowa";
		lampsMenuItemsElmnts.lampItemNameArr[2].GetComponent<UILabel>().text = "Podwójna Lampa Fluorescencyjna";
		lampsMenuItemsElmnts.lampItemNameArr[3].GetComponent<UILabel>().text = "Potrójna Lampa Fluorescencyjna";
		lampsMenuItemsElmnts.lampItemNameArr[4].GetComponent<UILabel>().text = "Lampa do Wzrostu Uprawy TLED";
		
		orWaitLvlLblLampsArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblLampsArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblLampsArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblLampsArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach (UILabel lbl in openUpgrBtnsLampArr) {
			lbl.text = upgradeText;
		}
		foreach (UILabel lbl in upgrEthToolBtnsLampArr) {
			lbl.text = upgradeText;
		}
		
		
		// Pump menu, same pattern; the size letters are wrapped in escaped quotes.
		pompsMenuItemsElmnts.pompItemNameArr[0].GetComponent<UILabel>().text = "Pompa Wodna \"XS\"";
		pompsMenuItemsElmnts.pompItemNameArr[1].GetComponent<UILabel>().text = "Pompa Wodna \"S\"";
		pompsMenuItemsElmnts.pompItemNameArr[2].GetComponent<UILabel>().text = "Pompa Wodna \"M\"";
		pompsMenuItemsElmnts.pompItemNameArr[3].GetComponent<UILabel>().text = "Pompa Wodna \"L\"";
		pompsMenuItemsElmnts.pompItemNameArr[4].GetComponent<UILabel>().text = "Pompa Wodna \"XL\"";
		
		orWaitLvlLblPompArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPompArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPompArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPompArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		foreach (UILabel lbl in openUpgrBtnsPompArr) {
			lbl.text = upgradeText;
		}
		foreach (UILabel lbl in upgrEthToolBtnsPompArr) {
			lbl.text = upgradeText;
		}
		
		
		// Pot menu 1 of 5. Each pot-type GameObject carries a PotTypeScrollElmnts component whose
		// curItemName_GO holds the UILabel, so each line makes two GetComponent calls, and either
		// one can return null.
		potsMenuItemsElmnts_1.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastikowa Doniczka";
		potsMenuItemsElmnts_1.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ceramiczna Doniczka";
		potsMenuItemsElmnts_1.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Elegancka Doniczka";
		potsMenuItemsElmnts_1.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Doniczka z wentylacją";
		potsMenuItemsElmnts_1.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Doniczka Ultra";
		
		// The same four wait-for-level fields, in the same index order as in the equipment menus.
		orWaitLvlLblPot1Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot1Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot1Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot1Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		// Upgrade-button arrays that belong only to pot menu 1.
		foreach (UILabel lbl in openUpgrBtnsPotsArr_1) {
			lbl.text = upgradeText;
		}
		foreach (UILabel lbl in upgrEthToolBtnsPotArr_1) {
			lbl.text = upgradeText;
		}
		
		// These arrays already hold UILabel objects, so no GetComponent call is needed. Indexes 0
		// to 4 must exist.
		openedSeedTypeLblsArr_1[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_1[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_1[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_1[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_1[4].text = openedSeedTypeText_PH;
		
		
		// Pot menu 2 repeats menu 1 line for line through its own references. All five pot blocks
		// must be edited together when a pot text changes.
		potsMenuItemsElmnts_2.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastikowa Doniczka";
		potsMenuItemsElmnts_2.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ceramiczna Doniczka";
		potsMenuItemsElmnts_2.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Elegancka Doniczka";
		potsMenuItemsElmnts_2.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Doniczka z wentylacją";
		potsMenuItemsElmnts_2.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Doniczka Ultra";
		
		orWaitLvlLblPot2Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot2Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot2Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot2Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		foreach (UILabel lbl in openUpgrBtnsPotsArr_2) {
			lbl.text = upgradeText;
		}
		foreach (UILabel lbl in upgrEthToolBtnsPotArr_2) {
			lbl.text = upgradeText;
		}
		
		openedSeedTypeLblsArr_2[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_2[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_2[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_2[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_2[4].text = openedSeedTypeText_PH;
		
		
		// Pot menu 3, same five names, four wait labels, two upgrade arrays and five seed labels.
		potsMenuItemsElmnts_3.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastikowa Doniczka";
		potsMenuItemsElmnts_3.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ceramiczna Doniczka";
		potsMenuItemsElmnts_3.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Elegancka Doniczka";
		potsMenuItemsElmnts_3.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Doniczka z wentylacją";
		potsMenuItemsElmnts_3.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Doniczka Ultra";
		
		orWaitLvlLblPot3Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot3Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot3Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot3Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		foreach (UILabel lbl in openUpgrBtnsPotsArr_3) {
			lbl.text = upgradeText;
		}
		foreach (UILabel lbl in upgrEthToolBtnsPotArr_3) {
			lbl.text = upgradeText;
		}
		
		openedSeedTypeLblsArr_3[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_3[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_3[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_3[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_3[4].text = openedSeedTypeText_PH;
		
		
		// Pot menu 4, identical pattern with its own arrays.
		potsMenuItemsElmnts_4.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastikowa Doniczka";
		potsMenuItemsElmnts_4.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ceramiczna Doniczka";
		potsMenuItemsElmnts_4.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Elegancka Doniczka";
		potsMenuItemsElmnts_4.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Doniczka z wentylacją";
		potsMenuItemsElmnts_4.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Doniczka Ultra";
		
		orWaitLvlLblPot4Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot4Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot4Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot4Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		foreach (UILabel lbl in openUpgrBtnsPotsArr_4) {
			lbl.text = upgradeText;
		}
		foreach (UILabel lbl in upgrEthToolBtnsPotArr_4) {
			lbl.text = upgradeText;
		}
		
		openedSeedTypeLblsArr_4[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_4[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_4[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_4[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_4[4].text = openedSeedTypeText_PH;
		
		
		// Pot menu 5, the last of the five pot blocks.
		potsMenuItemsElmnts_5.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastikowa Doniczka";
		potsMenuItemsElmnts_5.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ceramiczna Doniczka";
		potsMenuItemsElmnts_5.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Elegancka Doniczka";
		potsMenuItemsElmnts_5.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Doniczka z wentylacją";
		potsMenuItemsElmnts_5.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Doniczka Ultra";
		
		orWaitLvlLblPot5Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot5Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot5Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot5Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		foreach (UILabel lbl in openUpgrBtnsPotsArr_5) {
			lbl.text = upgradeText;
		}
		foreach (UILabel lbl in upgrEthToolBtnsPotArr_5) {
			lbl.text = upgradeText;
		}
		
		openedSeedTypeLblsArr_5[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_5[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_5[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_5[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_5[4].text = openedSeedTypeText_PH;
		
		
		
		// Last step: the low-energy caption set near the top goes into every label of
		// lowEnergyLblsArr. If an earlier line threw, these labels keep the old language.
		foreach (UILabel lbl in lowEnergyLblsArr) {
			lbl.text = energyLowText;
		}
	}
	
}
