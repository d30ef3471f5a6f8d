/*
 * Holds the Polish on-screen text of a geology treasure-hunt game as get-only static string
 * properties: welcome and registration labels, the knowledge test, map and poster captions, e-mail
 * status messages, sponsor splash lines, room buttons, and per-site intros, book pages and
 * treasure cards, then the in-game menu and control captions. Each getter returns one literal and
 * computes nothing, so reads share no state and need no call order. Per-site text uses name sets
 * such as Welcome, WelcomeRoom, Intro, Book…Header/Content and Treasure…Name/Info. Only three
 * properties hold a {0} format placeholder. Layout comes from the \n breaks inside the literals.
 */
namespace AssemblyCSharp
{
	/// <summary>
	/// Every member is a get-only static property returning a string literal. The class holds no
	/// state, so reads need no ordering and are the same from any thread. The C# compiler interns
	/// literals, so repeated reads return the same string instance.
	/// </summary>
	public static class CommonStrings
	{
		/// <summary>
		/// The capitals are part of the literal itself, and no code here changes case. A screen
		/// that needs another case needs its own property, as YourPointsPattern is to
		/// PointsPattern.
		/// </summary>
		public static string MainWelcomeHeader {
			get {
				return "WITAJ W GRZE GEOSKARBY!";
			}
		}

		/// <summary>
		/// There are seven \n characters, so the text shows as eight lines. Two of those lines are
		/// blank, from the two \n\n pairs. Two lines end with a space before their break, which
		/// cannot be seen on screen but still counts toward the string length.
		/// </summary>
		public static string MainWelcomeContent {
			get{ 
				// The \n sequences are hard line breaks chosen for the on-screen layout. Rewording
				// the text means placing them again, because the surrounding text does not reflow
				// them.
				return "Przemierzając najciekawsze tereny Opolszczyzny\nTwoim zadaniem będzie odnalezienie oraz zebranie \njak największej liczby skarbów ziemi. Po ukończeniu wirtualnej części gry będziesz miał za zadanie odwiedzić wszystkie miejsca w rzeczywistości.\n\nZostań GeoOdkrywcą \ni zdobądź jak największą liczbę punktów.\n\nPowodzenia!";
			}
		}

		/// <summary>
		/// Register and StartGame are two separate button captions. StartGame differs in wording
		/// from RunTest and BeginExploration, even though all three begin with the same verb, so a
		/// wording change has to be made in each one.
		/// </summary>
		public static string Register {
			get{ 
				return "ZAREJESTRUJ";
			}
		}

		public static string StartGame {
			get{ 
				return "ROZPOCZNIJ GRĘ";
			}
		}

		/// <summary>
		/// Composite format pattern: the caller must supply at least one argument to string.Format.
		/// Removing {0} drops the value silently. Adding {1} makes a single-argument call throw
		/// FormatException. A literal brace here must be written as {{ or }}.
		/// </summary>
		public static string YourCodePattern {
			get{ 
				// Example: string.Format(YourCodePattern, 4821) gives "TWÓJ KOD: 4821". The label,
				// the colon and the space all stay in the pattern, so the caller supplies only the
				// bare value.
				return "TWÓJ KOD: {0}";
			}
		}

		/// <summary>
		/// YourName and YourEmail end in a colon with no space after it. A value placed after
		/// either label gets no separator from these strings, unlike YourCodePattern, which has a
		/// space before {0}.
		/// </summary>
		public static string YourName {
			get{ 
				return "TWOJE IMIĘ:";
			}
		}

		public static string YourEmail {
			get{ 
				return "TWÓJ EMAIL:";
			}
		}

		/// <summary>
		/// The header ends in a question mark. HowToBeGeoExplorerContent below answers it in two
		/// sentences, joined by a space and a single \n.
		/// </summary>
		public static string HowToBeGeoExplorerHeader {
			get{ 
				return "JAK ZOSTAĆ GEO-ODKRYWCĄ?";
			}
		}

		/// <summary>
		/// The space before \n leaves trailing whitespace on the first of the two lines. The
		/// question mark closes the second line.
		/// </summary>
		public static string SceneTestIntro {
			get {
				return "CO ZAPAMIĘTAŁEŚ \nZ OSTATNIEJ WYPRAWY?";
			}
		}

		public static string HowToBeGeoExplorerContent {
			get {
				return "Aby zostać prawdziwym GeoOdkrywcą musisz wykazać się wiedzą pozwalającą na wyruszenie w teren. \nW tym celu przejdź test.";
			}
		}

		public static string TestStartIntroduction {
			get{ 
				// The point values 5, 3 and 1 are plain text. Nothing in this class computes them,
				// so changing the wording does not change any score. The leading \n gives a blank
				// first line.
				return "\nZa zaznaczenie wszystkich prawidłowych odpowiedzi\nprzy pierwszej próbie\notrzymasz 5 pkt,\nza drugim razem 3 pkt,\nza trzecim i kolejnym 1 pkt.";
			}
		}

		/// <summary>
		/// RunTest, Next and FinishTest are three separate captions. Nothing in this class chooses
		/// between them. Which one appears is decided wherever these properties are read.
		/// </summary>
		public static string RunTest {
			get{ 
				return "ROZPOCZNIJ TEST";
			}
		}

		public static string Next {
			get{ 
				return "NASTĘPNE";
			}
		}

		/// <summary>
		/// Same single-placeholder contract as YourCodePattern. For example, formatting with 12
		/// gives "TWOJE PUNKTY: 12".
		/// </summary>
		public static string PointsPattern {
			// No other literal in this class has braces apart from the three *Pattern properties.
			// The rest contain no { or }, so passing one of them as a format string returns it
			// unchanged.
			get{ 
				return "TWOJE PUNKTY: {0}";
			}
		}

		/// <summary>
		/// A single-line capital caption with no line break.
		/// </summary>
		public static string Congratulations {
			get{ 
				return "GRATULACJE!";
			}
		}

		public static string FinishTest {
			get{ 
				return "ZAKOŃCZ TEST";
			}
		}

		public static string IntroductionPolandMap {
			get{ 
				// Two \n characters split this into three lines. The last line is a question.
				return "Nasze geoskarby występują \nna terenie województwa opolskiego.\nCzy wiesz gdzie to jest?";
			}
		}

		public static string PosterContentNavigationOpolskieHeader {
			get{ 
				// The two region names here match AnnaLandName and DinoLandName. Keep them in step
				// if either is renamed.
				return "Geoskarby występują\nw Krainie św. Anny oraz w Krainie Dinozaurów";
			}
		}

		public static string AnnaLandName {
			get{ 
				// The \n splits the name over two lines. DinoLandName has no break.
				return "Kraina\nśw. Anny";
			}
		}

		/// <summary>
		/// DinoLandName has no break, so it is one line wide. AnnaLandName wraps onto two lines.
		/// </summary>
		public static string DinoLandName {
			get{ 
				return "Kraina Dinozaurów";
			}
		}

		public static string PosterContentNavigationAnnaLandHeader {
			get{ 
				// Both poster headers share the first line "Mapa stanowisk geologicznych" and
				// differ only after the \n. The region appears in locative form ("w Krainie św.
				// Anny"), so it is not equal to AnnaLandName or DinoLandName, and a string
				// comparison between them will not match.
				return "Mapa stanowisk geologicznych\nw Krainie św. Anny";
			}
		}

		public static string PosterContentNavigationDinoLandHeader {
			get{ 
				return "Mapa stanowisk geologicznych\nw Krainie Dinozaurów";
			}
		}

		/// <summary>
		/// GogolinName through MyslinaName are ten site names. Each one equals the text before the
		/// first period of that site's Welcome string. Each one also equals the text before the
		/// semicolon of its WelcomeRoom string, except AnnaName, whose room form breaks the name as
		/// "Góra\nŚwiętej Anny". Renaming a site means changing all three.
		/// </summary>
		public static string GogolinName {
			get{ 
				return "Gogolin";
			}
		}


		public static string DziewkowiceName {
			get{ 
				return "Dziewkowice";
			}
		}

		public static string JemielnicaName {
			get{ 
				return "Jemielnica";
			}
		}


		/// <summary>
		/// Letters such as ń and Ś are stored directly in the literal, as are the Polish letters
		/// elsewhere in this class. The source file must stay in an encoding that keeps them, or
		/// these strings change when the file is compiled.
		/// </summary>
		public static string KamienSlaskiName {
			get{ 
				return "Kamień Śląski";
			}
		}

