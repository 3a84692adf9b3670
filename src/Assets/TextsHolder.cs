/*
 * Switches the game's displayed text to Spanish in two phases inside one method. It first stores
 * Spanish wording in string fields of this partial class, and most of those fields are never
 * placed on a label here. It then writes text onto NGUI labels in the scene, some from literals
 * and some by copying fields set earlier in the same call. That order matters: a label filled from
 * a field receives whatever string the field holds at that moment, so moving a label line above
 * its field's assignment would show the previous language. The equipment menus and the five pot
 * panels repeat one block pattern, so a wording change usually has to be made in several parallel
 * places.
 */
using UnityEngine;

public partial class TextsHolder : MonoBehaviour
{
    /// <summary>
    /// Runs top to bottom with no checks and no return value. Every label field, array and
    /// component it touches must already be assigned in the scene; the first missing one throws and
    /// stops the method there, leaving earlier text in Spanish and later text unchanged.
    /// UILabel.text receives the string itself, so reassigning a field later does not update a
    /// label that was copied from it. Switching language again therefore means running these label
    /// writes again, not only resetting the fields.
    /// </summary>
    void ChangeToSpanLang()
    {
        // Sets the language tag first, so the tag already reads "SPAN" even if a later line throws
        // partway through.
        curLanguage = "SPAN";

        // Messages for a pot whose lamp is still locked or is broken. They are only stored here;
        // no label in this method receives them.
        needToUnlockLampText = "Primero tienes que desbloquear la lámpara para esta maceta";
        needToRepairLampText = "Primero tienes que reparar la lámpara para esta maceta";

        // Three reputation reactions: the first says the customer will buy more often, the second
        // says less often, and the third says a friend will be told. Nothing in this method
        // chooses between them.
        reputationText1 = "Un placer hacer negocios contigo, tío, ahora voy a comprarte más y con frecuencia.";
        reputationText2 = "Eres poco confiable, creo que compraré con menos regularidad";
        reputationText3 = "Mira, es bueno tener negocios contigo, tío. Realmente te respeto a ti y a tu negocio. Tengo un amigo que definitivamente estará interesado en tu producto. Ten por seguro que se lo diré.";

        // Police lines for selling without a licence, a smell complaint, an accepted bribe and a
        // refused bribe.
        copsTextSoldWithoutLicense = "¡Sorpresa! Has violado la ley, muchacho, y vas a la cárcel.";
        copsTextNeighboursFeelSmell = "Tus vecinos se quejan de un olor fuerte, tendré que multarte";
        copsTextGotBribe = "Creo que me he equivocado. ¡Está bien!";
        // The embedded \n sits between two spaces, so the label breaks after "tío " and the second
        // line starts with a space.
        copsTextDontGotBribe = "¿Me estás tratando de sobornar? No me puedes comprar, tío \n ¡Nos llevaremos todo lo que encontremos!";
        // The same wording is held again in personTextPriceIsTooHigh below. They are separate
        // fields, so editing one leaves the other as it was.
        customerYourPriceTooHighText = "Su precio es demasiado alto, no puedo pagarlo. Tal vez puedas hacer un descuento por mi?";
        // Generic button captions, stored as plain strings. Unlike the UILabel buttons further
        // down, nothing here puts them on screen.
        nextBtnText = "Más";
        skipBtnText = "Saltar";
        startBtnText = "Comenzar";
        finishBtnText = "Terminar";
        okBtnText = "Ok";
        // Level-requirement captions for levels 3 to 6, then 10 and 15. None of them is copied to
        // a label in this method.
        lvl3RequiredText = "Se requiere el nivel 3";
        lvl4RequiredText = "Se requiere el nivel 4";
        lvl5RequiredText = "Se requiere el nivel 5";
        lvl6RequiredText = "Se requiere el nivel 6";

        lvl10RequiredText = "Se requiere el nivel 10";
        lvl15RequiredText = "Se requiere el nivel 15";
        // The four "or wait" captions for levels 3, 6, 10 and 15. Every equipment menu and pot
        // panel below copies them into its orWaitLvlLbl array in that order: index 0 gets level 3,
        // index 1 level 6, index 2 level 10 and index 3 level 15. These fields must be assigned
        // before those blocks run.
        orWaitForLvl3Text = "O esperar el nivel 3";
        orWaitForLvl6Text = "O esperar el nivel 6";
        orWaitForLvl10Text = "O esperar el nivel 10";
        orWaitForLvl15Text = "O esperar el nivel 15";
        // Newspaper unlock requirement, stored only.
        forNewspapLvl3ReqText = "Para el periódico necesitas alcanzar el nivel 3";

        // Same text as customerYourPriceTooHighText above, kept in its own field.
        personTextPriceIsTooHigh = "Su precio es demasiado alto, no puedo pagarlo. Tal vez puedas hacer un descuento por mi?";

        // Customer dialogue comes in pairs, with a Text1 greeting and a Text2 request per customer
        // type. A \n inside a string makes the UILabel break the line at that point.
        alienText1 = "Vaya, terrícola, ¿hay alguien en casa?";
        alienText2 = "Hola, tío, ¿tienes cogollos? Mi nave espacial no puede esperar...";
        // Two-line greeting; the \n splits it after the first sentence.
        bisinessmanText1 = "Hola, colega.\n¿Estás ahí?";
        bisinessmanText2 = "Necesito hierba de la buena...";
        deathText1 = "Listo o no, no puedes esconderte de mí.";
        deathText2 = "Tranquilo, gallina. He venido por el producto, no por ti...";
        doctorText1 = "Hola, este soy yo, tu doctor";
        doctorText2 = "Necesito buena marihuana medicinal para mis pacientes...";
        // Also split by \n, as are the farmer, nurse, rapper and rasta first lines.
        farmerText1 = "Bueno, hombre, soy Fred.\n¿Me dejas entrar?";
        farmerText2 = "Quiero drogarme en mi tractor...";
        hippyText1 = "Hola, tío. Semmi quiere pasarselo genial contigo.";
        hippyText2 = "Chico, ¿puedes ofrecerme algo bueno?...";
        // The line break here falls mid-sentence, so the label shows the request across two lines.
        nurceText1 = "Hola, necesito un poco de producto\npara fines médicos.";
        nurceText2 = "Lo digo en serio. Es solo por razones médicas...";
        oldmanText1 = "Ejem ejem chico, ¿estás en casa?";
        oldmanText2 = "Dame buenos cogollos, muchacho...";
        prostituteText1 = "Hola, cariño, ¿me extrañabas?";
        prostituteText2 = "Quiero pasar un buen rato esta noche, ¿tienes algo de hierba?..";
        // The \n puts the speaker's self-introduction on its own line.
        rapperText1 = "¿Qué tal tío? Soy yo..\n¡Big Dogg!";
        rapperText2 = "Tengo una fiesta por la noche, necesito buenos porros...";
        rastaText1 = "Amigo, es hora de fumar\nbuena mierda, ¿a que sí?";
        rastaText2 = "Entonces estás aquí, sorpréndeme con un buen producto...";

        // Two more customer pairs in the same Text1/Text2 shape. Both discoManText lines contain a
        // \n.
        discoManText1 = "Hey, tío, soy yo - Anthony.\nDéjame entrar. Necesito buenos cogollos.";
        discoManText2 = "Dame un buen producto, amigo.\nQuiero descansar esta noche.";
        // Also split by \n after the greeting.
        mafioManText1 = "Hola, viejo, soy Rosario.\n¿Estás en casa, amigo?";
        mafioManText2 = "Necesito buena hierba...";

        // These three policeman lines copy the wording of copsTextSoldWithoutLicense,
        // copsTextGotBribe and copsTextDontGotBribe exactly, including the spaced \n. Each pair
        // lives in separate fields, so a change to one set does not reach the other.
        policemanTextYouBreakTheLaw = "¡Sorpresa! Has violado la ley, muchacho, y vas a la cárcel.";
        policemanTextImadeMistake = "Creo que me he equivocado. ¡Está bien!";
        policemanTextIcannotBeSoldOut = "¿Me estás tratando de sobornar? No me puedes comprar, tío \n ¡Nos llevaremos todo lo que encontremos!";

        // Both prefixes end with the dollar sign and carry no amount of their own.
        bribeText = "Soborno $";
        fineText = "Multa $";

        // Stored here and copied into every low-energy popup label in the method's final loop, so
        // it must keep its place above that loop.
        energyLowText = "Energía baja";

        // TV shop messages, stored only.
        yourTvIsLastModelText = "Tu TV es el último modelo";
        evenCavemanWatchesTvText = "Incluso un hombre de las cavernas ve la televisión.";

        // Pack names are kept in fields because the shop labels below reuse them. beginnerPackText
        // is copied once, masterGrowPackText, bagOfSeedsText and fertilizePowerText twice each,
        // and instGrowPlusUpgrBoxText three times.
        beginnerPackText = "Set para el principiante";
        masterGrowPackText = "Paquete del Maestro de Cultivo";
        bagOfSeedsText = "Bolsa de semillas";
        fertilizePowerText = "La fuerza de los fertilizantes";
        instGrowPlusUpgrBoxText = "Crecimiento instantáneo + caja para mejoras de macetas";

        // Unit captions with no number. Three begin with "%"; potPlaceText has none.
        percentPoductivityText = "% de productividad";
        potPlaceText = "lugar de pote";
        percentGrowSpeedText = "% velocidad de crecimiento";
        percentCapacityText = "% de capacidad";

        // Unlock messages for four seed kinds. Sour Diesel has no entry here, while the
        // openedSeedTypeText fields below cover five kinds.
        openSkunkSeedsText = "Abierto Lemon Skunk seeds";
        openBubbleGumSeedsText = "Abierto Bubble Gum seeds";
        openSensiSeedsText = "Abierto Sensi seeds";
        openPurpleHazeSeedsText = "Abierto Purple Haze seeds";

        // Stored only; no label is set from it in this method.
        sorryYourQuestListIsFullText = "Lo siento, tu lista está llena.";

        // Stored only, unlike the pot-requirement strings after it.
        unlimitedWaterPurchasedBtn = "Ya comprado";
        // Each of these four requirement strings goes into two shop labels below, one in the seed
        // list and one in the fertilizer list, eight labels in total.
        ceramicPotReqText = "Ceramic Pot necesario";
        smartPotReqText = "Smart Pot necesario";
        airPotReqText = "Air Pot necesario";
        ultraPotReqText = "Ultra Pot necesario";
        // upgradeBoxText, addContactText and addedText are stored only. upgradeText is copied into
        // every upgrade-button label of the five equipment menus and the five pot panels.
        upgradeBoxText = "Caja para mejoras";
        addContactText = "Agregar contacto";
        addedText = "Agregado";
        upgradeText = "Mejorar";

        // Five unlock captions. Each pot panel's openedSeedTypeLblsArr receives them in the order
        // SD, LS, BG, Sen, PH at indexes 0 to 4, so every one of those arrays needs at least five
        // elements.
        openedSeedTypeText_SD = "Desbloqueado Sour Diesel";
        openedSeedTypeText_LS = "Desbloqueado Lemon Skunk";
        openedSeedTypeText_BG = "Desbloqueado Bubble Gum";
        openedSeedTypeText_Sen = "Desbloqueado Sensi Star";
        openedSeedTypeText_PH = "Desbloqueado Purple Haze";

        // ===== Buttons =====

        getOutBtnText.text = "¡Apártate!";
        // From here on the method writes UILabel.text directly. Each referenced label must be
        // assigned, or this line or a later one throws and the labels after it keep their old
        // language.
        totalPriceSellBtnText.text = "Total:";
        noWeedBtnText.text = "Hoy no";
        // A second, separate label that gets the same caption as getOutBtnText.
        getOutBtnText2.text = "¡Apártate!";
        comeinBtnText.text = "Entrar";
        // Gets the same caption as comeinBtnText, on its own label.
        comeinDeathBtnText.text = "Entrar";
        newGameBtnText.text = "Nuevo juego";
        aboutUsBtnText.text = "Sobre nosotros";
        rateUsBtnText.text = "Valora este juego";
        moreGamesBtnText.text = "Más aplicaciones";
        leaderboardBtnText.text = "Logros";
        restoreBtnText.text = "Restaurar compras";
        // First shop list. Most entries are literals, but the lines that copy a field depend on
        // that field having been set above in this call.
        _10BottlesShopText.text = "x 10 Botellas";
        _50BottlesShopText.text = "x 50 Botellas";
        _100BottlesShopText.text = "x 100 Botellas";
        unlimBottlesShopText.text = "Agua ilimitada";
        // Copies bagOfSeedsText as it stands at this moment; a later change to the field does not
        // reach this label.
        bagOfSeedsShopText1.text = bagOfSeedsText;
        SD_SeedsShopText.text = "Sour Diesel Semillas";
        LS_SeedsShopText.text = "Lemon Skunk Semillas";
        // The seed labels are interleaved with pot-requirement labels, which are filled from the
        // shared ceramic, smart, air and ultra fields rather than from literals.
        ceramicPotReqShopText.text = ceramicPotReqText;
        BG_SeedsShopText.text = "Bubble Gum Semillas";
        smartPotReqShopText.text = smartPotReqText;
        Sen_SeedsShopText.text = "Sensi star Semillas";
        airPotReqShopText.text = airPotReqText;
        PH_SeedsShopText.text = "Purple Haze Semillas";
        ultraPotReqShopText.text = ultraPotReqText;
        _10InstGrowShopText.text = "10 x Crecimiento instantáneo";
        // These three pack labels copy fields. The same fields are copied again into the suffix-2
        // and suffix-3 labels further down.
        masterGrowerPackShopText1.text = masterGrowPackText;
        fertilizePowerShopText.text = fertilizePowerText;
        instGrowAndUpgrPackShopText1.text = instGrowPlusUpgrBoxText;
        // Fertilizer entries. The four requirement labels after them reuse the same fields as the
        // seed list, so both lists always show identical requirement text.
        _1DefaultFertShopText.text = "1 x Fertilizante";
        _1SDFertShopText.text = "1 x Sour Diesel Fertilizante";
        _1LSFertShopText.text = "1 x Lemon Skunk Fertilizante";
        _1BGFertShopText.text = "1 Х Bubble Gum Fertilizante";
        _1SenFertShopText.text = "1 Х Sensi star Fertilizante";
        _1PHFertShopText.text = "1 Х Purple Haze Fertilizante";
        ceramicPotReqFertShopText.text = ceramicPotReqText;
        smartPotReqFertShopText.text = smartPotReqText;
        airPotReqFertShopText.text = airPotReqText;
        ultraPotReqFertShopText.text = ultraPotReqText;

        // Second shop group. Its instGrowAndUpgrPackShopText2 copies the same field as the first
        // group.
        _10UpgrBoxesShopText.text = "x 10 mejoras";
        instGrowAndUpgrPackShopText2.text = instGrowPlusUpgrBoxText;
        tvShopText.text = "Televisión";
        recordDecksShopText.text = "Tocadiscos";
        reggaeBeatsShopText.text = "Reggae Beats";
        houseMusicShopText.text = "House Música";
        tranceMusicShopText.text = "Trance Música";
        _10LicensesShopText.text = "x 10 Licencias";
        _50LicensesShopText.text = "x 50 Licencias";
        _100LicensesShopText.text = "x 100 Licencias";
        strongBoxShopText.text = "Caja fuerte I";
        // The capacity amount is part of the literal itself, so this label does not follow any
        // numeric value.
        strongBoxCapacity500ShopText.text = "Capacidad: 500 usd";
        // The unlimited strongbox name and capacity are written here and again to the suffix-2
        // labels below, as separate literals.
        unlimStrongBoxShopText1.text = "Caja fuerte ilimitada";
        strBoxCapacityUnlimShopText1.text = "Capacidad: ilimitada";

        // Third shop group, opening with the beginner pack from its field.
        beginnerPackShopText.text = beginnerPackText;
        // Cash amounts are fixed inside each literal.
        _500CashShopText.text = "x 500 Efectivo";
        _1000CashShopText.text = "x 1000 Efectivo";
        _3000CashShopText.text = "x 3000 Efectivo";
        _5000CashShopText.text = "x 5000 Efectivo";
        // Same literal as unlimBottlesShopText, written to a different label.
        unlimWaterShopText.text = "Agua ilimitada";
        unlimStrongBoxShopText2.text = "Caja fuerte ilimitada";
        strBoxCapacityUnlimShopText2.text = "Capacidad: ilimitada";
        removeAdsShopText.text = "Eliminar anuncios";

        // Duplicate of the suffix-less upgrade-box label, on its own label.
        _10UpgrBoxesShopText2.text = "x 10 mejoras";

        // Repeats the first group's pack labels with suffix-2 and suffix-3 labels. Because they
        // read the same fields, every copy shows the same wording.
        masterGrowerPackShopText2.text = masterGrowPackText;
        bagOfSeedsShopText2.text = bagOfSeedsText;
        fertilizePowerShopText2.text = fertilizePowerText;
        instGrowAndUpgrPackShopText3.text = instGrowPlusUpgrBoxText;

        // Stored strings for the strongbox panel and buy/repair prefixes. Like the bribe and fine
        // prefixes, the last two end with "$" and no amount.
        strongboxText = "Caja fuerte";
        capacityText = "Capacidad";
        maxLvlText = "Máximo nivel";
        buyDollarText = "Comprar $";
        repairDollarText = "Reparar $";
        // Two button labels set from literals.
        reportBugsBtnsText.text = "reportar errores";
        giveReviewBtnsText.text = "dar una reseña";
        // Both fields are assigned before the two lines that copy them into havingFunLbl and
        // reviewLbl. Reversing that order would put the previous language on those labels.
        havingFunText = "¿Divirtiéndose?";
        // The \n splits the review prompt into two lines on the label.
        reviewText = "Queremos saber que piensas...\n¡Déjanos una revisión!";
        havingFunLbl.text = havingFunText;
        reviewLbl.text = reviewText;
        // Level-up strings, stored only.
        youGotText = "Has alcanzado";
        yourLvlBonusText = "Tu bono es";
        LEVELText = "NIVEL";
        congratulatText = "Felicitaciones!!!";
        inProgressText = "En progreso";
        // Newspaper phone dialogue. howCanIhalpYouNewspapText begins with a period and a space, so
        // it reads as the tail of a sentence rather than as a complete line.
        hiYouCallNewspapText = "Hola, usted ha contactado con la";
        howCanIhalpYouNewspapText = ". ¿Cómo puedo ayudarle?";
        iCallingYouRegardingNewspapText = "Llamo por el contrato para";
        tellMeYourPriceNewspapText = "Bueno, ¿cuál es su precio?";
        yourPriceTooHighNewspapText = "Su precio es demasiado alto, excede nuestro presupuesto. ¿Tal vez podamos acordar un descuento?";
        // Written to a label directly, with the same wording as noWeedBtnText.
        notTodayBtnPhoneCallText.text = "Hoy no";
        totalPriceText.text = "Total:";
        // deliveryContrText and callText must be set here, before the loops that copy them.
        deliveryContrText = "Contrato de entrega";
        callText = "Llama";

        // Each loop writes to every label in its array. An empty array changes nothing, and a null
        // array or null element throws.
        foreach (UILabel delivContrNewspapLbl in delivContrNewspapLbls) delivContrNewspapLbl.text = deliveryContrText;
        foreach (UILabel callBtnLbl in callBtnLbls) callBtnLbl.text = callText;
        foreach (UILabel delivContrCallListLbl in delivContrCallListLbls) delivContrCallListLbl.text = deliveryContrText;
        // A single label that gets the same caption as the three arrays.
        delivContrPhChatLbl.text = deliveryContrText;

        // ===== Tutorial =====

        tutorialTextStep0 = "Aquí estás, hola. Bienvenido a la era de la Legalización. Ahora no hay ninguna razón especial para hacer negocios en secreto. Pero esto no quiere decir que todo se haya vuelto simple y fácil. Escúchame, y nos convertiremos en los reyes del cannabis.";
        // Tutorial steps, stored only, running from step 0 to step 40. Several use NGUI color
        // markup: a bracketed six-digit hex code starts a colored span and [-] ends it. If a
        // closing [-] is dropped, the color runs on through the rest of the text.
        tutorialTextStep1 = "Repasemos lo que vas a hacer aquí. Teniendo en cuenta que eres nuevo, comienza desde el principio: [F1FF00]haz clic bajo la maceta[-]. Mi mano señala dónde. Siempre sigue esta mano, te llevará a las riquezas y a la gloria.";
        tutorialTextStep2 = "Bueno, [F1FF00]haz clic en comprar[-]. Necesitamos equipos para trabajar. Te voy a entrenar bien, no te preocupes.";
        tutorialTextStep3 = "Ahora paso dos: necesitamos una buena lámpara. [F1FF00]Haz clic en el lugar debajo de la lámpara.[-].";
        tutorialTextStep4 = "De momento, solo podemos permitirnos una lámpara estándar. [F1FF00]Haz clic en comprar[-].";
        tutorialTextStep5 = "Cada lámpara aumenta la temperatura en el cuarto, vigila el termómetro. A temperaturas elevadas las plantas necesitan más agua para crecer.";
        tutorialTextStep6 = "Luego, para cultivar una planta hay que plantar una semilla. [F1FF00]Haz clic en la maceta[-].";
        tutorialTextStep7 = "¿Ves el icono con las semillas? Mi mano lo señala. [F1FF00]Haz clic en él[-].";
        // The colored span covers only the instruction, leaving the explanation before it in the
        // default color.
        tutorialTextStep8 = "Estamos en la tienda. Toma Sour Diesel: es la opción perfecta para el principante. [F1FF00]Haz clic en el botón Comprar[-].";
        tutorialTextStep9 = "Estas semillas son excelentes, pero no hemos terminado con las compras. [F1FF00]Haz clic en el agua[-]";
        tutorialTextStep10 = "Sin agua ni siquiera podemos cultivar malas hierbas. Para empezar basta con un poco: 10 botellas. [F1FF00]Haz clic en el botón Comprar[-].";
        tutorialTextStep11 = "Ahora necesitas plantar las semillas que acabas de comprar. [F1FF00]Haz clic en la maceta[-].";
        // The whole string sits inside one colored span.
        tutorialTextStep12 = "[F1FF00]Ahora haz clic en el icono Semillas[-].";
        tutorialTextStep13 = "Aquí tienes todas las semillas disponibles para plantar, pero solo hay Sour Diesel que hemos comprado. [F1FF00]Haz clic en el icono[-].";
        tutorialTextStep14 = "Las plantas no crecerán sin el riego. [F1FF00]Haz clic en la agua para regar tu primer vivero[-].";
        tutorialTextStep15 = "Mientras la planta crece, huele. Vigila el nivel de olor, ya que si sube a la zona amarilla o roja los vecinos llamarán a la policía.";
        // Escaped quotes put a literal quotation mark inside the string without ending it.
        tutorialTextStep16 = "Mira, no me voy a entretener contigo todo el día. Aceleremos el crecimiento de nuestra planta. Tengo en mi escondite un fertilizante muy bueno \"Bolsa de crecimiento instantáneo\". Creo que nos ayudará. [F1FF00]Haz clic en la maceta[-].";
        tutorialTextStep17 = "Ves, además del agua apareció el Fertilizante. [F1FF00]Haz clic en él[-].";
        tutorialTextStep18 = "Aquí tenemos todos los fertilizantes disponibles, [F1FF00]haz clic en la \"Bolsa de crecimiento instantáneo[-].";
        tutorialTextStep19 = "Nuestra planta está lista para la cosecha. [F1FF00]Haz clic en la planta para cortarla[-].";
        tutorialTextStep20 = "Así tenemos cogollos para la venta. Ahora vendrán los clientes. Créeme, estos tipos tienen buena nariz para el producto.";
        tutorialTextStep21 = "Pero primero debemos cubrir la retaguardia. Necesitamos una licencia si no quieres conocer a los policías. [F1FF00]Abre la tienda[-].";
        tutorialTextStep22 = "La licencia se otorga para un cierto número de ventas, tomemos la primera. [F1FF00]Haz clic para comprar[-].";
        tutorialTextStep23 = "Aquí está el comprador. Venga, no le hagas esperar al hombre, [F1FF00]desliza hacia la derecha[-] para llegar al pasillo.";
        tutorialTextStep24 = "Aumenta tu reputación vendiendo a tus clientes lo que necesitan. La regla principal es no ser codicioso y tener un gran surtido.";
        tutorialTextStep25 = "Puedes ver tu reputación con compradores o empresas locales en la pestaña \"Reputación\".";
        tutorialTextStep26 = "Y ahora déjame contarte sobre el equipo que está en nuestra guarida.";
        tutorialTextStep27 = "La bomba de agua es la compañera constante de nuestra maceta. Hay que llenarla con agua para el riego. Si mejoras la bomba, podrás verter más agua en ella.";
        tutorialTextStep28 = "Y lo último en la lista, pero lo primero en el trabajo: el cuadro eléctrico especial. Con este chico podemos suministrar todo lo que necesitamos. Sin el cuadro eléctrico nuestro trabajo se paralizará.";
        tutorialTextStep29 = "Vigila el nivel de energía, ya que si escasea no podrás mejorar el equipo.";
        tutorialTextStep30 = "Eso es todo, ahora puedes seguir tu camino. Te he dicho todo lo que necesitas. ¡Buena suerte en los negocios!";
        // Long advisory steps like this one have no color markup and no click instruction.
        tutorialTextStep31 = "Oye, llamaste la atención de la pasma. Si vendes sin licencia, siempre está a la orden del día. Renueva tu licencia, o, bueno, te aconsejo que compres una caja fuerte, ya que si no la policía se llevará todo lo que tenemos.";
        tutorialTextStep32 = "Escucha, los vecinos se quejan del olor. Nos puede traer muchos problemas. Vamos a poner un nuevo filtro de carbón. Mejorando los filtros puedes evitar el olor más fuerte.";
        tutorialTextStep33 = "Las cosas se rompen ... y siempre en el peor momento. No puedes usar una cosa ni recibir bonos de ella si no está arreglada. Para repararla haz clic en la cosa rota y luego haz clic en el botón \"Reparar\".";
        tutorialTextStep34 = "Mira lo que tenemos aquí: una nueva prensa. Desdobla el periódico, definitivamente hay algo que nos interesará.";
        tutorialTextStep35 = "Te lo dije, lo sabía. Mira, hay un montón de anuncios de clientes potenciales.";
        // Another step that is entirely one colored span.
        tutorialTextStep36 = "[F1FF00]Haz clic en \"Obtener número\"[-]";
        tutorialTextStep37 = "Ahora vamos a nuestro teléfono, porque si tenemos un número, hay que llamarlo.";
        tutorialTextStep38 = "Verá, el número seleccionado apareció en la lista de contactos. Llama.";
        tutorialTextStep39 = "Genial, ahora repite esto 100 veces y seremos ricos.";
        // The last tutorial step stored here, step 40.
        tutorialTextStep40 = "¿No crees que hace mucho calor aquí? Así no nos alcanzará el agua para regar. Es hora de instalar el aire acondicionado. Mejorando el aire acondicionado o instalando sus versiones más potentes, puedes mantener la temperatura en la zona segura.";

        // ===== Dialog box =====

        waterText = "Agua";
        // Top-menu captions for the two reputation tabs, stored only.
        reputationLocalTopMenuText = "Reputación local";
        reputationBusinessTopMenuText = "Reputación comercial";

        // === Reputation improvement ===

        reputToNewCustomerText_Reper = "Eres un tipo genial. Se lo diré a mi abuelo. Le encantan 2 cosas: buena hierba y amor barato)))";
        // Nine reputation messages, one per customer suffix. Each mentions another visitor, but
        // this method only stores them.
        reputToNewCustomerText_Oldman = "¡Una hierba excelente, amigo! Conozco a una buena chica que adora drogarse después del duro trabajo))) ¡Espérala!";
        reputToNewCustomerText_Prostit = "Sabes cómo complacer al cliente, cariño. A un amigo mío le gustan buenos culos... Perdón ... cogollos. Te lo voy a presentar.";
        reputToNewCustomerText_Nurse = "¡Tienes un buen producto! Bueno... según mis pacientes, por supuesto. Mi jefe quiere conocerte personalmente.";
        reputToNewCustomerText_Doctor = "Sabes cómo hacer negocios, amigo. Tengo un gran cliente. Es decir ... ¡paciente! Bueno, él quiere negociar directamente contigo. Él vendrá pronto.";
        reputToNewCustomerText_Businessman = "Tienes hierba excelente, chico. Y los precios son muy atractivos. Se lo diré a mi socio comercial. Él respeta a los distribuidores confiables.";
        reputToNewCustomerText_Hippie = "Cariño, tu hierba es grandiosa. Créeme, sé lo que digo. Mi amigo vendrá pronto a probar tu producto.";
        reputToNewCustomerText_Rasta = "Tu marihuana es magnífica. Tengo un amigo, está un poco loco, pero le encanta buena hierba y se fuma todos los días. Espéralo.";
        reputToNewCustomerText_Farmer = "Buena hierba, chico. Estuve muy drogado ayer, pero sigo jurando que vi un OVNI. De todos modos, si un alienígena viene a verte, él va de mi parte...";
        // ====== Venting ======

        ventMenuItemsElmnts.ventItemName[0].GetComponent<UILabel>().text = "Filtro de aire de carbono pequeño";
        // Vent menu. Names go to ventItemName indexes 0 to 4, each resolved through
        // GetComponent<UILabel>() at call time. An object without a UILabel yields null, and the
        // .text write then throws.
        ventMenuItemsElmnts.ventItemName[1].GetComponent<UILabel>().text = "Filtro de aire de carbono mediano";
        ventMenuItemsElmnts.ventItemName[2].GetComponent<UILabel>().text = "Filtrode airede carbón grande";
        ventMenuItemsElmnts.ventItemName[3].GetComponent<UILabel>().text = "Filtro Hidráulico de Carbono";
        ventMenuItemsElmnts.ventItemName[4].GetComponent<UILabel>().text = "Filtro Hidráulico de Carbono grande";
        // Four wait labels at indexes 0 to 3, filled from the level 3, 6, 10 and 15 fields in that
        // order. The array needs at least four elements.
        orWaitLvlLblVentArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblVentArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblVentArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblVentArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
        // Both loops set every element of their arrays to upgradeText, so the open and upgrade
        // buttons share one caption.
        foreach (UILabel openUpgrBtnsVent in openUpgrBtnsVentArr) openUpgrBtnsVent.text = upgradeText;
        foreach (UILabel upgrEthToolBtnsVent in upgrEthToolBtnsVentArr) upgrEthToolBtnsVent.text = upgradeText;

        // ====== Conditioning ======

        condMenuItemsElmnts.condItemName[0].GetComponent<UILabel>().text = "Aire acondicionado pequeño";
        // Conditioner menu. It repeats the vent block exactly: five names, four wait labels and
        // two upgrade loops.
        condMenuItemsElmnts.condItemName[1].GetComponent<UILabel>().text = "Aire acondicionado \"Nieve\"";
        condMenuItemsElmnts.condItemName[2].GetComponent<UILabel>().text = "Aire acondicionado \"Invierno\"";
        condMenuItemsElmnts.condItemName[3].GetComponent<UILabel>().text = "Aire Canabizzz v.1500";
        condMenuItemsElmnts.condItemName[4].GetComponent<UILabel>().text = "Aire Canabizzz v. 3000";
        // Same index-to-level mapping as the vent menu.
        orWaitLvlLblCondArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblCondArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblCondArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblCondArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
        foreach (UILabel openUpgrBtnsCond in openUpgrBtnsCondArr) openUpgrBtnsCond.text = upgradeText;
        foreach (UILabel upgrEthToolBtnsCond in upgrEthToolBtnsCondArr) upgrEthToolBtnsCond.text = upgradeText;

        // ====== Electricity Shield ======

        elShieldMenuItemsElmnts.elShieldItemName[0].GetComponent<UILabel>().text = "Tablero de conmutadores I";
        // Switchboard menu, same pattern. The five names differ only by their Roman numeral.
        elShieldMenuItemsElmnts.elShieldItemName[1].GetComponent<UILabel>().text = "Tablero de conmutadores II";
        elShieldMenuItemsElmnts.elShieldItemName[2].GetComponent<UILabel>().text = "Tablero de conmutadores III";
        elShieldMenuItemsElmnts.elShieldItemName[3].GetComponent<UILabel>().text = "Tablero de conmutadores IV";
        elShieldMenuItemsElmnts.elShieldItemName[4].GetComponent<UILabel>().text = "Tablero de conmutadores V";
        // Same four wait labels, same order.
        orWaitLvlLblElShieldArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblElShieldArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblElShieldArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblElShieldArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
        foreach (UILabel openUpgrBtnsElShield in openUpgrBtnsElShieldArr) openUpgrBtnsElShield.text = upgradeText;
        foreach (UILabel upgrEthToolBtnsElShield in upgrEthToolBtnsElShieldArr) upgrEthToolBtnsElShield.text = upgradeText;

        // ====== Lamps ======

        lampsMenuItemsElmnts.lampItemNameArr[0].GetComponent<UILabel>().text = "Lámpara regular";
        // Lamp menu, same pattern, reading names from lampItemNameArr.
        lampsMenuItemsElmnts.lampItemNameArr[1].GetComponent<UILabel>().text = "Lámpara de vapor de sodio";
        lampsMenuItemsElmnts.lampItemNameArr[2].GetComponent<UILabel>().text = "Lámpara fluorescente doble";
        lampsMenuItemsElmnts.lampItemNameArr[3].GetComponent<UILabel>().text = "Lámpara fluorescentetriple";
        lampsMenuItemsElmnts.lampItemNameArr[4].GetComponent<UILabel>().text = "Lámpara de crecimiento TLED";
        // Lamp wait labels, same order as the other menus.
        orWaitLvlLblLampsArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblLampsArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblLampsArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblLampsArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
        foreach (UILabel openUpgrBtnsLamp in openUpgrBtnsLampArr) openUpgrBtnsLamp.text = upgradeText;
        foreach (UILabel upgrEthToolBtnsLamp in upgrEthToolBtnsLampArr) upgrEthToolBtnsLamp.text = upgradeText;

        // ====== Water pumps ======

        pompsMenuItemsElmnts.pompItemNameArr[0].GetComponent<UILabel>().text = "Bomba de agua \"XS\"";
        // Pump menu, same pattern, reading names from pompItemNameArr. The escaped quotes keep
        // each size mark quoted inside the name.
        pompsMenuItemsElmnts.pompItemNameArr[1].GetComponent<UILabel>().text = "Bomba de agua \"S\"";
        pompsMenuItemsElmnts.pompItemNameArr[2].GetComponent<UILabel>().text = "Bomba de agua \"M\"";
        pompsMenuItemsElmnts.pompItemNameArr[3].GetComponent<UILabel>().text = "Bomba de agua \"L\"";
        pompsMenuItemsElmnts.pompItemNameArr[4].GetComponent<UILabel>().text = "Bomba de agua \"XL\"";
        // Pump wait labels, mapped like the others.
        orWaitLvlLblPompArr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPompArr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPompArr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPompArr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
        foreach (UILabel openUpgrBtnsPomp in openUpgrBtnsPompArr) openUpgrBtnsPomp.text = upgradeText;
        foreach (UILabel upgrEthToolBtnsPomp in upgrEthToolBtnsPompArr) upgrEthToolBtnsPomp.text = upgradeText;

        // ====== Pots 1 ======

        potsMenuItemsElmnts_1.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastic Maceta";
        // First pot panel. Each name line does two lookups: PotTypeScrollElmnts on the pot object,
        // then UILabel on its curItemName_GO. Both components must exist, or the line throws.
        potsMenuItemsElmnts_1.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ceramic Maceta";
        potsMenuItemsElmnts_1.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart Maceta";
        potsMenuItemsElmnts_1.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air Maceta";
        potsMenuItemsElmnts_1.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Maceta";
        // Pot panel wait labels use the same level order as the equipment menus.
        orWaitLvlLblPot1Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot1Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot1Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot1Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
        // Upgrade-button captions for this panel, from the shared upgradeText field.
        foreach (UILabel openUpgrBtnsPot in openUpgrBtnsPotsArr_1) openUpgrBtnsPot.text = upgradeText;
        foreach (UILabel upgrEthToolBtnsPot in upgrEthToolBtnsPotArr_1) upgrEthToolBtnsPot.text = upgradeText;
        // Unlock captions in the fixed SD, LS, BG, Sen, PH order.
        openedSeedTypeLblsArr_1[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_1[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_1[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_1[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_1[4].text = openedSeedTypeText_PH;

        // ====== Pots 2 ======

        potsMenuItemsElmnts_2.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastic Maceta";
        // Second pot panel, identical to the first except for the _2 fields. The five pot panels
        // all use the same literals, so a name change must be repeated in each.
        potsMenuItemsElmnts_2.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ceramic Maceta";
        potsMenuItemsElmnts_2.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart Maceta";
        potsMenuItemsElmnts_2.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air Maceta";
        potsMenuItemsElmnts_2.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Maceta";
        orWaitLvlLblPot2Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot2Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot2Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot2Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
        foreach (UILabel openUpgrBtnsPot in openUpgrBtnsPotsArr_2) openUpgrBtnsPot.text = upgradeText;
        foreach (UILabel upgrEthToolBtnsPot in upgrEthToolBtnsPotArr_2) upgrEthToolBtnsPot.text = upgradeText;

        // Same five unlock captions as panel one.
        openedSeedTypeLblsArr_2[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_2[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_2[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_2[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_2[4].text = openedSeedTypeText_PH;

        // ====== Pots 3 ======

        potsMenuItemsElmnts_3.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastic Maceta";
        // Third pot panel, with the _3 fields and the same text.
        potsMenuItemsElmnts_3.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ceramic Maceta";
        potsMenuItemsElmnts_3.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart Maceta";
        potsMenuItemsElmnts_3.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air Maceta";
        potsMenuItemsElmnts_3.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Maceta";
        orWaitLvlLblPot3Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot3Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot3Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot3Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
        foreach (UILabel openUpgrBtnsPot in openUpgrBtnsPotsArr_3) openUpgrBtnsPot.text = upgradeText;
        foreach (UILabel upgrEthToolBtnsPot in upgrEthToolBtnsPotArr_3) upgrEthToolBtnsPot.text = upgradeText;

        // Same unlock order as the other panels.
        openedSeedTypeLblsArr_3[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_3[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_3[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_3[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_3[4].text = openedSeedTypeText_PH;

        // ====== Pots 4 ======

        potsMenuItemsElmnts_4.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastic Maceta";
        // Fourth pot panel, with the _4 fields.
        potsMenuItemsElmnts_4.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ceramic Maceta";
        potsMenuItemsElmnts_4.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart Maceta";
        potsMenuItemsElmnts_4.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air Maceta";
        potsMenuItemsElmnts_4.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Maceta";
        orWaitLvlLblPot4Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot4Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot4Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot4Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
        foreach (UILabel openUpgrBtnsPot in openUpgrBtnsPotsArr_4) openUpgrBtnsPot.text = upgradeText;
        foreach (UILabel upgrEthToolBtnsPot in upgrEthToolBtnsPotArr_4) upgrEthToolBtnsPot.text = upgradeText;

        // Same unlock order again.
        openedSeedTypeLblsArr_4[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_4[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_4[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_4[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_4[4].text = openedSeedTypeText_PH;

        // ====== Pots 5 ======

        potsMenuItemsElmnts_5.plasticPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Plastic Maceta";
        // Fifth pot panel, with the _5 fields.
        potsMenuItemsElmnts_5.ceramicPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ceramic Maceta";
        potsMenuItemsElmnts_5.smartPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Smart Maceta";
        potsMenuItemsElmnts_5.airPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Air Maceta";
        potsMenuItemsElmnts_5.ultraPot_GO.GetComponent<PotTypeScrollElmnts>().curItemName_GO.GetComponent<UILabel>().text = "Ultra Maceta";
        orWaitLvlLblPot5Arr[0].GetComponent<UILabel>().text = orWaitForLvl3Text;
        orWaitLvlLblPot5Arr[1].GetComponent<UILabel>().text = orWaitForLvl6Text;
        orWaitLvlLblPot5Arr[2].GetComponent<UILabel>().text = orWaitForLvl10Text;
        orWaitLvlLblPot5Arr[3].GetComponent<UILabel>().text = orWaitForLvl15Text;
        foreach (UILabel openUpgrBtnsPot in openUpgrBtnsPotsArr_5) openUpgrBtnsPot.text = upgradeText;
        foreach (UILabel upgrEthToolBtnsPot in upgrEthToolBtnsPotArr_5) upgrEthToolBtnsPot.text = upgradeText;

        // These are the last indexed writes. After them, the final loop copies energyLowText into
        // every label of lowEnergyLblsArr, and an empty array there simply leaves nothing to
        // change.
        openedSeedTypeLblsArr_5[0].text = openedSeedTypeText_SD;
        openedSeedTypeLblsArr_5[1].text = openedSeedTypeText_LS;
        openedSeedTypeLblsArr_5[2].text = openedSeedTypeText_BG;
        openedSeedTypeLblsArr_5[3].text = openedSeedTypeText_Sen;
        openedSeedTypeLblsArr_5[4].text = openedSeedTypeText_PH;

        // === Not enough energy Popup ===

        foreach (UILabel lowEnergyLbl in lowEnergyLblsArr)
            lowEnergyLbl.text = energyLowText;
    }

}
