/*
 * Switches the game's text to Portuguese in one pass. It marks curLanguage as "PORT", fills the
 * class's string fields with Portuguese text, and writes Portuguese straight into UILabel
 * components on shop, menu, phone and equipment screens. Setting a string field changes nothing on
 * screen by itself; only code that reads the field afterwards picks up the new wording. The label
 * writes, by contrast, take effect at once. Many labels copy a string field set earlier in the
 * same method, so the order of assignments matters. A null reference or a too-short array anywhere
 * stops the method partway, and every later label keeps its previous text.
 */
using UnityEngine;

public partial class TextsHolder : MonoBehaviour 
{

	/// <summary>
	/// Private, so only code inside TextsHolder can call it. Every statement is a plain overwrite
	/// with no reads of the old values, so running it a second time leaves the same state as
	/// running it once.
	/// </summary>
	private void ChangeToPortLang()
	{
		// Set before any text, so the language tag already reads "PORT" even if a later label
		// write throws and ends the method early.
		curLanguage = "PORT";
		
		// Lamp prerequisite messages. Like every plain string field in this method, they only
		// reach the screen when other code reads them after this method has run.
		needToUnlockLampText = "Você precisa desbloquear a lâmpada para este vaso primeiro";
		needToRepairLampText = "Você precisa consertar a lâmpada para este vaso primeiro";

		// Reputation messages kept as separate fields for separate outcomes. Nothing in this
		// method shows them; they only set the wording.
		reputationText1 = "Ei, é bom negociar com você, cara! Vou comprar muito mais a partir de hoje.";
		reputationText2 = "Você é um vendedor pouco confiável, eu vou comprar menos erva de você.";
		reputationText3 = "Ouça, é muito bom trabalhar com você, eu respeito você e sua empresa. Um amigo meu definitivamente estará interessado em seu produto. Eu falarei para ele sobre você.";

		// The cops texts repeat, word for word, the policemanText strings further down, except
		// that copsTextDontGotBribe breaks the line with \n where policemanTextIcannotBeSoldOut
		// does not. They are separate fields, so rewording one leaves the other unchanged.
		copsTextSoldWithoutLicense = "Surpresa! Você foi contra a lei, cara, e vai para a prisão.";
		copsTextNeighboursFeelSmell = "Seus vizinhos se queixam de um cheiro forte, eu tenho que multar você.";
		copsTextGotBribe = "Oh! Eu cometi um erro, tudo está bem por aí, até logo!";
		copsTextDontGotBribe = "Você me subornou? Eu não posso ser comprado! \n Vamos levar tudo o que encontrarmos";
		
		// Same sentence as personTextPriceIsTooHigh below; each copy has to be edited on its own.
		customerYourPriceTooHighText = "Seu preço é muito alto, não posso pagar. Talvez você possa fazer um desconto para mim?";

		// Button captions stored as strings only; no label is written from them in this method.
		nextBtnText = "Próximo";
		skipBtnText = "Pular";
		startBtnText = "Começar";
		finishBtnText = "Finalizar";
		okBtnText = "Ok";
		
		// Level-gate captions. Each field has its level number written into the literal, so each
		// field names exactly one level, and a new level needs a new field.
		lvl3RequiredText = "Nível 3 requerido";
		lvl4RequiredText = "Nível 4 requerido";
		lvl5RequiredText = "Nível 5 requerido";
		lvl6RequiredText = "Nível 6 requerido";
		lvl10RequiredText = "Nível 10 requerido";
		lvl15RequiredText = "Nível 15 requerido";
		
		// These four values are read back below as the text for every orWaitLvlLbl array. Indexes
		// 0 to 3 map to levels 3, 6, 10 and 15 in that order, so they must be assigned before
		// those arrays are filled.
		orWaitForLvl3Text = "Ou aguarde pelo Nível 3";
		orWaitForLvl6Text = "Ou aguarde pelo Nível 6";
		orWaitForLvl10Text = "Ou aguarde pelo Nível 10";
		orWaitForLvl15Text = "Ou aguarde pelo Nível 15";
		forNewspapLvl3ReqText = "Para o jornal, o Nível 3 é necessário";

		personTextPriceIsTooHigh = "Seu preço é muito alto, não posso pagar. Talvez você possa fazer um desconto para mim?";

		// Visitor lines come in pairs, Text1 and Text2 per character. Where a string contains \n,
		// the label breaks the line at that point. For example, the first line of rapperText1 ends
		// right before "Big Dogg!".
		alienText1 = "Algum terráqueo em casa?";
		alienText2 = "Ei, cara, você tem alguma bucha? Minha nave espacial está aguardando...";
		bisinessmanText1 = "Ei cara, é o Mike.\nVocê está aí parceiro?";
		bisinessmanText2 = "Eu preciso de um chá bom amigo...";
		deathText1 = "Pronto ou não, lá vou eu,\nvocê não pode esconder";
		deathText2 = "Não tenha medo, franguinho, eu vim pelas minhas coisas, não por você...";
		doctorText1 = "Oi, sou eu, seu médico.";
		doctorText2 = "Preciso de erva medicinal para meus pacientes...";
		farmerText1 = "Certo, cara, é o Fred aqui.\nVocê me deixaria entrar garoto?";
		farmerText2 = "Eu quero ficar louco no meu trator garoto...";
		hippyText1 = "Olá cara, Sammy quer\nficar chapada para relaxar?";
		hippyText2 = "Ei querido, você tem que me fazer um bom negócio, hein...";
		nurceText1 = "Olá, eu preciso de algumas paradas por razões medicinais!";
		nurceText2 = "Sério, isso é por razões medicinais...";
		oldmanText1 = "Haha, garoto, você está em casa?";
		oldmanText2 = "Você, me dê um corte desses galhos...";
		prostituteText1 = "Ei, docinho, você sentiu minha falta?";
		prostituteText2 = "Eu quero me derrubar esta noite, você tem algum trago para mim?..";
		rapperText1 = "E aí irmão, sou eu... o\nBig Dogg!";
		rapperText2 = "Tenho um show hoje à noite, irmão, preciso de fumos...";
		rastaText1 = "Mano, hora de fumar alguma parada boa, pode ser?";
		rastaText2 = "Como está indo mano, me baqueie com alguma parada...";
		discoManText1 = "Oi, cara é o Anthony. Deixe-me entrar.\nPreciso de algumas buchas boas.";
		discoManText2 = "Me dê algumas paradas, cara. Eu quero relaxar nesta noite.";
		mafioManText1 = "Ei cara, é o Rosario!!!\nVocê está aí amigo?";
		mafioManText2 = "Eu quero pegar uma erva boa...";

		// Duplicates of the cops texts above, held in distinct fields with no link between them.
		policemanTextYouBreakTheLaw = "Surpresa! Você foi contra a lei, cara, e vai para a prisão.";
		policemanTextImadeMistake = "Oh! Eu cometi um erro, tudo está bem por aí, até logo!";
		policemanTextIcannotBeSoldOut = "Você me subornou? Eu não posso ser comprado! Vamos levar tudo o que encontrarmos";

		// Both strings stop at the dollar sign and hold no amount of their own.
		bribeText = "Subornar $";
		fineText = "Multa $";

		// energyLowText is copied into every label of lowEnergyLblsArr at the very end of the
		// method.
		energyLowText = "Baixa energia";
		yourTvIsLastModelText = "Sua TV é o último modelo";
		evenCavemanWatchesTvText = "Até um homem das cavernas assiste TV.";
		// beginnerPackText, masterGrowPackText, bagOfSeedsText, fertilizePowerText and
		// instGrowPlusUpgrBoxText each feed one or more shop labels below. A wording change here
		// reaches those labels only because the copies run later in the same method.
		beginnerPackText = "Pacote para iniciantes";
		masterGrowPackText = "Pacote do Cultivador Mestre";
		bagOfSeedsText = "Saco de sementes";
		fertilizePowerText = "Poder fertilizante";
		instGrowPlusUpgrBoxText = "Crescimento Instantâneo + Pacote de caixa de aprimoramento";
		
		// Fragments that carry no number. The three percent fields begin with a percent sign.
		percentPoductivityText = "% de produtividade";
		potPlaceText = "lugar do pote";
		percentGrowSpeedText = "% aumentar a velocidade";
		percentCapacityText = "% de capacidade";
		
		// Strain names stay in English inside the Portuguese sentences, here and in the shop and
		// unlock texts below.
		openSkunkSeedsText = "Aberto Lemon Skunk seeds";
		openBubbleGumSeedsText = "Aberto Bubble Gum seeds";
		openSensiSeedsText = "Aberto Sensi seeds";
		openPurpleHazeSeedsText = "Aberto Purple Haze seeds";
		
		sorryYourQuestListIsFullText = "Desculpe, sua lista de missão está cheia";
		
		unlimitedWaterPurchasedBtn = "Já comprado";
		
		// Each pot requirement string is copied into two shop labels below, one next to a seed
		// entry and one in the fertilizer block. They must be set before those copies run.
		ceramicPotReqText = "Ceramic Pot é necessário";
		smartPotReqText = "Smart Pot é necessário";
		airPotReqText = "Air Pot é necessário";
		ultraPotReqText = "Ultra Pot é necessário";
		
		// upgradeText is the string that every openUpgrBtns and upgrEthToolBtns loop below writes.
		// addContactText and addedText are only stored here.
		upgradeBoxText = "Caixa de aprimoramento";
		addContactText = "Adicionar contrato";
		addedText = "Adicionado";
		upgradeText = "Atualização";
		
		// The order SD, LS, BG, Sen, PH is the order these are written into slots 0 to 4 of each
		// of the five openedSeedTypeLblsArr arrays. A label array arranged in a different order
		// would show the wrong strain.
		openedSeedTypeText_SD = "Desbloqueado Sour Diesel";
		openedSeedTypeText_LS = "Desbloqueado Lemon Skunk";
		openedSeedTypeText_BG = "Desbloqueado Bubble Gum";
		openedSeedTypeText_Sen = "Desbloqueado Sensi Star";
		openedSeedTypeText_PH = "Desbloqueado Purple Haze";


		// From here on, writes go straight to the .text of UILabel fields and show at once. An
		// unassigned field throws NullReferenceException, and nothing after it runs.
		getOutBtnText.text = "Saia";
		totalPriceSellBtnText.text = "Total:";
		// Same caption as notTodayBtnPhoneCallText further down; both fields are set
		// independently.
		noWeedBtnText.text = "Hoje nao";
		getOutBtnText2.text = "Saia";
		comeinBtnText.text = "Entre";
		comeinDeathBtnText.text = "Entre";
		
		// Main menu captions, kept lowercase as written except the leaderboard and restore labels.
		newGameBtnText.text = "novo jogo";
		aboutUsBtnText.text = "sobre nós";
		rateUsBtnText.text = "avaliar o jogo";
		moreGamesBtnText.text = "mais aplicativos";
		leaderboardBtnText.text = "Ranking dos melhores";
		restoreBtnText.text = "Restaurar Compras";

		// Bottle pack captions. The count is part of each literal, so changing a pack size means
		// editing its text here too.
		_10BottlesShopText.text = "x 10 garrafas";
		_50BottlesShopText.text = "x 50 garrafas";
		_100BottlesShopText.text = "x 100 garrafas";
		unlimBottlesShopText.text = "Frascos ilimitados";
	
		// Copies the field set above rather than repeating a literal, so both seed-bag shop labels
		// stay equal to bagOfSeedsText.
		bagOfSeedsShopText1.text = bagOfSeedsText;
		SD_SeedsShopText.text = "Sementes de Sour Diesel";
		
		// Each seed entry from Lemon Skunk on is paired with the label of the pot type it
		// requires, reusing the requirement strings set earlier.
		LS_SeedsShopText.text = "Sementes de Lemon Skunk";
		ceramicPotReqShopText.text = ceramicPotReqText;
		
		BG_SeedsShopText.text = "Sementes de Bubble Gum";
		smartPotReqShopText.text = smartPotReqText;
		
		Sen_SeedsShopText.text = "Sementes de Sensi star";
		airPotReqShopText.text = airPotReqText;
		
		PH_SeedsShopText.text = "Sementes de Purple Haze";
		ultraPotReqShopText.text = ultraPotReqText;
		
		_10InstGrowShopText.text = "10 x Crescimento Instantâneo";
		masterGrowerPackShopText1.text = masterGrowPackText;
		fertilizePowerShopText.text = fertilizePowerText;
		instGrowAndUpgrPackShopText1.text = instGrowPlusUpgrBoxText;

		// Fertilizer captions. The first is generic and the rest name a strain.
		_1DefaultFertShopText.text = "1 x Fertilizante";
		_1SDFertShopText.text = "1 x Fertilizante Sour Diesel";
		_1LSFertShopText.text = "1 x Fertilizante Lemon Skunk";
		_1BGFertShopText.text = "1 Х Fertilizante Bubble Gum";
		_1SenFertShopText.text = "1 Х Fertilizante Sensi star";
		_1PHFertShopText.text = "1 Х Fertilizante Purple Haze";
		
		// The same four pot requirement strings again, this time for the fertilizer entries.
		ceramicPotReqFertShopText.text = ceramicPotReqText;
		smartPotReqFertShopText.text = smartPotReqText;
		airPotReqFertShopText.text = airPotReqText;
		ultraPotReqFertShopText.text = ultraPotReqText;
		
		// Same wording as _10UpgrBoxesShopText2 further down; the two labels are written
		// separately.
		_10UpgrBoxesShopText.text = "x 10 caixas de aprimoramento";
		instGrowAndUpgrPackShopText2.text = instGrowPlusUpgrBoxText;

		// Decoration and music captions; the music genre names mix English and Portuguese as
		// written.
		tvShopText.text = "Televisão";
		recordDecksShopText.text = "Mesa de registro";
		reggaeBeatsShopText.text = "Reggae Beats";
		houseMusicShopText.text = "House Música";
		tranceMusicShopText.text = "Trance Música";
		
		_10LicensesShopText.text = "x 10 Licenças";
		_50LicensesShopText.text = "x 50 Licenças";
		_100LicensesShopText.text = "x 100 Licenças";
		
		// The strongbox capacity is written into the text as a fixed 500; it is not computed from
		// any value.
		strongBoxShopText.text = "Cofre I";
		strongBoxCapacity500ShopText.text = "Capacidade: 500 usd";
		unlimStrongBoxShopText1.text = "Cofre ilimitado";
		strBoxCapacityUnlimShopText1.text = "Capacidade: ilimitada";
		
		beginnerPackShopText.text = beginnerPackText;

		// Cash pack captions with the amount fixed inside each literal.
		_500CashShopText.text = "x 500 em dinheiro";
		_1000CashShopText.text = "x 1000 em dinheiro";
		_3000CashShopText.text = "x 3000 em dinheiro";
		_5000CashShopText.text = "x 5000 em dinheiro";
		// Same caption as unlimBottlesShopText. The labels ending in 2 below repeat the text of
		// their counterparts ending in 1.
		unlimWaterShopText.text = "Frascos ilimitados";
		unlimStrongBoxShopText2.text = "Cofre ilimitado";
		strBoxCapacityUnlimShopText2.text = "capacidade: ilimitada";
		removeAdsShopText.text = "Remover propagandas";
		_10UpgrBoxesShopText2.text = "x 10 caixas de aprimoramento";
		masterGrowerPackShopText2.text = masterGrowPackText;
		bagOfSeedsShopText2.text = bagOfSeedsText;
		fertilizePowerShopText2.text = fertilizePowerText;
		instGrowAndUpgrPackShopText3.text = instGrowPlusUpgrBoxText;
		
		// Stored for later assembly of strongbox, level and price texts; the buy and repair
		// strings end at the dollar sign with no amount.
		strongboxText = "Cofre";
		capacityText = "capacidade";
		maxLvlText = "Nível máximo";
		buyDollarText = "Comprar $";
		repairDollarText = "Reparar $";

		reportBugsBtnsText.text = "relatar bugs";
		giveReviewBtnsText.text = "dar uma revisão";

		// Stored in fields and then copied into the two labels just after, so each field and its
		// label start out equal.
		havingFunText = "Se divertindo?";
		reviewText = "Nós queremos saber o que você pensa...\nEntão deixe-nos um comentário!";
		
		havingFunLbl.text = havingFunText;
		reviewLbl.text = reviewText;
		
		// Short fragments with no number or punctuation inside; they do not form a full sentence
		// alone.
		youGotText = "Você tem";
		yourLvlBonusText = "Seu bônus nível";
		LEVELText = "NÍVEL";
		
		congratulatText = "Parabéns!!!";
		inProgressText = "Em progresso";

		// These phone-call strings are fragments. The first stops mid-sentence and the second
		// opens with a period, so neither reads as a complete line on its own.
		hiYouCallNewspapText = "Oi, você ligou para";
		howCanIhalpYouNewspapText = ". Como posso ajudá-lo?";
		iCallingYouRegardingNewspapText = "Estou ligando para você sobre o contrato de";
		tellMeYourPriceNewspapText = "Ótimo, por favor me diga seu preço";
		yourPriceTooHighNewspapText = "Seu preço é muito alto, ele excede nosso orçamento. Você pode nos dar desconto?";

		notTodayBtnPhoneCallText.text = "Hoje nao";

		// Same "Total:" caption as totalPriceSellBtnText, written to a different label.
		totalPriceText.text = "Total:";
		// Both fields are assigned before the loops below that spread them across the label
		// arrays.
		deliveryContrText = "Contrato de entrega";
		callText = "Chamar";
		
		// Each loop writes one string into every label of its array. An empty array changes
		// nothing; a null array throws and stops the method.
		foreach(UILabel label in delivContrNewspapLbls)
			label.text = deliveryContrText;
		
		foreach(UILabel label in callBtnLbls)
			label.text = callText;
		
		foreach(UILabel label in delivContrCallListLbls)
			label.text = deliveryContrText;
		
		// A single label, not an array, that gets the same delivery-contract text as the lists
		// above.
		delivContrPhChatLbl.text = deliveryContrText;

		// Tutorial lines for steps 0 to 40. The [F1FF00] and [-] pairs are NGUI colour-tag markup
		// that open and close a coloured span. Each opening tag needs its closing [-], or the
		// colour runs on to the end of the text.
		tutorialTextStep0 = "Aqui está você, olá! Bem-vindo à Era da Legalização. Não há mais necessidade de fazer seu negócio secretamente. Mas isso não significa que tudo vai ser fácil. Me escute, e nós nos tornaremos os Magnatas da Erva!";
		tutorialTextStep1 = "Como você é iniciante, permita-me te mostrar tudo. [F1FF00]Clique no lugar do vaso[-] -  minha mão mostra exatamente aonde você deve clicar. Sempre observe essa mão, ela irá levá-lo a riquezas e glórias.";
		tutorialTextStep2 = "Então, [F1FF00]toque para comprar,[-], porque precisamos de equipamentos para começar a trabalhar.";
		tutorialTextStep3 = "Em seguida, precisamos de uma boa lâmpada. [F1FF00]Clique no local da lâmpada[-].";
		tutorialTextStep4 = "No momento, nós podemos pagar apenas uma lâmpada padrão. [F1FF00]Toque para comprá-la[-].";
		tutorialTextStep5 = "Toda lâmpada afeta a temperatura na sala, então observe seu nível. Se estiver quente na sala, suas plantas precisarão de mais água.";

		tutorialTextStep6 = "Para fazer a planta crescer, você deve começar com uma semente, então vamos lá. [F1FF00]Toque no vaso[-].";
		tutorialTextStep7 = "Você vê o ícone das sementes? Minha mão está apontando para ele. [F1FF00]Toque no ícone[-].";
		tutorialTextStep8 = "Estamos na loja. Vamos comprar uma de Sour Diesel, é exatamente o necessário para o iniciante. [F1FF00]Toque para comprar[-].";
		tutorialTextStep9 = "Ótimas sementes, mas ainda não terminamos nossas compras. [F1FF00]Clique na água[-]";
		tutorialTextStep10 = "A água é muito importante no seu caso. Sem isso, não podemos fazer nada crescer. 10 garrafas devem ser suficientes para começar. [F1FF00]Clique para comprar[-].";
		tutorialTextStep11 = "Agora temos que plantar nossas sementes. [F1FF00]Clique no vaso[-].";
		tutorialTextStep12 = "[F1FF00]Agora toque no ícone Sementes[-].";
		tutorialTextStep13 = "Aqui você encontrará toda a variedade de sementes para plantação, mas apenas a Sour Diesel que compramos está disponível. [F1FF00]Pressione o ícone[-].";
		tutorialTextStep14 = "As plantas não crescerão sem regar. [F1FF00]Pressione o ícone da água[-].";
		tutorialTextStep15 = "Enquanto a planta está crescendo, ela solta cheiro. Observe o nível do cheiro. Se ele subir para zona amarela ou vermelha, os vizinhos vão reclamar à polícia.";
		// The escaped quotes put literal quote marks around the item name inside the text.
		tutorialTextStep16 = "Bem, vamos acelerar o crescimento de nossa planta. Eu tenho um fertilizante muito bom no inventário, a \"Bolsa de Crescimento Instantâneo\", que deverá nos ajudar. [F1FF00]Pressione o ícone do vaso[-].";
		tutorialTextStep17 = "Veja, agora há um ícone de Impulsionar no menu agora. [F1FF00]Toque-o[-].";
		tutorialTextStep18 = "Aqui vemos todos os impulsionadores disponíveis, [F1FF00]toque na \"Bolsa de Crescimento Instantâneo\"[-].";
		tutorialTextStep19 = "Nossa planta está pronta para colher. [F1FF00]Clique na planta para cortá-la[-].";
		tutorialTextStep20 = "Finalmente, conseguimos buchas para vender. Em breve haverá um cliente, você verá.";
		tutorialTextStep21 = "Mas, primeiro, temos que proteger nosso backup. Precisamos da licença, se você não quiser se deparar com os policiais. [F1FF00]Abra a loja[-].";
		tutorialTextStep22 = "A licença é dada para um certo número de vendas, vamos adquirir a primeira. [F1FF00]Toque para comprar[-].";
		tutorialTextStep23 = "Aqui vem o cliente, não é educado fazê-lo esperar, [F1FF00]deslize para a direita[-] para chegar ao salão.";
		tutorialTextStep24 = "Ao vender a erva correta para os seus clientes, você estará aumentando sua reputação. A regra principal é não ser ganancioso e sempre ter uma grande variedade.";
		tutorialTextStep25 = "Sua reputação com compradores locais ou empresas pode ser visualizada na guia \"Reputação\".";
		tutorialTextStep26 = "Bem, deixe-me falar sobre o equipamento que temos.";
		tutorialTextStep27 = "Bomba d’água, um verdadeiro amigo do nosso vazo. Você deve preenchê-lo com água para irrigação. Ao aprimorar a bomba, você pode adicionar mais água nela.";
		tutorialTextStep28 = "E o último na lista, mas o primeiro no trabalho - Painel de distribuição. Este amigo nos ajudará a energizar todo o nosso equipamento. Ar condicionado, bombas, sistema de ventilação e lâmpada não funcionarão sem ele.";
		tutorialTextStep29 = "Acompanhe o nível de energia, com falta de energia, você não pode aprimorar o equipamento.";
		tutorialTextStep30 = "É isso mesmo, eu contei tudo o que você precisa saber. Boa sorte com o seu negócio.";

		// Steps 31 to 40 contain no colour tags except step 36.
		tutorialTextStep31 = "Bem, você chamou a atenção dos policiais. Se você negocia sem uma licença, eles simplesmente não te deixarão em paz. Estenda sua licença. Caso contrário, você deve comprar um cofre, porque a polícia pegará tudo o que temos.";
		tutorialTextStep32 = "Ouvi dizer que os vizinhos reclamam do cheiro. Isso pode nos trazer problemas. Vamos configurar um novo filtro de carbono. Ao melhorar os filtros, você pode resolver o problema de cheiro forte.";
		tutorialTextStep33 = "Algumas coisas tendem a quebrar, principalmente no momento errado. Você não pode usar ou obter bônus dessas coisas enquanto estiver em mau estado. Pode ser um vazo, ou um condicionador ou a ventilação.";
		tutorialTextStep34 = "Veja o que temos aqui - imprensa nova. Leia e você definitivamente encontrará algo interessante para você";
		tutorialTextStep35 = "Entenda! Eu sabia disso - há muitos anúncios de clientes em potencial aqui.";
		tutorialTextStep36 = "[F1FF00]Clique em \"Adicionar contato\"[-]";
		tutorialTextStep37 = "Agora vamos ao nosso telefone, porque se temos um contato - devemos chamá-lo.";
		tutorialTextStep38 = "Olhe, o número que obtivemos aparece na lista de contatos. Chamar.";
		tutorialTextStep39 = "Ótimo, agora repita isso 100 vezes e vamos ficar ricos!";
		tutorialTextStep40 = "Está bastante quente aqui, não é? Precisamos de muita água para continuar crescendo. Pois bem, é hora de configurar o ar-condicionado. Ao aprimorar o aparelho de ar-condicionado ou usar melhores versões dele, você pode manter a temperatura normal no quarto.";

		// Stored strings for the top menu and water text, read elsewhere.
		waterText = "Agua";
		reputationLocalTopMenuText = "Reputação local";
		reputationBusinessTopMenuText = "Reputação comercial";

		// Referral messages, one field per customer type; none is shown by this method.
		reputToNewCustomerText_Reper = "Você é um cara legal. Eu recomendar você para o meu avô. Ele ama 2 coisas - boa erva e amor barato)))";
		reputToNewCustomerText_Oldman = "Excelente parada, cara! Conheço uma boa garota que adora ficar alta depois de um trabalho árduo))) Aguarde por ela!";
		reputToNewCustomerText_Prostit = "Você sabe como agradar o cliente, docinho. Um amigo meu adora algumas bundas...quero dizer... buchas. Vou apresentá-lo a ele.";
		reputToNewCustomerText_Nurse = "Você tem um ótimo produto! Bom ... de acordo com os comentários dos meus pacientes, é claro. Meu chefe quer conhecer você pessoalmente.";
		reputToNewCustomerText_Doctor = "Você sabe fazer negócios, amigo. Eu tenho um grande cliente. Quero dizer ... paciente! Bem, ele quer comprar com você diretamente. Ele virá em breve.";
		reputToNewCustomerText_Businessman = "Você tem uma ótima erva, cara. E os preços são muito atraentes. Vou contar ao meu parceiro comercial sobre você. Ele respeita os comerciantes confiáveis.";
		reputToNewCustomerText_Hippie = "Querido, sua erva não é qualquer coisa. Acredite, eu sei o que estou dizendo. Meu amigo virá logo para provar seu produto.";
		reputToNewCustomerText_Rasta = "Seu chá é excelente. Eu tenho um amigo - ele está um pouco insano, mas ele ama erva boa e fuma todos os dias. Então, espere por ele.";
		reputToNewCustomerText_Farmer = "Erva boa, garoto. Eu estava muito louco ontem, mas ainda posso jurar que vi um OVNI. Enfim, se um alienígena chegar até você, ele veio de mim...";

		// Each equipment menu follows one pattern: five item names at indexes 0 to 4, four "or
		// wait" labels at 0 to 3, then two upgrade-button loops. The name array must hold at least
		// five elements and the wait array at least four, or IndexOutOfRangeException stops the
		// method. Each element needs a UILabel, because Unity's GetComponent returns null when
		// none is attached, and .text on null throws.
		ventMenuItemsElmnts.ventItemName [0].GetComponent<UILabel> ().text = "Filtro de ar de carbono pequeno";
		ventMenuItemsElmnts.ventItemName [1].GetComponent<UILabel> ().text = "Filtro de ar de carbono médio";
		ventMenuItemsElmnts.ventItemName [2].GetComponent<UILabel> ().text = "Filtro de ar de carbono grande";
		ventMenuItemsElmnts.ventItemName [3].GetComponent<UILabel> ().text = "Filtro de hidrocarboneto";
		ventMenuItemsElmnts.ventItemName [4].GetComponent<UILabel>().text = "Filtro hidrocarboneto grande";

		// Four wait labels for five items: index i gets the i-th level from 3, 6, 10 and 15. For
		// example, slot 2 shows the level 10 text.
		orWaitLvlLblVentArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblVentArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblVentArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblVentArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;

		// Both button arrays get the same upgrade caption.
		foreach(UILabel label in openUpgrBtnsVentArr)
			label.text = upgradeText;
		
		foreach(UILabel label in upgrEthToolBtnsVentArr)
			label.text = upgradeText;

		// Conditioner names, laid out the same way as the vent block: names, then wait labels,
		// then button loops.
		condMenuItemsElmnts.condItemName [0].GetComponent<UILabel> ().text = "Ar-condicionado pequeno";
		condMenuItemsElmnts.condItemName [1].GetComponent<UILabel> ().text = "Ar-condicionado \"Neve\"";
		condMenuItemsElmnts.condItemName [2].GetComponent<UILabel> ().text = "Ar-condicionado \"Inverno\"";
		condMenuItemsElmnts.condItemName [3].GetComponent<UILabel> ().text = "Ar Canabizzz v.1500";
		condMenuItemsElmnts.condItemName [4].GetComponent<UILabel>().text = "Ar Canabizzz v. 3000";
		
		orWaitLvlLblCondArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblCondArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblCondArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblCondArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		foreach(UILabel label in openUpgrBtnsCondArr)
			label.text = upgradeText;
		
		foreach(UILabel label in upgrEthToolBtnsCondArr)
			label.text = upgradeText;

		elShieldMenuItemsElmnts.elShieldItemName [0].GetComponent<UILabel> ().text = "Quadro de distribuição I";
		elShieldMenuItemsElmnts.elShieldItemName [1].GetComponent<UILabel> ().text = "Quadro de distribuição II";
		elShieldMenuItemsElmnts.elShieldItemName [2].GetComponent<UILabel> ().text = "Quadro de distribuição III";
		elShieldMenuItemsElmnts.elShieldItemName [3].GetComponent<UILabel> ().text = "Quadro de distribuição IV";
		elShieldMenuItemsElmnts.elShieldItemName [4].GetComponent<UILabel>().text = "Quadro de distribuição V";
		
		orWaitLvlLblElShieldArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblElShieldArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblElShieldArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblElShieldArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		foreach(UILabel label in openUpgrBtnsElShieldArr)
			label.text = upgradeText;
		
		foreach(UILabel label in upgrEthToolBtnsElShieldArr)
			label.text = upgradeText;

		// Lamp names by tier, followed by the same wait-label and button pattern.
		lampsMenuItemsElmnts.lampItemNameArr [0].GetComponent<UILabel> ().text = "Lâmpada Regular";
		lampsMenuItemsElmnts.lampItemNameArr [1].GetComponent<UILabel> ().text = "Lâmpada de vapor de sódio";
		lampsMenuItemsElmnts.lampItemNameArr [2].GetComponent<UILabel> ().text = "Lâmpada Fluorescente Dupla";
		lampsMenuItemsElmnts.lampItemNameArr [3].GetComponent<UILabel> ().text = "Lâmpada Fluorescente Tripla";
		lampsMenuItemsElmnts.lampItemNameArr [4].GetComponent<UILabel>().text = "Lâmpada de Crescimento TLED";
		
		orWaitLvlLblLampsArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblLampsArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblLampsArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblLampsArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		foreach(UILabel label in openUpgrBtnsLampArr)
			label.text = upgradeText;
		
		foreach(UILabel label in upgrEthToolBtnsLampArr)
			label.text = upgradeText;	
		
		// Pump sizes use the letters PP, P, M, G and GG, as written in the literals.
		pompsMenuItemsElmnts.pompItemNameArr [0].GetComponent<UILabel> ().text = "Bomba d’água \"PP\"";
		pompsMenuItemsElmnts.pompItemNameArr [1].GetComponent<UILabel> ().text = "Bomba d’água \"P\"";
		pompsMenuItemsElmnts.pompItemNameArr [2].GetComponent<UILabel> ().text = "Bomba d’água \"M\"";
		pompsMenuItemsElmnts.pompItemNameArr [3].GetComponent<UILabel> ().text = "Bomba d’água \"G\"";
		pompsMenuItemsElmnts.pompItemNameArr [4].GetComponent<UILabel> ().text = "Bomba d’água \"GG\"";
		
		orWaitLvlLblPompArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPompArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPompArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPompArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		foreach(UILabel label in openUpgrBtnsPompArr)
			label.text = upgradeText;
		
		foreach(UILabel label in upgrEthToolBtnsPompArr)
			label.text = upgradeText;

		// Each pot name is reached in a chain: pot GameObject, then PotTypeScrollElmnts, then
		// curItemName_GO, then UILabel. A missing component at any step throws. The same five
		// names and the same follow-up writes repeat for potsMenuItemsElmnts_1 through _5, so a
		// wording change must be made in all five blocks.
		potsMenuItemsElmnts_1.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso de plástico";
		potsMenuItemsElmnts_1.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso Cerâmico";
		potsMenuItemsElmnts_1.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso Smart";
		potsMenuItemsElmnts_1.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso Aereo";
		potsMenuItemsElmnts_1.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vazo Ultra";
		
		// Wait labels for this pot menu, indexes 0 to 3 again mapping to levels 3, 6, 10 and 15.
		orWaitLvlLblPot1Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot1Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot1Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot1Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		foreach(UILabel label in openUpgrBtnsPotsArr_1)
			label.text = upgradeText;
		
		foreach(UILabel label in upgrEthToolBtnsPotArr_1)
			label.text = upgradeText;
		
		// Slots 0 to 4 take SD, LS, BG, Sen and PH in that order, so this array needs at least
		// five elements.
		openedSeedTypeLblsArr_1[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_1[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_1[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_1[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_1[4].text = openedSeedTypeText_PH;

		// Second pot menu, with the same names, wait labels, buttons and unlock texts as the
		// first.
		potsMenuItemsElmnts_2.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso de plástico";
		potsMenuItemsElmnts_2.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso Cerâmico";
		potsMenuItemsElmnts_2.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso Smart";
		potsMenuItemsElmnts_2.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso Aereo";
		potsMenuItemsElmnts_2.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vazo Ultra";
		
		orWaitLvlLblPot2Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot2Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot2Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot2Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		foreach(UILabel label in openUpgrBtnsPotsArr_2)
			label.text = upgradeText;
		
		foreach(UILabel label in upgrEthToolBtnsPotArr_2)
			label.text = upgradeText;
		
		openedSeedTypeLblsArr_2[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_2[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_2[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_2[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_2[4].text = openedSeedTypeText_PH;

		// Third pot menu, same pattern.
		potsMenuItemsElmnts_3.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso de plástico";
		potsMenuItemsElmnts_3.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso Cerâmico";
		potsMenuItemsElmnts_3.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso Smart";
		potsMenuItemsElmnts_3.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso Aereo";
		potsMenuItemsElmnts_3.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vazo Ultra";
		
		orWaitLvlLblPot3Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot3Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot3Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot3Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		foreach(UILabel label in openUpgrBtnsPotsArr_3)
			label.text = upgradeText;
		
		foreach(UILabel label in upgrEthToolBtnsPotArr_3)
			label.text = upgradeText;
		
		openedSeedTypeLblsArr_3[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_3[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_3[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_3[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_3[4].text = openedSeedTypeText_PH;

		// Fourth pot menu, same pattern.
		potsMenuItemsElmnts_4.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso de plástico";
		potsMenuItemsElmnts_4.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso Cerâmico";
		potsMenuItemsElmnts_4.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso Smart";
		potsMenuItemsElmnts_4.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso Aereo";
		potsMenuItemsElmnts_4.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vazo Ultra";
		
		orWaitLvlLblPot4Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot4Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot4Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot4Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		foreach(UILabel label in openUpgrBtnsPotsArr_4)
			label.text = upgradeText;
		
		foreach(UILabel label in upgrEthToolBtnsPotArr_4)
			label.text = upgradeText;
		
		openedSeedTypeLblsArr_4[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_4[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_4[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_4[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_4[4].text = openedSeedTypeText_PH;

		// Fifth and last pot menu, same pattern.
		potsMenuItemsElmnts_5.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso de plástico";
		potsMenuItemsElmnts_5.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso Cerâmico";
		potsMenuItemsElmnts_5.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso Smart";
		potsMenuItemsElmnts_5.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vaso Aereo";
		potsMenuItemsElmnts_5.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel> ().text = "Vazo Ultra";
		
		orWaitLvlLblPot5Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
		orWaitLvlLblPot5Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
		orWaitLvlLblPot5Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
		orWaitLvlLblPot5Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
		
		foreach(UILabel label in openUpgrBtnsPotsArr_5)
			label.text = upgradeText;
		
		foreach(UILabel label in upgrEthToolBtnsPotArr_5)
			label.text = upgradeText;
		
		openedSeedTypeLblsArr_5[0].text = openedSeedTypeText_SD;
		openedSeedTypeLblsArr_5[1].text = openedSeedTypeText_LS;
		openedSeedTypeLblsArr_5[2].text = openedSeedTypeText_BG;
		openedSeedTypeLblsArr_5[3].text = openedSeedTypeText_Sen;
		openedSeedTypeLblsArr_5[4].text = openedSeedTypeText_PH;

		// Final step: energyLowText, set near the top, fills every low-energy label. If any
		// earlier write threw, these labels keep their previous text.
		foreach(UILabel lbl in lowEnergyLblsArr)
			lbl.text = energyLowText;
	}


}