		public static string AnnaName {
			get{ 
				// This is the full form of the mountain's name. Other strings here use the
				// abbreviation "św. Anny", so a text search for one form does not find the other.
				return "Góra Świętej Anny";
			}
		}

		public static string KrasiejowName {
			get{ 
				return "Krasiejów";
			}
		}

		/// <summary>
		/// The Jezioro Srebrne site's own strings use the prefix Turawa (TurawaWelcome, TurawaIntro
		/// and so on), not JezioroSrebrne. Only this name property uses the lake's name.
		/// </summary>
		public static string JezioroSrebrneName {
			get{ 
				return "Jezioro Srebrne";
			}
		}

		public static string ZawadzkieName {
			get{ 
				return "Zawadzkie";
			}
		}

		public static string RzedowiceName {
			get{ 
				return "Rzędowice";
			}
		}

		public static string MyslinaName {
			get{ 
				return "Myślina";
			}
		}

		public static string BeginExploration {
			get{ 
				// BeginExploration and ContinueExploration differ only in their first word. Both
				// are full literals, so the shared second word must be edited in both places.
				return "ROZPOCZNIJ POSZUKIWANIA";
			}
		}

		public static string ContinueExploration {
			get{ 
				return "KONTYNUUJ POSZUKIWANIA";
			}
		}

		/// <summary>
		/// Same {0} contract as PointsPattern, in mixed case. For example, formatting with 7 gives
		/// "Twoje punkty: 7".
		/// </summary>
		public static string YourPointsPattern {
			get{ 
				return "Twoje punkty: {0}";
			}
		}

		public static string ExitQuestion {
			get{ 
				// The \n puts the game name on a line of its own, below the question.
				return "CZY CHCESZ WYJŚĆ Z GRY\nGEOSKARBY?";
			}
		}

		public static string SendMail {
			get{ 
				// SendEndMail repeats this text as its first line and adds a second line. The two
				// are separate literals, so editing SendMail does not update SendEndMail.
				return "WYŚLIJ INFORMACJĘ DO CENTRALI GRY";
			}
		}

		public static string SendEndMail {
			get{ 
				return "WYŚLIJ INFORMACJĘ DO CENTRALI GRY\nO ZAKOŃCZENIU ROZGRYWKI";
			}
		}
		public static string EmailFail {
			get{ 
				// Three lines. The third offers starting without registration, which EmailEndFail
				// does not. There, the second line ends the message with a period.
				return "NIE MOGĘ WYSŁAĆ WIADOMOŚCI DO CENTRALI.\nSPRAWDŹ SWOJE POŁĄCZENIE INTERNETOWE\nLUB ROZPOCZNIJ GRĘ BEZ REJESTRACJI.";
			}
		}

		public static string EmailEndFail {
			get{ 
				return "NIE MOGĘ WYSŁAĆ WIADOMOŚCI DO CENTRALI.\nSPRAWDŹ SWOJE POŁĄCZENIE INTERNETOWE.";
			}
		}

		public static string EmailOk {
			get{ 
				// Success message with two lines. EmailEndOk is the matching message for the end
				// of the game and has three lines.
				return "CENTRALA GRY JUŻ O TOBIE WIE.\nDO DZIEŁA!";
			}
		}

		public static string EmailEndOk {
			get{ 
				return "CENTRALA GRY JUŻ WIE O TYM,\nŻE ZAKOŃCZYŁEŚ GRĘ.\nGRATULACJE!";
			}
		}

		public static string CompetitionInfo {
			get{ 
				// Two lines, split by \n after the first clause. The comma placement is part of
				// the literal.
				return "JEŚLI CHCESZ WZIĄĆ UDZIAŁ W KONKURSIE\nMUSISZ WYSŁAĆ INFORMACJĘ DO CENTRALI GRY!";
			}
		}

		public static string SponsorsSplashLine1 {
			get {
                return "Europejski Fundusz Rolny na Recz Rozwoju Obszarów Wiejskich.\nEuropa inwestująca w obszary wiejskie.";
			}
		}

		public static string SponsorsSplashLine2 {
			get {
				// The „ and ” characters are ordinary characters inside the literal, not C# string
				// delimiters, so they need no escaping. Only a plain double quote would.
				return "Projekt współpracy „Opolskie skarby geologiczne” o akronimie „GEOskarby”";
			}
		}

		public static string SponsorsSplashLine3 {
			get {
				// The literal ends with a space, so any text placed directly after it does not run
				// into the final word.
				return "współfinansowany ze środków Unii Europejskiej w ramach osi 4 LEADER działanie 421 „Wdrażanie projektów współpracy” realizowanego przez ";
			}
		}

		public static string SponsorsSplashLine4 {
			get {
				return "Fundacja Przykładowa Północ i Fundacja Przykładowa Południe";
			}
		}

		public static string SponsorsSplashLine5 {
			get {
				// One \n splits this into two lines. The second line is longer than the first.
				return "Program Rozwoju Obszarów Wiejskich na lata 2007 – 2013.\nInstytucja Zarządzająca Programem Rozwoju Obszarów Wiejskich na lata 2007 -2013. Minister Rolnictwa i Rozwoju Wsi.";
			}
		}

		public static string RoomRunGame {
			get{ 
				// Two \n characters stack this caption as three short lines. RoomResumeGame uses
				// one \n and shows as two lines.
				return "ROZPOCZNIJ\nZMAGANIA\nWIRTUALNE";
			}
		}

		public static string RoomResumeGame {
			get{ 
				return "WZNÓW GRĘ\nWIRTUALNĄ";
			}
		}

		/// <summary>
		/// This returns the same text as OutdooGame. Editing one does not change the other.
		/// </summary>
		public static string OutdoorGame {
			get{ 
				return "GRA TERENOWA";
			}
		}

		public static string OutdoorGameIntro {
			get{ 
				// The text states the number of sites as a word, matching the ten site-name
				// properties. That count is not derived from them, so it must be edited by hand if
				// sites are added or removed.
				return "Udaj się wraz z rodzicami w miejsca przedstawione\nw grze wirtualnej. Dla każdego z dziesięciu stanowisk przygotowano specjalne raporty, a Twoim zadaniem jest zabrać\nje ze sobą. Tam umieszczono mapy oraz dalsze wskazówki.\nNie zapomnij o odpowiednim ekwipunku na GeoSkarbowe wyprawy oraz koniecznie zrób pamiątkowe zdjęcia.\n\nWspaniałej przygody!";
			}
		}

		public static string DownloadReports {
			get{ 
				// Two-line caption. OutdoorReports holds the single-word form, with no break.
				return "ŚCIĄGNIJ\nRAPORTY";
			}
		}

		public static string RoomEndGame {
			get{ 
				// RoomEndGame, FinishTest and MenuEnd are three different literals with different
				// wording. Changing one leaves the others as they are.
				return "ZAKOŃCZ GRĘ";
			}
		}

		/// <summary>
		/// User, ID, Email and Points are mixed-case nouns with no colon, unlike the capital,
		/// colon-ended YourName and YourEmail labels. They suit column or row headings rather than
		/// prompts.
		/// </summary>
		public static string User {
			get {
				return "Gracz";
			}
		}
		public static string ID {
			get {
				return "Identyfikator";
			}
		}
		public static string Email {
			get {
				return "Email";
			}
		}
		public static string Points {
			get {
				return "Punkty";
			}
		}

		/// <summary>
		/// The wording differs from ContinueExploration and RoomResumeGame. Each property is
		/// independent, so each one must be edited separately.
		/// </summary>
		public static string ResumeGame {
			get {
				return "KONTUUJ GRĘ";
			}
		}

		public static string OutdooGame {
			get {
				// Returns the same text as OutdoorGame. The odd property name is kept as it
				// stands.
				return "GRA TERENOWA";
			}
		}

		public static string OutdoorReports {
			get {
				return "RAPORTY";
			}
		}

		public static string AnnaWelcome {
			get {
				// Plain Welcome form: name, period, subtitle, period. All Welcome strings here
				// except TurawaWelcome keep this on one line.
				return "Góra Świętej Anny. Tajemnice wulkanu.";
			}
		}

		/// <summary>
		/// Room variant of AnnaWelcome. A semicolon separates the place name from the subtitle,
		/// where the plain variant uses a period. Every *WelcomeRoom string here follows that
		/// shape, so keep exactly one semicolon.
		/// </summary>
		public static string AnnaWelcomeRoom {
			get {
				return "Góra\nŚwiętej Anny;- tajemnice wulkanu";
			}
		}

