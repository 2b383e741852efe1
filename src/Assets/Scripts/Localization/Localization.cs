/*
 * Holds two embedded JSON tables of translated strings, one of interface text and one of in-game
 * words, and serves translations, folder names and a font for the current language. On first use
 * of Instance, or on the first read of localizationDatas, LitJson parses both tables into one
 * dictionary keyed by each element's Key. The interface table is loaded first, so a repeated key
 * keeps its first entry and only logs an error. Every lookup reads the current language again,
 * from the CustomLanguage player preference or else Unity's system language, and any lookup that
 * misses returns the key unchanged.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

/// <summary>
/// Meant to be reached mainly through the static Instance, which creates one shared object and
/// parses both tables on first access. The constructor is public, so a separately built object gets
/// its language list but no parsed tables until localizationDatas, LocalizedString, EnglishString
/// or InitLocalizationData() runs. Apart from the parsed tables and the image-folder list, nothing
/// here caches language state. Each method works out the language again per call, so a change made
/// through SetLanguageName shows on the very next lookup without any reload.
/// </summary>
public class Localization
{
  

    /// <summary>
    /// Interface strings, held as a C# verbatim string: each doubled quote becomes one JSON quote,
    /// and backslash sequences such as \n reach the JSON parser unchanged, which then turns them
    /// into real line breaks (the UnlockDescription values rely on this). Each element is one
    /// object with a Key and one property per language. The Key is what callers pass in and need
    /// not equal the English text: Disagree and Agree give No and Yes in English, and NoAds gives a
    /// full sentence. Unlike the game table, these elements carry an Arabic property.
    /// </summary>
    private const string uiLocalizationString = @"[
{""Key"":""Do you like this game?"",""English"":""Do you like this game?"",""Arabic"":""هل تحب هذه اللعبة؟"",""French"":""Aimez-vous ce jeu?"",""German"":""Magst du dieses Spiel?"",""Spanish"":""¿Te gusta este juego?"",""Russian"":""Тебе нравится эта игра?"",""Italian"":""Ti piace questo gioco?"",""Japanese"":""あなたはこのゲームが好きですか？"",""ChineseSimplified"":""你喜欢这个游戏吗？"",""ChineseTraditional"":""你喜歡這個遊戲嗎？"",""Korean"":""이 게임이 마음에 드십니까?"",""Portuguese"":""Você gosta deste jogo?"",""Dutch"":""Vind je dit spelletje leuk?""},
{""Key"":""No"",""English"":""No"",""Arabic"":""لا"",""French"":""Non"",""German"":""Nein"",""Spanish"":""No"",""Russian"":""нет"",""Italian"":""No"",""Japanese"":""好きではない"",""ChineseSimplified"":""不喜欢"",""ChineseTraditional"":""不喜歡"",""Korean"":""맘에 안들어."",""Portuguese"":""Não"",""Dutch"":""Nee""},
{""Key"":""Yes"",""English"":""Yes"",""Arabic"":""نعم فعلا"",""French"":""Oui"",""German"":""Ja"",""Spanish"":""Sí"",""Russian"":""да"",""Italian"":""sì"",""Japanese"":""好き"",""ChineseSimplified"":""喜欢"",""ChineseTraditional"":""喜歡"",""Korean"":""좋아요."",""Portuguese"":""sim"",""Dutch"":""Ja""},
{""Key"":""Great! Do you like to rate us?"",""English"":""Great! Do you like to rate us?"",""Arabic"":""عظيم! هل تحب أن تقيم لنا؟"",""French"":""Génial! Aimez-vous nous évaluer?"",""German"":""Groß! Magst du uns bewerten?"",""Spanish"":""¡Estupendo! ¿Te gusta calificarnos?"",""Russian"":""Большой! Вы хотите оценить нас?"",""Italian"":""Grande! Ti piace votare noi?"",""Japanese"":""素晴らしい！ 私たちを評価しますか？"",""ChineseSimplified"":""太好了！ 您愿意评价我们吗？"",""ChineseTraditional"":""太好了！您願意評價我們嗎？"",""Korean"":""좋아! 우리를 평가 하시겠습니까?"",""Portuguese"":""Ótimo! Você gosta de nos avaliar?"",""Dutch"":""Super goed! Vind je het leuk om ons te beoordelen?""},
{""Key"":""Disagree"",""English"":""No"",""Arabic"":""لا"",""French"":""Non"",""German"":""Nein"",""Spanish"":""No"",""Russian"":""нет"",""Italian"":""No"",""Japanese"":""拒否"",""ChineseSimplified"":""拒绝"",""ChineseTraditional"":""拒絕"",""Korean"":""거절"",""Portuguese"":""Não"",""Dutch"":""Het oneens zijn""},
{""Key"":""Agree"",""English"":""Yes"",""Arabic"":""نعم فعلا"",""French"":""Oui"",""German"":""Ja"",""Spanish"":""Sí"",""Russian"":""да"",""Italian"":""sì"",""Japanese"":""ウィリング"",""ChineseSimplified"":""愿意"",""ChineseTraditional"":""願意"",""Korean"":""기꺼이"",""Portuguese"":""sim"",""Dutch"":""Mee eens""},
{""Key"":""Remove Ads"",""English"":""Remove Ads"",""Arabic"":""ازالة الاعلانات"",""French"":""Supprimez la pub"",""German"":""Anzeigen entfernen"",""Spanish"":""Quitar anuncios"",""Russian"":""Удалить рекламу"",""Italian"":""Rimuovere gli annunci"",""Japanese"":""広告を削除"",""ChineseSimplified"":""移除广告"",""ChineseTraditional"":""移除廣告"",""Korean"":""광고 삭제"",""Portuguese"":""Remover propagandas"",""Dutch"":""Verwijder advertenties""},
{""Key"":""Rate Us"",""English"":""Rate Us"",""Arabic"":""قيمنا"",""French"":""Évaluez nous"",""German"":""Bewerten Sie uns"",""Spanish"":""Nos califica"",""Russian"":""Оцените нас"",""Italian"":""Valutaci"",""Japanese"":""評価する"",""ChineseSimplified"":""评价我们"",""ChineseTraditional"":""評價我們"",""Korean"":""우리를 평가해라."",""Portuguese"":""Nos avalie"",""Dutch"":""Beoordeel ons""},
{""Key"":""Restore"",""English"":""Restore"",""Arabic"":""استعادة"",""French"":""Restaurer"",""German"":""Wiederherstellen"",""Spanish"":""Restaurar"",""Russian"":""Восстановить"",""Italian"":""Ristabilire"",""Japanese"":""購入を再開する"",""ChineseSimplified"":""恢复购买"",""ChineseTraditional"":""恢復購買"",""Korean"":""구매 재개"",""Portuguese"":""Restaurar"",""Dutch"":""Herstellen""},
{""Key"":""Privacy Policy"",""English"":""Privacy Policy"",""Arabic"":""سياسة الخصوصية"",""French"":""Politique de confidentialité"",""German"":""Datenschutz-Bestimmungen"",""Spanish"":""Política de privacidad"",""Russian"":""политика конфиденциальности"",""Italian"":""politica sulla riservatezza"",""Japanese"":""個人情報保護方針"",""ChineseSimplified"":""隐私政策"",""ChineseTraditional"":""隱私政策"",""Korean"":""개인 정보 보호 정책"",""Portuguese"":""Política de Privacidade"",""Dutch"":""Privacybeleid""},
{""Key"":""Service Terms"",""English"":""Service Terms"",""Arabic"":""شروط الخدمة"",""French"":""Conditions de service"",""German"":""Servicebedingungen"",""Spanish"":""Términos del servicio"",""Russian"":""Условия обслуживания"",""Italian"":""Termini di servizio"",""Japanese"":""利用規約"",""ChineseSimplified"":""服务条款"",""ChineseTraditional"":""服務條款"",""Korean"":""서비스 약관"",""Portuguese"":""Termos de serviço"",""Dutch"":""Servicevoorwaarden""},
{""Key"":""Eyesight Protection"",""English"":""Eyesight Protection"",""Arabic"":""حماية البصر"",""French"":""Protection de la vue"",""German"":""Sehkraft-Schutz"",""Spanish"":""Protección de la vista"",""Russian"":""Защита глаз"",""Italian"":""Protezione per la vista"",""Japanese"":""視力保護"",""ChineseSimplified"":""视力保护"",""ChineseTraditional"":""視力保護"",""Korean"":""시력 보호"",""Portuguese"":""Proteção de visão"",""Dutch"":""Gezichtsbescherming""},
{""Key"":""Playing Time"",""English"":""Playing Time"",""Arabic"":""وقت اللعب"",""French"":""La recréation"",""German"":""Spielzeit"",""Spanish"":""Tiempo para jugar"",""Russian"":""Время воспроизведения"",""Italian"":""Tempo di esecuzione"",""Japanese"":""ゲーム時間"",""ChineseSimplified"":""游戏时间"",""ChineseTraditional"":""遊戲時間"",""Korean"":""게임 시간"",""Portuguese"":""Hora de brincar"",""Dutch"":""Speeltijd""},
{""Key"":""Break Time"",""English"":""Break Time"",""Arabic"":""فترة إستراحة"",""French"":""Pause"",""German"":""Pause"",""Spanish"":""Descanso"",""Russian"":""Перерыв"",""Italian"":""Pausa"",""Japanese"":""休憩時間"",""ChineseSimplified"":""休息时间"",""ChineseTraditional"":""休息時間"",""Korean"":""휴식 시간"",""Portuguese"":""Intervalo"",""Dutch"":""Pauze""},
{""Key"":""Follow Us"",""English"":""Follow Us"",""Arabic"":""تابعنا"",""French"":""Suivez nous"",""German"":""Folge uns"",""Spanish"":""Síguenos"",""Russian"":""Подписывайтесь на нас"",""Italian"":""Seguici"",""Japanese"":""私たちをフォローする"",""ChineseSimplified"":""关注我们"",""ChineseTraditional"":""關注我們"",""Korean"":""우리를 따르라."",""Portuguese"":""Siga-nos"",""Dutch"":""Volg ons""},
{""Key"":""Close Now"",""English"":""Close Now"",""Arabic"":""إغلاق الآن"",""French"":""Fermer maintenant"",""German"":""Schließe jetzt"",""Spanish"":""Cerrado ahora"",""Russian"":""Закрыть сейчас"",""Italian"":""Chiudi ora"",""Japanese"":""今すぐ閉じる"",""ChineseSimplified"":""现在关闭"",""ChineseTraditional"":""現在關閉"",""Korean"":""지금 끝내기"",""Portuguese"":""Fechar agora"",""Dutch"":""Nu sluiten""},
{""Key"":""Free"",""English"":""Free"",""Arabic"":""حر"",""French"":""Gratuit"",""German"":""kostenlos"",""Spanish"":""Gratis"",""Russian"":""бесплатно"",""Italian"":""Gratuito"",""Japanese"":""無料"",""ChineseSimplified"":""免费"",""ChineseTraditional"":""免費"",""Korean"":""무료"",""Portuguese"":""Livre"",""Dutch"":""Gratis""},
{""Key"":""Language"",""English"":""English"",""Arabic"":""عربى"",""French"":""Français"",""German"":""Deutsch"",""Spanish"":""Español"",""Russian"":""русский"",""Italian"":""Italiano"",""Japanese"":""日本語"",""ChineseSimplified"":""简体中文"",""ChineseTraditional"":""繁體中文"",""Korean"":""한국어"",""Portuguese"":""Inglês"",""Dutch"":""Taal""},
{""Key"":""Unlock Everything"",""English"":""Unlock Everything"",""Arabic"":""فتح كل شيء"",""French"":""Débloquer tout"",""German"":""Alles freischalten"",""Spanish"":""desbloquea todo"",""Russian"":""Разблокировать все"",""Italian"":""Sblocca tutto"",""Japanese"":""すべてのロックを解除する"",""ChineseSimplified"":""解锁全部"",""ChineseTraditional"":""解鎖全部"",""Korean"":""모두 잠금 해제"",""Portuguese"":""Desbloquear tudo"",""Dutch"":""Ontgrendel alles""},
{""Key"":""All Characters"",""English"":""All Characters"",""Arabic"":""كل الحروف"",""French"":""Tous les personnages"",""German"":""Alle Charaktere"",""Spanish"":""Todos los personajes"",""Russian"":""Все персонажи"",""Italian"":""Tutti i personaggi"",""Japanese"":""すべてのゲームキャラクター"",""ChineseSimplified"":""解锁所有角色"",""ChineseTraditional"":""解鎖所有角色"",""Korean"":""모든 역할"",""Portuguese"":""Todos os personagens"",""Dutch"":""Alle personages""},
{""Key"":""All Body Systems"",""English"":""All Body Systems"",""Arabic"":""جميع أنظمة الجسم"",""French"":""Tous les systèmes du corps"",""German"":""Alle Körpersysteme"",""Spanish"":""Todos los sistemas del cuerpo"",""Russian"":""Все системы кузова"",""Italian"":""Tutti i sistemi del corpo"",""Japanese"":""すべての人体システム"",""ChineseSimplified"":""解锁所有身体系统"",""ChineseTraditional"":""解鎖所有身體系統"",""Korean"":""모든 신체 시스템"",""Portuguese"":""Todos os sistemas do corpo"",""Dutch"":""Alle lichaamssystemen""},
{""Key"":""Watch Ads to Preview"",""English"":""Watch Ads to Preview"",""Arabic"":""مشاهدة الإعلانات للمعاينة"",""French"":""Regarder les annonces en avant-première"",""German"":""Anzeigen für die Vorschau ansehen"",""Spanish"":""Ver anuncios para previsualizar"",""Russian"":""бесплатно получить"",""Italian"":""Guarda gli annunci per l'anteprima"",""Japanese"":""ビデオを無料で見る"",""ChineseSimplified"":""看视频免费玩"",""ChineseTraditional"":""看視頻免費玩"",""Korean"":""무료로 비디오보기"",""Portuguese"":""Visualizar anúncios para visualizar"",""Dutch"":""Bekijk advertenties om te bekijken""},
{""Key"":""Ads"",""English"":""Ads"",""Arabic"":""إعلانات"",""French"":""La publicité"",""German"":""Werbung"",""Spanish"":""Publicidad"",""Russian"":""реклама"",""Italian"":""pubblicità"",""Japanese"":""広告"",""ChineseSimplified"":""广告"",""ChineseTraditional"":""廣告"",""Korean"":""광고"",""Portuguese"":""Publicidades"",""Dutch"":""advertenties""},
{""Key"":""NoAds"",""English"":""Ads not loading. Please try again later."",""Arabic"":""الإعلانات غير محملة. الرجاء معاودة المحاولة في وقت لاحق."",""French"":""Annonces non chargées. Veuillez réessayer plus tard."",""German"":""Anzeigen werden nicht geladen. Bitte versuche es später erneut."",""Spanish"":""Los anuncios no se cargan. Por favor, inténtelo de nuevo más tarde."",""Russian"":""Объявления не загружаются. Пожалуйста, попробуйте позже."",""Italian"":""Annunci non caricati. Per favore riprova più tardi."",""Japanese"":""広告は読み込まれません。 後でもう一度お試しください。"",""ChineseSimplified"":""广告没有准备好, 请稍后重试。"",""ChineseTraditional"":""廣告未加載。 請稍後再試。"",""Korean"":""광고가 준비되지 않았습니다. 나중에 다시 시도하십시오."",""Portuguese"":""Anúncios não estão sendo carregados. Por favor, tente novamente mais tarde."",""Dutch"":""Geen advertenties""},
{""Key"":""Are you a grown-up?"",""English"":""Are you a grown-up?"",""Arabic"":""هل أنت كبر؟"",""French"":""Êtes-vous un adulte?"",""German"":""Bist du erwachsen?"",""Spanish"":""¿Eres un adulto?"",""Russian"":""Вы взрослый?"",""Italian"":""Sei un adulto?"",""Japanese"":""あなたは大人ですか？"",""ChineseSimplified"":""你是成年人吗？"",""ChineseTraditional"":""你是成年人嗎？"",""Korean"":""너 성인이야?"",""Portuguese"":""Você é um adulto?"",""Dutch"":""Ben je een volwassene?""},
{""Key"":""Please enter your year of birth."",""English"":""Please enter your year of birth."",""Arabic"":""يرجى إدخال سنة ميلادك."",""French"":""Veuillez entrer votre année de naissance."",""German"":""Bitte geben Sie Ihr Geburtsjahr ein."",""Spanish"":""Por favor ingrese su año de nacimiento."",""Russian"":""Укажите год рождения."",""Italian"":""Per favore inserisci il tuo anno di nascita."",""Japanese"":""あなたの誕生年を入力してください。"",""ChineseSimplified"":""请输入您的出生年份。"",""ChineseTraditional"":""請輸入您的出生年份。"",""Korean"":""출생 연도를 입력하십시오."",""Portuguese"":""Por favor, digite seu ano de nascimento."",""Dutch"":""Vul alstublieft uw geboortejaar in.""},
{""Key"":""DescriptFont"",""English"":""BalooBhaijaan-Regular"",""Arabic"":""Arabic"",""French"":""BalooBhaijaan-Regular"",""German"":""BalooBhaijaan-Regular"",""Spanish"":""BalooBhaijaan-Regular"",""Russian"":""FiraSansExtraCondensed-ExtraBold"",""Italian"":""BalooBhaijaan-Regular"",""Japanese"":""MPLUSRounded1c-Bold"",""ChineseSimplified"":""ChineseSimplified"",""ChineseTraditional"":""ChineseTraditional"",""Korean"":""CUTEFONT-REGULAR"",""Portuguese"":""BalooBhaijaan-Regular"",""Dutch"":""BalooBhaijaan-Regular""},
{""Key"":""UnlockTitle"",""English"":""Categories"",""Arabic"":""Categories"",""French"":""Les catégories"",""German"":""Kategorien"",""Spanish"":""Categorías"",""Russian"":""категории"",""Italian"":""categorie"",""Japanese"":""カテゴリー"",""ChineseSimplified"":""类别"",""ChineseTraditional"":""類別"",""Korean"":""범주"",""Portuguese"":""Categorias"",""Dutch"":""Categorieën""},
{""Key"":""UnlockDescription"",""English"":""colors, numbers, fruits, vegetables, professions, vehicles, actions,food,birthday, feelings, toys, weather, space, house stuff, shapes"",""Arabic"":""colors, numbers, fruits, vegetables, professions, vehicles, actions,food, \nbirthday, feelings, toys, weather, space, house stuff, shapes"",""French"":""couleurs, nombres, fruits, légumes, professions, véhicules, sentiments,nourriture, \nanniversaire, actions, jouets, temps, espace, maison, formes"",""German"":""Farben, Zahlen, Obst, Gemüse, Berufe, Fahrzeuge, Aktionen,formen,essen, geburtstag, gefühle, spielzeug, wetter, raum, hauszeug"",""Spanish"":""Colores, números, frutas, verduras, profesiones, vehículos, acciones, formas,\ncomida, cumpleaños, sentimientos, juguetes, clima, espacio, cosas de la casa"",""Russian"":""цвета, цифры, фрукты, овощи, профессии, транспортные средства, акции, \nформы, еда, день рождения, чувства, игрушки, погода, космос, домашние вещи"",""Italian"":""colori, numeri, frutta, verdura, professioni, veicoli, azioni, roba di casa,\nforme cibo, compleanno, sentimenti, giocattoli, tempo atmosferico, spazio"",""Japanese"":""色、数、果物、野菜、職業、乗り物、アクション、\n家、形食べ物、誕生日、感情、おもちゃ、天気、スペース"",""ChineseSimplified"":""颜色，数字，水果，蔬菜，职业，车辆，行动，\n形状，食品，生日，情绪，玩具，天气，太空，屋内"",""ChineseTraditional"":""顏色，數字，水果，蔬菜，職業，車輛，行動，\n形狀，食品，生日，情緒，玩具，天氣，太空，屋內"",""Korean"":""색상, 번호, 과일, 야채, 직업, 차량, 액션, 모양，\n음식, 생일, 감정, 장난감, 날씨, 공간, 집"",""Portuguese"":""cores, números, frutas, legumes, profissões, veículos, ações, comida,\naniversário, sentimentos, brinquedos, tempo, espaço, coisas de casa, formas"",""Dutch"":""kleuren, aantallen, fruit, groenten, beroepen, voertuigen, acties, voedsel,\nverjaardag, gevoelens, speelgoed, weer, ruimte, huisdingen, vormen""},
{""Key"":""Message"",""English"":""This information is not stored and is only used for age verification."",""Arabic"":""لا يتم تخزين هذه المعلومات ويتم استخدامها فقط للتحقق من الأعمار."",""French"":""Ces informations ne sont pas stockées et ne sont utilisées que pour la vérification de l'âge."",""German"":""Diese Information wird nicht gespeichert und nur für die Altersverifizierung verwendet."",""Spanish"":""Esta información no se almacena y solo se usa para la verificación de edad."",""Russian"":""Эта информация не сохраняется и используется только для проверки возраста."",""Italian"":""Questa informazione non è memorizzata e viene utilizzata solo per la verifica dell'età."",""Japanese"":""この情報は保存されず、年齢確認にのみ使用されます。"",""ChineseSimplified"":""此信息不会存储，仅用于年龄验证。"",""ChineseTraditional"":""此信息不會存儲，僅用於年齡驗證。"",""Korean"":"""",""Portuguese"":""Esta informação não é armazenada e é usada apenas para verificação de idade."",""Dutch"":""Deze informatie wordt niet opgeslagen en wordt alleen gebruikt voor leeftijdsverificatie.""}
]";
    /// <summary>
    /// In-game vocabulary, parsed after the interface table into the same dictionary. Keys are
    /// compared by the dictionary's default case-sensitive string equality, so capitalised keys
    /// such as Earth, Moon, Sun and the planet names must be passed exactly that way: earth misses
    /// and comes back as earth. Keys may contain spaces, as in hot dog and ice cream. Pairs such as
    /// orange and orange1, or star and star1, share an English value but differ in some other
    /// languages, so the key, not the English word, selects the entry. These elements have no
    /// Arabic property.
    /// </summary>
    private const string gameLocalizationString = @"[
{""Key"":""actions"",""English"":""actions"",""Dutch"":""acties"",""Portuguese"":""ações"",""French"":""actes"",""German"":""Aktionen"",""Spanish"":""comportamiento"",""Russian"":""действия"",""Italian"":""Azioni"",""Japanese"":""アクション"",""ChineseSimplified"":""动作"",""ChineseTraditional"":""動作"",""Korean"":""액션""},
{""Key"":""alien"",""English"":""alien"",""Dutch"":""vreemdeling"",""Portuguese"":""estrangeiro"",""French"":""extraterrestre"",""German"":""Ausländer"",""Spanish"":""extraterrestre"",""Russian"":""пришелец"",""Italian"":""alieno"",""Japanese"":""エイリアン"",""ChineseSimplified"":""外星人"",""ChineseTraditional"":""外星人"",""Korean"":""외계인""},
{""Key"":""ambulance"",""English"":""ambulance"",""Dutch"":""ambulance"",""Portuguese"":""ambulância"",""French"":""ambulance"",""German"":""Krankenwagen"",""Spanish"":""ambulancia"",""Russian"":""скорая помощь"",""Italian"":""ambulanza"",""Japanese"":""救急車"",""ChineseSimplified"":""救护车"",""ChineseTraditional"":""救護車"",""Korean"":""구급차""},
{""Key"":""angry"",""English"":""angry"",""Dutch"":""boos"",""Portuguese"":""Bravo"",""French"":""fâché"",""German"":""wütend"",""Spanish"":""enojado"",""Russian"":""сердитый"",""Italian"":""arrabbiato"",""Japanese"":""怒っている"",""ChineseSimplified"":""生气"",""ChineseTraditional"":""生氣"",""Korean"":""화난""},
{""Key"":""apple"",""English"":""apple"",""Dutch"":""appel"",""Portuguese"":""maçã"",""French"":""Pomme"",""German"":""Apfel"",""Spanish"":""manzana"",""Russian"":""яблоко"",""Italian"":""Mela"",""Japanese"":""りんご"",""ChineseSimplified"":""苹果"",""ChineseTraditional"":""蘋果"",""Korean"":""애플""},
{""Key"":""arrow"",""English"":""arrow"",""Dutch"":""pijl"",""Portuguese"":""seta"",""French"":""flèche"",""German"":""Pfeil"",""Spanish"":""flecha"",""Russian"":""стрела"",""Italian"":""freccia"",""Japanese"":""矢印"",""ChineseSimplified"":""箭头"",""ChineseTraditional"":""箭頭"",""Korean"":""화살표""},
{""Key"":""astronaut"",""English"":""astronaut"",""Dutch"":""astronaut"",""Portuguese"":""astronauta"",""French"":""astronaute"",""German"":""Astronaut"",""Spanish"":""astronauta"",""Russian"":""космонавт"",""Italian"":""astronauta"",""Japanese"":""宇宙飛行士"",""ChineseSimplified"":""宇航员"",""ChineseTraditional"":""宇航員"",""Korean"":""우주 비행사""},
{""Key"":""athlete"",""English"":""athlete"",""Dutch"":""atleet"",""Portuguese"":""atleta"",""French"":""athlète"",""German"":""Athlet"",""Spanish"":""atleta"",""Russian"":""спортсмен"",""Italian"":""atleta"",""Japanese"":""運動選手"",""ChineseSimplified"":""运动员"",""ChineseTraditional"":""運動員"",""Korean"":""선수""},
{""Key"":""baker"",""English"":""baker"",""Dutch"":""bakker"",""Portuguese"":""padeiro"",""French"":""boulanger"",""German"":""Bäcker"",""Spanish"":""panadero"",""Russian"":""пекарь"",""Italian"":""panettiere"",""Japanese"":""パティシエ"",""ChineseSimplified"":""糕点师"",""ChineseTraditional"":""糕點師"",""Korean"":""생과자 요리사""},
{""Key"":""ball"",""English"":""ball"",""Dutch"":""bal"",""Portuguese"":""bola"",""French"":""ballon"",""German"":""Ball"",""Spanish"":""bola"",""Russian"":""мяч"",""Italian"":""palla"",""Japanese"":""ボール"",""ChineseSimplified"":""球"",""ChineseTraditional"":""球"",""Korean"":""공""},
{""Key"":""balloon"",""English"":""balloon"",""Dutch"":""ballon"",""Portuguese"":""balão"",""French"":""ballon"",""German"":""Ballon"",""Spanish"":""globo"",""Russian"":""баллон"",""Italian"":""Palloncino"",""Japanese"":""気球"",""ChineseSimplified"":""气球"",""ChineseTraditional"":""氣球"",""Korean"":""풍선""},
{""Key"":""banana"",""English"":""banana"",""Dutch"":""banaan"",""Portuguese"":""banana"",""French"":""banane"",""German"":""Banane"",""Spanish"":""plátano"",""Russian"":""банан"",""Italian"":""Banana"",""Japanese"":""バナナ"",""ChineseSimplified"":""香蕉"",""ChineseTraditional"":""香蕉"",""Korean"":""바나나""},
{""Key"":""bean"",""English"":""bean"",""Dutch"":""Boon"",""Portuguese"":""feijão"",""French"":""haricot"",""German"":""Bohne"",""Spanish"":""frijol"",""Russian"":""боб"",""Italian"":""fagiolo"",""Japanese"":""豆"",""ChineseSimplified"":""豆子"",""ChineseTraditional"":""豆子"",""Korean"":""콩""},
{""Key"":""bed"",""English"":""bed"",""Dutch"":""bed"",""Portuguese"":""cama"",""French"":""lit"",""German"":""Bett"",""Spanish"":""cama"",""Russian"":""постель"",""Italian"":""letto"",""Japanese"":""ベッド"",""ChineseSimplified"":""床"",""ChineseTraditional"":""床"",""Korean"":""침대""},
{""Key"":""beige"",""English"":""beige"",""Dutch"":""beige"",""Portuguese"":""bege"",""French"":""beige"",""German"":""Beige"",""Spanish"":""beige"",""Russian"":""бежевый"",""Italian"":""beige"",""Japanese"":""ベージュ"",""ChineseSimplified"":""米色"",""ChineseTraditional"":""米色"",""Korean"":""크림색의""},
{""Key"":""bike"",""English"":""bike"",""Dutch"":""fiets"",""Portuguese"":""bicicleta"",""French"":""bicyclette"",""German"":""Fahrrad"",""Spanish"":""bicicleta"",""Russian"":""велосипед"",""Italian"":""bicicletta"",""Japanese"":""自転車"",""ChineseSimplified"":""自行车"",""ChineseTraditional"":""自行車"",""Korean"":""자전거""},
{""Key"":""birthday"",""English"":""birthday"",""Dutch"":""verjaardag"",""Portuguese"":""aniversário"",""French"":""anniversaire"",""German"":""Geburtstag"",""Spanish"":""cumpleaños"",""Russian"":""день рождения"",""Italian"":""compleanno"",""Japanese"":""誕生日"",""ChineseSimplified"":""生日"",""ChineseTraditional"":""生日"",""Korean"":""생일""},
{""Key"":""black"",""English"":""black"",""Dutch"":""zwart"",""Portuguese"":""Preto"",""French"":""noir"",""German"":""schwarz"",""Spanish"":""negro"",""Russian"":""черный"",""Italian"":""nero"",""Japanese"":""黒"",""ChineseSimplified"":""黑色"",""ChineseTraditional"":""黑色"",""Korean"":""블랙""},
{""Key"":""blocks"",""English"":""blocks"",""Dutch"":""blokken"",""Portuguese"":""Blocos"",""French"":""des blocs"",""German"":""Blöcke"",""Spanish"":""bloques"",""Russian"":""блоки"",""Italian"":""blocchi"",""Japanese"":""ビルディングブロック"",""ChineseSimplified"":""积木"",""ChineseTraditional"":""積木"",""Korean"":""빌딩 블록""},
{""Key"":""blue"",""English"":""blue"",""Dutch"":""blauw"",""Portuguese"":""azul"",""French"":""bleu"",""German"":""Blau"",""Spanish"":""azul"",""Russian"":""синий"",""Italian"":""blu"",""Japanese"":""ブルー"",""ChineseSimplified"":""蓝色"",""ChineseTraditional"":""藍色"",""Korean"":""블루""},
{""Key"":""blueberry"",""English"":""blueberry"",""Dutch"":""bosbes"",""Portuguese"":""mirtilo"",""French"":""myrtille"",""German"":""Blaubeere"",""Spanish"":""arándano"",""Russian"":""черника"",""Italian"":""mirtillo"",""Japanese"":""ブルーベリー"",""ChineseSimplified"":""蓝莓"",""ChineseTraditional"":""藍莓"",""Korean"":""블루 베리""},
{""Key"":""boat"",""English"":""boat"",""Dutch"":""boot"",""Portuguese"":""barco"",""French"":""bateau"",""German"":""Boot"",""Spanish"":""bote"",""Russian"":""лодка"",""Italian"":""barca"",""Japanese"":""ボート"",""ChineseSimplified"":""小船"",""ChineseTraditional"":""小船"",""Korean"":""보트""},
{""Key"":""bookcase"",""English"":""bookcase"",""Dutch"":""boekenkast"",""Portuguese"":""estante"",""French"":""bibliothèque"",""German"":""Bücherregal"",""Spanish"":""librero"",""Russian"":""книжный шкаф"",""Italian"":""libreria"",""Japanese"":""書棚"",""ChineseSimplified"":""书柜"",""ChineseTraditional"":""書櫃"",""Korean"":""책장""},
{""Key"":""bored"",""English"":""bored"",""Dutch"":""verveeld"",""Portuguese"":""entediado"",""French"":""ennuyé"",""German"":""gelangweilt"",""Spanish"":""aburrido"",""Russian"":""скучающий"",""Italian"":""annoiato"",""Japanese"":""退屈"",""ChineseSimplified"":""无聊"",""ChineseTraditional"":""無聊"",""Korean"":""심심한""},
{""Key"":""bread"",""English"":""bread"",""Dutch"":""brood"",""Portuguese"":""pão"",""French"":""pain"",""German"":""Brot"",""Spanish"":""un pan"",""Russian"":""хлеб"",""Italian"":""pane"",""Japanese"":""パン"",""ChineseSimplified"":""面包"",""ChineseTraditional"":""麵包"",""Korean"":""빵""},
{""Key"":""broccoli"",""English"":""broccoli"",""Dutch"":""broccoli"",""Portuguese"":""brócolis"",""French"":""brocoli"",""German"":""Brokkoli"",""Spanish"":""brócoli"",""Russian"":""брокколи"",""Italian"":""broccoli"",""Japanese"":""ブロッコリー"",""ChineseSimplified"":""西兰花"",""ChineseTraditional"":""西蘭花"",""Korean"":""브로콜리""},
{""Key"":""brown"",""English"":""brown"",""Dutch"":""bruin"",""Portuguese"":""Castanho"",""French"":""marron"",""German"":""braun"",""Spanish"":""marrón"",""Russian"":""коричневый"",""Italian"":""Marrone"",""Japanese"":""ブラウン"",""ChineseSimplified"":""棕色"",""ChineseTraditional"":""棕色"",""Korean"":""브라운""},
{""Key"":""bus"",""English"":""bus"",""Dutch"":""bus"",""Portuguese"":""ônibus"",""French"":""autobus"",""German"":""Bus"",""Spanish"":""autobús"",""Russian"":""автобус"",""Italian"":""autobus"",""Japanese"":""バス"",""ChineseSimplified"":""公交车"",""ChineseTraditional"":""公交車"",""Korean"":""버스""},
{""Key"":""cake"",""English"":""cake"",""Dutch"":""cake"",""Portuguese"":""bolo"",""French"":""gâteau"",""German"":""Kuchen"",""Spanish"":""pastel"",""Russian"":""кекс"",""Italian"":""torta"",""Japanese"":""ケーキ"",""ChineseSimplified"":""蛋糕"",""ChineseTraditional"":""蛋糕"",""Korean"":""케이크""},
{""Key"":""camera"",""English"":""camera"",""Dutch"":""camera"",""Portuguese"":""Câmera"",""French"":""caméra"",""German"":""Kamera"",""Spanish"":""cámara"",""Russian"":""камера"",""Italian"":""telecamera"",""Japanese"":""カメラ"",""ChineseSimplified"":""相机"",""ChineseTraditional"":""相機"",""Korean"":""카메라""},
{""Key"":""candle"",""English"":""candle"",""Dutch"":""kaars"",""Portuguese"":""vela"",""French"":""bougie"",""German"":""Kerze"",""Spanish"":""vela"",""Russian"":""свеча"",""Italian"":""candela"",""Japanese"":""ろうそく"",""ChineseSimplified"":""蜡烛"",""ChineseTraditional"":""蠟燭"",""Korean"":""양초""},
{""Key"":""candy"",""English"":""candy"",""Dutch"":""snoep"",""Portuguese"":""doces"",""French"":""bonbons"",""German"":""Süßigkeiten"",""Spanish"":""caramelo"",""Russian"":""конфеты"",""Italian"":""caramella"",""Japanese"":""キャンディ"",""ChineseSimplified"":""糖果"",""ChineseTraditional"":""糖果"",""Korean"":""사탕""},
{""Key"":""car"",""English"":""car"",""Dutch"":""auto"",""Portuguese"":""carro"",""French"":""voiture"",""German"":""Auto"",""Spanish"":""coche"",""Russian"":""автомобиль"",""Italian"":""auto"",""Japanese"":""コンパクトカー"",""ChineseSimplified"":""小汽车"",""ChineseTraditional"":""小汽車"",""Korean"":""자동차""},
{""Key"":""card"",""English"":""card"",""Dutch"":""kaart"",""Portuguese"":""cartão"",""French"":""carte"",""German"":""Karte"",""Spanish"":""tarjeta"",""Russian"":""карта"",""Italian"":""carta"",""Japanese"":""カード"",""ChineseSimplified"":""卡片"",""ChineseTraditional"":""卡片"",""Korean"":""카드""},
{""Key"":""carpet"",""English"":""carpet"",""Dutch"":""tapijt"",""Portuguese"":""tapete"",""French"":""tapis"",""German"":""Teppich"",""Spanish"":""alfombra"",""Russian"":""ковер"",""Italian"":""tappeto"",""Japanese"":""じゅうたん"",""ChineseSimplified"":""地毯"",""ChineseTraditional"":""地毯"",""Korean"":""카펫""},
{""Key"":""carrot"",""English"":""carrot"",""Dutch"":""wortel"",""Portuguese"":""cenoura"",""French"":""carotte"",""German"":""Karotte"",""Spanish"":""Zanahoria"",""Russian"":""морковь"",""Italian"":""carota"",""Japanese"":""にんじん"",""ChineseSimplified"":""胡萝卜"",""ChineseTraditional"":""胡蘿蔔"",""Korean"":""당근""},
{""Key"":""catch"",""English"":""catch"",""Dutch"":""vangst"",""Portuguese"":""pegar"",""French"":""capture"",""German"":""Fang"",""Spanish"":""captura"",""Russian"":""ловить"",""Italian"":""catturare"",""Japanese"":""つかむ"",""ChineseSimplified"":""抓"",""ChineseTraditional"":""抓"",""Korean"":""잡아라.""},
{""Key"":""celery"",""English"":""celery"",""Dutch"":""selderij"",""Portuguese"":""aipo"",""French"":""céleri"",""German"":""Sellerie"",""Spanish"":""apio"",""Russian"":""сельдерей"",""Italian"":""sedano"",""Japanese"":""セロリ"",""ChineseSimplified"":""芹菜"",""ChineseTraditional"":""芹菜"",""Korean"":""셀러리""},
{""Key"":""chair"",""English"":""chair"",""Dutch"":""stoel"",""Portuguese"":""cadeira"",""French"":""chaise"",""German"":""Stuhl"",""Spanish"":""silla"",""Russian"":""стул"",""Italian"":""sedia"",""Japanese"":""いす"",""ChineseSimplified"":""椅子"",""ChineseTraditional"":""椅子"",""Korean"":""의자""},
{""Key"":""cheese"",""English"":""cheese"",""Dutch"":""kaas"",""Portuguese"":""queijo"",""French"":""fromage"",""German"":""Käse"",""Spanish"":""queso"",""Russian"":""сыр"",""Italian"":""formaggio"",""Japanese"":""チーズ"",""ChineseSimplified"":""芝士"",""ChineseTraditional"":""芝士"",""Korean"":""치즈""},
{""Key"":""chef"",""English"":""chef"",""Dutch"":""chef"",""Portuguese"":""chefe de cozinha"",""French"":""chef"",""German"":""Koch"",""Spanish"":""cocinero"",""Russian"":""шеф-повар"",""Italian"":""capocuoco"",""Japanese"":""シェフ"",""ChineseSimplified"":""厨师"",""ChineseTraditional"":""廚師"",""Korean"":""요리사""},
{""Key"":""cherry"",""English"":""cherry"",""Dutch"":""kers-"",""Portuguese"":""cereja"",""French"":""Cerise"",""German"":""Kirsche"",""Spanish"":""Cereza"",""Russian"":""вишня"",""Italian"":""ciliegia"",""Japanese"":""さくらんぼ"",""ChineseSimplified"":""樱桃"",""ChineseTraditional"":""櫻桃"",""Korean"":""체리""},
{""Key"":""circle"",""English"":""circle"",""Dutch"":""cirkel"",""Portuguese"":""círculo"",""French"":""cercle"",""German"":""Kreis"",""Spanish"":""circulo"",""Russian"":""круг"",""Italian"":""cerchio"",""Japanese"":""丸め"",""ChineseSimplified"":""圆形"",""ChineseTraditional"":""圓形"",""Korean"":""라운드""},
{""Key"":""cloudy"",""English"":""cloudy"",""Dutch"":""bewolkt"",""Portuguese"":""nublado"",""French"":""nuageux"",""German"":""wolkig"",""Spanish"":""nublado"",""Russian"":""облачный"",""Italian"":""nuvoloso"",""Japanese"":""曇り"",""ChineseSimplified"":""多云的"",""ChineseTraditional"":""多雲的"",""Korean"":""흐린""},
{""Key"":""coconut"",""English"":""coconut"",""Dutch"":""kokosnoot"",""Portuguese"":""coco"",""French"":""noix de coco"",""German"":""Kokosnuss"",""Spanish"":""Coco"",""Russian"":""кокос"",""Italian"":""Noce di cocco"",""Japanese"":""ココナッツ"",""ChineseSimplified"":""椰子"",""ChineseTraditional"":""椰子"",""Korean"":""코코넛""},
{""Key"":""cold"",""English"":""cold"",""Dutch"":""koude"",""Portuguese"":""frio"",""French"":""du froid"",""German"":""kalt"",""Spanish"":""frío"",""Russian"":""холодно"",""Italian"":""freddo"",""Japanese"":""寒い"",""ChineseSimplified"":""冷的"",""ChineseTraditional"":""冷的"",""Korean"":""감기""},
{""Key"":""colors"",""English"":""colors"",""Dutch"":""kleuren"",""Portuguese"":""cores"",""French"":""couleurs"",""German"":""Farben"",""Spanish"":""colores"",""Russian"":""цвета"",""Italian"":""colori"",""Japanese"":""色"",""ChineseSimplified"":""颜色"",""ChineseTraditional"":""顏色"",""Korean"":""색상""},
{""Key"":""comet"",""English"":""comet"",""Dutch"":""komeet"",""Portuguese"":""cometa"",""French"":""comète"",""German"":""Komet"",""Spanish"":""cometa"",""Russian"":""комета"",""Italian"":""cometa"",""Japanese"":""彗星"",""ChineseSimplified"":""彗星"",""ChineseTraditional"":""彗星"",""Korean"":""혜성""},
{""Key"":""cookie"",""English"":""cookie"",""Dutch"":""koekje"",""Portuguese"":""biscoito"",""French"":""biscuit"",""German"":""Plätzchen"",""Spanish"":""Galleta"",""Russian"":""печенье"",""Italian"":""biscotto"",""Japanese"":""ビスケット"",""ChineseSimplified"":""饼干"",""ChineseTraditional"":""餅乾"",""Korean"":""비스킷""},
{""Key"":""cool"",""English"":""cool"",""Dutch"":""stoer"",""Portuguese"":""legal"",""French"":""cool"",""German"":""cool"",""Spanish"":""guay"",""Russian"":""прохладно"",""Italian"":""freddo"",""Japanese"":""かっこいい"",""ChineseSimplified"":""酷"",""ChineseTraditional"":""酷"",""Korean"":""차가운""},
{""Key"":""corn"",""English"":""corn"",""Dutch"":""maïs"",""Portuguese"":""milho"",""French"":""blé"",""German"":""Mais"",""Spanish"":""maíz"",""Russian"":""кукуруза"",""Italian"":""Mais"",""Japanese"":""とうもろこし"",""ChineseSimplified"":""玉米"",""ChineseTraditional"":""玉米"",""Korean"":""옥수수""},
{""Key"":""crane"",""English"":""crane"",""Dutch"":""kraan"",""Portuguese"":""guindaste"",""French"":""grue"",""German"":""Kran"",""Spanish"":""grua"",""Russian"":""кран"",""Italian"":""gru"",""Japanese"":""クレーン"",""ChineseSimplified"":""起重机"",""ChineseTraditional"":""起重機"",""Korean"":""크레인""},
{""Key"":""cucumber"",""English"":""cucumber"",""Dutch"":""komkommer"",""Portuguese"":""pepino"",""French"":""concombre"",""German"":""Gurke"",""Spanish"":""Pepino"",""Russian"":""огурец"",""Italian"":""cetriolo"",""Japanese"":""きゅうり"",""ChineseSimplified"":""黄瓜"",""ChineseTraditional"":""黃瓜"",""Korean"":""오이""},
{""Key"":""cup"",""English"":""cup"",""Dutch"":""kop"",""Portuguese"":""copo"",""French"":""tasse"",""German"":""Tasse"",""Spanish"":""vaso"",""Russian"":""кружка"",""Italian"":""tazza"",""Japanese"":""キルト"",""ChineseSimplified"":""被子"",""ChineseTraditional"":""被子"",""Korean"":""이불""},
{""Key"":""cupcake"",""English"":""cupcake"",""Dutch"":""koekje"",""Portuguese"":""Bolinho"",""French"":""petit gâteau"",""German"":""Cupcake"",""Spanish"":""magdalena"",""Russian"":""кекс"",""Italian"":""Cupcake"",""Japanese"":""カップケーキ"",""ChineseSimplified"":""纸杯蛋糕"",""ChineseTraditional"":""紙杯蛋糕"",""Korean"":""컵 케이크""},
{""Key"":""curtain"",""English"":""curtain"",""Dutch"":""gordijn"",""Portuguese"":""cortina"",""French"":""rideau"",""German"":""Vorhang"",""Spanish"":""cortina"",""Russian"":""занавес"",""Italian"":""tenda"",""Japanese"":""カーテン"",""ChineseSimplified"":""窗帘"",""ChineseTraditional"":""窗簾"",""Korean"":""커튼""},
{""Key"":""cushion"",""English"":""cushion"",""Dutch"":""kussen"",""Portuguese"":""almofada"",""French"":""coussin"",""German"":""Polster"",""Spanish"":""amortiguar"",""Russian"":""диванная подушка"",""Italian"":""cuscino"",""Japanese"":""クッション"",""ChineseSimplified"":""靠垫"",""ChineseTraditional"":""靠墊"",""Korean"":""쿠션""},
{""Key"":""dance"",""English"":""dance"",""Dutch"":""dans"",""Portuguese"":""dança"",""French"":""Danse"",""German"":""tanzen"",""Spanish"":""danza"",""Russian"":""танец"",""Italian"":""danza"",""Japanese"":""踊る"",""ChineseSimplified"":""跳舞"",""ChineseTraditional"":""跳舞"",""Korean"":""춤추 기""},
{""Key"":""diamond"",""English"":""diamond"",""Dutch"":""diamant"",""Portuguese"":""diamante"",""French"":""diamant"",""German"":""Diamant"",""Spanish"":""diamante"",""Russian"":""бриллиант"",""Italian"":""diamante"",""Japanese"":""ダイヤモンド"",""ChineseSimplified"":""菱形"",""ChineseTraditional"":""菱形"",""Korean"":""다이아몬드""},
{""Key"":""doctor"",""English"":""doctor"",""Dutch"":""doctor"",""Portuguese"":""médico"",""French"":""médecin"",""German"":""Arzt"",""Spanish"":""doctor"",""Russian"":""врач"",""Italian"":""medico"",""Japanese"":""医者"",""ChineseSimplified"":""医生"",""ChineseTraditional"":""醫生"",""Korean"":""의사""},
{""Key"":""doll"",""English"":""doll"",""Dutch"":""pop"",""Portuguese"":""boneca"",""French"":""poupée"",""German"":""Puppe"",""Spanish"":""muñeca"",""Russian"":""кукла"",""Italian"":""Bambola"",""Japanese"":""ラグドール"",""ChineseSimplified"":""布娃娃"",""ChineseTraditional"":""布娃娃"",""Korean"":""걸레 인형""},
{""Key"":""draw"",""English"":""draw"",""Dutch"":""trek"",""Portuguese"":""desenhar"",""French"":""dessiner"",""German"":""zeichnen"",""Spanish"":""dibujar"",""Russian"":""рисовать"",""Italian"":""disegnare"",""Japanese"":""ドローイング"",""ChineseSimplified"":""画画"",""ChineseTraditional"":""畫畫"",""Korean"":""그리기""},
{""Key"":""driver"",""English"":""driver"",""Dutch"":""bestuurder"",""Portuguese"":""motorista"",""French"":""chauffeur"",""German"":""Treiber"",""Spanish"":""conductor"",""Russian"":""Водитель"",""Italian"":""autista"",""Japanese"":""運転手"",""ChineseSimplified"":""司机"",""ChineseTraditional"":""司機"",""Korean"":""운전사""},
{""Key"":""drizzle"",""English"":""drizzle"",""Dutch"":""motregen"",""Portuguese"":""chuvisco"",""French"":""bruine"",""German"":""nieseln"",""Spanish"":""llovizna"",""Russian"":""изморось"",""Italian"":""pioggerella"",""Japanese"":""ドリズル"",""ChineseSimplified"":""毛毛雨"",""ChineseTraditional"":""毛毛雨"",""Korean"":""이슬비""},
{""Key"":""drum"",""English"":""drum"",""Dutch"":""trommel"",""Portuguese"":""tambor"",""French"":""tambour"",""German"":""Trommel"",""Spanish"":""tambor"",""Russian"":""барабан"",""Italian"":""tamburo"",""Japanese"":""ドラム"",""ChineseSimplified"":""鼓"",""ChineseTraditional"":""鼓"",""Korean"":""드럼""},
{""Key"":""Earth"",""English"":""Earth"",""Dutch"":""Aarde"",""Portuguese"":""Terra"",""French"":""Terre"",""German"":""Erde"",""Spanish"":""Tierra"",""Russian"":""земной шар"",""Italian"":""Terra"",""Japanese"":""地球"",""ChineseSimplified"":""地球"",""ChineseTraditional"":""地球"",""Korean"":""지구""},
{""Key"":""eat"",""English"":""eat"",""Dutch"":""eten"",""Portuguese"":""comer"",""French"":""manger"",""German"":""Essen"",""Spanish"":""comer"",""Russian"":""есть"",""Italian"":""mangiare"",""Japanese"":""食べる"",""ChineseSimplified"":""吃"",""ChineseTraditional"":""吃"",""Korean"":""먹는다.""},
{""Key"":""egg"",""English"":""egg"",""Dutch"":""ei"",""Portuguese"":""ovo"",""French"":""Oeuf"",""German"":""Ei"",""Spanish"":""huevo"",""Russian"":""яйцо"",""Italian"":""uovo"",""Japanese"":""卵"",""ChineseSimplified"":""鸡蛋"",""ChineseTraditional"":""雞蛋"",""Korean"":""계란""},
{""Key"":""eight"",""English"":""eight"",""Dutch"":""acht"",""Portuguese"":""oito"",""French"":""huit"",""German"":""acht"",""Spanish"":""ocho"",""Russian"":""восемь"",""Italian"":""otto"",""Japanese"":""八"",""ChineseSimplified"":""八"",""ChineseTraditional"":""八"",""Korean"":""여덟""},
{""Key"":""eighteen"",""English"":""eighteen"",""Dutch"":""achttien"",""Portuguese"":""dezoito"",""French"":""dix-huit"",""German"":""achtzehn"",""Spanish"":""Dieciocho"",""Russian"":""18"",""Italian"":""diciotto"",""Japanese"":""十八"",""ChineseSimplified"":""十八"",""ChineseTraditional"":""十八"",""Korean"":""십팔""},
{""Key"":""eleven"",""English"":""eleven"",""Dutch"":""elf"",""Portuguese"":""onze"",""French"":""Onze"",""German"":""elf"",""Spanish"":""once"",""Russian"":""одиннадцать"",""Italian"":""undici"",""Japanese"":""十一"",""ChineseSimplified"":""十一"",""ChineseTraditional"":""十一"",""Korean"":""열한""},
{""Key"":""engineer"",""English"":""engineer"",""Dutch"":""ingenieur"",""Portuguese"":""engenheiro"",""French"":""ingénieur"",""German"":""Ingenieur"",""Spanish"":""ingeniero"",""Russian"":""инженер"",""Italian"":""ingegnere"",""Japanese"":""エンジニア"",""ChineseSimplified"":""工程师"",""ChineseTraditional"":""工程師"",""Korean"":""엔지니어""},
{""Key"":""farmer"",""English"":""farmer"",""Dutch"":""boer"",""Portuguese"":""agricultor"",""French"":""agriculteur"",""German"":""Farmer"",""Spanish"":""granjero"",""Russian"":""фермер"",""Italian"":""contadino"",""Japanese"":""農家"",""ChineseSimplified"":""农民"",""ChineseTraditional"":""農民"",""Korean"":""파머""},
{""Key"":""feelings"",""English"":""feelings"",""Dutch"":""gevoelens"",""Portuguese"":""sentimentos"",""French"":""sentiments"",""German"":""Gefühle"",""Spanish"":""sentimientos"",""Russian"":""чувства"",""Italian"":""sentimenti"",""Japanese"":""感情"",""ChineseSimplified"":""情绪"",""ChineseTraditional"":""情緒"",""Korean"":""감정""},
{""Key"":""fifteen"",""English"":""fifteen"",""Dutch"":""vijftien"",""Portuguese"":""quinze"",""French"":""quinze"",""German"":""fünfzehn"",""Spanish"":""quince"",""Russian"":""15"",""Italian"":""quindici"",""Japanese"":""十五"",""ChineseSimplified"":""十五"",""ChineseTraditional"":""十五"",""Korean"":""열 다섯""},
{""Key"":""firefighter"",""English"":""firefighter"",""Dutch"":""brandweerman"",""Portuguese"":""bombeiro"",""French"":""sapeur pompier"",""German"":""Feuerwehrmann"",""Spanish"":""bombero"",""Russian"":""пожарный"",""Italian"":""pompiere"",""Japanese"":""消防士"",""ChineseSimplified"":""消防员"",""ChineseTraditional"":""消防員"",""Korean"":""소방관""},
{""Key"":""five"",""English"":""five"",""Dutch"":""vijf"",""Portuguese"":""cinco"",""French"":""cinq"",""German"":""fünf"",""Spanish"":""cinco"",""Russian"":""5"",""Italian"":""cinque"",""Japanese"":""五"",""ChineseSimplified"":""五"",""ChineseTraditional"":""五"",""Korean"":""다섯""},
{""Key"":""flags"",""English"":""flags"",""Dutch"":""vlaggen"",""Portuguese"":""bandeiras"",""French"":""drapeaux"",""German"":""Flaggen"",""Spanish"":""banderas"",""Russian"":""флаги"",""Italian"":""bandiere"",""Japanese"":""ホオジロ"",""ChineseSimplified"":""彩旗"",""ChineseTraditional"":""彩旗"",""Korean"":""멧새""},
{""Key"":""foggy"",""English"":""foggy"",""Dutch"":""mistig"",""Portuguese"":""nebuloso"",""French"":""brumeux"",""German"":""nebelig"",""Spanish"":""brumoso"",""Russian"":""туманный"",""Italian"":""nebbioso"",""Japanese"":""霧"",""ChineseSimplified"":""起雾的"",""ChineseTraditional"":""起霧的"",""Korean"":""안개가 자욱한""},
{""Key"":""food"",""English"":""food"",""Dutch"":""voedsel"",""Portuguese"":""Comida"",""French"":""aliments"",""German"":""Lebensmittel"",""Spanish"":""comida"",""Russian"":""питание"",""Italian"":""cibo"",""Japanese"":""食べ物"",""ChineseSimplified"":""食物"",""ChineseTraditional"":""食物"",""Korean"":""음식""},
{""Key"":""four"",""English"":""four"",""Dutch"":""vier"",""Portuguese"":""quatro"",""French"":""quatre"",""German"":""vier"",""Spanish"":""cuatro"",""Russian"":""четыре"",""Italian"":""quattro"",""Japanese"":""四"",""ChineseSimplified"":""四"",""ChineseTraditional"":""四"",""Korean"":""네""},
{""Key"":""fourteen"",""English"":""fourteen"",""Dutch"":""veertien"",""Portuguese"":""quatorze"",""French"":""Quatorze"",""German"":""vierzehn"",""Spanish"":""catorce"",""Russian"":""14"",""Italian"":""quattordici"",""Japanese"":""十四"",""ChineseSimplified"":""十四"",""ChineseTraditional"":""十四"",""Korean"":""십사""},
{""Key"":""fridge"",""English"":""fridge"",""Dutch"":""koelkast"",""Portuguese"":""geladeira"",""French"":""frigo"",""German"":""Kühlschrank"",""Spanish"":""refrigerador"",""Russian"":""холодильник"",""Italian"":""frigo"",""Japanese"":""冷蔵庫"",""ChineseSimplified"":""冰箱"",""ChineseTraditional"":""冰箱"",""Korean"":""냉장고""},
{""Key"":""fruits"",""English"":""fruits"",""Dutch"":""fruit"",""Portuguese"":""frutas"",""French"":""fruits"",""German"":""Früchte"",""Spanish"":""frutas"",""Russian"":""фрукты"",""Italian"":""frutta"",""Japanese"":""フルーツ"",""ChineseSimplified"":""水果"",""ChineseTraditional"":""水果"",""Korean"":""과일""},
{""Key"":""galaxy"",""English"":""galaxy"",""Dutch"":""melkweg"",""Portuguese"":""galáxia"",""French"":""galaxie"",""German"":""Galaxis"",""Spanish"":""galaxia"",""Russian"":""галактика"",""Italian"":""galassia"",""Japanese"":""銀河"",""ChineseSimplified"":""星系"",""ChineseTraditional"":""星系"",""Korean"":""은하계""},
{""Key"":""gift"",""English"":""gift"",""Dutch"":""gift"",""Portuguese"":""presente"",""French"":""cadeau"",""German"":""Geschenk"",""Spanish"":""regalo"",""Russian"":""подарок"",""Italian"":""regalo"",""Japanese"":""ギフト"",""ChineseSimplified"":""礼物"",""ChineseTraditional"":""禮物"",""Korean"":""선물""},
{""Key"":""grape"",""English"":""grape"",""Dutch"":""druif"",""Portuguese"":""uva"",""French"":""grain de raisin"",""German"":""Traube"",""Spanish"":""uva"",""Russian"":""виноград"",""Italian"":""uva"",""Japanese"":""ぶどう"",""ChineseSimplified"":""葡萄"",""ChineseTraditional"":""葡萄"",""Korean"":""포도""},
{""Key"":""gray"",""English"":""gray"",""Dutch"":""grijs"",""Portuguese"":""cinzento"",""French"":""gris"",""German"":""grau"",""Spanish"":""gris"",""Russian"":""серый"",""Italian"":""grigio"",""Japanese"":""グレー"",""ChineseSimplified"":""灰色"",""ChineseTraditional"":""灰色"",""Korean"":""회색""},
{""Key"":""green"",""English"":""green"",""Dutch"":""groen"",""Portuguese"":""verde"",""French"":""vert"",""German"":""Grün"",""Spanish"":""verde"",""Russian"":""зеленый"",""Italian"":""verde"",""Japanese"":""グリーン"",""ChineseSimplified"":""绿色"",""ChineseTraditional"":""綠色"",""Korean"":""녹색""},
{""Key"":""hail"",""English"":""hail"",""Dutch"":""wees gegroet"",""Portuguese"":""saudar"",""French"":""saluer"",""German"":""Hagel"",""Spanish"":""granizo"",""Russian"":""град"",""Italian"":""grandinare"",""Japanese"":""あられ"",""ChineseSimplified"":""冰雹"",""ChineseTraditional"":""冰雹"",""Korean"":""우박""},
{""Key"":""hamburger"",""English"":""hamburger"",""Dutch"":""Hamburger"",""Portuguese"":""Hamburger"",""French"":""Hamburger"",""German"":""Hamburger"",""Spanish"":""hamburguesa"",""Russian"":""гамбургер"",""Italian"":""Hamburger"",""Japanese"":""ハンバーガー"",""ChineseSimplified"":""汉堡包"",""ChineseTraditional"":""漢堡包"",""Korean"":""햄버거""},
{""Key"":""happy"",""English"":""happy"",""Dutch"":""gelukkig"",""Portuguese"":""feliz"",""French"":""heureux"",""German"":""glücklich"",""Spanish"":""feliz"",""Russian"":""счастливый"",""Italian"":""contento"",""Japanese"":""しあわせ"",""ChineseSimplified"":""高兴"",""ChineseTraditional"":""高興"",""Korean"":""해피""},
{""Key"":""hat"",""English"":""hat"",""Dutch"":""hoed"",""Portuguese"":""chapéu"",""French"":""chapeau"",""German"":""Hut"",""Spanish"":""sombrero"",""Russian"":""шапка"",""Italian"":""cappello"",""Japanese"":""帽子"",""ChineseSimplified"":""帽子"",""ChineseTraditional"":""帽子"",""Korean"":""모자""},
{""Key"":""heart"",""English"":""heart"",""Dutch"":""hart-"",""Portuguese"":""coração"",""French"":""cœur"",""German"":""Herz"",""Spanish"":""corazón"",""Russian"":""сердце"",""Italian"":""cuore"",""Japanese"":""ハート形"",""ChineseSimplified"":""心形"",""ChineseTraditional"":""心形"",""Korean"":""심장 모양""},
{""Key"":""helicopter"",""English"":""helicopter"",""Dutch"":""helikopter"",""Portuguese"":""helicóptero"",""French"":""hélicoptère"",""German"":""Hubschrauber"",""Spanish"":""helicóptero"",""Russian"":""вертолет"",""Italian"":""elicottero"",""Japanese"":""ヘリコプター"",""ChineseSimplified"":""直升机"",""ChineseTraditional"":""直升機"",""Korean"":""헬리콥터""},
{""Key"":""hexagon"",""English"":""hexagon"",""Dutch"":""zeshoek"",""Portuguese"":""hexágono"",""French"":""hexagone"",""German"":""Hexagon"",""Spanish"":""hexágono"",""Russian"":""шестиугольник"",""Italian"":""esagono"",""Japanese"":""六角形"",""ChineseSimplified"":""六边形"",""ChineseTraditional"":""六邊形"",""Korean"":""육각형""},
{""Key"":""hot"",""English"":""hot"",""Dutch"":""heet"",""Portuguese"":""quente"",""French"":""chaud"",""German"":""heiß"",""Spanish"":""caliente"",""Russian"":""горячей"",""Italian"":""caldo"",""Japanese"":""熱い"",""ChineseSimplified"":""热的"",""ChineseTraditional"":""熱的"",""Korean"":""뜨거운""},
{""Key"":""hot dog"",""English"":""hot dog"",""Dutch"":""hotdog"",""Portuguese"":""cachorro quente"",""French"":""Hot-dog"",""German"":""Hotdog"",""Spanish"":""Pancho"",""Russian"":""хот-дог"",""Italian"":""hot dog"",""Japanese"":""ホットドッグ"",""ChineseSimplified"":""热狗"",""ChineseTraditional"":""熱狗"",""Korean"":""핫도그""},
{""Key"":""house stuff"",""English"":""house stuff"",""Dutch"":""huis dingen"",""Portuguese"":""coisas de casa"",""French"":""trucs maison"",""German"":""Hauszeug"",""Spanish"":""cosas de la casa"",""Russian"":""домашние вещи"",""Italian"":""roba di casa"",""Japanese"":""家庭用品"",""ChineseSimplified"":""家庭用品"",""ChineseTraditional"":""家庭用品"",""Korean"":""가정 용품""},
{""Key"":""hurricane"",""English"":""hurricane"",""Dutch"":""orkaan"",""Portuguese"":""furacão"",""French"":""ouragan"",""German"":""Hurrikan"",""Spanish"":""huracán"",""Russian"":""ураган"",""Italian"":""uragano"",""Japanese"":""ハリケーン"",""ChineseSimplified"":""飓风"",""ChineseTraditional"":""颶風"",""Korean"":""허리케인""},
{""Key"":""hurt"",""English"":""hurt"",""Dutch"":""pijn doen"",""Portuguese"":""machucar"",""French"":""blesser"",""German"":""verletzt"",""Spanish"":""herir"",""Russian"":""причинить боль"",""Italian"":""male"",""Japanese"":""痛み"",""ChineseSimplified"":""痛苦"",""ChineseTraditional"":""痛苦"",""Korean"":""통증""},
{""Key"":""ice cream"",""English"":""ice cream"",""Dutch"":""ijsje"",""Portuguese"":""sorvete"",""French"":""crème glacée"",""German"":""Eis"",""Spanish"":""helado"",""Russian"":""мороженое"",""Italian"":""gelato"",""Japanese"":""アイスクリーム"",""ChineseSimplified"":""冰淇淋"",""ChineseTraditional"":""冰淇淋"",""Korean"":""아이스크림""},
{""Key"":""jigsaw"",""English"":""jigsaw"",""Dutch"":""decoupeerzaag"",""Portuguese"":""quebra-cabeça"",""French"":""scie sauteuse"",""German"":""Puzzle"",""Spanish"":""rompecabezas"",""Russian"":""головоломки"",""Italian"":""sega"",""Japanese"":""パズル"",""ChineseSimplified"":""拼图"",""ChineseTraditional"":""拼圖"",""Korean"":""퍼즐""},
{""Key"":""juice"",""English"":""juice"",""Dutch"":""sap"",""Portuguese"":""suco"",""French"":""jus"",""German"":""Saft"",""Spanish"":""jugo"",""Russian"":""сок"",""Italian"":""succo"",""Japanese"":""ジュース"",""ChineseSimplified"":""果汁"",""ChineseTraditional"":""果汁"",""Korean"":""주스""},
{""Key"":""jump"",""English"":""jump"",""Dutch"":""springen"",""Portuguese"":""saltar"",""French"":""saut"",""German"":""springen"",""Spanish"":""saltar"",""Russian"":""Прыгать"",""Italian"":""saltare"",""Japanese"":""ジャンプ"",""ChineseSimplified"":""跳"",""ChineseTraditional"":""跳"",""Korean"":""점프""},
{""Key"":""Jupiter"",""English"":""Jupiter"",""Dutch"":""Jupiter"",""Portuguese"":""Júpiter"",""French"":""Jupiter"",""German"":""Jupiter"",""Spanish"":""Júpiter"",""Russian"":""Юпитер"",""Italian"":""Giove"",""Japanese"":""木星"",""ChineseSimplified"":""木星"",""ChineseTraditional"":""木星"",""Korean"":""목성""},
{""Key"":""kick"",""English"":""kick"",""Dutch"":""trap"",""Portuguese"":""pontapé"",""French"":""donner un coup"",""German"":""Kick"",""Spanish"":""patada"",""Russian"":""удар"",""Italian"":""calcio"",""Japanese"":""キック"",""ChineseSimplified"":""踢"",""ChineseTraditional"":""踢"",""Korean"":""킥""},
{""Key"":""kite"",""English"":""kite"",""Dutch"":""vlieger"",""Portuguese"":""pipa"",""French"":""cerf-volant"",""German"":""Drachen"",""Spanish"":""cometa"",""Russian"":""воздушный змей"",""Italian"":""aquilone"",""Japanese"":""凧"",""ChineseSimplified"":""风筝"",""ChineseTraditional"":""風箏"",""Korean"":""연""},
{""Key"":""kiwi"",""English"":""kiwi"",""Dutch"":""kiwi"",""Portuguese"":""kiwi"",""French"":""kiwi"",""German"":""Kiwi"",""Spanish"":""kiwi"",""Russian"":""киви"",""Italian"":""Kiwi"",""Japanese"":""キウイ"",""ChineseSimplified"":""猕猴桃"",""ChineseTraditional"":""獼猴桃"",""Korean"":""키위""},
{""Key"":""lamp"",""English"":""lamp"",""Dutch"":""lamp"",""Portuguese"":""luminária"",""French"":""lampe"",""German"":""Lampe"",""Spanish"":""lámpara"",""Russian"":""фонарь"",""Italian"":""lampada"",""Japanese"":""軽い"",""ChineseSimplified"":""灯"",""ChineseTraditional"":""燈"",""Korean"":""빛""},
{""Key"":""lettuce"",""English"":""lettuce"",""Dutch"":""sla"",""Portuguese"":""alface"",""French"":""salade"",""German"":""Grüner Salat"",""Spanish"":""lechuga"",""Russian"":""салат"",""Italian"":""lattuga"",""Japanese"":""レタス"",""ChineseSimplified"":""生菜"",""ChineseTraditional"":""生菜"",""Korean"":""양상추""},
{""Key"":""lightning"",""English"":""lightning"",""Dutch"":""bliksem"",""Portuguese"":""relâmpago"",""French"":""foudre"",""German"":""Blitz"",""Spanish"":""relámpago"",""Russian"":""молния"",""Italian"":""fulmine"",""Japanese"":""雷"",""ChineseSimplified"":""闪电"",""ChineseTraditional"":""閃電"",""Korean"":""번개""},
{""Key"":""mango"",""English"":""mango"",""Dutch"":""mango-"",""Portuguese"":""manga"",""French"":""mangue"",""German"":""Mango"",""Spanish"":""mango"",""Russian"":""манго"",""Italian"":""Mango"",""Japanese"":""マンゴー"",""ChineseSimplified"":""芒果"",""ChineseTraditional"":""芒果"",""Korean"":""망고""},
{""Key"":""Mars"",""English"":""Mars"",""Dutch"":""Mars"",""Portuguese"":""Marte"",""French"":""Mars"",""German"":""Mars"",""Spanish"":""Marte"",""Russian"":""Марс"",""Italian"":""Marte"",""Japanese"":""火星"",""ChineseSimplified"":""火星"",""ChineseTraditional"":""火星"",""Korean"":""화성""},
{""Key"":""meat"",""English"":""meat"",""Dutch"":""vlees"",""Portuguese"":""carne"",""French"":""moi à"",""German"":""Fleisch"",""Spanish"":""carne"",""Russian"":""мясо"",""Italian"":""carne"",""Japanese"":""肉"",""ChineseSimplified"":""肉"",""ChineseTraditional"":""肉"",""Korean"":""고기""},
{""Key"":""melon"",""English"":""melon"",""Dutch"":""meloen"",""Portuguese"":""Melão"",""French"":""melon"",""German"":""Melone"",""Spanish"":""melón"",""Russian"":""дыня"",""Italian"":""melone"",""Japanese"":""メロン"",""ChineseSimplified"":""甜瓜"",""ChineseTraditional"":""甜瓜"",""Korean"":""멜론""},
{""Key"":""Mercury"",""English"":""Mercury"",""Dutch"":""Kwik"",""Portuguese"":""Mercúrio"",""French"":""Mercure"",""German"":""Quecksilber"",""Spanish"":""Mercurio"",""Russian"":""Меркурий"",""Italian"":""Mercurio"",""Japanese"":""水星"",""ChineseSimplified"":""水星"",""ChineseTraditional"":""水星"",""Korean"":""수은""},
{""Key"":""meteor"",""English"":""meteor"",""Dutch"":""meteoor"",""Portuguese"":""meteoro"",""French"":""météore"",""German"":""Meteor"",""Spanish"":""meteorito"",""Russian"":""метеор"",""Italian"":""meteora"",""Japanese"":""流星"",""ChineseSimplified"":""流星"",""ChineseTraditional"":""流星"",""Korean"":""유성""},
{""Key"":""milk"",""English"":""milk"",""Dutch"":""melk"",""Portuguese"":""leite"",""French"":""Lait"",""German"":""Milch"",""Spanish"":""Leche"",""Russian"":""молоко"",""Italian"":""latte"",""Japanese"":""牛乳"",""ChineseSimplified"":""牛奶"",""ChineseTraditional"":""牛奶"",""Korean"":""우유""},
{""Key"":""mirror"",""English"":""mirror"",""Dutch"":""spiegel"",""Portuguese"":""espelho"",""French"":""miroir"",""German"":""Spiegel"",""Spanish"":""espejo"",""Russian"":""зеркало"",""Italian"":""specchio"",""Japanese"":""鏡"",""ChineseSimplified"":""镜子"",""ChineseTraditional"":""鏡子"",""Korean"":""거울""},
{""Key"":""motorcycle"",""English"":""motorcycle"",""Dutch"":""motorfiets"",""Portuguese"":""motocicleta"",""French"":""moto"",""German"":""Motorrad"",""Spanish"":""motocicleta"",""Russian"":""мотоцикл"",""Italian"":""motociclo"",""Japanese"":""オートバイ"",""ChineseSimplified"":""摩托车"",""ChineseTraditional"":""摩托車"",""Korean"":""오토바이""},
{""Key"":""mushroom"",""English"":""mushroom"",""Dutch"":""paddestoel"",""Portuguese"":""cogumelo"",""French"":""champignon"",""German"":""Pilz"",""Spanish"":""seta"",""Russian"":""гриб"",""Italian"":""fungo"",""Japanese"":""きのこ"",""ChineseSimplified"":""蘑菇"",""ChineseTraditional"":""蘑菇"",""Korean"":""버섯""},
{""Key"":""music"",""English"":""music"",""Dutch"":""muziek-"",""Portuguese"":""música"",""French"":""la musique"",""German"":""Musik-"",""Spanish"":""música"",""Russian"":""Музыка"",""Italian"":""musica"",""Japanese"":""音楽"",""ChineseSimplified"":""音乐"",""ChineseTraditional"":""音樂"",""Korean"":""음악""},
{""Key"":""Neptune"",""English"":""Neptune"",""Dutch"":""Neptunus"",""Portuguese"":""Netuno"",""French"":""Neptune"",""German"":""Neptun"",""Spanish"":""Neptuno"",""Russian"":""Нептун"",""Italian"":""Nettuno"",""Japanese"":""海王星"",""ChineseSimplified"":""海王星"",""ChineseTraditional"":""海王星"",""Korean"":""해왕성""},
{""Key"":""nine"",""English"":""nine"",""Dutch"":""negen"",""Portuguese"":""nove"",""French"":""neuf"",""German"":""neun"",""Spanish"":""nueve"",""Russian"":""девять"",""Italian"":""nove"",""Japanese"":""九"",""ChineseSimplified"":""九"",""ChineseTraditional"":""九"",""Korean"":""아홉""},
{""Key"":""nineteen"",""English"":""nineteen"",""Dutch"":""negentien"",""Portuguese"":""dezenove"",""French"":""dix-neuf"",""German"":""neunzehn"",""Spanish"":""diecinueve"",""Russian"":""девятнадцать"",""Italian"":""diciannove"",""Japanese"":""十九"",""ChineseSimplified"":""十九"",""ChineseTraditional"":""十九"",""Korean"":""십구""},
{""Key"":""numbers"",""English"":""numbers"",""Dutch"":""getallen"",""Portuguese"":""números"",""French"":""Nombres"",""German"":""Zahlen"",""Spanish"":""números"",""Russian"":""чисел"",""Italian"":""numeri"",""Japanese"":""番号"",""ChineseSimplified"":""数字"",""ChineseTraditional"":""數字"",""Korean"":""번호""},
{""Key"":""nurse"",""English"":""nurse"",""Dutch"":""verpleegster"",""Portuguese"":""enfermeira"",""French"":""infirmière"",""German"":""Krankenschwester"",""Spanish"":""enfermera"",""Russian"":""медсестра"",""Italian"":""infermiera"",""Japanese"":""看護師"",""ChineseSimplified"":""护士"",""ChineseTraditional"":""護士"",""Korean"":""간호사""},
{""Key"":""one"",""English"":""one"",""Dutch"":""een"",""Portuguese"":""1"",""French"":""un"",""German"":""ein"",""Spanish"":""uno"",""Russian"":""один"",""Italian"":""uno"",""Japanese"":""一"",""ChineseSimplified"":""一"",""ChineseTraditional"":""一"",""Korean"":""하나""},
{""Key"":""onion"",""English"":""onion"",""Dutch"":""ui"",""Portuguese"":""cebola"",""French"":""oignon"",""German"":""Zwiebel"",""Spanish"":""cebolla"",""Russian"":""лук"",""Italian"":""cipolla"",""Japanese"":""たまねぎ"",""ChineseSimplified"":""洋葱"",""ChineseTraditional"":""洋蔥"",""Korean"":""양파""},
{""Key"":""orange"",""English"":""orange"",""Dutch"":""oranje"",""Portuguese"":""laranja"",""French"":""Orange"",""German"":""Orange"",""Spanish"":""naranja"",""Russian"":""оранжевый"",""Italian"":""arancia"",""Japanese"":""オレンジ色"",""ChineseSimplified"":""橙色"",""ChineseTraditional"":""橙色"",""Korean"":""주황색""},
{""Key"":""orange1"",""English"":""orange"",""Dutch"":""oranje"",""Portuguese"":""laranja"",""French"":""Orange"",""German"":""Orange"",""Spanish"":""naranja"",""Russian"":""оранжевый"",""Italian"":""arancia"",""Japanese"":""オレンジ色"",""ChineseSimplified"":""橙子"",""ChineseTraditional"":""橙子"",""Korean"":""주황색""},
{""Key"":""oval"",""English"":""oval"",""Dutch"":""ovaal"",""Portuguese"":""oval"",""French"":""ovale"",""German"":""Oval"",""Spanish"":""oval"",""Russian"":""овальный"",""Italian"":""ovale"",""Japanese"":""だ円"",""ChineseSimplified"":""椭圆"",""ChineseTraditional"":""橢圓"",""Korean"":""타원""},
{""Key"":""pan"",""English"":""pan"",""Dutch"":""pan"",""Portuguese"":""panela"",""French"":""la poêle"",""German"":""schwenken"",""Spanish"":""pan"",""Russian"":""кастрюля"",""Italian"":""Pan"",""Japanese"":""パン"",""ChineseSimplified"":""平底锅"",""ChineseTraditional"":""平底鍋"",""Korean"":""팬""},
{""Key"":""pasta"",""English"":""pasta"",""Dutch"":""pasta"",""Portuguese"":""massa"",""French"":""Pâtes"",""German"":""Pasta"",""Spanish"":""pastas"",""Russian"":""макаронные изделия"",""Italian"":""pasta"",""Japanese"":""パスタ"",""ChineseSimplified"":""意面"",""ChineseTraditional"":""意麵"",""Korean"":""파스타""},
{""Key"":""pea"",""English"":""pea"",""Dutch"":""erwt"",""Portuguese"":""ervilha"",""French"":""pois"",""German"":""Erbse"",""Spanish"":""guisante"",""Russian"":""гороховый"",""Italian"":""pisello"",""Japanese"":""エンドウ"",""ChineseSimplified"":""豌豆"",""ChineseTraditional"":""豌豆"",""Korean"":""완두콩""},
{""Key"":""peach"",""English"":""peach"",""Dutch"":""perzik"",""Portuguese"":""pêssego"",""French"":""pêche"",""German"":""Pfirsich"",""Spanish"":""melocotón"",""Russian"":""персик"",""Italian"":""pesca"",""Japanese"":""桃"",""ChineseSimplified"":""桃子"",""ChineseTraditional"":""桃子"",""Korean"":""복숭아""},
{""Key"":""pear"",""English"":""pear"",""Dutch"":""Peer"",""Portuguese"":""pera"",""French"":""poire"",""German"":""Birne"",""Spanish"":""Pera"",""Russian"":""груша"",""Italian"":""Pera"",""Japanese"":""ナシ"",""ChineseSimplified"":""梨"",""ChineseTraditional"":""梨"",""Korean"":""배""},
{""Key"":""pentagon"",""English"":""pentagon"",""Dutch"":""Pentagon"",""Portuguese"":""Pentágono"",""French"":""Pentagone"",""German"":""Pentagon"",""Spanish"":""pentágono"",""Russian"":""пятиугольник"",""Italian"":""pentagono"",""Japanese"":""ペンタゴン"",""ChineseSimplified"":""五边形"",""ChineseTraditional"":""五邊形"",""Korean"":""펜타곤""},
{""Key"":""pepper"",""English"":""pepper"",""Dutch"":""peper"",""Portuguese"":""Pimenta"",""French"":""poivre"",""German"":""Pfeffer"",""Spanish"":""pimienta"",""Russian"":""перец"",""Italian"":""Pepe"",""Japanese"":""ピーマン"",""ChineseSimplified"":""甜椒"",""ChineseTraditional"":""甜椒"",""Korean"":""달콤한 고추""},
{""Key"":""pie"",""English"":""pie"",""Dutch"":""taart"",""Portuguese"":""torta"",""French"":""tarte"",""German"":""Kuchen"",""Spanish"":""tarta"",""Russian"":""пирог"",""Italian"":""torta"",""Japanese"":""パイ"",""ChineseSimplified"":""派"",""ChineseTraditional"":""派"",""Korean"":""파이""},
{""Key"":""pilot"",""English"":""pilot"",""Dutch"":""piloot"",""Portuguese"":""piloto"",""French"":""pilote"",""German"":""Pilot"",""Spanish"":""piloto"",""Russian"":""пилот"",""Italian"":""pilota"",""Japanese"":""パイロット"",""ChineseSimplified"":""飞行员"",""ChineseTraditional"":""飛行員"",""Korean"":""파일럿""},
{""Key"":""pineapple"",""English"":""pineapple"",""Dutch"":""ananas"",""Portuguese"":""abacaxi"",""French"":""ananas"",""German"":""Ananas"",""Spanish"":""piña"",""Russian"":""ананас"",""Italian"":""ananas"",""Japanese"":""パイナップル"",""ChineseSimplified"":""菠萝"",""ChineseTraditional"":""菠蘿"",""Korean"":""파인애플""},
{""Key"":""pink"",""English"":""pink"",""Dutch"":""roze"",""Portuguese"":""Rosa"",""French"":""rose"",""German"":""Rosa"",""Spanish"":""rosado"",""Russian"":""розовый"",""Italian"":""rosa"",""Japanese"":""粉"",""ChineseSimplified"":""粉"",""ChineseTraditional"":""粉"",""Korean"":""분말""},
{""Key"":""pitaya"",""English"":""pitaya"",""Dutch"":""pitaya"",""Portuguese"":""pitaya"",""French"":""pitaya"",""German"":""Pitaya"",""Spanish"":""pitaya"",""Russian"":""питайи"",""Italian"":""pitaya"",""Japanese"":""ドラゴンフルーツ"",""ChineseSimplified"":""火龙果"",""ChineseTraditional"":""火龍果"",""Korean"":""용 과일""},
{""Key"":""pizza"",""English"":""pizza"",""Dutch"":""pizza"",""Portuguese"":""pizza"",""French"":""Pizza"",""German"":""Pizza"",""Spanish"":""Pizza"",""Russian"":""пицца"",""Italian"":""Pizza"",""Japanese"":""ピザ"",""ChineseSimplified"":""披萨"",""ChineseTraditional"":""披薩"",""Korean"":""피자""},
{""Key"":""plane"",""English"":""plane"",""Dutch"":""vlak"",""Portuguese"":""avião"",""French"":""avion"",""German"":""Ebene"",""Spanish"":""avión"",""Russian"":""самолет"",""Italian"":""aereo"",""Japanese"":""航空機"",""ChineseSimplified"":""飞机"",""ChineseTraditional"":""飛機"",""Korean"":""항공기""},
{""Key"":""play"",""English"":""play"",""Dutch"":""spelen"",""Portuguese"":""Toque"",""French"":""jouer"",""German"":""abspielen"",""Spanish"":""jugar"",""Russian"":""играть"",""Italian"":""giocare"",""Japanese"":""遊ぶ"",""ChineseSimplified"":""玩耍"",""ChineseTraditional"":""玩耍"",""Korean"":""놀이""},
{""Key"":""plum"",""English"":""plum"",""Dutch"":""Pruim"",""Portuguese"":""ameixa"",""French"":""prune"",""German"":""Pflaume"",""Spanish"":""ciruela"",""Russian"":""слива"",""Italian"":""prugna"",""Japanese"":""梅"",""ChineseSimplified"":""李子"",""ChineseTraditional"":""李子"",""Korean"":""매화""},
{""Key"":""policeman"",""English"":""policeman"",""Dutch"":""politieagent"",""Portuguese"":""policial"",""French"":""policier"",""German"":""Polizist"",""Spanish"":""policía"",""Russian"":""полицейский"",""Italian"":""poliziotta"",""Japanese"":""警察"",""ChineseSimplified"":""警察"",""ChineseTraditional"":""警察"",""Korean"":""경찰""},
{""Key"":""potato"",""English"":""potato"",""Dutch"":""aardappel"",""Portuguese"":""batata"",""French"":""Patate"",""German"":""Kartoffel"",""Spanish"":""patata"",""Russian"":""картофель"",""Italian"":""Patata"",""Japanese"":""じゃがいも"",""ChineseSimplified"":""土豆"",""ChineseTraditional"":""土豆"",""Korean"":""감자""},
{""Key"":""professions"",""English"":""professions"",""Dutch"":""beroepen"",""Portuguese"":""profissões"",""French"":""les professions"",""German"":""Berufe"",""Spanish"":""profesiones"",""Russian"":""профессии"",""Italian"":""professioni"",""Japanese"":""経歴"",""ChineseSimplified"":""职业"",""ChineseTraditional"":""職業"",""Korean"":""경력""},
{""Key"":""pull"",""English"":""pull"",""Dutch"":""Trekken"",""Portuguese"":""puxar"",""French"":""tirez"",""German"":""ziehen"",""Spanish"":""Halar"",""Russian"":""вытащить"",""Italian"":""Tirare"",""Japanese"":""引っ張る"",""ChineseSimplified"":""拉"",""ChineseTraditional"":""拉"",""Korean"":""당겨서""},
{""Key"":""pumpkin"",""English"":""pumpkin"",""Dutch"":""pompoen"",""Portuguese"":""abóbora"",""French"":""citrouille"",""German"":""Kürbis"",""Spanish"":""calabaza"",""Russian"":""тыква"",""Italian"":""zucca"",""Japanese"":""かぼちゃ"",""ChineseSimplified"":""南瓜"",""ChineseTraditional"":""南瓜"",""Korean"":""호박""},
{""Key"":""purple"",""English"":""purple"",""Dutch"":""Purper"",""Portuguese"":""roxa"",""French"":""violet"",""German"":""lila"",""Spanish"":""púrpura"",""Russian"":""пурпурный"",""Italian"":""viola"",""Japanese"":""紫色"",""ChineseSimplified"":""紫色"",""ChineseTraditional"":""紫色"",""Korean"":""보라색""},
{""Key"":""push"",""English"":""push"",""Dutch"":""Duwen"",""Portuguese"":""empurrar"",""French"":""pousser"",""German"":""drücken"",""Spanish"":""empujar"",""Russian"":""От себя"",""Italian"":""Spingere"",""Japanese"":""プッシュ"",""ChineseSimplified"":""推"",""ChineseTraditional"":""推"",""Korean"":""푸시""},
{""Key"":""rainbow"",""English"":""rainbow"",""Dutch"":""regenboog"",""Portuguese"":""arco Iris"",""French"":""arc en ciel"",""German"":""Regenbogen"",""Spanish"":""arco iris"",""Russian"":""радуга"",""Italian"":""arcobaleno"",""Japanese"":""虹"",""ChineseSimplified"":""彩虹"",""ChineseTraditional"":""彩虹"",""Korean"":""레인보우""},
{""Key"":""rainy"",""English"":""rainy"",""Dutch"":""regenachtig"",""Portuguese"":""chuvoso"",""French"":""pluvieux"",""German"":""regnerisch"",""Spanish"":""lluvioso"",""Russian"":""дождливый"",""Italian"":""piovoso"",""Japanese"":""雨の"",""ChineseSimplified"":""下雨的"",""ChineseTraditional"":""下雨的"",""Korean"":""비오는 날""},
{""Key"":""rattle"",""English"":""rattle"",""Dutch"":""rammelaar"",""Portuguese"":""chocalho"",""French"":""hochet"",""German"":""Rassel"",""Spanish"":""traqueteo"",""Russian"":""погремушка"",""Italian"":""sonaglio"",""Japanese"":""ガラガラ"",""ChineseSimplified"":""摇铃"",""ChineseTraditional"":""搖鈴"",""Korean"":""딸꾹질""},
{""Key"":""read"",""English"":""read"",""Dutch"":""lezen"",""Portuguese"":""ler"",""French"":""lis"",""German"":""lesen"",""Spanish"":""leer"",""Russian"":""читать"",""Italian"":""leggere"",""Japanese"":""読み物"",""ChineseSimplified"":""阅读"",""ChineseTraditional"":""閱讀"",""Korean"":""독서""},
{""Key"":""rectangle"",""English"":""rectangle"",""Dutch"":""rechthoek"",""Portuguese"":""retângulo"",""French"":""rectangle"",""German"":""Rechteck"",""Spanish"":""rectángulo"",""Russian"":""прямоугольник"",""Italian"":""rettangolo"",""Japanese"":""長方形"",""ChineseSimplified"":""长方形"",""ChineseTraditional"":""長方形"",""Korean"":""직사각형""},
{""Key"":""red"",""English"":""red"",""Dutch"":""rood"",""Portuguese"":""vermelho"",""French"":""rouge"",""German"":""rot"",""Spanish"":""rojo"",""Russian"":""красный"",""Italian"":""rosso"",""Japanese"":""赤"",""ChineseSimplified"":""红色"",""ChineseTraditional"":""紅色"",""Korean"":""빨간색""},
{""Key"":""robot"",""English"":""robot"",""Dutch"":""robot"",""Portuguese"":""robô"",""French"":""robot"",""German"":""Roboter"",""Spanish"":""robot"",""Russian"":""робот"",""Italian"":""robot"",""Japanese"":""ロボット"",""ChineseSimplified"":""机械人"",""ChineseTraditional"":""機械人"",""Korean"":""로봇""},
{""Key"":""rocket"",""English"":""rocket"",""Dutch"":""raket"",""Portuguese"":""foguete"",""French"":""fusée"",""German"":""Rakete"",""Spanish"":""cohete"",""Russian"":""ракета"",""Italian"":""razzo"",""Japanese"":""ロケット"",""ChineseSimplified"":""火箭"",""ChineseTraditional"":""火箭"",""Korean"":""로켓""},
{""Key"":""run"",""English"":""run"",""Dutch"":""rennen"",""Portuguese"":""corre"",""French"":""courir"",""German"":""Lauf"",""Spanish"":""correr"",""Russian"":""бежать"",""Italian"":""correre"",""Japanese"":""実行する"",""ChineseSimplified"":""跑"",""ChineseTraditional"":""跑"",""Korean"":""실행""},
{""Key"":""sad"",""English"":""sad"",""Dutch"":""verdrietig"",""Portuguese"":""triste"",""French"":""triste"",""German"":""traurig"",""Spanish"":""triste"",""Russian"":""печальный"",""Italian"":""triste"",""Japanese"":""悲しい"",""ChineseSimplified"":""难过"",""ChineseTraditional"":""難過"",""Korean"":""슬픈""},
{""Key"":""sandwich"",""English"":""sandwich"",""Dutch"":""belegd broodje"",""Portuguese"":""sanduíche"",""French"":""sandwich"",""German"":""Sandwich"",""Spanish"":""Sandwich"",""Russian"":""сэндвич"",""Italian"":""Sandwich"",""Japanese"":""サンドイッチ"",""ChineseSimplified"":""三明治"",""ChineseTraditional"":""三明治"",""Korean"":""샌드위치""},
{""Key"":""Saturn"",""English"":""Saturn"",""Dutch"":""Saturnus"",""Portuguese"":""Saturno"",""French"":""Saturne"",""German"":""Saturn"",""Spanish"":""Saturno"",""Russian"":""Сатурн"",""Italian"":""Saturno"",""Japanese"":""土星"",""ChineseSimplified"":""土星"",""ChineseTraditional"":""土星"",""Korean"":""토성""},
{""Key"":""sausage"",""English"":""sausage"",""Dutch"":""worst"",""Portuguese"":""linguiça"",""French"":""saucisse"",""German"":""Wurst"",""Spanish"":""chorizo"",""Russian"":""колбаса"",""Italian"":""salsiccia"",""Japanese"":""ソーセージ"",""ChineseSimplified"":""香肠"",""ChineseTraditional"":""香腸"",""Korean"":""소시지""},
{""Key"":""scared"",""English"":""scared"",""Dutch"":""bang"",""Portuguese"":""assustado"",""French"":""effrayé"",""German"":""erschrocken"",""Spanish"":""asustado"",""Russian"":""напугана"",""Italian"":""impaurito"",""Japanese"":""怖い"",""ChineseSimplified"":""害怕"",""ChineseTraditional"":""害怕"",""Korean"":""겁 먹은""},
{""Key"":""scientist"",""English"":""scientist"",""Dutch"":""wetenschapper"",""Portuguese"":""cientista"",""French"":""scientifique"",""German"":""Wissenschaftler"",""Spanish"":""científico"",""Russian"":""ученый"",""Italian"":""scienziato"",""Japanese"":""科学者"",""ChineseSimplified"":""科学家"",""ChineseTraditional"":""科學家"",""Korean"":""과학자""},
{""Key"":""seven"",""English"":""seven"",""Dutch"":""zeven"",""Portuguese"":""Sete"",""French"":""Sept"",""German"":""Sieben"",""Spanish"":""Siete"",""Russian"":""Семь"",""Italian"":""Sette"",""Japanese"":""七"",""ChineseSimplified"":""七"",""ChineseTraditional"":""七"",""Korean"":""일곱""},
{""Key"":""seventeen"",""English"":""seventeen"",""Dutch"":""zeventien"",""Portuguese"":""dezessete"",""French"":""dix-sept"",""German"":""siebzehn"",""Spanish"":""de diecisiete"",""Russian"":""семнадцать"",""Italian"":""diciassette"",""Japanese"":""十七"",""ChineseSimplified"":""十七"",""ChineseTraditional"":""十七"",""Korean"":""십칠""},
{""Key"":""shapes"",""English"":""shapes"",""Dutch"":""vormen"",""Portuguese"":""formas"",""French"":""formes"",""German"":""Formen"",""Spanish"":""formas"",""Russian"":""формы"",""Italian"":""forme"",""Japanese"":""形"",""ChineseSimplified"":""形状"",""ChineseTraditional"":""形狀"",""Korean"":""모양""},
{""Key"":""ship"",""English"":""ship"",""Dutch"":""schip"",""Portuguese"":""navio"",""French"":""navire"",""German"":""Schiff"",""Spanish"":""enviar"",""Russian"":""корабль"",""Italian"":""nave"",""Japanese"":""船"",""ChineseSimplified"":""轮船"",""ChineseTraditional"":""輪船"",""Korean"":""선박""},
{""Key"":""shy"",""English"":""shy"",""Dutch"":""verlegen"",""Portuguese"":""tímido"",""French"":""timide"",""German"":""schüchtern"",""Spanish"":""tímido"",""Russian"":""застенчивый"",""Italian"":""timido"",""Japanese"":""恥ずかしがり屋"",""ChineseSimplified"":""害羞"",""ChineseTraditional"":""害羞"",""Korean"":""수줍음""},
{""Key"":""sick"",""English"":""sick"",""Dutch"":""ziek"",""Portuguese"":""doente"",""French"":""malade"",""German"":""krank"",""Spanish"":""enfermos"",""Russian"":""больной"",""Italian"":""malato"",""Japanese"":""嫌な"",""ChineseSimplified"":""恶心"",""ChineseTraditional"":""噁心"",""Korean"":""역겨운""},
{""Key"":""silly"",""English"":""silly"",""Dutch"":""dwaas"",""Portuguese"":""boba"",""French"":""idiot"",""German"":""dumm"",""Spanish"":""tonto"",""Russian"":""глупый"",""Italian"":""sciocco"",""Japanese"":""愚かな"",""ChineseSimplified"":""傻"",""ChineseTraditional"":""傻"",""Korean"":""어리석은""},
{""Key"":""sing"",""English"":""sing"",""Dutch"":""zingen"",""Portuguese"":""cantar"",""French"":""chanter"",""German"":""singen"",""Spanish"":""canta"",""Russian"":""петь"",""Italian"":""cantare"",""Japanese"":""歌う"",""ChineseSimplified"":""唱歌"",""ChineseTraditional"":""唱歌"",""Korean"":""노래 부르기""},
{""Key"":""singer"",""English"":""singer"",""Dutch"":""zanger"",""Portuguese"":""cantor"",""French"":""chanteur"",""German"":""Sänger"",""Spanish"":""cantante"",""Russian"":""певец"",""Italian"":""cantante"",""Japanese"":""歌手"",""ChineseSimplified"":""歌手"",""ChineseTraditional"":""歌手"",""Korean"":""가수""},
{""Key"":""sit"",""English"":""sit"",""Dutch"":""zitten"",""Portuguese"":""sentar"",""French"":""asseoir"",""German"":""sitzen"",""Spanish"":""sentar"",""Russian"":""сидеть"",""Italian"":""sedersi"",""Japanese"":""座る"",""ChineseSimplified"":""坐"",""ChineseTraditional"":""坐"",""Korean"":""앉아""},
{""Key"":""six"",""English"":""six"",""Dutch"":""zes"",""Portuguese"":""seis"",""French"":""six"",""German"":""sechs"",""Spanish"":""seis"",""Russian"":""шесть"",""Italian"":""sei"",""Japanese"":""六"",""ChineseSimplified"":""六"",""ChineseTraditional"":""六"",""Korean"":""육""},
{""Key"":""sixteen"",""English"":""sixteen"",""Dutch"":""zestien"",""Portuguese"":""dezesseis"",""French"":""seize"",""German"":""Sechszehn"",""Spanish"":""dieciséis"",""Russian"":""шестнадцать"",""Italian"":""sedici"",""Japanese"":""十六"",""ChineseSimplified"":""十六"",""ChineseTraditional"":""十六"",""Korean"":""열 여섯""},
{""Key"":""skateboard"",""English"":""skateboard"",""Dutch"":""skateboard"",""Portuguese"":""skate"",""French"":""planche à roulette"",""German"":""Skateboard"",""Spanish"":""patineta"",""Russian"":""скейтборд"",""Italian"":""skateboard"",""Japanese"":""スケートボード"",""ChineseSimplified"":""滑板"",""ChineseTraditional"":""滑板"",""Korean"":""스케이트 보드""},
{""Key"":""snowy"",""English"":""snowy"",""Dutch"":""besneeuwd"",""Portuguese"":""Nevado"",""French"":""neigeux"",""German"":""schneebedeckt"",""Spanish"":""Nevado"",""Russian"":""снежно"",""Italian"":""nevoso"",""Japanese"":""雪が多い"",""ChineseSimplified"":""下雪的"",""ChineseTraditional"":""下雪的"",""Korean"":""눈 덮인""},
{""Key"":""sofa"",""English"":""sofa"",""Dutch"":""sofa"",""Portuguese"":""sofá"",""French"":""canapé"",""German"":""Sofa"",""Spanish"":""sofá"",""Russian"":""диван"",""Italian"":""divano"",""Japanese"":""ソファ"",""ChineseSimplified"":""沙发"",""ChineseTraditional"":""沙發"",""Korean"":""소파""},
{""Key"":""space"",""English"":""space"",""Dutch"":""ruimte"",""Portuguese"":""espaço"",""French"":""espace"",""German"":""Platz"",""Spanish"":""espacio"",""Russian"":""пространство"",""Italian"":""spazio"",""Japanese"":""宇宙"",""ChineseSimplified"":""太空"",""ChineseTraditional"":""太空"",""Korean"":""공간""},
{""Key"":""spinach"",""English"":""spinach"",""Dutch"":""spinazie"",""Portuguese"":""espinafre"",""French"":""épinard"",""German"":""Spinat"",""Spanish"":""Espinacas"",""Russian"":""шпинат"",""Italian"":""spinaci"",""Japanese"":""ほうれん草"",""ChineseSimplified"":""菠菜"",""ChineseTraditional"":""菠菜"",""Korean"":""시금치""},
{""Key"":""square"",""English"":""square"",""Dutch"":""vierkant"",""Portuguese"":""Square"",""French"":""carré"",""German"":""Quadrat"",""Spanish"":""Plaza"",""Russian"":""площадь"",""Italian"":""piazza"",""Japanese"":""広場"",""ChineseSimplified"":""正方形"",""ChineseTraditional"":""正方形"",""Korean"":""광장""},
{""Key"":""star"",""English"":""star"",""Dutch"":""ster"",""Portuguese"":""Estrela"",""French"":""étoile"",""German"":""Star"",""Spanish"":""estrella"",""Russian"":""звезда"",""Italian"":""stella"",""Japanese"":""星"",""ChineseSimplified"":""星星"",""ChineseTraditional"":""星星"",""Korean"":""스타""},
{""Key"":""star1"",""English"":""star"",""Dutch"":""ster"",""Portuguese"":""Estrela"",""French"":""étoile"",""German"":""Star"",""Spanish"":""estrella"",""Russian"":""звезда"",""Italian"":""stella"",""Japanese"":""ペンタグラム"",""ChineseSimplified"":""五角星"",""ChineseTraditional"":""五角星"",""Korean"":""오각형""},
{""Key"":""steak"",""English"":""steak"",""Dutch"":""biefstuk"",""Portuguese"":""bife"",""French"":""steak"",""German"":""Steak"",""Spanish"":""filete"",""Russian"":""стейк"",""Italian"":""bistecca"",""Japanese"":""ステーキ"",""ChineseSimplified"":""牛排"",""ChineseTraditional"":""牛排"",""Korean"":""스테이크""},
{""Key"":""stormy"",""English"":""stormy"",""Dutch"":""stormachtig"",""Portuguese"":""tormentoso"",""French"":""orageux"",""German"":""stürmisch"",""Spanish"":""Tormentoso"",""Russian"":""штормовой"",""Italian"":""tempestoso"",""Japanese"":""暴風雨"",""ChineseSimplified"":""暴雨的"",""ChineseTraditional"":""暴雨的"",""Korean"":""폭우""},
{""Key"":""strawberry"",""English"":""strawberry"",""Dutch"":""aardbei"",""Portuguese"":""morango"",""French"":""fraise"",""German"":""Erdbeere"",""Spanish"":""fresa"",""Russian"":""клубника"",""Italian"":""fragola"",""Japanese"":""苺"",""ChineseSimplified"":""草莓"",""ChineseTraditional"":""草莓"",""Korean"":""딸기""},
{""Key"":""sunny"",""English"":""sunny"",""Dutch"":""zonnig"",""Portuguese"":""ensolarado"",""French"":""ensoleillé"",""German"":""sonnig"",""Spanish"":""soleado"",""Russian"":""солнечно"",""Italian"":""soleggiato"",""Japanese"":""晴れ"",""ChineseSimplified"":""晴朗的"",""ChineseTraditional"":""晴朗的"",""Korean"":""맑은""},
{""Key"":""surprised"",""English"":""surprised"",""Dutch"":""verwonderd"",""Portuguese"":""surpreso"",""French"":""surpris"",""German"":""überrascht"",""Spanish"":""sorprendido"",""Russian"":""удивленный"",""Italian"":""sorpreso"",""Japanese"":""びっくり"",""ChineseSimplified"":""吃惊"",""ChineseTraditional"":""吃驚"",""Korean"":""놀란""},
{""Key"":""swim"",""English"":""swim"",""Dutch"":""zwemmen"",""Portuguese"":""nadar"",""French"":""nager"",""German"":""schwimmen"",""Spanish"":""nadar"",""Russian"":""плавать"",""Italian"":""nuotare"",""Japanese"":""水泳"",""ChineseSimplified"":""游泳"",""ChineseTraditional"":""游泳"",""Korean"":""수영""},
{""Key"":""table"",""English"":""table"",""Dutch"":""tafel"",""Portuguese"":""mesa"",""French"":""table"",""German"":""Tabelle"",""Spanish"":""mesa"",""Russian"":""Таблица"",""Italian"":""tavolo"",""Japanese"":""表"",""ChineseSimplified"":""桌子"",""ChineseTraditional"":""桌子"",""Korean"":""표""},
{""Key"":""taxi"",""English"":""taxi"",""Dutch"":""taxi"",""Portuguese"":""Táxi"",""French"":""Taxi"",""German"":""Taxi"",""Spanish"":""taxi"",""Russian"":""такси"",""Italian"":""Taxi"",""Japanese"":""タクシー"",""ChineseSimplified"":""出租车"",""ChineseTraditional"":""出租車"",""Korean"":""택시""},
{""Key"":""teacher"",""English"":""teacher"",""Dutch"":""leraar"",""Portuguese"":""professor"",""French"":""prof"",""German"":""Lehrer"",""Spanish"":""profesor"",""Russian"":""учитель"",""Italian"":""insegnante"",""Japanese"":""先生"",""ChineseSimplified"":""老师"",""ChineseTraditional"":""老師"",""Korean"":""교사""},
{""Key"":""teddy"",""English"":""teddy"",""Dutch"":""teddy"",""Portuguese"":""peluche"",""French"":""peluche"",""German"":""Teddy"",""Spanish"":""osito de peluche"",""Russian"":""Тедди"",""Italian"":""orsacchiotto"",""Japanese"":""テディベア"",""ChineseSimplified"":""泰迪熊"",""ChineseTraditional"":""泰迪熊"",""Korean"":""테디 베어""},
{""Key"":""ten"",""English"":""ten"",""Dutch"":""tien"",""Portuguese"":""dez"",""French"":""Dix"",""German"":""zehn"",""Spanish"":""diez"",""Russian"":""десять"",""Italian"":""dieci"",""Japanese"":""十"",""ChineseSimplified"":""十"",""ChineseTraditional"":""十"",""Korean"":""십""},
{""Key"":""Moon"",""English"":""Moon"",""Dutch"":""de maan"",""Portuguese"":""a lua"",""French"":""la lune"",""German"":""der Mond"",""Spanish"":""la luna"",""Russian"":""Луна"",""Italian"":""la luna"",""Japanese"":""月"",""ChineseSimplified"":""月亮"",""ChineseTraditional"":""月亮"",""Korean"":""문""},
{""Key"":""Sun"",""English"":""Sun"",""Dutch"":""de zon"",""Portuguese"":""o sol"",""French"":""le soleil"",""German"":""Die Sonne"",""Spanish"":""el sol"",""Russian"":""солнце"",""Italian"":""il Sole"",""Japanese"":""太陽"",""ChineseSimplified"":""太阳"",""ChineseTraditional"":""太陽"",""Korean"":""태양""},
{""Key"":""thirteen"",""English"":""thirteen"",""Dutch"":""dertien"",""Portuguese"":""treze"",""French"":""treize"",""German"":""dreizehn"",""Spanish"":""trece"",""Russian"":""13"",""Italian"":""tredici"",""Japanese"":""十三"",""ChineseSimplified"":""十三"",""ChineseTraditional"":""十三"",""Korean"":""열셋""},
{""Key"":""three"",""English"":""three"",""Dutch"":""drie"",""Portuguese"":""três"",""French"":""Trois"",""German"":""drei"",""Spanish"":""Tres"",""Russian"":""три"",""Italian"":""tre"",""Japanese"":""三"",""ChineseSimplified"":""三"",""ChineseTraditional"":""三"",""Korean"":""세""},
{""Key"":""throw"",""English"":""throw"",""Dutch"":""gooien"",""Portuguese"":""lançar"",""French"":""jeter"",""German"":""werfen"",""Spanish"":""lanzar"",""Russian"":""бросать"",""Italian"":""gettare"",""Japanese"":""投げる"",""ChineseSimplified"":""扔"",""ChineseTraditional"":""扔"",""Korean"":""던지다""},
{""Key"":""tired"",""English"":""tired"",""Dutch"":""moe"",""Portuguese"":""cansado"",""French"":""fatigué"",""German"":""müde"",""Spanish"":""cansado"",""Russian"":""усталый"",""Italian"":""stanco"",""Japanese"":""疲労"",""ChineseSimplified"":""疲劳"",""ChineseTraditional"":""疲勞"",""Korean"":""피로감""},
{""Key"":""toilet"",""English"":""toilet"",""Dutch"":""toilet"",""Portuguese"":""banheiro"",""French"":""toilette"",""German"":""Toilette"",""Spanish"":""baño"",""Russian"":""туалет"",""Italian"":""gabinetto"",""Japanese"":""トイレ"",""ChineseSimplified"":""马桶"",""ChineseTraditional"":""馬桶"",""Korean"":""화장실""},
{""Key"":""tomato"",""English"":""tomato"",""Dutch"":""tomaat"",""Portuguese"":""tomate"",""French"":""tomate"",""German"":""Tomate"",""Spanish"":""tomate"",""Russian"":""помидор"",""Italian"":""pomodoro"",""Japanese"":""トマト"",""ChineseSimplified"":""西红柿"",""ChineseTraditional"":""西紅柿"",""Korean"":""토마토""},
{""Key"":""tornado"",""English"":""tornado"",""Dutch"":""tornado"",""Portuguese"":""tornado"",""French"":""tornade"",""German"":""Tornado"",""Spanish"":""tornado"",""Russian"":""торнадо"",""Italian"":""tornado"",""Japanese"":""竜巻"",""ChineseSimplified"":""龙卷风"",""ChineseTraditional"":""龍捲風"",""Korean"":""토네이도""},
{""Key"":""toys"",""English"":""toys"",""Dutch"":""speelgoed"",""Portuguese"":""brinquedos"",""French"":""jouets"",""German"":""Spielzeuge"",""Spanish"":""juguetes"",""Russian"":""игрушки"",""Italian"":""giocattoli"",""Japanese"":""おもちゃ"",""ChineseSimplified"":""玩具"",""ChineseTraditional"":""玩具"",""Korean"":""장난감""},
{""Key"":""tractor"",""English"":""tractor"",""Dutch"":""trekker"",""Portuguese"":""trator"",""French"":""tracteur"",""German"":""Traktor"",""Spanish"":""tractor"",""Russian"":""трактор"",""Italian"":""trattore"",""Japanese"":""トラクター"",""ChineseSimplified"":""拖拉机"",""ChineseTraditional"":""拖拉機"",""Korean"":""트랙터""},
{""Key"":""train"",""English"":""train"",""Dutch"":""trein"",""Portuguese"":""trem"",""French"":""train"",""German"":""Zug"",""Spanish"":""entrenar"",""Russian"":""поезд"",""Italian"":""treno"",""Japanese"":""電車"",""ChineseSimplified"":""火车"",""ChineseTraditional"":""火車"",""Korean"":""기차""},
{""Key"":""trapezoid"",""English"":""trapezoid"",""Dutch"":""trapezium"",""Portuguese"":""trapézio"",""French"":""trapèze"",""German"":""Trapez"",""Spanish"":""trapecio"",""Russian"":""трапеция"",""Italian"":""trapezoidale"",""Japanese"":""台形"",""ChineseSimplified"":""梯形"",""ChineseTraditional"":""梯形"",""Korean"":""사다리꼴의""},
{""Key"":""triangle"",""English"":""triangle"",""Dutch"":""driehoek"",""Portuguese"":""triângulo"",""French"":""Triangle"",""German"":""Dreieck"",""Spanish"":""triángulo"",""Russian"":""треугольник"",""Italian"":""triangolo"",""Japanese"":""三角"",""ChineseSimplified"":""三角形"",""ChineseTraditional"":""三角形"",""Korean"":""삼각형""},
{""Key"":""truck"",""English"":""truck"",""Dutch"":""vrachtauto"",""Portuguese"":""caminhão"",""French"":""un camion"",""German"":""LKW"",""Spanish"":""camión"",""Russian"":""грузовая машина"",""Italian"":""camion"",""Japanese"":""トラック"",""ChineseSimplified"":""卡车"",""ChineseTraditional"":""卡車"",""Korean"":""트럭""},
{""Key"":""turnip"",""English"":""turnip"",""Dutch"":""raap"",""Portuguese"":""nabo"",""French"":""navet"",""German"":""Steckrübe"",""Spanish"":""nabo"",""Russian"":""репа"",""Italian"":""rapa"",""Japanese"":""だいこん"",""ChineseSimplified"":""萝卜"",""ChineseTraditional"":""蘿蔔"",""Korean"":""무""},
{""Key"":""TV"",""English"":""TV"",""Dutch"":""TV"",""Portuguese"":""televisão"",""French"":""la télé"",""German"":""Fernseher"",""Spanish"":""televisión"",""Russian"":""ТВ"",""Italian"":""tv"",""Japanese"":""テレビ"",""ChineseSimplified"":""电视"",""ChineseTraditional"":""電視"",""Korean"":""텔레비전""},
{""Key"":""twelve"",""English"":""twelve"",""Dutch"":""twaalf"",""Portuguese"":""doze"",""French"":""Douze"",""German"":""zwölf"",""Spanish"":""doce"",""Russian"":""двенадцать"",""Italian"":""dodici"",""Japanese"":""十二"",""ChineseSimplified"":""十二"",""ChineseTraditional"":""十二"",""Korean"":""열두""},
{""Key"":""twenty"",""English"":""twenty"",""Dutch"":""twintig"",""Portuguese"":""vinte"",""French"":""vingt"",""German"":""zwanzig"",""Spanish"":""veinte"",""Russian"":""двадцать"",""Italian"":""venti"",""Japanese"":""二十"",""ChineseSimplified"":""二十"",""ChineseTraditional"":""二十"",""Korean"":""스물""},
{""Key"":""two"",""English"":""two"",""Dutch"":""twee"",""Portuguese"":""dois"",""French"":""deux"",""German"":""zwei"",""Spanish"":""dos"",""Russian"":""два"",""Italian"":""Due"",""Japanese"":""二"",""ChineseSimplified"":""二"",""ChineseTraditional"":""二"",""Korean"":""두""},
{""Key"":""Uranus"",""English"":""Uranus"",""Dutch"":""Uranus"",""Portuguese"":""Urano"",""French"":""Uranus"",""German"":""Uranus"",""Spanish"":""Urano"",""Russian"":""Уран"",""Italian"":""Urano"",""Japanese"":""天王星"",""ChineseSimplified"":""天王星"",""ChineseTraditional"":""天王星"",""Korean"":""천왕성""},
{""Key"":""van"",""English"":""van"",""Dutch"":""busje"",""Portuguese"":""furgão"",""French"":""van"",""German"":""van"",""Spanish"":""camioneta"",""Russian"":""фургон"",""Italian"":""furgone"",""Japanese"":""ヴァン"",""ChineseSimplified"":""面包车"",""ChineseTraditional"":""麵包車"",""Korean"":""반""},
{""Key"":""vegetables"",""English"":""vegetables"",""Dutch"":""groenten"",""Portuguese"":""legumes"",""French"":""des légumes"",""German"":""Gemüse"",""Spanish"":""vegetales"",""Russian"":""овощи"",""Italian"":""verdure"",""Japanese"":""野菜"",""ChineseSimplified"":""蔬菜"",""ChineseTraditional"":""蔬菜"",""Korean"":""야채""},
{""Key"":""vehicles"",""English"":""vehicles"",""Dutch"":""voertuigen"",""Portuguese"":""veículos"",""French"":""Véhicules"",""German"":""Fahrzeuge"",""Spanish"":""vehículos"",""Russian"":""транспортные средства"",""Italian"":""veicoli"",""Japanese"":""乗り物"",""ChineseSimplified"":""交通工具"",""ChineseTraditional"":""交通工具"",""Korean"":""차량""},
{""Key"":""Venus"",""English"":""Venus"",""Dutch"":""Venus"",""Portuguese"":""Vênus"",""French"":""Vénus"",""German"":""Venus"",""Spanish"":""Venus"",""Russian"":""Венера"",""Italian"":""Venere"",""Japanese"":""金星"",""ChineseSimplified"":""金星"",""ChineseTraditional"":""金星"",""Korean"":""금성""},
{""Key"":""vet"",""English"":""vet"",""Dutch"":""dierenarts"",""Portuguese"":""veterinario"",""French"":""vétérinaire"",""German"":""Tierarzt"",""Spanish"":""veterinario"",""Russian"":""ветеринарный врач"",""Italian"":""veterinario"",""Japanese"":""獣医師"",""ChineseSimplified"":""兽医"",""ChineseTraditional"":""獸醫"",""Korean"":""수의사""},
{""Key"":""walk"",""English"":""walk"",""Dutch"":""lopen"",""Portuguese"":""caminhar"",""French"":""marche"",""German"":""gehen"",""Spanish"":""caminar"",""Russian"":""ходить"",""Italian"":""camminare"",""Japanese"":""歩く"",""ChineseSimplified"":""走路"",""ChineseTraditional"":""走路"",""Korean"":""걷기""},
{""Key"":""wardrobe"",""English"":""wardrobe"",""Dutch"":""garderobe"",""Portuguese"":""guarda roupa"",""French"":""garde-robe"",""German"":""Kleiderschrank"",""Spanish"":""guardarropa"",""Russian"":""гардероб"",""Italian"":""armadio"",""Japanese"":""ワードローブ"",""ChineseSimplified"":""衣柜"",""ChineseTraditional"":""衣櫃"",""Korean"":""옷장""},
{""Key"":""warm"",""English"":""warm"",""Dutch"":""warm"",""Portuguese"":""caloroso"",""French"":""chaud"",""German"":""warm"",""Spanish"":""calentar"",""Russian"":""теплый"",""Italian"":""caldo"",""Japanese"":""暖かい"",""ChineseSimplified"":""暖和的"",""ChineseTraditional"":""暖和的"",""Korean"":""따뜻한""},
{""Key"":""weather"",""English"":""weather"",""Dutch"":""weer"",""Portuguese"":""clima"",""French"":""Météo"",""German"":""Wetter"",""Spanish"":""clima"",""Russian"":""Погода"",""Italian"":""tempo metereologico"",""Japanese"":""お天気"",""ChineseSimplified"":""天气"",""ChineseTraditional"":""天氣"",""Korean"":""날씨""},
{""Key"":""white"",""English"":""white"",""Dutch"":""wit"",""Portuguese"":""branco"",""French"":""blanc"",""German"":""Weiß"",""Spanish"":""blanco"",""Russian"":""белый"",""Italian"":""bianca"",""Japanese"":""白"",""ChineseSimplified"":""白色"",""ChineseTraditional"":""白色"",""Korean"":""화이트""},
{""Key"":""windy"",""English"":""windy"",""Dutch"":""winderig"",""Portuguese"":""ventoso"",""French"":""venteux"",""German"":""windig"",""Spanish"":""Ventoso"",""Russian"":""ветреный"",""Italian"":""ventoso"",""Japanese"":""風が強い"",""ChineseSimplified"":""有风的"",""ChineseTraditional"":""有風的"",""Korean"":""윈디""},
{""Key"":""xylophone"",""English"":""xylophone"",""Dutch"":""xylofoon"",""Portuguese"":""xilofone"",""French"":""xylophone"",""German"":""Xylophon"",""Spanish"":""xilófono"",""Russian"":""ксилофон"",""Italian"":""xilofono"",""Japanese"":""木琴"",""ChineseSimplified"":""木琴"",""ChineseTraditional"":""木琴"",""Korean"":""실로폰""},
{""Key"":""yellow"",""English"":""yellow"",""Dutch"":""geel"",""Portuguese"":""amarelo"",""French"":""jaune"",""German"":""Gelb"",""Spanish"":""amarillo"",""Russian"":""желтый"",""Italian"":""giallo"",""Japanese"":""イエロー"",""ChineseSimplified"":""黄色"",""ChineseTraditional"":""黃色"",""Korean"":""황색""},
{""Key"":""yogurt"",""English"":""yogurt"",""Dutch"":""yoghurt"",""Portuguese"":""iogurte"",""French"":""yaourt"",""German"":""Joghurt"",""Spanish"":""yogur"",""Russian"":""йогурт"",""Italian"":""Yogurt"",""Japanese"":""ヨーグルト"",""ChineseSimplified"":""酸奶"",""ChineseTraditional"":""酸奶"",""Korean"":""요구르트""},
{""Key"":""yoyo"",""English"":""yoyo"",""Dutch"":""yoyo"",""Portuguese"":""yoyo"",""French"":""yo-yo"",""German"":""Yoyo"",""Spanish"":""yoyó"",""Russian"":""йо Йо"",""Italian"":""yoyo"",""Japanese"":""ヨーヨー"",""ChineseSimplified"":""悠悠球"",""ChineseTraditional"":""悠悠球"",""Korean"":""요 - 요""}
]";

    /// <summary>
    /// Language names that have their own image folder; GetImageFolder only tests membership in
    /// this list. It holds eleven names and leaves out Portuguese and Dutch, so those languages get
    /// the English image folder even though Portuguese strings are stored. The names must be spelt
    /// as Unity's SystemLanguage enum names, because that is the form GetLanguage returns when no
    /// custom language is stored.
    /// </summary>
    private List<string> language;
    /// <summary>
    /// Shared object created lazily by Instance. It is static, so it lasts as long as the loaded
    /// code, and nothing in this class sets it back to null.
    /// </summary>
    private static Localization m_instance;
    /// <summary>
    /// Parsed entries keyed by Key, null until the first parse. Both Instance and the
    /// localizationDatas property start a parse when needed. The public InitLocalizationData()
    /// always replaces this field with a new dictionary before loading, so the previous contents
    /// are dropped rather than merged.
    /// </summary>
    private Dictionary<string, LocalizationData> _localizationDatas = null;

    /// <summary>
    /// Only fills the image-folder language list and does not parse the tables. An object built
    /// here directly has null entries until localizationDatas is read, either directly or through
    /// LocalizedString or EnglishString, or until InitLocalizationData() is called.
    /// </summary>
    public Localization()
    {
        // A new list per object. The order of the names below does not matter, because the list is
        // used only for a Contains test.
        language = new List<string>();
        // English is listed, so choosing English explicitly yields English/ through the membership
        // test. The fallback branch in GetImageFolder would give the same folder anyway.
        language.Add("English");
        // The two Chinese variants get separate image folders here, whereas GetVoiceFolder sends
        // both to one shared Chinese voice folder.
        language.Add("ChineseSimplified");
        language.Add("ChineseTraditional");
        language.Add("Korean");
        // Arabic has its own image folder even though game-table entries store no Arabic value. An
        // Arabic user therefore sees Arabic/ images, while game words looked up through
        // LocalizedString come back as their keys.
        language.Add("Arabic");
        language.Add("French");
        language.Add("German");
        language.Add("Spanish");
        language.Add("Russian");
        language.Add("Italian");
        language.Add("Japanese");
    }
    /// <summary>
    /// Returns the shared object and creates it on first access, parsing both tables straight away.
    /// The first caller bears the parsing cost; later callers receive the same object, with tables
    /// already in place and no further parsing.
    /// </summary>
    public static Localization Instance
    {
        get
        {
            // Null only before the first successful entry into this branch, since nothing in this
            // class clears the field.
            if (m_instance == null)
            {
                // The field is assigned before parsing starts. If parsing throws, for example on
                // an element missing a required language, the shared object stays assigned with a
                // partly filled dictionary. Later calls to Instance then return it as is, and
                // localizationDatas does not parse again because its dictionary is no longer null.
                m_instance = new Localization();
                // Parses here explicitly, so lookups on the shared object never take the lazy
                // branch in localizationDatas.
                m_instance.InitLocalizationData();
            }
            return m_instance;
        }
    }

    /// <summary>
    /// Public access to the parsed entries, parsing on first read if needed. Callers receive the
    /// live dictionary, not a copy, so adding or removing entries through it directly changes what
    /// LocalizedString and EnglishString return.
    /// </summary>
    public Dictionary<string, LocalizationData> localizationDatas
    {
        get
        {
            // Null only on an object that was constructed directly and never initialised. For the
            // shared Instance the tables are already parsed before this property can be read.
            if (_localizationDatas == null)
            {
                // Uses the no-argument overload, which creates the dictionary before loading. The
                // one-argument overload adds into the existing field and would fail if that field
                // were still null.
                InitLocalizationData();
            }
            // Returns the same dictionary object on every call until InitLocalizationData()
            // replaces it.
            return _localizationDatas;
        }

    }

    /// <summary>
    /// Appends every element of one JSON array to _localizationDatas, so the dictionary must
    /// already exist; the public overload creates it and then calls this once per table. Each
    /// element must carry English, ChineseSimplified, ChineseTraditional, French, German, Spanish,
    /// Russian, Italian, Japanese, Portuguese and Korean. These are read without a presence test,
    /// so a missing one makes the LitJson lookup fail with an exception and the parse stops at that
    /// element, leaving earlier elements already added. Only Key and Arabic are tested before being
    /// read.
    /// </summary>
    void InitLocalizationData(string localizationString)
    {
        // Parses the whole string in one go, so malformed JSON throws here before any element is
        // added. For these tables the root is an array, and Count is its number of objects.
        JsonData jsonData = JsonMapper.ToObject(localizationString);
        // Elements are handled in array order. That order decides which entry survives when a key
        // repeats within a table: the earlier element stays and later ones are only logged.
        for (int i = 0; i < jsonData.Count; i++)
        {
            // A new entry object per element, so no key or language value carries over from one
            // element to the next.
            LocalizationData data = new LocalizationData();

            // Indexing by position returns the element's JSON object, whose properties are read by
            // name below.
            JsonData item = jsonData[i];
            // Key is read only when present. An element without it keeps the key value
            // LocalizationData starts with, and that value is still used as the dictionary key
            // below.
            if (item.ContainsKey("Key"))
            {
                // Calling ToString on a string node yields its text, so keys are stored exactly as
                // written, spaces and capitals included, and lookups must match them character for
                // character.
                data.key = item["Key"].ToString();
            }
            // English is read without a presence test, so every element in both tables must
            // include it. EnglishString relies on it being present for entries built here.
            data.data.Add("English", item["English"].ToString());
            // Arabic is the only optional language: interface elements carry it and game elements
            // do not. When it is absent, the entry just lacks an Arabic value, and LocalizedString
            // returns the key for Arabic users. With the language set to Arabic, for example, Yes
            // gives its Arabic text but apple gives apple.
            if (item.ContainsKey("Arabic"))
            {
                data.data.Add("Arabic", item["Arabic"].ToString());
            }
            // The remaining languages are copied without a test. The order of these Add calls does
            // not affect lookups, which go by language name. Each name matches a SystemLanguage
            // enum name, so a device language lines up with a stored value when no preference is
            // set.
            data.data.Add("ChineseSimplified", item["ChineseSimplified"].ToString());
            data.data.Add("ChineseTraditional", item["ChineseTraditional"].ToString());
            // French, German, Spanish and Italian are stored separately here, even though
            // GetLangeuageFont gives all four the English font.
            data.data.Add("French", item["French"].ToString());
            data.data.Add("German", item["German"].ToString());
            data.data.Add("Spanish", item["Spanish"].ToString());
            data.data.Add("Russian", item["Russian"].ToString());
            data.data.Add("Italian", item["Italian"].ToString());
            data.data.Add("Japanese", item["Japanese"].ToString());

            // Portuguese strings are stored and translate normally, while the image-folder list
            // leaves Portuguese out, so text and images follow different language sets for
            // Portuguese users.
            data.data.Add("Portuguese", item["Portuguese"].ToString());
            // These twelve language names are the only values this loop adds to an entry. Any
            // other property in an element, such as Dutch, is parsed by LitJson but not copied
            // here, so a lookup in such a language gets the key back from LocalizedString.
            data.data.Add("Korean", item["Korean"].ToString());
            // A repeated key is reported rather than thrown, and the entry already stored is kept.
            // Because the interface table is parsed first, an interface entry would shadow a game
            // entry with the same key, and within one table the earlier element wins.
            if (_localizationDatas.ContainsKey(data.key))
            {
                // Goes to Unity's error log only; the loop carries on with the next element, so
                // one duplicate does not abort the rest of the table.
                Debug.LogError("Already have key: " + data.key);
            }
            else
            {
                // The entry object itself is stored, not a copy, so later changes made to it
                // through localizationDatas show up in lookups.
                _localizationDatas.Add(data.key, data);

            }

        }
    }

    /// <summary>
    /// Rebuilds all entries from both tables. Because it starts with a new dictionary, running it
    /// again discards the old entries instead of reporting every key as a duplicate. Instance calls
    /// it once when creating the shared object, and localizationDatas calls it when its field is
    /// still null.
    /// </summary>
    public void InitLocalizationData()

    {
        // Must come before the two loads, which add into this field and would fail on null.
        _localizationDatas = new Dictionary<string, LocalizationData>();
        // Interface table first, so on a key found in both tables the interface entry is the one
        // kept.
        InitLocalizationData(uiLocalizationString);
        // Game table second, loaded into the same dictionary, so interface and game keys share one
        // namespace and callers use the same lookup for both.
        InitLocalizationData(gameLocalizationString);


    }

    /// <summary>
    /// Returns the text for key in the current language, or the key itself when there is no entry
    /// or the entry has no value for that language. With CustomLanguage set to French, apple gives
    /// Pomme and Yes gives Oui. With it set to Arabic, Yes gives Arabic text but apple gives apple.
    /// An unknown key such as banana2 comes back as banana2 and writes no log. The language is
    /// taken from GetLanguage, which reads the preference on each call.
    /// </summary>
    public string LocalizedString(string key)
    {
        // Starting from the key means every miss returns the input unchanged, so a caller can pass
        // text that has no entry and still get something to display.
        string des = key;
        // Goes through the property rather than the field, so an object that was never initialised
        // parses its tables on its first lookup here. Matching is case-sensitive: Earth hits and
        // earth misses.
        if (localizationDatas.ContainsKey(key))
        {
            // A second dictionary lookup for the same key after ContainsKey; the value is the
            // entry object stored at parse time.
            LocalizationData data = localizationDatas[key];
            // Diagnostic only, written on each hit; the returned text does not depend on it.
            Debug.Log("Language: " + GetLanguage ());



            // The null test covers an entry stored as null. The language test covers languages the
            // entry lacks, such as Arabic on a game word, Dutch, or a system language name with no
            // stored value, such as Chinese from Unity's generic Chinese setting. In each of those
            // cases the key is returned.
            if (data != null && data.data.ContainsKey(GetLanguage()))

            {
                // Replaces the key fallback only when the entry actually holds a value for the
                // language read above.
                des = data.data[GetLanguage()];

            }
            // Logged on each hit after the result is chosen, so the log shows the final text,
            // whether it is a translation or the fallback key.
            Debug.Log("key: " + key);
            Debug.Log("des: " + des);
        }
        // Either the translated text or the original key; this method never returns null for a
        // non-null key.
        return des;
    }
    /// <summary>
    /// Same lookup as LocalizedString with the language fixed to English, ignoring both the stored
    /// preference and the system language. It matters where a key differs from its English text:
    /// Disagree gives No, Agree gives Yes and NoAds gives the full not-loading sentence. A key with
    /// no entry comes back unchanged.
    /// </summary>
    public string EnglishString(string key)
    {
        // Key as the fallback, so a miss returns the input just as in LocalizedString.
        string des = key;
        // Also starts the lazy parse on an object that was never initialised, and matches keys
        // case-sensitively.
        if (localizationDatas.ContainsKey(key))
        {
            // Fetches the stored entry object for a key that is known to exist.
            LocalizationData data = localizationDatas[key];
            // Diagnostic only; fixed text, because the language is not read from preferences here.
            Debug.Log("Language: English");

            // The parser adds English to every entry it builds, so for those entries this test
            // fails only when the entry is null or was changed through localizationDatas.
            if (data != null && data.data.ContainsKey("English"))
            {
                // For most game words the English value equals the key. Interface keys such as
                // Disagree and NoAds are where the result differs.
                des = data.data["English"];

            }
            // Logged on each hit, in the same format as LocalizedString, so both methods' lookups
            // read alike in the log.
            Debug.Log("key: " + key);
            Debug.Log("des: " + des);
        }
        // English text or the original key; never null for a non-null key.
        return des;
    }


    /// <summary>
    /// Returns the stored custom language name, or else the system language's enum name. The result
    /// is matched against each entry's language names, the image-folder list, the voice-folder test
    /// and the font switch, so it must use those exact spellings, such as ChineseSimplified rather
    /// than a locale code. With no preference on a Korean device it gives Korean. After
    /// SetLanguageName with French it gives French whatever the device uses.
    /// </summary>
    public string GetLanguage()
    {
        // GetString without a default returns empty text when the preference is absent, which the
        // length test below turns into the system-language fallback.
        string languageName = PlayerPrefs.GetString("CustomLanguage");
        // Stored empty text counts the same as no value, so saving empty text through
        // SetLanguageName brings back the system-language behaviour.
        if (languageName.Length <= 0)
        {
            // The enum name is used as it stands. Unity's generic Chinese value gives Chinese,
            // which matches no stored language, image folder, voice test or font case, so it gets
            // keys back, English/ folders and the English font.
            languageName = Application.systemLanguage.ToString();
        }
        // Read again on each call; the result is not cached, so preference changes show up
        // immediately.
        return languageName;
    }

    /// <summary>
    /// Stores the chosen language name for GetLanguage to read on every later lookup. No reparse is
    /// needed, because each entry already holds all its copied languages. The name is not checked:
    /// a misspelt name makes LocalizedString return keys, and makes the folder and font methods
    /// fall back to English.
    /// </summary>
    public void SetLanguageName(string languageName)
    {
        // Stored through Unity's PlayerPrefs under the same key GetLanguage reads, so the new
        // value applies to the very next lookup; this method makes no explicit Save call.
        PlayerPrefs.SetString("CustomLanguage", languageName);
    }

    /// <summary>
    /// Picks a relative voice folder from the current language: both Chinese variants share
    /// Chinese/, and every other language, Japanese and Korean included, uses English/. The
    /// trailing slash lets callers append a file name directly. ChineseTraditional gives Chinese/;
    /// French gives English/.
    /// </summary>
    public string GetVoiceFolder()
    {
        // Current language, already defaulted by GetLanguage to the system language when no
        // preference is stored.
        string _language = GetLanguage();
        if (_language.Length <= 0)
        {
            _language = Application.systemLanguage.ToString();
        }
        // Placeholder; both branches below overwrite it before the return.
        string languageName = string.Empty;
        // Exact, case-sensitive comparison. The generic Chinese system language name, or a
        // differently spelt preference, does not match and falls to English/.
        if (_language == "ChineseSimplified" || _language == "ChineseTraditional")
        {
            languageName = "Chinese/";
        }
        else
        {
            languageName = "English/";
        }

        // Always one of two fixed folder names ending in a slash.
        return languageName;
    }

    /// <summary>
    /// Returns the current language name plus a slash when that name is in the constructor's list,
    /// otherwise English/. Japanese gives Japanese/; Portuguese gives English/ because the list
    /// leaves it out; a device language such as Swedish with no preference also gives English/.
    /// Unlike GetVoiceFolder, the two Chinese variants get separate folders.
    /// </summary>
    public string GetImageFolder()
    {
        // Current language, already defaulted to the system language by GetLanguage.
        string _language = GetLanguage();
        if (_language.Length <= 0)
        {
            _language = Application.systemLanguage.ToString();
        }
        // Placeholder; both branches below overwrite it.
        string languageName = string.Empty;
        // List.Contains uses ordinary case-sensitive string equality over the eleven names each
        // call, so a lowercase preference such as french misses and falls back.
        if (language.Contains(_language))
        {
            // The folder is named after the language itself, so image folders must be spelt
            // exactly like the names in the list, for example ChineseSimplified/.
            languageName = _language + "/";
        }
        else
        {
            // Shared fallback for every language outside the list, including Portuguese, Dutch and
            // any misspelt preference.
            languageName = "English/";
        }

        // Always ends in a slash, so callers can append a file name directly.
        return languageName;
    }

    /// <summary>
    /// Loads a Font asset named by the current language from the Font folder under Resources.
    /// English, French, German, Spanish and Italian share the English font; Arabic, Russian,
    /// Japanese, both Chinese variants and Korean each have their own. Any other name, Portuguese
    /// included, keeps the English default. Resources.Load returns null when no Font of that name
    /// exists, and this method passes that null on. Each call loads through Resources again;
    /// nothing is cached here.
    /// </summary>
    public Font GetLangeuageFont()
    {
        // Default kept for any language the switch does not name.
        string fontName = "English";

        // GetLanguage is read once for this call, so the chosen font and the folder names follow
        // the same preference as the text lookups.
        switch (GetLanguage())
        {
            // Listed explicitly although it matches the default; removing this case would not
            // change the result.
            case "English":
                {
                    fontName = "English";
                }
                break;
            // Arabic, Russian, Japanese and Korean each load an asset named after the language
            // itself.
            case "Arabic":
                {
                    fontName = "Arabic";
                }
                break;
            // French, German, Spanish and Italian all resolve to the English font asset, like
            // English itself.
            case "French":
                {
                    fontName = "English";
                }
                break;
            case "German":
                {
                    fontName = "English";
                }
                break;
            case "Spanish":
                {
                    fontName = "English";
                }
                break;
            case "Russian":
                {
                    fontName = "Russian";
                }
                break;
            case "Italian":
                {
                    fontName = "English";
                }
                break;
            case "Japanese":
                {
                    fontName = "Japanese";
                }
                break;
            // The simplified variant loads an asset named SimplifiedChinese, with the words in the
            // reverse order of the language name, while the traditional variant's asset keeps the
            // language's own spelling. Renaming either asset means changing the matching string
            // here.
            case "ChineseSimplified":
                {
                    fontName = "SimplifiedChinese";
                }
                break;
            case "ChineseTraditional":
                {
                    fontName = "ChineseTraditional";
                }
                break;
            case "Korean":
                {
                    fontName = "Korean";
                }
                break;
            // Empty default leaves fontName at English, which covers Portuguese, Dutch, the
            // generic Chinese name and any misspelt preference.
            default:
                {

                }
                break;
        }
        // The path is relative to a Resources folder: ChineseSimplified loads
        // Font/SimplifiedChinese and Korean loads Font/Korean. The generic overload only returns a
        // Font, so an asset of another type with the same name yields null.
        Font font = Resources.Load<Font>("Font/" + fontName);
        // May be null when the asset is missing; it is returned unchecked.
        return font;

    }


}
