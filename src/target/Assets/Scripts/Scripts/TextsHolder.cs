/*
 * Switches the game's visible text to Italian in one pass. ChangeToItalLang first stores Italian
 * strings in string fields of this partial class, then writes those strings and more literals onto
 * NGUI UILabel widgets. The labels cover the menus, shop, phone, settings, review window and
 * upgrade lists for vents, air conditioners, control panels, lamps, pumps and five pot menus.
 * Assigning a string field changes nothing on screen until another routine reads it, while
 * assigning a label's text changes the display at once. Many labels copy a field set earlier in
 * the method, so each field must be assigned before the labels that reuse it.
 */
using UnityEngine;

public partial class TextsHolder : MonoBehaviour {

	/// <summary>
	/// Takes no arguments and writes into many labels, arrays and menu elements that must already
	/// be assigned, for example in the Unity inspector. An unassigned one throws
	/// NullReferenceException, and nothing here catches it. The method would then stop partway and
	/// leave the UI mixed between Italian and the previous language.
	/// </summary>
	void ChangeToItalLang(){
		// Set before any text changes, so curLanguage already reads "IT" even if a later
		// assignment throws.
		curLanguage = "IT";
		
		// These two lamp messages and the other plain string fields below only change what is
		// displayed when another routine copies them into a label.
		needToUnlockLampText = "Devi prima sbloccare la lampada per questo vaso";
		needToRepairLampText = "Devi prima riparare la lampada per questo vaso";
		
		// The three reputation messages are a happy customer promising to buy more, a customer
		// promising to buy less, and a customer promising to tell a friend.
		reputationText1 = "Ehi, è un piacere fare affari con te, amico! Ne comprerò di più da oggi in poi.";
		reputationText2 = "Non sei un venditore affidabile, da oggi in poi comprerò meno erba da te.";
		reputationText3 = "Il tuo è veramente un lavoro fantastico. Rispetto te ed il tuo business. Un mio amico sarà sicuramente interessato al tuo prodotto. Glielo farò sapere.";
		
		// The cops messages cover selling without a license, a fine for smell complaints, an
		// accepted bribe and a refused bribe.
		copsTextSoldWithoutLicense = "Sorpresa! Hai infranto la legge ed andrai in prigione.";
		copsTextNeighboursFeelSmell = "I vicini si lamentano dei forti odori, devo farti la multa.";
		copsTextGotBribe = "Ah! Mi sono sbagliato, è tutto a posto, ci vediamo!";
		// The \n forces a line break inside the label, so the threat about seizing everything
		// appears on its own line.
		copsTextDontGotBribe = "Stai provando a corrompermi? Non sono un venduto!\nPrenderemo tutto ciò che troveremo";
		customerYourPriceTooHighText = "Il tuo prezzo è troppo alto, non posso permettermelo. Forse puoi fare uno sconto per me?";
		
		// Button captions kept as strings; unlike the ".text" assignments further down, these do
		// not touch any widget directly.
		nextBtnText = "Successivo";
		skipBtnText = "Salta";
		startBtnText = "Comincia";
		finishBtnText = "Termina";
		okBtnText = "Ok";
		// Only levels 3, 4, 5, 6, 10 and 15 get a "level required" string.
		lvl3RequiredText = "Livello 3 richiesto";
		lvl4RequiredText = "Livello 4 richiesto";
		lvl5RequiredText = "Livello 5 richiesto";
		lvl6RequiredText = "Livello 6 richiesto";
		lvl10RequiredText = "Livello 10 richiesto";
		lvl15RequiredText = "Livello 15 richiesto";
		
		// Only levels 3, 6, 10 and 15 have an "or wait" caption. These four fields are copied into
		// indices 0 to 3 of every orWaitLvlLbl...Arr below, so index 0 always shows level 3 and
		// index 3 level 15. Each such array needs at least four elements.
		orWaitForLvl3Text = "Oppure attendi il Lvl 3";
		orWaitForLvl6Text = "Oppure attendi il Lvl 6";
		orWaitForLvl10Text = "Oppure attendi il Lvl 10";
		orWaitForLvl15Text = "Oppure attendi il Lvl 15";
		
		// Level 3 is required for the newspaper.
		forNewspapLvl3ReqText = "È richiesto il Livello 3 per il giornale";
			
		// customers' phrases NORMAL
		personTextPriceIsTooHigh = "Il tuo prezzo è troppo alto, non posso permettermelo. Forse puoi fare uno sconto per me?";
		// Each customer type has a pair of lines. Text1 is mostly a greeting at the door and Text2
		// a request for product, and some lines use \n to split the greeting across two lines.
		alienText1 = "Nessun Terrestre a casa?";
		alienText2 = "Ehi amico, hai qualche cima? La mia astronave non può aspettare...";
		bisinessmanText1 = "Ehi amico, sono Mike.\nCi sei?";
		bisinessmanText2 = "Mi serve dell'erba buona amico...";
		deathText1 = "Pronto o no, eccomi qui,\nnon ti puoi nascondere";
		deathText2 = "Non aver paura, pollastro, sono qui per la mia roba, non per te...";
		doctorText1 = "Ciao, sono io, il tuo dottore.";
		doctorText2 = "Mi serve un po' di marijuana medica per i miei pazienti...";
		farmerText1 = "Ehilà amico, sono Fred.\nMi faresti entrare, ragazzo?";
		farmerText2 = "Voglio sballarmi nel mio trattore ragazzo...";
		hippyText1 = "Ciao fratello, Sammy vorrebbe sballarsi per rilassarsi un po'...";
		hippyText2 = "Ehi dolcezza, mi dovrai fare un bel prezzo...";
		nurceText1 = "Ciao, mi serve un po' di roba...\nper motivazioni mediche!";
		nurceText2 = "Veramente, mi serve per questioni mediche...";
		oldmanText1 = "Ye-ye, ragazzo, sei a casa?";
		oldmanText2 = "Ehi, dammi un po' di quella roba...";
		prostituteText1 = "Ehi bellezza, ti sono mancata?";
		prostituteText2 = "Voglio spaccarmi stasera, hai della roba per me?..";
		rapperText1 = "Yo fratello, sono io...\nBig Dogg!";
		rapperText2 = "Ho un concerto stasera fratello, mi serve del fumo...";
		rastaText1 = "È arrivata l'ora di fumare\nqualcosa di buono, giusto?";
		rastaText2 = "Come va amico, dammi della roba buona...";
		discoManText1 = "Ciao amico, sono Anthony. Fammi entrare.\nMi servono delle cime buone.";
		discoManText2 = "Dammi della roba, amico. Stasera voglio rilassarmi.";
		mafioManText1 = "Ehi bello, sono io, Rosario!!!\nCi sei amico?";
		mafioManText2 = "Voglio dell'erba buona...";
		
		// policeman
		policemanTextYouBreakTheLaw = "Sorpresa! Hai infranto la legge ed andrai in prigione.";
		// The policeman strings hold the same Italian text as copsTextSoldWithoutLicense,
		// copsTextGotBribe and copsTextDontGotBribe. The player sees the same words whichever set
		// a routine reads.
		policemanTextImadeMistake = "Ah! Mi sono sbagliato, è tutto a posto, ci vediamo!";
		policemanTextIcannotBeSoldOut = "Stai provando a corrompermi? Non sono un venduto!\nPrenderemo tutto ciò che troveremo";
		
		// Two assignments share this line. Both strings end in a dollar sign, so they read as a
		// prefix to a number placed after them.
		bribeText = "Corrompere $"; fineText = "Bene $";
		// energyLowText is reused by the loop over lowEnergyLblsArr at the end of the method, so
		// this assignment must stay before that loop.
		energyLowText = "Energia bassa";
		
		// These two strings are TV messages, one saying the TV is already the latest model and one
		// saying even a caveman watches TV.
		yourTvIsLastModelText = "La tua TV è l'ultimo modello";
		evenCavemanWatchesTvText = "Anche un uomo delle caverne guarda la TV.";
		
		// shop
		beginnerPackText = "Pacchetto Principianti"; masterGrowPackText = "Pacchetto Mastro Coltivatore"; bagOfSeedsText = "Sacco di semi"; 
		// Along with the line above, these pack names are stored once and copied later into
		// several shop labels. Those labels are beginnerPackShopText, masterGrowerPackShopText1/2,
		// bagOfSeedsShopText1/2, fertilizePowerShopText/2 and instGrowAndUpgrPackShopText1/2/3, so
		// changing a name here changes each of them.
		fertilizePowerText = "Potere Fertilizzante"; instGrowPlusUpgrBoxText = "Pacchetto Crescita Istantanea+Box Miglioramenti";
		
		// Three of these strings begin with a percent sign, so each reads as a suffix to a number
		// written in front of it.
		percentPoductivityText = "% produttività"; potPlaceText = "posto in pentola"; percentGrowSpeedText = "% aumentare la velocità"; percentCapacityText = "% capacità";
		
		// Strain names stay in English and only the verb is translated.
		openSkunkSeedsText = "Aperto Lemon Skunk seeds";
		openBubbleGumSeedsText = "Aperto Bubble Gum seeds";
		openSensiSeedsText = "Aperto Sensi seeds";
		openPurpleHazeSeedsText = "Aperto Purple Haze seeds";
		// Message shown when no more quests can be added.
		sorryYourQuestListIsFullText = "Mi dispiace, la lista delle missioni è piena";
		
		// Despite the "Btn" in its name this is a plain string field, not a label; it holds the
		// "already purchased" caption.
		unlimitedWaterPurchasedBtn = "Già acquistato";
		// The four pot requirement strings are copied into both the seed rows and the fertilizer
		// rows of the shop further down.
		ceramicPotReqText = "Vaso in Ceramica richiesto"; smartPotReqText = "Vaso Smart richiesto"; airPotReqText = "Vaso d'Aria richiesto"; ultraPotReqText = "Vaso Ultra richiesto";
		upgradeBoxText = "Box Miglioramenti";
		
		// phone
		addContactText = "Aggiungi Contratto"; addedText = "Aggiunto"; upgradeText = "Aggiornamento";
		// The five unlocked-seed strings are in the order SD, LS, BG, Sen, PH. That order matches
		// indices 0 to 4 of openedSeedTypeLblsArr_1 to _5 at the pot menus below.
		openedSeedTypeText_SD = "Sbloccato Sour Diesel"; openedSeedTypeText_LS = "Sbloccato Lemon Skunk"; openedSeedTypeText_BG = "Sbloccato Bubble Gum";
		openedSeedTypeText_Sen = "Sbloccato Sensi Star"; openedSeedTypeText_PH = "Sbloccato Purple Haze";
		// Direct label writes start here and change the visible text immediately. getOutBtnText
		// and getOutBtnText2 are separate widgets that both get "Esci".
		getOutBtnText.text = "Esci"; totalPriceSellBtnText.text = "Totale:"; noWeedBtnText.text = "Non oggi"; getOutBtnText2.text = "Esci";
		// Two separate "come in" buttons, one of them used for the death character, both get the
		// same caption.
		comeinBtnText.text = "Entra"; comeinDeathBtnText.text = "Entra";
		
		// new Ui		
		newGameBtnText.text = "nuova partita"; aboutUsBtnText.text = "Su di noi"; rateUsBtnText.text = "Valuta gioco"; moreGamesBtnText.text = "altre app";
		// Together with the line above, this sets the main menu buttons: new game, about us, rate,
		// more apps, leaderboard and restore purchases.
		leaderboardBtnText.text = "Classifica"; restoreBtnText.text = "Ripristina Acquisti";
		// Shop	
		_10BottlesShopText.text = "x 10 bottiglie"; _50BottlesShopText.text = "x 50 bottiglie"; _100BottlesShopText.text = "x 100 bottiglie";
		// The unlimited bottles label here is a different widget from unlimWaterShopText, which
		// gets the same text further down.
		unlimBottlesShopText.text = "Bottiglie infinite";
		// Copies bagOfSeedsText instead of a literal, so it depends on that field being set
		// earlier in this call. Moved above that assignment, the label would show whatever the
		// field held before.
		bagOfSeedsShopText1.text = bagOfSeedsText; 
		SD_SeedsShopText.text = "Semi di Sour Diesel"; LS_SeedsShopText.text = "Semi di Lemon Skunk"; 
		// Seed labels and pot requirement labels are interleaved here: each seed row past Lemon
		// Skunk has a label naming the pot it needs. Sour Diesel and Lemon Skunk rows have none.
		ceramicPotReqShopText.text = ceramicPotReqText;	BG_SeedsShopText.text = "Semi di Bubble Gum"; smartPotReqShopText.text = smartPotReqText;
		Sen_SeedsShopText.text = "Semi di Sensi star"; airPotReqShopText.text = airPotReqText;
		PH_SeedsShopText.text = "Semi di Purple Haze";	ultraPotReqShopText.text = ultraPotReqText;		
		_10InstGrowShopText.text = "10 x Crescita Istantanea";		
		// Both labels reuse pack name fields set in the shop section above instead of repeating
		// the literals.
		masterGrowerPackShopText1.text = masterGrowPackText; fertilizePowerShopText.text = fertilizePowerText;
		instGrowAndUpgrPackShopText1.text = instGrowPlusUpgrBoxText;		
		// One fertilizer label per strain plus a default one, all with a "1 x" count.
		_1DefaultFertShopText.text = "1 x Fertilizzante"; _1SDFertShopText.text = "1 x Sour Diesel Fertilizzante";
		_1LSFertShopText.text = "1 x Lemon Skunk Fertilizzante"; _1BGFertShopText.text = "1 Х Bubble Gum Fertilizzante";
		_1SenFertShopText.text = "1 Х Sensi star Fertilizzante"; _1PHFertShopText.text = "1 Х Purple Haze Fertilizzante";
		// The same pot requirement fields feed the fertilizer rows, so one edit to a field updates
		// both the seed and fertilizer shop rows.
		ceramicPotReqFertShopText.text = ceramicPotReqText; smartPotReqFertShopText.text = smartPotReqText; 
		airPotReqFertShopText.text = airPotReqText; ultraPotReqFertShopText.text = ultraPotReqText;
		_10UpgrBoxesShopText.text = "x 10 Box Miglioramenti"; instGrowAndUpgrPackShopText2.text = instGrowPlusUpgrBoxText;		
		// Only the TV keeps its plain name; the other music items are partly or fully in English.
		tvShopText.text = "TV";	recordDecksShopText.text = "Record Decks"; reggaeBeatsShopText.text = "Reggae Beats"; houseMusicShopText.text = "House Musica";
		tranceMusicShopText.text = "Trance Musica";
		// License packs of 10, 50 and 100.
		_10LicensesShopText.text = "x 10 Licenze";	_50LicensesShopText.text = "x 50 Licenze"; _100LicensesShopText.text = "x 100 Licenze";
		// The first strongbox label and its capacity line, given in dollars.
		strongBoxShopText.text = "Cassaforte I";	strongBoxCapacity500ShopText.text = "Capienza: 500 usd";
		// First of two unlimited strongbox label pairs; the second pair is set a few lines down
		// with the same text apart from capitalisation.
		unlimStrongBoxShopText1.text = "Cassaforte illimitata"; strBoxCapacityUnlimShopText1.text = "Capienza: illimitata";
		beginnerPackShopText.text = beginnerPackText; 
		// Cash packs of 500, 1000, 3000 and 5000.
		_500CashShopText.text = "x 500 Cash"; _1000CashShopText.text = "x 1000 Cash"; _3000CashShopText.text = "x 3000 Cash"; _5000CashShopText.text = "x 5000 Cash";
		unlimWaterShopText.text = "Bottiglie infinite"; unlimStrongBoxShopText2.text = "Cassaforte illimitata"; strBoxCapacityUnlimShopText2.text = "capienza: illimitata";
		// A second label for the pack of ten upgrade boxes, separate from _10UpgrBoxesShopText.
		removeAdsShopText.text = "Rimuovi pubblicità"; _10UpgrBoxesShopText2.text = "x 10 Box Miglioramenti";
		// Second copies of the pack labels, again taken from the fields so they always match the
		// first copies.
		masterGrowerPackShopText2.text = masterGrowPackText; bagOfSeedsShopText2.text = bagOfSeedsText; fertilizePowerShopText2.text = fertilizePowerText; 
		instGrowAndUpgrPackShopText3.text = instGrowPlusUpgrBoxText; 
		// These five are string fields, not labels, so they only appear when another routine uses
		// them.
		strongboxText = "Cassaforte"; capacityText = "capienza"; maxLvlText = "Livello massimo"; buyDollarText = "Acquistare $"; repairDollarText = "Riparazione $";
				
		// new in settings wind
		reportBugsBtnsText.text = "segnalare bug"; giveReviewBtnsText.text = "dare una recensione";
		
		// review wind
		havingFunText = "Divertirsi?";
		// The \n splits the review request across two lines.
		reviewText = "Vogliamo sapere cosa ne pensate...\nQuindi lasciaci una recensione!";
		// Copies the two review strings onto their labels. This must come after both fields are
		// set just above, or the labels would show the old language.
		havingFunLbl.text = havingFunText; reviewLbl.text = reviewText;
		
		// money+exp Gives winds		
		youGotText = "Tu hai"; yourLvlBonusText = "Il tuo bonus di livello"; LEVELText = "LIVELLO";
		// Strings for the windows that award money and experience.
		congratulatText = "Congratulazioni!!!";
		
		// reputation wind		
		inProgressText = "In corso";


		// phone logic (calls, sms, newspap, contracts ...)			
		hiYouCallNewspapText = "Ciao, chiami in"; howCanIhalpYouNewspapText = ". Come posso aiutarti?";
		// With the line above, the greeting for a phone call is split into two fragments. The
		// second starts with a period, so the sentence only reads correctly when other text is
		// inserted between them.
		iCallingYouRegardingNewspapText = "Ti sto chiamando per quanto riguarda il contratto"; tellMeYourPriceNewspapText = "Ottimo, per favore dimmi il tuo prezzo?";
		// Reply used when the offered price is over the buyer's budget.
		yourPriceTooHighNewspapText = "Il prezzo è troppo alto, sfora il nostro budget. Potrebbe farci uno sconto?";
		
		// Phone call labels are written directly, unlike the dialogue strings above.
		notTodayBtnPhoneCallText.text = "Non oggi"; totalPriceText.text = "Totale:";		
		
		// deliveryContrText is used by the next three loops and by delivContrPhChatLbl, so it must
		// be set before them.
		deliveryContrText = "Contratto di consegna";
		callText = "Chiamata";
		
		// Each label in the array gets the same caption. An empty array changes nothing, and a
		// null array throws before any label is touched.
		foreach(UILabel textLbl in delivContrNewspapLbls){
			textLbl.text = deliveryContrText;
		}		
		
		// Every call button label gets the same "call" caption.
		foreach(UILabel textLbl in callBtnLbls){
			textLbl.text = callText;
		}
		
		// The same delivery contract caption goes to the labels in the call list.
		foreach(UILabel textLbl in delivContrCallListLbls){
			textLbl.text = deliveryContrText;
		}		
		
		// A single chat label gets the caption directly rather than through an array.
		delivContrPhChatLbl.text = deliveryContrText;
		
		// tutorial texts
		tutorialTextStep0 = "Eccoti qui, ciao! Benvenuto nell'Era della Legalizzazione. Non dovrai più portare avanti il tuo business in segreto. Ciò non significa che sarà tutto facile, però. Ascoltami e diventeremo i Magnati dell'Erba!";
		// The tutorial runs from step 0 to step 40. A bracketed six-digit hex code opens an NGUI
		// colour tag and [-] closes it, so only the action the player must take is coloured. If a
		// closing [-] is left out on a label with NGUI encoding on, the colour carries on to the
		// end of the text.
		tutorialTextStep1 = "Dal momento che sei un principiante, permettimi di mostrarti tutto quanto. [F1FF00]Clicca sul posto per il vaso[-] - la mia mano mostra il punto esatto dove dovresti cliccare. Controlla sempre questa mano, ti condurrà a ricchezze e alla gloria.";
		tutorialTextStep2 = "Quindi, [F1FF00]tocca per acquistare[-], ci serve l'attrezzatura per cominciare a lavorare.";
		tutorialTextStep3 = "Adesso ci serve una buona lampada. [F1FF00]Clicca sul posto per la lampada[-].";
		tutorialTextStep4 = "Al momento possiamo permetterci solamente una lampada standard. [F1FF00]Tocca per acquistarla[-].";
		tutorialTextStep5 = "Ogni lampada influisce sulla temperatura nella stanza, quindi fai attenzione al suo livello. Se la stanza è calda, le piante avranno bisogno di più acqua.";
		tutorialTextStep6 = "Per far crescere una pianta, dovrai cominciare con il seme. [F1FF00]Tocca il vaso[-].";
		tutorialTextStep7 = "Vedi l'icona dei Semi? La mia mano la sta indicando. [F1FF00]Tocca l'icona[-].";
		tutorialTextStep8 = "Siamo nel negozio. Prendiamo la Sour Diesel, è proprio ciò che serve ad un principiante. [F1FF00]Tocca per acquistare[-].";
		tutorialTextStep9 = "Sono ottimi semi, ma non abbiamo ancora finito con le compere. [F1FF00]Clicca sull'acqua[-]";
		tutorialTextStep10 = "L'acqua è molto importante nel tuo caso. Senza di essa non potremmo far crescere nulla. 10 bottiglie dovrebbero essere sufficienti per cominciare. [F1FF00]Clicca per acquistare[-].";
		tutorialTextStep11 = "Adesso dobbiamo piantare i semi. [F1FF00]Clicca sul vaso[-].";
		tutorialTextStep12 = "[F1FF00]Tocca l'icona dei Semi[-].";
		tutorialTextStep13 = "Qui troverai tutte le varietà di semi per la semina, ma adesso c'è solamente disponibile il Sour Diesel che abbiamo acquistato prima. [F1FF00]Premi l'icona[-].";
		tutorialTextStep14 = "Le piante non cresceranno senza alcuna innaffiatura. [F1FF00]Premi sull'icona dell'acqua[-].";
		tutorialTextStep15 = "Mentre la pianta cresce, emette odore. Fai attenzione al livello dell'odore. Se cresce fino alla zona gialla o rossa, i vicini si lamenteranno con la polizia.";
		// The escaped quotes \" put quotation marks around the booster name inside the string.
		tutorialTextStep16 = "Bene, velocizziamo la crescita della nostra pianta. Ho un ottimo fertilizzante \"Sacco Crescita Istantanea\" nella mia scorta, dovrebbe fare al caso nostro. [F1FF00]Premi l'icona del vaso[-].";
		tutorialTextStep17 = "Vedi, adesso c'è l'icona Boost nel menu. [F1FF00]Toccala[-].";
		tutorialTextStep18 = "Qui vedrai tutti i booster disponibili, [F1FF00]tocca \"Sacco Crescita Istantanea\"[-].";
		tutorialTextStep19 = "La nostra pianta è pronta per la raccolta. [F1FF00]Clicca sulla pianta per raccoglierla[-].";
		tutorialTextStep20 = "Finalmente abbiamo delle cime pronte per essere vendute. Presto arriverà un cliente, vedrai.";
		tutorialTextStep21 = "Prima però dobbiamo assicurarci la nostra copertura. Ci servirà una licenza, se non vogliamo avere grane con la polizia. [F1FF00]Apri il negozio[-].";
		tutorialTextStep22 = "La licenza viene concessa per un certo numero di vendite, prendiamo la prima. [F1FF00]Tocca per acquistare[-].";
		// This step tells the player to swipe right to reach the door.
		tutorialTextStep23 = "Ecco il cliente, non è educato farlo aspettare, [F1FF00]quindi scorri verso destra[-] per andare all'ingresso.";
		tutorialTextStep24 = "Vendendo la giusta erba ai clienti aumenterai la tua reputazione. La regola principale è non essere troppo avidi ed avere un vasto assortimento.";
		tutorialTextStep25 = "La tua reputazione con i compratori locali o con le compagnie può essere visualizzata nella scheda \"Reputazione\".";
		tutorialTextStep26 = "Bene, lascia che ti parli della nostra attrezzatura.";
		tutorialTextStep27 = "La pompa d'acqua, il vero amico del nostro vaso. Dovresti riempirla d'acqua per l'irrigazione. Migliorando la pompa potrai aggiungerci più acqua.";
		tutorialTextStep28 = "Ultimo nella lista, ma primo nel lavoro, il Quadro di Controllo. Questo amico ci aiuterà a portare energia a tutta la nostra attrezzatura. Condizionatore, pompe, sistema di ventilazione e lampade non funzioneranno senza di esso.";
		tutorialTextStep29 = "Tieni d'occhio il livello di energia, senza energia non potrai migliorare l'attrezzatura.";
		tutorialTextStep30 = "È tutto, ti ho già detto tutto ciò che dovresti sapere. Buona fortuna con il tuo business.";
		// Steps 31 to 35 and 40 have no colour tag, because they explain an event or a feature
		// instead of asking for a tap. The events include police attention, smell complaints,
		// broken equipment, newspaper ads and heat.
		tutorialTextStep31 = "Bene, hai attirato l'attenzione della polizia. Se proverai a farla franca senza una licenza, non ti lasceranno più in pace. Prolunga la tua licenza. Altrimenti potresti acquistare una cassaforte, in quanto la polizia prenderà tutto ciò che hai.";
		tutorialTextStep32 = "Ho sentito che i vicini si stanno lamentando dell'odore. Potrebbe crearci problemi. Installiamo un nuovo filtro al carbone. Migliorando i filtri potrai risolvere i problemi dei forti odori.";
		tutorialTextStep33 = "Le cose si rompono, specialmente nel momento meno opportuno. Non potrai usarle o ricevere bonus da esse finchè saranno in cattive condizioni. Potrebbe essere solamente un vaso, o un condizionatore, o l'impianto di ventilazione.";
		tutorialTextStep34 = "Guarda cos'abbiamo qui. Notizie fresche. Leggile e troverai sicuramente qualcosa di interessante";
		// The reaction to the newspaper ads; step 36 then asks the player to tap the add contact
		// button.
		tutorialTextStep35 = "Visto! Lo sapevo, ci sono molti annunci di potenziali clienti.";
		tutorialTextStep36 = "[F1FF00]Clicca su \"Aggiungi Contatto\"[-]";
		tutorialTextStep37 = "Adesso andiamo al nostro telefono, perché nel caso non avessimo un contratto dovremmo fare una chiamata.";
		tutorialTextStep38 = "Guarda, il numero è comparso nella lista dei contatti. Chiamalo.";
		tutorialTextStep39 = "Ottimo, adesso ripeti la procedura 100 volte e diventerai ricco!";
		tutorialTextStep40 = "C'è caldino qui dentro, eh? Ci serve molta acqua per continuare con la produzione. Bene, è arrivato il momento di installare il condizionatore. Migliorando il condizionatore o usando versioni migliorate potrai mantenere una temperatura normale.";
		
		// Captions for the water display and the two reputation tabs in the top menu.
		waterText = "Acqua"; reputationLocalTopMenuText = "Reputazione Locale"; reputationBusinessTopMenuText = "Reputazione Business";
		
		// reput to new cust test
		reputToNewCustomerText_Reper = "Sei fico. Ti consigliero a mio nonno. Adora due cose - erba buona e amore facile :)";
		// Each reputation message promises a referral, and several say who will come next. The
		// rapper points to a grandfather, and the old man, whose message sits on this line, points
		// to a girl. The farmer ends with an alien.
		reputToNewCustomerText_Oldman = "È roba fantastica, amico! Conosco una buona ragazza che adora sbllarsi dopo una giornata di duro lavoro :) Aspettala!";
		reputToNewCustomerText_Prostit = "Sai come soddisfare il cliente, dolcezza. Un mio caro amico ama i cul... Pardon... Cime. Te lo presenterò.";
		reputToNewCustomerText_Nurse = "Hai un prodotto fantastico! Beh... Secondo i responsi dei miei pazienti, ovviamente. Il mio capo vorrebbe conoscerti di persona.";
		reputToNewCustomerText_Doctor = "Sai come fare affari, amico. Ho un grande cliente. Volevo dire... Paziente! Vorrebbe acquistare la roba direttamente da te. Verrà a farti visita ben presto.";
		reputToNewCustomerText_Businessman = "Hai dell'erba formidabile, ragazzo. Anche i prezzi sono molto interessanti. Parlerò di te al mio socio. Rispetta i venditori affidabili.";
		reputToNewCustomerText_Hippie = "Dolcezza, la tua erba è qualcosa di fantastico. Credimi, so cosa dico. Un mio amico verrà presto ad assaggiare il tuo prodotto.";
		reputToNewCustomerText_Rasta = "La tua marijuana è eccellente. Ho un amico... È un po' fuori di testa ma adora l'erba e la fuma ogni giorno. Aspettati una visita da parte sua.";
		reputToNewCustomerText_Farmer = "Ottima erba, ragazzo. Ieri ero strafatto, ma posso giurare di aver visto un UFO. Comunque sia, nel caso dovesse farti visita un alieno, sappi che l'ho mandato io...";
		
		// names of upgrable elements
		// vent
		ventMenuItemsElmnts.ventItemName[0].GetComponent<UILabel>().text = "Filtro Aria Carbone Piccolo"; ventMenuItemsElmnts.ventItemName[1].GetComponent<UILabel>().text = "Filtro Aria Carbone Medio";
		// Together with the line above, this fills ventItemName at indices 0 to 4, going from the
		// small carbon filter to the large hydro filter, so the array needs at least five entries.
		// The orWait lines that follow cast each element to Component and then read the UILabel on
		// the same GameObject.
		ventMenuItemsElmnts.ventItemName[2].GetComponent<UILabel>().text = "Filtro Aria Carbone Grande"; ventMenuItemsElmnts.ventItemName[3].GetComponent<UILabel>().text = "Filtro Idro Carbone";
		ventMenuItemsElmnts.ventItemName[4].GetComponent<UILabel>().text = "Filtro Idro Carbone Grande";
		((Component)orWaitLvlLblVentArr[0]).GetComponent<UILabel>().text = orWaitForLvl3Text; ((Component)orWaitLvlLblVentArr[1]).GetComponent<UILabel>().text = orWaitForLvl6Text;
		((Component)orWaitLvlLblVentArr[2]).GetComponent<UILabel>().text = orWaitForLvl10Text; ((Component)orWaitLvlLblVentArr[3]).GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		// Every open-upgrade button in the vent menu gets upgradeText, which was set in the phone
		// section above.
		foreach(UILabel textLbl in openUpgrBtnsVentArr){		
			textLbl.text = upgradeText;
		}
		// A second, separate set of vent labels that gets the same upgrade caption.
		foreach(UILabel textLbl in upgrEthToolBtnsVentArr){		// for eth animations
			textLbl.text = upgradeText;
		}
		
		// condit
		condMenuItemsElmnts.condItemName[0].GetComponent<UILabel>().text = "Condizionatore Piccolo"; condMenuItemsElmnts.condItemName[1].GetComponent<UILabel>().text = "Condizionatore \"Neve\"";
		// With the line above and the one below, this fills condItemName at indices 0 to 4 with
		// the air conditioner names, so five entries are needed.
		condMenuItemsElmnts.condItemName[2].GetComponent<UILabel>().text = "Condizionatore \"Inverno\"";	condMenuItemsElmnts.condItemName[3].GetComponent<UILabel>().text = "Cannabizionatore v.1500";
		// The last air conditioner name ends the list at index 4; the four orWait labels that
		// follow only go up to index 3.
		condMenuItemsElmnts.condItemName[4].GetComponent<UILabel>().text = "Cannabizionatore v. 3000";
		((Component)orWaitLvlLblCondArr[0]).GetComponent<UILabel>().text = orWaitForLvl3Text; ((Component)orWaitLvlLblCondArr[1]).GetComponent<UILabel>().text = orWaitForLvl6Text;
		((Component)orWaitLvlLblCondArr[2]).GetComponent<UILabel>().text = orWaitForLvl10Text; ((Component)orWaitLvlLblCondArr[3]).GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		// Same pattern as the vent menu: every upgrade button in the air conditioner menu gets
		// upgradeText.
		foreach(UILabel textLbl in openUpgrBtnsCondArr){		
			textLbl.text = upgradeText;
		}
		// The second label set for the air conditioner menu gets the same caption.
		foreach(UILabel textLbl in upgrEthToolBtnsCondArr){		// for eth animations
			textLbl.text = upgradeText;
		}
		
		// shield
		elShieldMenuItemsElmnts.elShieldItemName[0].GetComponent<UILabel>().text = "Quadro di Controllo I"; elShieldMenuItemsElmnts.elShieldItemName[1].GetComponent<UILabel>().text = "Quadro di Controllo II";
		elShieldMenuItemsElmnts.elShieldItemName[2].GetComponent<UILabel>().text = "Quadro di Controllo III"; elShieldMenuItemsElmnts.elShieldItemName[3].GetComponent<UILabel>().text = "Quadro di Controllo IV";
		elShieldMenuItemsElmnts.elShieldItemName[4].GetComponent<UILabel>().text = "Quadro di Controllo V";
		((Component)orWaitLvlLblElShieldArr[0]).GetComponent<UILabel>().text = orWaitForLvl3Text; ((Component)orWaitLvlLblElShieldArr[1]).GetComponent<UILabel>().text = orWaitForLvl6Text;
		((Component)orWaitLvlLblElShieldArr[2]).GetComponent<UILabel>().text = orWaitForLvl10Text; ((Component)orWaitLvlLblElShieldArr[3]).GetComponent<UILabel>().text = orWaitForLvl15Text;
	
		// Upgrade buttons in the control panel menu.
		foreach(UILabel textLbl in openUpgrBtnsElShieldArr){		
			textLbl.text = upgradeText;
		}
		// Second label set for the control panel menu.
		foreach(UILabel textLbl in upgrEthToolBtnsElShieldArr){		// for eth animations
			textLbl.text = upgradeText;
		}
		
		// lamps
		lampsMenuItemsElmnts.lampItemNameArr[0].GetComponent<UILabel>().text = "Lampada Standard"; lampsMenuItemsElmnts.lampItemNameArr[1].GetComponent<UILabel>().text =
		"Lampada Vapori di Sodio"; lampsMenuItemsElmnts.lampItemNameArr[2].GetComponent<UILabel>().text = "Lampada Doppia Fluorescente"; lampsMenuItemsElmnts.lampItemNameArr[3].GetComponent<UILabel>().text =
		"Lampada Tripla Fluorescente"; lampsMenuItemsElmnts.lampItemNameArr[4].GetComponent<UILabel>().text = "Lampada Per La Crescita TLED";
		((Component)orWaitLvlLblLampsArr[0]).GetComponent<UILabel>().text = orWaitForLvl3Text; ((Component)orWaitLvlLblLampsArr[1]).GetComponent<UILabel>().text = orWaitForLvl6Text;
		((Component)orWaitLvlLblLampsArr[2]).GetComponent<UILabel>().text = orWaitForLvl10Text; ((Component)orWaitLvlLblLampsArr[3]).GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		// The lamp names above are split across several source lines but are still plain
		// assignments to lampItemNameArr indices 0 to 4. This loop then sets every lamp upgrade
		// button.
		foreach(UILabel textLbl in openUpgrBtnsLampArr){		
			textLbl.text = upgradeText;
		}
		// Second label set for the lamp menu.
		foreach(UILabel textLbl in upgrEthToolBtnsLampArr){		// for eth animations
			textLbl.text = upgradeText;
		}		
		
		// pumps
		pompsMenuItemsElmnts.pompItemNameArr[0].GetComponent<UILabel>().text = "Pompa d'Acqua \"XS\""; pompsMenuItemsElmnts.pompItemNameArr[1].GetComponent<UILabel>().text = "Pompa d'Acqua \"S\"";
		// Pump names run from "XS" to "XL" at indices 0 to 4, with the size letters kept in
		// escaped quotes.
		pompsMenuItemsElmnts.pompItemNameArr[2].GetComponent<UILabel>().text = "Pompa d'Acqua \"M\""; pompsMenuItemsElmnts.pompItemNameArr[3].GetComponent<UILabel>().text = "Pompa d'Acqua \"L\""; 
		// The last pump name fills index 4, so pompItemNameArr needs five entries.
		pompsMenuItemsElmnts.pompItemNameArr[4].GetComponent<UILabel>().text = "Pompa d'Acqua \"XL\"";
		((Component)orWaitLvlLblPompArr[0]).GetComponent<UILabel>().text = orWaitForLvl3Text; ((Component)orWaitLvlLblPompArr[1]).GetComponent<UILabel>().text = orWaitForLvl6Text;
		((Component)orWaitLvlLblPompArr[2]).GetComponent<UILabel>().text = orWaitForLvl10Text; ((Component)orWaitLvlLblPompArr[3]).GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		// Upgrade buttons in the pump menu.
		foreach(UILabel textLbl in openUpgrBtnsPompArr){		
			textLbl.text = upgradeText;
		}
		// Second label set for the pump menu.
		foreach(UILabel textLbl in upgrEthToolBtnsPompArr){		// for eth animations
			textLbl.text = upgradeText;
		}
		
		// list of pots in the pot menu clicked - for 1st customer
		potsMenuItemsElmnts_1.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso in Plastica";
		// Each pot entry is a GameObject whose PotTypeScrollElmnts component holds curItemName_GO,
		// and the UILabel sits on that object. Each line therefore does two GetComponent lookups.
		// If a component is missing, GetComponent returns null and the line throws.
		potsMenuItemsElmnts_1.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso in Ceramica";
		potsMenuItemsElmnts_1.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso Smart";
		potsMenuItemsElmnts_1.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso d'Aria";
		potsMenuItemsElmnts_1.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso Ultra";
		((Component)orWaitLvlLblPot1Arr[0]).GetComponent<UILabel>().text = orWaitForLvl3Text; ((Component)orWaitLvlLblPot1Arr[1]).GetComponent<UILabel>().text = orWaitForLvl6Text;
		((Component)orWaitLvlLblPot1Arr[2]).GetComponent<UILabel>().text = orWaitForLvl10Text; ((Component)orWaitLvlLblPot1Arr[3]).GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		foreach(UILabel textLbl in openUpgrBtnsPotsArr_1){		
			textLbl.text = upgradeText;
		}
		// for eth animations
		foreach (UILabel text_ in upgrEthToolBtnsPotArr_1){
			// Second label set for the first pot menu.
			text_.text = upgradeText;
		}		
		
		// seeds text in pots menu
		openedSeedTypeLblsArr_1[0].text = openedSeedTypeText_SD; openedSeedTypeLblsArr_1[1].text = openedSeedTypeText_LS;
		// Indices 0 to 4 of openedSeedTypeLblsArr_1 get the five unlocked-seed strings in the
		// order they were set in the phone section. Reordering either side would put the wrong
		// strain on a label.
		openedSeedTypeLblsArr_1[2].text = openedSeedTypeText_BG; openedSeedTypeLblsArr_1[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_1[4].text = openedSeedTypeText_PH;
		
		// list of pots in the pot menu clicked - for 2nd customers lvl
		potsMenuItemsElmnts_2.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso in Plastica";
		// The second pot menu gets the same five names as the first. The five menus _1 to _5
		// repeat this block, so a text change must be made in all five or they will disagree.
		potsMenuItemsElmnts_2.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso in Ceramica";
		potsMenuItemsElmnts_2.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso Smart";
		potsMenuItemsElmnts_2.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso d'Aria";
		potsMenuItemsElmnts_2.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso Ultra";
		((Component)orWaitLvlLblPot2Arr[0]).GetComponent<UILabel>().text = orWaitForLvl3Text; ((Component)orWaitLvlLblPot2Arr[1]).GetComponent<UILabel>().text = orWaitForLvl6Text;
		((Component)orWaitLvlLblPot2Arr[2]).GetComponent<UILabel>().text = orWaitForLvl10Text; ((Component)orWaitLvlLblPot2Arr[3]).GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		// Upgrade buttons for the second pot menu.
		foreach(UILabel textLbl in openUpgrBtnsPotsArr_2){		
			textLbl.text = upgradeText;
		}
		// for eth animations
		foreach (UILabel text_ in upgrEthToolBtnsPotArr_2){
			// Second label set for the second pot menu.
			text_.text = upgradeText;
		}				
		
		// seeds text in pots menu
		openedSeedTypeLblsArr_2[0].text = openedSeedTypeText_SD; openedSeedTypeLblsArr_2[1].text = openedSeedTypeText_LS;
		// Seed labels for the second pot menu use the same index-to-strain mapping as the first.
		openedSeedTypeLblsArr_2[2].text = openedSeedTypeText_BG; openedSeedTypeLblsArr_2[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_2[4].text = openedSeedTypeText_PH;
		
		// list of pots in the pot menu clicked - for 3rd customers lvl
		potsMenuItemsElmnts_3.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso in Plastica";
		// Third pot menu, same names and lookups as the first two.
		potsMenuItemsElmnts_3.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso in Ceramica";
		potsMenuItemsElmnts_3.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso Smart";
		potsMenuItemsElmnts_3.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso d'Aria";
		potsMenuItemsElmnts_3.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso Ultra";
		((Component)orWaitLvlLblPot3Arr[0]).GetComponent<UILabel>().text = orWaitForLvl3Text; ((Component)orWaitLvlLblPot3Arr[1]).GetComponent<UILabel>().text = orWaitForLvl6Text;
		((Component)orWaitLvlLblPot3Arr[2]).GetComponent<UILabel>().text = orWaitForLvl10Text; ((Component)orWaitLvlLblPot3Arr[3]).GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		// Upgrade buttons for the third pot menu.
		foreach(UILabel textLbl in openUpgrBtnsPotsArr_3){		
			textLbl.text = upgradeText;
		}
		// for eth animations
		foreach (UILabel text_ in upgrEthToolBtnsPotArr_3){
			// Second label set for the third pot menu.
			text_.text = upgradeText;
		}				
		
		// seeds text in pots menu
		openedSeedTypeLblsArr_3[0].text = openedSeedTypeText_SD; openedSeedTypeLblsArr_3[1].text = openedSeedTypeText_LS;
		// Seed labels for the third pot menu, indices 0 to 4.
		openedSeedTypeLblsArr_3[2].text = openedSeedTypeText_BG; openedSeedTypeLblsArr_3[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_3[4].text = openedSeedTypeText_PH;
		
		// list of pots in the pot menu clicked - for 4th customers lvl
		potsMenuItemsElmnts_4.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso in Plastica";
		// Fourth pot menu, same names and lookups as the first three.
		potsMenuItemsElmnts_4.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso in Ceramica";
		potsMenuItemsElmnts_4.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso Smart";
		potsMenuItemsElmnts_4.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso d'Aria";
		potsMenuItemsElmnts_4.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso Ultra";
		((Component)orWaitLvlLblPot4Arr[0]).GetComponent<UILabel>().text = orWaitForLvl3Text; ((Component)orWaitLvlLblPot4Arr[1]).GetComponent<UILabel>().text = orWaitForLvl6Text;
		((Component)orWaitLvlLblPot4Arr[2]).GetComponent<UILabel>().text = orWaitForLvl10Text; ((Component)orWaitLvlLblPot4Arr[3]).GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		// Upgrade buttons for the fourth pot menu.
		foreach(UILabel textLbl in openUpgrBtnsPotsArr_4){		
			textLbl.text = upgradeText;
		}
		// for eth animations
		foreach (UILabel text_ in upgrEthToolBtnsPotArr_4){
			// Second label set for the fourth pot menu.
			text_.text = upgradeText;
		}				
		
		// seeds text in pots menu
		openedSeedTypeLblsArr_4[0].text = openedSeedTypeText_SD; openedSeedTypeLblsArr_4[1].text = openedSeedTypeText_LS;
		// Seed labels for the fourth pot menu, indices 0 to 4.
		openedSeedTypeLblsArr_4[2].text = openedSeedTypeText_BG; openedSeedTypeLblsArr_4[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_4[4].text = openedSeedTypeText_PH;
		
		// list of pots in the pot menu clicked - for 5th customers lvl
		potsMenuItemsElmnts_5.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso in Plastica";
		// Fifth and last pot menu, same names and lookups as the first four.
		potsMenuItemsElmnts_5.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso in Ceramica";
		potsMenuItemsElmnts_5.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso Smart";
		potsMenuItemsElmnts_5.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso d'Aria";
		potsMenuItemsElmnts_5.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Vaso Ultra";
		((Component)orWaitLvlLblPot5Arr[0]).GetComponent<UILabel>().text = orWaitForLvl3Text; ((Component)orWaitLvlLblPot5Arr[1]).GetComponent<UILabel>().text = orWaitForLvl6Text;
		((Component)orWaitLvlLblPot5Arr[2]).GetComponent<UILabel>().text = orWaitForLvl10Text; ((Component)orWaitLvlLblPot5Arr[3]).GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		// Upgrade buttons for the fifth pot menu.
		foreach(UILabel textLbl in openUpgrBtnsPotsArr_5){		
			textLbl.text = upgradeText;
		}
		// for eth animations
		foreach (UILabel text_ in upgrEthToolBtnsPotArr_5){
			// Second label set for the fifth pot menu.
			text_.text = upgradeText;
		}				
		
		// seeds text in pots menu
		openedSeedTypeLblsArr_5[0].text = openedSeedTypeText_SD; openedSeedTypeLblsArr_5[1].text = openedSeedTypeText_LS;
		// Seed labels for the fifth pot menu, indices 0 to 4.
		openedSeedTypeLblsArr_5[2].text = openedSeedTypeText_BG; openedSeedTypeLblsArr_5[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_5[4].text = openedSeedTypeText_PH;
		
		// energy Low msg
		foreach(UILabel textLbl in lowEnergyLblsArr){
			textLbl.text = energyLowText;
		}
	}
}