		public static string AnnaIntro {
			get {
				// The \n\n splits two paragraphs, and the second paragraph tells where the tour
				// begins. Single \n characters inside the first paragraph are layout breaks only.
				return "Na Górze św. Anny przede wszystkim postaramy się odkryć tajemnice wygasłego wulkanu. Możemy tu również znaleźć kolejne skarby morza wapienia muszlowego \noraz poznać inne morze, które pokrywało krainę w okresie późnej kredy.\n\nWycieczkę rozpoczynamy od Pomnika \nCzynu Powstańczego, gdzie można zaparkować samochód.";
			}
		}

		public static string AnnaBookMonumentHeader {
			get {
				// Header/Content pairs name one book page each. The suffix after AnnaBook ties a
				// header to its content, and nothing else links them.
				return "Pomnik Czynu Powstańczego";
			}
		}

		public static string AnnaBookMonumentContent {
			get {
				// Embedded \n breaks shape the column layout of this page. Adjust them together
				// with any change in wording.
				return "Wycieczkę rozpoczynamy \nod Pomnika Czynu Powstańczego. \nJuż tutaj możemy przystąpić \ndo obserwacji, ponieważ plac przed pomnikiem jest wyłożony płytami wapienia muszlowego, na których widoczne są skamieniałe ślady działalności życiowej zwierząt, \nczyli skamieniałości śladowe.\n\nPo zwiedzeniu pomnika \nidziemy kamiennymi schodkami \nw dół do amfiteatru.";
			}
		}

		public static string AnnaBookKrowiokHeader {
			get {
				return "Wąwóz Krowiok";
			}
		}

		public static string AnnaBookKrowiokContent {
			get {
				// One line with no break, unlike the longer content strings around it.
				return "Fragment odsłonięcia formacji gogolińskiej w wąwozie Krowiok.";
			}
		}

		public static string AnnaBookReserveHeader {
			get {
				return "Rezerwat geologiczny";
			}
		}

		public static string AnnaBookReserveContent {
			get {
				// "(na mapie punkt 1)" is plain text that points at a map. No code here reads the
				// point number.
				return "Tajemnice wulkanu poznamy \nw rezerwacie geologicznym utworzonym w starym kamieniołomie na południowym zboczu Góry św. Anny. \nDo rezerwatu wchodzimy ścieżką za zajazdem turystycznym \ni kierujemy się w prawo, \nku niewielkiemu pagórkowi \n(na mapie punkt 1).";
			}
		}

		public static string AnnaBookReserveBazaltHeader {
			get {
				return "Bazalt z Góry św. Anny";
			}
		}

		public static string AnnaBookReserveBazaltContent {
			get {
				// The closing "Skala" line gives the photo scale. It stays separated from the body
				// by a blank line (\n\n), as in the neighbouring site notes.
				return "Na środku widać świeży przełam nadający się do obserwacji – pozostałe powierzchnie są zwietrzałe. Bazalty są skałami powstającymi podczas zastygania lawy na powierzchni lub wewnątrz wulkanu. Podchodzimy bliżej i oglądamy przez lupę okruchy bazaltu, wybierając do tego jak najświeższe powierzchnie. \nW skale tej możemy wówczas dostrzec bardzo małe, połyskujące kryształki minerałów. \nNa ich podstawie bazalt ten został zaliczony do skał o nazwie nefelinit. Wiek tych skał (czyli czas wybuchu wulkanu) wynosi ok. 27 milionów lat.\n\nSkala: szerokość zdjęcia ok. 10 cm";
			}
		}

		public static string AnnaBookReserveBazaltCiosHeader {
			get {
				return "Spękane bazalty na Górze św. Anny";
			}
		}

		public static string AnnaBookReserveBazaltCiosContent {
			get {
				// This scale line gives metres, while AnnaBookReserveBazaltContent gives
				// centimetres. Each unit is typed in its own literal.
				return "Spękania takie powstają podczas stygnięcia bazaltu. Tutaj widzimy prawie pionowe szczeliny, co jest typowe dla kominów wulkanicznych, czyli stref, którymi lawa przemieszcza się ku powierzchni terenu.\n\nSkala: szerokość zdjęcia ok. 10 m";
			}
		}

		public static string AnnaBookReserveBrekcjaHeader {
			get {
				return "Brekcja wulkaniczna występująca na Górze św. Anny";
			}
		}

		public static string AnnaBookReserveBrekcjaContent {
			get {
				// Unlike its neighbours, this content has no closing "Skala" line. Two \n breaks
				// wrap it.
				return "Tutaj widzimy prawie czarne \nokruchy lawy, sporej wielkości, spojone drobniejszymi okruchami. Skały takie tworzą się tylko podczas gwałtownych wybuchów wulkanów, stoimy więc w miejscu, \nw którym kiedyś był wulkan!";
			}
		}

		public static string AnnaBookReservePiaskowiecHeader {
			get {
				return "Kontakt brekcji wulkanicznej z piaskowcem";
			}
		}

		public static string AnnaBookReservePiaskowiecContent {
			get {
				// The \n after "około" puts the number on the next line together with its unit.
				// Rewording must keep that pair together.
				return "Piaskowiec ten osadził się tutaj \nw późnej kredzie (czyli około \n98 milionów lat temu), w płytkim morzu, które pokrywało wówczas prawie całą Polskę. Nieco na południe stąd występuje też margiel tego samego wieku, w którym znajdują się kolejne skarby.\n\nSkala: wysokość skałki ok. 3 m";
			}
		}

		public static string AnnaBookReserveWallEastHeader {
			get {
				return "Ściana wschodnia rezerwatu";
			}
		}

		public static string AnnaBookReserveWallEastContent {
			get {
				// The text names Kamień Śląski as a place with a similar reef, matching
				// KamienSlaskiName. It is only a reference in the text.
				return "Fragment rafy zbudowanej z gąbek krzemionkowych i zasypanej osadem składającym się z rozkruszonych szkieletów zwierząt morskich (podobną rafę możemy oglądać \nw Kamieniu Śląskim).\n\nSkala: wysokość trzonu rafy 2 metry";
			}
		}

		public static string AnnaBookReserveWallNorthHeader {
			get {
				return "Ściana północna";
			}
		}

		public static string AnnaBookReserveWallNorthContent {
			get {
				// A short single-line caption, with no scale note.
				return "Fragment północnej ściany kamieniołomu. Obserwujemy brekcje wulkaniczne.";
			}
		}

		public static string AnnaBookTheaterHeader {
			get {
				return "Ściana amfiteatru poniżej Pomnika Czynu Powstańczego";
			}
		}

		public static string AnnaBookTheaterContent {
			get {
				// Three \n breaks. The mention of a white line and a marked fragment refers to an
				// image that is not held in this class.
				return "Poniżej Pomnika Czynu Powstańczego znajduje się ściana amfiteatru, w której obserwujemy wapienie środkowego triasu, \nnależące do formacji górażdżańskiej, dziewkowickiej i karchowickiej (granice pomiędzy nimi są zaznaczone białą linią).\nW środkowym, zakreślonym fragmencie, widzimy przesunięcie \nw obrębie warstw formacji dziewkowickiej (lewy blok skał jest obniżony względem prawego). Strukturę taką nazywamy uskokiem.";
			}
		}

		/// <summary>
		/// The "Anna" treasure names reuse several genus names that also appear under other sites,
		/// such as Coenothyris and Silesiacrinus. Those are separate properties, so changing one
		/// leaves the other untouched.
		/// </summary>
		public static string AnnaTreasureCoenothyrisName {
			get {
				return "Coenothyris";
			}
		}
		public static string AnnaTreasureCoenothyrisInfo {
			get {
				// Among the Anna treasure Info strings, Coenothyris, Enantiostreon, Norka,
				// Plagiostoma and Silesiacrinus add a second "(skala: …)" line after \n.
				// Longispina, Inoceramus, Jezowiec, Trzon and Zaplecze have none.
				return "Ramienionóg z rodzaju Coenothyris. \n(skala: wielkość okazu 2 cm)";
			}
		}

		public static string AnnaTreasureEnantiostreonName {
			get {
				return "Enantiostreon";
			}
		}
		public static string AnnaTreasureEnantiostreonInfo {
			get {
				return "Małż z rodzaju Enantiostreon. \n(skala: wielkość okazu 5 cm)";
			}
		}

		public static string AnnaTreasureLongispinaName {
			get {
				return "Triadocidaris longispina";
			}
		}
		public static string AnnaTreasureLongispinaInfo {
			get {
				// No scale line and no closing period, unlike most Info strings here.
				return "Kolce jeżowca z gatunku Triadocidaris longispina";
			}
		}


		public static string AnnaTreasureInoceramusName {
			get {
				return "Inoceramus";
			}
		}
		public static string AnnaTreasureInoceramusInfo {
			get {
				return "Małż z rodzaju Inoceramus.";
			}
		}

		public static string AnnaTreasureJezowiecName {
			get {
				// Returns the genus name, not the word that ends the property name. Look text up
				// by property, not by its content.
				return "Echinocorys";
			}
		}
		public static string AnnaTreasureJezowiecInfo {
			get {
				return "Pancerz jeżowca z rodzaju Echinocorys.";
			}
		}

		public static string AnnaTreasureNorkaName {
			get {
				return "Norka mieszkalna";
			}
		}
		public static string AnnaTreasureNorkaInfo {
			get {
				return "Norka mieszkalna stawonoga. \n(skala: średnica kanału 2 cm)";
			}
		}

		public static string AnnaTreasurePlagiostomaName {
			get {
				return "Plagiostoma";
			}
		}
		public static string AnnaTreasurePlagiostomaInfo {
			get {
				return "Małż z rodzaju Plagiostoma. \n(skala: długość 5 cm)";
			}
		}

		public static string AnnaTreasureSilesiacrinusName {
			get {
				return "Silesiacrinus";
			}
		}
		public static string AnnaTreasureSilesiacrinusInfo {
			get {
				return "Fragment łodygi liliowca. \n(skala: średnica 3 mm, długość 2 cm)";
			}
		}

		public static string AnnaTreasureTrzonName {
			get {
				// The Trzon and Zaplecze suffixes match the reef parts named in
				// KamienSlaskiBookRafaContent ("trzon", "zaplecze"). The texts shown are the
				// sponge and the crinoid skeletons.
				return "Gąbki";
			}
		}
		public static string AnnaTreasureTrzonInfo {
			get {
				return "Skamieniałe gąbki krzemionkowe.";
			}
		}

		public static string AnnaTreasureZapleczeName {
			get {
				return "Szkielety liliowców";
			}
		}
		public static string AnnaTreasureZapleczeInfo {
			get {
				return "Rozkruszone szkielety liliowców.";
			}
		}

		public static string TurawaWelcome {
			get {
				// The only plain Welcome string with a \n. The subtitle moves to a second line
				// after the period.
				return "Jezioro Srebrne.\nŚcieżki mamutów i ich łowców.";
			}
		}

		/// <summary>
		/// Same "name;- subtitle" shape as the other *WelcomeRoom strings. The \n inside the
		/// subtitle is a deliberate line break.
		/// </summary>
		public static string TurawaWelcomeRoom {
			get {
				return "Jezioro Srebrne;- ścieżki mamutów\ni ich łowców";
			}
		}
		public static string TurawaIntro {
			get {
				// The bullet lines use "•" with \n between items. The list is text only, not data
				// the code reads.
				return "Jezioro Srebrne znajduje się w obrębie zalesionego obszaru piasków rzeczno-lodowcowych, osadzonych tu w czasie wycofywania się lądolodu środkowopolskiego. W tych właśnie piaskach kryją się nasze skarby, \ndo których należą: \n\n• otoczaki kwarcu\n• otoczaki granitu\n• otoczaki piaskowca\n• otoczaki krzemieni\n\nW osadach tych można też znaleźć okruchy kości zwierząt z epoki lodowcowej, takich jak mamut \nczy nosorożec włochaty – bądźmy więc bardzo uważni!";
			}
		}

		public static string TurawaBookPiaskiRzecznoLodowcoweHeader {
			get{ 
				// Header/Content pairs for the Jezioro Srebrne site. They follow the same pattern
				// as the Anna book pages.
				return "Piaski rzeczno-lodowcowe";
			}
		}

		public static string TurawaBookPiaskiRzecznoLodowcoweContent {
			get{ 
				// "0,5-2 mm" uses a decimal comma. It is text only and is not parsed as a number
				// anywhere in this class.
				return "Piaski gromadzone na przedpolu lądolodu przez rzeki \nwypływające z topniejącego lodowca. Są to zwykle piaski \nśrednio- i gruboziarniste (grubość ziaren 0,5-2 mm) \nz licznymi otoczakami.";
			}
		}

		public static string TurawaBookLadolodHeader {
			get{ 
				return "Lądolód";
			}
		}

		public static string TurawaBookLadolodContent {
			get{ 
				// The region name here matches DinoLandName. It has to be kept in step by hand.
				return "Lądolód to gruba warstwa lodu pokrywająca duży obszar kontynentu. Kraina Dinozaurów dwukrotnie była pokryta lądolodem skandynawskim: podczas zlodowacenia południowopolskiego i środkowopolskiego.";
			}
		}

		public static string TurawaBookOtoczakiHeader {
			get{ 
				return "Lądolód i otoczaki";
			}
		}

		public static string TurawaBookOtoczakiContent {
			get{ 
				return "Na wybrzeżu jeziora odsłaniają się piaski osadzone przez rzeki wypływające z topniejącego lądolodu, dlatego znajdują się w nich otoczaki skał skandynawskich.";
			}
		}

		public static string TurawaBookMamutHeader {
			get{ 
				return "Mamut";
			}
		}

		public static string TurawaBookMamutContent {
			get{ 
				// Six \n characters give seven short lines, each ending without trailing text
				// after the break.
				return "Mamuty były największymi zwierzętami epoki lodowcowej, \nktóre żyły też na terenie Polski. \nNależały do rodziny trąbowców\ni charakteryzowały się\nbardzo dużymi ciosami\n(zakrzywione ku górze siekacze).\nWymarły około 10 000 lat temu.";
			}
		}

		public static string TurawaBookRhinoHeader {
			get{ 
				return "Nosorożec włochaty";
			}
		}

		public static string TurawaBookRhinoContent {
			get{ 
				// Three \n characters give four lines. The final sentence repeats the age given in
				// TurawaBookMamutContent, in its own literal.
				return "Nosorożec włochaty był większy \nod dzisiejszych nosorożców \ni wyróżniał się długą, gęstą sierścią. \nWymarł około 10 000 lat temu.";
			}
		}

		public static string DziewkowiceWelcome {
			get{ 
				return "Dziewkowice. W morskich głębinach.";
			}
		}

		public static string DziewkowiceWelcomeRoom {
			get{ 
				return "Dziewkowice;- w morskich głębinach";
			}
		}

		public static string DziewkowiceIntro {
			get{ 
				// A long paragraph. Only the first three breaks, each after a space, set the
				// layout, and the rest wraps as written.
				return "Nieczynny kamieniołom znajduje się \nw polach pomiędzy Dziewkowicami \na Szczepankiem, na północny wschód \nod Strzelec Opolskich. Można zwiedzić cały, ale jest on już znacznie zarośnięty \ni zasypany śmieciami, co bardzo utrudnia obserwacje. Najlepszym miejscem jest część północnej ściany, zaznaczona na mapce. Odsłaniają się tam tak zwane warstwy terebratulowe, których nazwa pochodzi od masowo występujących w nich muszli ramienionogów z rzędu Terebratulida. Jednak to nie jedyne skamieniałości, jakie możemy tutaj znaleźć. Masywne warstwy muszlowców zawierają około stu gatunków skamieniałych szkieletów zwierząt morskich. Spróbujmy odszukać chociaż kilka najbardziej pospolitych.";
			}
		}

		public static string DziewkowiceBookWarstwyTerebratuloweHeader {
			get{ 
				return "Warstwy terebratulowe";
			}
		}

		public static string DziewkowiceBookWarstwyTerebratuloweContent {
			get{ 
				return "Te ciemnoszare skały \nto wapienie terebratulowe \nformacji dziewkowickiej. \nNazwa „terebratulowe” pochodzi \nod masowych nagromadzeń muszli ramienionogów, które odnajdziemy tutaj bez najmniejszego trudu. Towarzyszy im ponad sto gatunków innych skamieniałości.";
			}
		}

		public static string DziewkowiceBookRamienionogiHeader {
			get{ 
				return "Ramienionogi";
			}
		}

		public static string DziewkowiceBookRamienionogiContent {
			get{ 
				// Two \n characters give three lines, each of the first two ending in a space.
				return "Współczesne ramienionogi. \nSą to zwierzęta osiadłe, żyjące \nna dnach mórz.";
			}
		}

		public static string KamienSlaskiWelcome {
			get{ 
				return "Kamień Śląski. Kolorowy świat raf koralowych.";
			}
		}

		public static string KamienSlaskiWelcomeRoom {
			get{ 
				return "Kamień Śląski;- kolorowy świat \nraf koralowych";
			}
		}

		public static string KamienSlaskiIntro {
			get{ 
				// "Gwiazdka" refers to a star mark on a map image. The text does not say where
				// that image comes from.
				return "Miejsce oznaczone gwiazdką nazywa się Cygara. Znajduje się tutaj stary wapiennik i opuszczony kamieniołom, gdzie kiedyś były wydobywane i przetwarzane najstarsze na świecie rafy mezozoiczne.";
			}
		}

		public static string KamienSlaskiBookRafaHeader {
			get{ 
				return "Rafy";
			}
		}

		public static string KamienSlaskiBookRafaContent {
			get{ 
				// List items start with "- " after \n, unlike TurawaIntro, which uses "•". A new
				// item must follow this string's own style.
				return "Rafy są zbudowane z dwóch najważniejszych części:\n- konstrukcja szkieletowa budowana przez organizmy żyjące na dnie morza (trzon rafy); jest to masywna, jednolita skała\n- osady otaczające, zbudowane z rozkruszonych szkieletów zmywanych przez fale z trzonu rafy (przedpole i zaplecze); \njest to skała warstwowana";
			}
		}

		public static string KamienSlaskiTreasureHirsutellaHeader {
			get{ 
				// The Kamień Śląski treasures use Header/Content suffixes. All other Treasure sets
				// in this class use Name/Info, so code that builds property names from a suffix
				// cannot treat this site the same way.
				return "Hirsutella";
			}
		}

		public static string KamienSlaskiTreasureHirsutellaContent {
			get{ 
				return "Muszla ramienionoga z rodzaju Hirsutella.";
			}
		}

		public static string KamienSlaskiTreasureLyriomyophoriaHeader {
			get{ 
				return "Lyriomyophoria";
			}
		}

		public static string KamienSlaskiTreasureLyriomyophoriaContent {
			get{ 
				return "Muszla małża z rodzaju Lyriomyophoria.";
			}
		}

		public static string KamienSlaskiTreasurePamiroserisHeader {
			get{ 
				return "Pamiroseris";
			}
		}

		public static string KamienSlaskiTreasurePamiroserisContent {
			get{ 
				return "Kolonijny koralowiec (Pamiroseris) budujący trzon rafy.";
			}
		}

		public static string KamienSlaskiTreasureSilesiacrinusHeader {
			get{ 
				return "Silesiacrinus";
			}
		}

		public static string KamienSlaskiTreasureSilesiacrinusContent {
			get{ 
				// Same genus as AnnaTreasureSilesiacrinusName. This caption is a separate literal
				// with different wording.
				return "Element łodygi liliowca z rodzaju Silesiacrinus.";
			}
		}

		public static string KamienSlaskiTreasureSilesiaspongiaHeader {
			get{ 
				return "Silesiaspongia";
			}
		}

		public static string KamienSlaskiTreasureSilesiaspongiaContent {
			get{ 
				return "Skamieniała gąbka krzemionkowa (Silesiaspongia) budująca trzon rafy.";
			}
		}

		public static string KamienSlaskiTreasureTransversaHeader {
			get{ 
				// The returned genus is not the word that ends the property name. Only the Content
				// string below describes the specimen.
				return "Triadocidaris";
			}
		}

		public static string KamienSlaskiTreasureTransversaContent {
			get{ 
				return "Fragment pancerza jeżowca z rodzaju Triadocidaris.";
			}
		}

		public static string KamienSlaskiTreasureWortheniaHeader {
			get{ 
				return "Worthenia";
			}
		}

		public static string KamienSlaskiTreasureWortheniaContent {
			get{ 
				return "Muszla ślimaka z rodzaju Worthenia.";
			}
		}

		public static string RzedowiceWelcome {
			get{ 
				return "Rzędowice. Przybysze z odległej Skandynawii.";
			}
		}

		public static string RzedowiceWelcomeRoom {
			get{ 
				// The \n after "przybysze " breaks the room subtitle. The plain RzedowiceWelcome
				// keeps it on one line.
				return "Rzędowice;- przybysze \nz odległej Skandynawii";
			}
		}

		public static string RzedowiceIntro {
			get{ 
				// A single long paragraph with one \n. The rock list in it is plain text, not a
				// list of the Rzedowice treasure properties.
				return "Na obszarze pomiędzy Bzionkowem a Rzędowicami napotykamy na duże, obłe głazy, których większe skupisko znajduje się przy okresowo czynnej piaskowni (gwiazdka). Są wśród tych głazów odmiany granitów, porfirów, gnejsów, amfibolitów i piaskowców, które w ogóle nie występują na terenie Polski,\na których ojczyzną jest Skandynawia. Skały te przywędrowały tutaj wraz z lądolodem. W jaki sposób? Około milion lat temu rozpoczęła się epoka lodowcowa, podczas której Skandynawia kilkakrotnie stała się obszarem obfitych opadów śniegu przekształcającego się w lód. Lód ten, pod wpływem własnego ciężaru rozprzestrzeniał się„na boki”, pokrywając przynajmniej trzykrotnie znaczne obszary Polski.";
			}
		}

		public static string RzedowiceBookMorenaHeader {
			get{ 
				return "Morena";
			}
		}

		public static string RzedowiceBookMorenaContent {
			get{ 
				return "Około 100 tysięcy lat temu lądolód skandynawski dotarł w te okolice przynosząc ze sobą obtoczone okruchy skał, które nazywamy głazami narzutowymi. Później lód się stopił, a głazy pozostały na powierzchni terenu. Ich właśnie szukamy.";
			}
		}

		public static string RzedowiceBookGranitHeader {
			get{ 
				return "Granit skandynawski";
			}
		}

		public static string RzedowiceBookGranitContent {
			get{ 
				// Two \n characters give three lines. The mineral names are text only.
				return "Granit skandynawski oglądany \nz bliska. Dobrze widoczne są kryształy kwarcu i skaleni \no nazwie ortoklaz.";
			}
		}

		public static string RzedowiceTreasureAmfibolitName {
			get{ 
				return "Głaz amfibolitu";
			}
		}

		public static string RzedowiceTreasureAmfibolitInfo {
			get{ 
				// Two lines. The second starts with the mineral name.
				return "Nazwa skały pochodzi od czarnego minerału \no nazwie amfibol, z którego się ona składa.";
			}
		}

		public static string RzedowiceTreasureGnejsName {
			get{ 
				return "Głaz gnejsowy";
			}
		}

		public static string RzedowiceTreasureGnejsInfo {
			get{ 
				return "Gnejs jest granitem przeobrażonym głęboko pod powierzchnią Ziemi i dlatego ma silnie pofałdowaną strukturę, po czym odróżniamy go od innych skał.";
			}
		}

		public static string RzedowiceTreasureGranitName {
			get{ 
				return "Głaz granitowy";
			}
		}

		public static string RzedowiceTreasureGranitInfo {
			get{ 
				// The colour hints in the parentheses are part of the literal.
				return "Granit jest skałą magmową. Przyglądając się z bliska łatwo odróżnimy go od innych skał po dość dużych kryształach dwóch minerałów: kwarcu (szare, nieco przezroczyste) i skaleni (nie przezroczyste, jasne, często różowe lub nawet czerwone).";
			}
		}

		public static string RzedowiceTreasurePiaskowiecName {
			get{ 
				return "Piaskowiec jotnicki";
			}
		}

		public static string RzedowiceTreasurePiaskowiecInfo {
			get{ 
				return "Piaskowiec jotnicki wyróżniający się czerwonawą barwą.";
			}
		}

		public static string KrasiejowWelcome {
			get{ 
				return "Krasiejów. Na tropie dinozaurów.";
			}
		}

		public static string KrasiejowWelcomeRoom {
			get{ 
				return "Krasiejów;- na tropie dinozaurów";
			}
		}

		public static string KrasiejowIntro {
			get{ 
				// The figure "225" also appears in KrasiejowBookStonesContent. Each literal holds
				// its own copy.
				return "Wszystkie atrakcje krasiejowskiego Juraparku powstały na bazie punktu oznaczonego gwiazdką. Jest to teren Uniwersytetu Opolskiego, do którego należy Pawilon Paleontologiczny\ni stanowisko dokumentacyjne „Trias”. Światowe znaczenie tego miejsca wynika\nz rzadko spotykanego nagromadzenia kości zwierząt lądowych sprzed około 225 mln lat.\nPostaraj się odnaleźć kości szkieletów pradawnych mieszkańców tych okolic.";
			}
		}

		public static string KrasiejowBookStonesHeader {
			get{ 
				return "Miękkie skały";
			}
		}

		public static string KrasiejowBookStonesContent {
			get{ 
				// Five lines, from four \n characters, each following a space.
				return "Miękkie skały pod naszymi stopami to iły późnego triasu, \nosadzone tutaj przez rzekę płynącą po rozległej równinie \nokoło 225 milionów lat temu. Po tym samym osadzie \nprzechadzały się wówczas przedziwne zwierzęta, \nktórych kości czekają na nasze odkrycie." ;
			}
		}

		public static string KrasiejowTreasureAetozaurName {
			get{ 
				return "Płytka pancerza aetozaura";
			}
		}

		public static string KrasiejowTreasureAetozaurInfo {
			get{ 
				return "Aetozaury były wszystkożernymi gadami \nmieszkającymi w zaroślach. Ich ciało było pokryte \npancerzem składającym się z płytek kostnych, \nktóry chronił je przed atakami drapieżników." ;
			}
		}

		public static string KrasiejowTreasureCyklotozaurName {
			get{ 
				return "Żuchwa cyklotozaura";
			}
		}

		public static string KrasiejowTreasureCyklotozaurInfo {
			get{ 
				// The comparison with metopozaury refers to the KrasiejowTreasureMetopozaur entry
				// by text only.
				return "Cyklotozaury były drapieżnymi płazami, \nale jeszcze większymi od metopozaurów. \nMogły atakować zwierzęta przychodzące do wodopoju.";
			}
		}

		public static string KrasiejowTreasureFitozaurName {
			get{ 
				return "Czaszka fitozaura";
			}
		}

		public static string KrasiejowTreasureFitozaurInfo {
			get{ 
				return "Fitozaury były drapieżnymi gadami \nmieszkającymi w wodzie. Polowały na ryby, \ndo czego służyła im silnie wydłużona paszcza.";
			}
		}

		public static string KrasiejowTreasureMetopozaurName {
			get{ 
				return "Czaszka metopozaura";
			}
		}

		public static string KrasiejowTreasureMetopozaurInfo {
			get{ 
				return "Metopozaury były dużymi, drapieżnymi płazami żyjącymi w wodzie. Polowały na ryby \nczając się na nie przy dnie.";
			}
		}

		public static string KrasiejowTreasurePolonozuchName {
			get{ 
				return "Kość udowa polonozucha";
			}
		}

		public static string KrasiejowTreasurePolonozuchInfo {
			get{ 
				// Names silezaury and aetozaury, the subjects of two other Krasiejow treasure
				// entries. The link exists only in the wording.
				return "Polonozuchy były bardzo dużymi drapieżnikami, \nktóre polowały na mniejsze od nich gady roślinożerne (silezaury i aetozaury).";
			}
		}

		public static string KrasiejowTreasureSilezaurName {
			get{ 
				return "Czaszka silezaura";
			}
		}

		public static string KrasiejowTreasureSilezaurInfo {
			get{ 
				return "Silezaury były przodkami dinozaurów. \nPrzechadzały się po mokradłach skubiąc pędy roślin.";
			}
		}

		public static string TurawaOtoczakiGranituName {
			get{ 
				// The four Turawa Otoczaki treasures match the four bullet items in TurawaIntro.
				// The rhino and mammoth entries further down match the TurawaBook Mamut and Rhino
				// pages.
				return "Otoczak granitu";
			}
		}

		public static string TurawaOtoczakiGranituInfo {
			get{ 
				return "Skała magmowa składająca się z kwarcu, \nskaleni i łyszczyków.";
			}
		}

		public static string TurawaOtoczakiKrzemieniaName {
			get{ 
				return "Otoczak krzemienia";
			}
		}

		public static string TurawaOtoczakiKrzemieniaInfo {
			get{ 
				return "Osadowa skała krzemionkowa.";
			}
		}

		public static string TurawaOtoczakiKwarcuName {
			get{ 
				return "Otoczak kwarcu";
			}
		}

		public static string TurawaOtoczakiKwarcuInfo {
			get{ 
				return "Minerał zbudowany głównie z dwutlenku krzemu.";
			}
		}

		public static string TurawaOtoczakiPiaskowcaName {
			get{ 
				return "Otoczak piaskowca";
			}
		}

		public static string TurawaOtoczakiPiaskowcaInfo {
			get{ 
				return "Skała osadowa zwykle o budowie drobnoziarnistej.";
			}
		}

		public static string TurawaRhinoName {
			get{ 
				return "Róg nosorożca";
			}
		}

		public static string TurawaRhinoInfo {
			get{ 
				// Two lines. The \n follows a comma, with no space.
				return "Róg nosorożca włochatego,\nktóry przechadzał się tutejszymi ścieżkami.";
			}
		}

		public static string TurawaMamutToothName {
			get{ 
				return "Ząb mamuta";
			}
		}

		public static string TurawaMamutToothInfo {
			get{ 
				return "Fragment zęba mamuta włochatego.";
			}
		}

		/// <summary>
		/// This duplicates the text of AnnaTreasureCoenothyrisName but is a separate property. The
		/// Info strings for the two also differ.
		/// </summary>
		public static string DziewkowiceTreasureCoenothyrisName {
			get{ 
				return "Coenothyris";
			}
		}

		public static string DziewkowiceTreasureCoenothyrisInfo {
			get{ 
				// Shorter than the Anna Coenothyris Info, with no scale line.
				return "Ramienionóg z rodzaju Coenothyris.";
			}
		}

		public static string DziewkowiceTreasureEnantiostreonName {
			get{ 
				return "Enantiostreon";
			}
		}

		public static string DziewkowiceTreasureEnantiostreonInfo {
			get{ 
				// Enantiostreon is also an Anna treasure, and the two Info strings differ.
				// Hirsutella likewise appears under Kamień Śląski with different wording.
				return "Muszla małża z rodzaju Enantiostreon.";
			}
		}

		public static string DziewkowiceTreasureHirsutellaName {
			get{ 
				return "Hirsutella";
			}
		}

		public static string DziewkowiceTreasureHirsutellaInfo {
			get{ 
				return "Ramienionóg z rodzaju Hirsutella.";
			}
		}

		public static string DziewkowiceTreasureHolocrinusName {
			get{ 
				return "Holocrinus";
			}
		}

		public static string DziewkowiceTreasureHolocrinusInfo {
			get{ 
				return "Element łodygi liliowca z rodzaju Holocrinus.";
			}
		}

		public static string DziewkowiceTreasureTetractinellaName {
			get{ 
				return "Tetractinella";
			}
		}

		public static string DziewkowiceTreasureTetractinellaInfo {
			get{ 
				return "Ramienionóg z rodzaju Tetractinella.";
			}
		}

		public static string MyslinaWelcome {
			get{ 
				return "Myślina. Wiatr, który się zatrzymał.";
			}
		}

		public static string MyslinaWelcomeRoom {
			get{ 
				// Same "name;- subtitle" shape as the other WelcomeRoom strings, with no \n.
				return "Myślina;- wiatr, który się zatrzymał";
			}
		}

		public static string MyslinaIntro {
			get{ 
				// The trailing numbered lines give the map legend for points 1 and 2. The text is
				// kept as given.
				return "Bezpośrednio po ustąpieniu ostatniego zlodowacenia,\nduże obszary zbudowane z osadów wodnolodowcowych\ni rzecznych nie były jeszcze pokryte gęstą roślinnością. Były więc to pustynie czy półpustynie, ale nie upalne,\na zimne – pustynie peryglacjalne. Wiatr nie był hamowany przez lasy, mógł więc rozwijać duże prędkości, natomiast ziarna mineralne znajdujące się na powierzchni terenu\nnie były uwięzione w korzeniach roślin, mogły więc być swobodnie przenoszone przez prądy powietrza. W takich warunkach rozpoczęło się wywiewanie ziaren piasku\nz powierzchni, przenoszenie ich w inne miejsca i składanie w formie wydm tam, gdzie prędkość wiatru była już zbyt mała, aby te ziarna udźwignąć. Z czasem, w miarę ocieplania się klimatu, obszar ten został całkowicie porośnięty przez lasy, które zatrzymały wydmy i ukryły je przed naszymi oczami.\n\nPole wydmowe:\n1 – w skarpach szosy Ozimek-Dobrodzień\n2 – w nieczynnej piaskowni";
			}
		}

		public static string MyslinaBookWydmaHeader {
			get{ 
				return "Wydma";
			}
		}

		public static string MyslinaBookWydmaContent {
			get{ 
				// The first line ends with a space before \n. The rest is one wrapped sentence.
				return "Wydma przecięta w poprzek. \nJest to wydma paraboliczna, typowa dla umiarkowanej strefy klimatycznej, gdzie środek wydmy jest przesypywany przez wiatr szybciej, niż jej ramiona.";
			}
		}

		public static string MyslinaBookLandscapeHeader {
			get{ 
				return "Myślina dawniej";
			}
		}

		public static string MyslinaBookLandscapeContent {
			get{ 
				// Four lines. The age range "7-8" is plain text.
				return "Tak mógł wyglądać krajobraz \nokolic Myśliny 7-8 tysięcy lat temu. Nie było tu jednak pustyni takiej, \njak dzisiejsza Sahara. \nPole wydmowe rozwinęło się wskutek zaniku roślinności, spowodowanego być może przez osiedlających się tutaj ludzi.";
			}
		}

		public static string MyslinaTreasureSandName {
			get{ 
				return "Piasek";
			}
		}

		public static string MyslinaTreasureSandInfo {
			get{ 
				// Three \n breaks, each following a space. The remainder wraps as one line.
				return "Piasek wydmowy różni się od wodno-lodowcowego \ni rzecznego. Jest drobniejszy, lepiej wysortowany \nziarna niewiele różnią się od siebie wielkością), \nnie zawiera otoczaków, a przy silniejszym powiększeniu widać, że powierzchnia ziaren jest matowa.";
			}
		}

		public static string MyslinaTreasureRipleMarkifaloweName {
			get{ 
				return "Riplemarki falowe";
			}
		}

		public static string MyslinaTreasureRipleMarkifaloweInfo {
			get{ 
				// Contrasts wave ripples with river current ripples, the subject of
				// ZawadzkieBookRiplemarkiHeader. The two are linked only by wording.
				return "Nieczynne wyrobiska piasku wydmowego są przekształcone w stawy, w których możemy obserwować działalność fal. Riplemarki powstające wskutek falowania charakteryzują się długimi grzbietami i symetrycznymi zboczami w odróżnieniu od riplemarków prądowych powstających w rzekach.";
			}
		}

		public static string ZawadzkieWelcome {
			get{ 
				return "Zawadzkie. Niestrudzona rzeka zmieniająca krajobraz.";
			}
		}

		public static string ZawadzkieWelcomeRoom {
			get{ 
				return "Zawadzkie;- niestrudzona rzeka zmieniająca krajobraz";
			}
		}

		public static string ZawadzkieIntro {
			get{ 
				// A long paragraph with two \n breaks. No Skala line or map legend.
				return "Mała Panew płynie malowniczymi zakolami (meandrami), które są znakomicie wykształcone pomiędzy Zawadzkiem a Kolonowskiem. Możemy tu zadumać się nad pracą, jaką rzeka ta wykonała dotychczas i niestrudzenie wykonuje nadal. Meandry tworzą się na odcinkach o małym pochyleniu powierzchni terenu, gdzie nawet najmniejsze przeszkody odchylają kierunek płynięcia rzeki. Rozpoczyna się wtedy wędrówka nurtu od jednego brzegu\ndo drugiego, co powoduje erozję miejsc atakowanych przez wodę. Usuwany tam osad jest przenoszony przy dnie koryta rzecznego na przeciwległą stronę meandru i odkładany\nw miejscach najmniejszej prędkości wody – tworzy się łacha meandrowa. W ten sposób, koryto rzeki nieustannie zmienia swoje położenie, wykształcając szeroką dolinęo płaskim dnie, zbudowaną z osadów złożonych przez rzekę, i ograniczoną skarpami zbudowanymi z niszczonych utworów podłoża.";
			}
		}

		public static string ZawadzkieBookAkumulacjaHeader {
			get{ 
				return "Akumulacja";
			}
		}

		public static string ZawadzkieBookAkumulacjaContent {
			get{ 
				// Two lines. The first ends with a space.
				return "Tutaj widzimy brzeg meandru, \nna którym osadza się piasek.";
			}
		}

		public static string ZawadzkieBookErozjaHeader {
			get{ 
				return "Erozja";
			}
		}

		public static string ZawadzkieBookErozjaContent {
			get{ 
				return "Tu możemy zaobserwować brzeg meandru podcinany przez rzekę.";
			}
		}

		public static string ZawadzkieBookMeanderHeader {
			get{ 
				return "Meander";
			}
		}

		public static string ZawadzkieBookMeanderContent {
			get{ 
				// The region name matches DinoLandName. The bracketed terms echo the Erozja and
				// Akumulacja headers above.
				return "W Krainie Dinozaurów, Mała Panew rozcina osady polodowcowe, \ntworząc w nich malownicze zakola (meandry). Brzegi koryta rzeki \nsą tutaj rozmywane (erozja), \na pochodzący z nich piasek jest przenoszony w kierunku drugiego brzegu, gdzie zostaje osadzony (akumulacja).";
			}
		}

		/// <summary>
		/// Only a header is defined for this entry. There is no matching Content property in this
		/// class.
		/// </summary>
		public static string ZawadzkieBookRiplemarkiHeader {
			get{ 
				return "Riplemarki prądowe";
			}
		}

		public static string ZawadzkieBookRippleModelHeader {
			get{ 
				// RippleModel and Riplemarki are separate headers with different texts. Only
				// RippleModel has a Content partner.
				return "Riplemarki";
			}
		}

		public static string ZawadzkieBookRippleModelContent {
			get{ 
				return "Piasek wędruje po dnie rzeki w formie riplemarków i osadza się przy brzegu, gdzie prędkość wody jest już zbyt mała, aby go dalej przenosić.";
			}
		}

		public static string ZawadzkieTreasureSandName {
			get{ 
				// Same text as MyslinaTreasureSandName. The two Info strings describe different
				// sands.
				return "Piasek";
			}
		}

		public static string ZawadzkieTreasureSandInfo {
			get{ 
				return "Piasek rzeczny.";
			}
		}

		public static string ZawadzkieTreasureOchraName {
			get{ 
				return "Ochra";
			}
		}

		public static string ZawadzkieTreasureOchraInfo {
			get{ 
				// The parenthesis gives the definition inline, and a hyphen joins the second
				// clause.
				return "Ochra (glinka bogata w tlenki żelaza) w dnie rozlewiska Małej Panwi - przejaw tworzenia się rud darniowych.";
			}
		}

		public static string ZawadzkieTreasureRudaDarniowaName {
			get{ 
				return "Ruda darniowa";
			}
		}

		public static string ZawadzkieTreasureRudaDarniowaInfo {
			get{ 
				return "Skała osadowa o niewielkiej zawartości żelaza.";
			}
		}

		public static string JemielnicaWelcome {
			get{ 
				return "Jemielnica. Podwodne kwiaty.";
			}
		}

		public static string JemielnicaWelcomeRoom {
			get{ 
				return "Jemielnica;- podwodne kwiaty";
			}
		}

		public static string JemielnicaIntro {
			get{ 
				// The definition of "dolomit" here also appears in JemielnicaBookDiploporaContent,
				// as a separate copy.
				return "Wycofywanie się morza z Krainy św. Anny spowodowało powrót warunków przybrzeżnych. Miejsce rafy koralowej zajęła laguna, której wody były bardzo płytkie (zaledwie kilka metrów) ciepłe i czyste. Dokumentem tego jest dolomit diploporowy, zwany też jemielnickim, który można obejrzeć na Grochlowej Skale (miejsce zaznaczone na mapie gwiazdką). Nazwa „dolomit” oznacza skałę zbudowaną z węglanu wapniowo-magnezowego, natomiast nazwa „diploporowy” pochodzi od skamieniałych glonów nazywanych ogólnie diploporami. Towarzyszą im tutaj także mniej liczne skamieniałości mięczaków – szukamy!";
			}
		}

		public static string JemielnicaBookDiploporaHeader {
			get{ 
				// This header holds two sentences, each ending in a period, unlike most one-phrase
				// headers.
				return "Skamieniałość diplopory. Dolomit jemielnicki.";
			}
		}

		public static string JemielnicaBookDiploporaContent {
			get{ 
				return "Nazwa „dolomit” oznacza skałę zbudowaną z węglanu wapniowo-magnezowego. \nUtworzyła się ona tutaj w płytkiej zatoce morskiej, której dno było porośnięte zieloną łąką glonów \nz rodzaju Diplopora –  dlatego dolomit jemielnicki jest też często nazywany diploporowym. Glony te były pokarmem dla ślimaków, więc ich skamieniałości są również częste. Ponadto, można tu znaleźć niezbyt liczne małże i liliowce.";
			}
		}

		public static string JemielnicaTreasureDiploporaName {
			get{ 
				return "Diplopora";
			}
		}

		public static string JemielnicaTreasureDiploporaInfo {
			get{ 
				return "Fragment łodyżki diplopory.";
			}
		}

		public static string JemielnicaTreasureNeritariaName {
			get{ 
				return "Neritaria";
			}
		}

		public static string JemielnicaTreasureNeritariaInfo {
			get{ 
				return "Ślimak z rodzaju Neritaria.";
			}
		}

		public static string JemielnicaTreasureLoxonemaName {
			get{ 
				return "Loxonema";
			}
		}

		public static string JemielnicaTreasureLoxonemaInfo {
			get{ 
				return "Ślimak z rodzaju Loxonema.";
			}
		}

		public static string JemielnicaTreasureMophoriaName {
			get{ 
				// Returns the genus name as written. The property name is kept as it stands.
				return "Myophoria";
			}
		}

		public static string JemielnicaTreasureMophoriaInfo {
			get{ 
				return "Małż z rodzaju Myophoria.";
			}
		}

		public static string JemielnicaTreasureEncrinusName {
			get{ 
				return "Encrinus";
			}
		}

		public static string JemielnicaTreasureEncrinusInfo {
			get{ 
				return "Fragment łodygi liliowca z rodzaju Encrinus.";
			}
		}

		public static string GogolinWelcome {
			get{ 
				// The figure "245" appears in GogolinWelcome, GogolinWelcomeRoom and
				// GogolinBookSeashoreContent. Each literal must be edited on its own.
				return "Gogolin. Wybrzeże morskie sprzed 245 mln lat.";
			}
		}

		public static string GogolinWelcomeRoom {
			get{ 
				return "Gogolin;- wybrzeże morskie sprzed 245 mln lat";
			}
		}

		public static string GogolinIntro {
			get{ 
				// "A-1" is a site label in the text only. Two \n breaks give three lines.
				return "W nieczynnych kamieniołomach na północnych peryferiach Gogolina możemy zobaczyć osady transgresji morskiej, czyli zatapiania lądu przez morze. \nW stanowisku A-1 są to osady plażowe, \na w pozostałych – morskie, powstałe w niewielkiej odległości od linii brzegowej.";
			}
		}

		public static string GogolinBookSeashellsHeader {
			get{ 
				return "Muszle małżów na współczesnym wybrzeżu morskim.";
			}
		}

		public static string GogolinBookSeashellsContent {
			get{ 
				return "W morzu, tuż przy wybrzeżu, \nkwitło życie. Mieszkało tam wiele gatunków zwierząt (głównie mięczaki, liliowce, stawonogi i gady morskie), po których pozostały szczątki szkieletowe i inne ślady życia.";
			}
		}

		public static string GogolinBookSeashoreHeader {
			get{ 
				return "Współczesne wybrzeże morskie podlegające silnemu parowaniu.";
			}
		}

		public static string GogolinBookSeashoreContent {
			get{ 
				return "Około 245 milionów lat temu, \nw środkowym triasie, Kraina św. Anny została zalana przez morze, w którym osadził się wapień muszlowy. \nW gorącym i suchym klimacie wybrzeże morza silnie parowało, \nwięc na plaży tworzyły się szczeliny \nz wysychania, a w nich - kryształy gipsu i soli kamiennej, po których pozostały do dziś tylko relikty.";
			}
		}

		public static string GogolinTreasureDadocrinusName {
			get{ 
				return "Dadocrinus";
			}
		}

		public static string GogolinTreasureDadocrinusInfo {
			get{ 
				return "Fragmenty łodygi liliowca z rodzaju Dadocrinus.";
			}
		}

		public static string GogolinTreasureGervilliaName {
			get{ 
				// The Name shows a rock surface. The Info names two genera, Gervillia and
				// Entolium, not only the one in the property name.
				return "Bruk muszlowy";
			}
		}

		public static string GogolinTreasureGervilliaInfo {
			get{ 
				return "Muszle i ośródki małżów z rodzaju Gervillia (podłużne) \ni Entolium (bardziej okrągłe).";
			}
		}

		public static string GogolinTreasureGipsName {
			get{ 
				return "Relikty po kryształach gipsu";
			}
		}

		public static string GogolinTreasureGipsInfo {
			get{ 
				return "Współczesne relikty po kryształach gipsu (małe, owalne twory) pomiędzy szczelinami z wysychania.";
			}
		}

		public static string GogolinTreasureNothosaurusName {
			get{ 
				return "Nothosaurus";
			}
		}

		public static string GogolinTreasureNothosaurusInfo {
			get{ 
				return "Szkielet gada morskiego z rodzaju Nothosaurus.";
			}
		}

		public static string GogolinTreasureRhizocoralliumName {
			get{ 
				return "Rhizocorallium";
			}
		}

		public static string GogolinTreasureRhizocoralliumInfo {
			get{ 
				return "Kanał żerowiskowy stawonoga \nz rodzaju Rhizocorallium.";
			}
		}

		public static string GogolinTreasureSaltName {
			get{ 
				return "Sól";
			}
		}

		public static string GogolinTreasureSaltInfo {
			get{ 
				// The bracketed shape note is plain text.
				return "Relikty po kryształach soli kamiennej (sześciany).";
			}
		}


		public static string MenuHeader {
			get {
				// MenuHeader through MenuSounds are capital captions. MenuSounds returns "MUZYKA",
				// so the caption and the property name differ.
				return "MENU";
			}
		}

		public static string MenuReturn {
			get {
				return "POWRÓT";
			}
		}

		public static string MenuEnd {
			get {
				// Wording differs from RoomEndGame. The two are independent literals.
				return "WYJŚCIE Z PLANSZY";
			}
		}

		public static string MenuControl {
			get {
				return "STEROWANIE";
			}
		}

		public static string MenuMap {
			get {
				return "MAPA";
			}
		}

		public static string MenuSounds {
			get {
				return "MUZYKA";
			}
		}

		/// <summary>
		/// The arrow labels are short lowercase captions paired with key names. MenuSpace is
		/// uppercase because it names the key, and MenuSpaceComment gives its action.
		/// </summary>
		public static string MenuArrowUpComment {
			get {
				return "do przodu";
			}
		}

		public static string MenuArrowDownComment {
			get {
				return "do tyłu";
			}
		}

		public static string MenuArrowLeftComment {
			get {
				return "w lewo";
			}
		}

		public static string MenuArrowRightComment {
			get {
				return "w prawo";
			}
		}

		public static string MenuSpace {
			get {
				return "SPACJA";
			}
		}

		public static string MenuSpaceComment {
			get {
				return "podskok";
			}
		}

		public static string MenuRunComment {
			// Only the space bar has a key-name property here (MenuSpace). The run, creep, map and
			// Esc captions have no matching key label in this class.
			get {
				return "bieganie";
			}
		}

		public static string MenuCreepingComment {
			get {
				return "skradanie";
			}
		}

		public static string MenuMapComment {
			get {
				return "podgląd mapy";
			}
		}

		public static string MenuEscComment {
			// Returns the lowercase word "menu", which is distinct from MenuHeader's capital
			// "MENU".
			get {
				return "menu";
			}
		}

	}
}
