/*
 * Builds the quiz data: eight general start questions plus one list per scene. Each question is
 * written as one delimited string and turned into a Question with its Answer objects by
 * GenerateQuestion. Each public list property creates its list on first read and parses its
 * strings in a fixed order. It stores the result in a private static field and hands back that
 * same list on later reads. Parsing splits on '|' into blocks and on ';' into fields, and
 * IsCorrect turns the first field of each answer block into its flag. No call order is needed
 * beyond reading a property.
 */
using System.Collections.Generic;
using System.Linq;

namespace AssemblyCSharp
{
	/// <summary>
	/// Static holder of all quiz content. Each question is one encoded string, parsed on first
	/// access to the matching list property and cached for the rest of the run.
	/// </summary>
	public class TestsContent
	{
		#region Start questions

		/// <summary>
		/// Stays null until StartQuestions is first read; after that it holds the parsed list for
		/// the rest of the run, and no code here ever sets it back to null.
		/// </summary>
		private static List<Question> startQuestions;

		/// <summary>
		/// Callers get the cached list object itself, not a copy, so adding, removing or reordering
		/// through it changes what every later reader of this property sees.
		/// </summary>
		public static List<Question> StartQuestions
		{
			// Lazy creation without locking; fine on Unity's main thread, but two threads could
			// each build a list. The same pattern is used by every scene list below.
			get
			{
				if (startQuestions == null)
				{
					// The Add calls below fix each question's index in the list: Start01 becomes
					// element 0 and Start08 element 7.
					startQuestions = new List<Question>();
					// Each property such as Start01 is evaluated only here, so its string is built
					// once and then dropped; only the parsed Question stays cached.
					startQuestions.Add(GenerateQuestion(Start01));
					startQuestions.Add(GenerateQuestion(Start02));
					startQuestions.Add(GenerateQuestion(Start03));
					startQuestions.Add(GenerateQuestion(Start04));
					startQuestions.Add(GenerateQuestion(Start05));
					startQuestions.Add(GenerateQuestion(Start06));
					startQuestions.Add(GenerateQuestion(Start07));
					startQuestions.Add(GenerateQuestion(Start08));
				}
				// Same instance on every call after the first, including when the Add sequence
				// above ran on an earlier read.
				return startQuestions;
			}
		}

		/// <summary>
		/// Verbatim string, so the line break inside the answer text becomes part of the shown
		/// label. The intro text contains no ';' or '|', which would break parsing.
		/// </summary>
		static string Start01 { get { return @"Poszukiwanie geoskarbów wymaga przebywania w terenie, często w trudnych warunkach. Dlatego też każdy poszukiwacz musi się odpowiednio ubrać.;Które spodnie włożysz?|0;Krótkie;Photos/Test/Start/1/Short|0;Wyjściowe z kantem;Photos/Test/Start/1/Elegant|1;Dżinsy lub inne z grubego
płótna (typu ""bojówki"");Photos/Test/Start/1/Pants|0;Dresowe;Photos/Test/Start/1/Tracksuits"; } }
		/// <summary>
		/// Two answers carry the flag 1 here, so more than one choice is marked correct, and as in
		/// Start01 the verbatim literal keeps a line break inside one answer's text.
		/// </summary>
		static string Start02 { get { return @"Poszukiwanie geoskarbów wymaga przebywania w terenie, często w trudnych warunkach. Dlatego też każdy poszukiwacz musi się odpowiednio ubrać.;Jaką włożysz koszulę?|0;Krótka zapinana;Photos/Test/Start/2/Shirt|1;Z długim rękawem z grubego
materiału;Photos/Test/Start/2/Flannel|0;Wizytowa z długim rękawem;Photos/Test/Start/2/Elegant|1;Podkoszulek;Photos/Test/Start/2/Tshirt"; } }
		/// <summary>
		/// Three answers with only the last flagged 1; the intro block is the same text used by
		/// Start01 through Start04.
		/// </summary>
		static string Start03 { get { return @"Poszukiwanie geoskarbów wymaga przebywania w terenie, często w trudnych warunkach. Dlatego też każdy poszukiwacz musi się odpowiednio ubrać.;Które włożysz skarpety?|0;Żadne;Photos/Test/Start/3/Foots|0;Cienkie;Photos/Test/Start/3/Socks|1;Dość długie i grube;Photos/Test/Start/3/ThickSocks"; } }
		/// <summary>
		/// Six answers with exactly one flagged 1, the second, so after parsing IsCorrect is true
		/// only at Answers index 1.
		/// </summary>
		static string Start04 { get { return @"Poszukiwanie geoskarbów wymaga przebywania w terenie, często w trudnych warunkach. Dlatego też każdy poszukiwacz musi się odpowiednio ubrać.;Jakie założysz buty?|0;Trampki;Photos/Test/Start/4/Sneakers|1;Trapery;Photos/Test/Start/4/Trappers|0;Lakierki;Photos/Test/Start/4/Elegant|0;Adidasy;Photos/Test/Start/4/Adidas|0;Szpilki;Photos/Test/Start/4/Szpilki|0;Sandały;Photos/Test/Start/4/Flops"; } }
		/// <summary>
		/// Several answers are flagged 1, so this question expects multiple correct choices rather
		/// than a single one.
		/// </summary>
		static string Start05 { get { return @"W wędrówkach przydają się bardzo często inne elementy stroju, które koniecznie trzeba mieć przy sobie.;Co zabierzesz?|1;Kapelusz lub czapeczka;Photos/Test/Start/5/Hat|1;Rękawiczki robocze;Photos/Test/Start/5/Gloves|0;Biżuteria;Photos/Test/Start/5/Jewelry|1;Okulary ""przeciwkurzowe"";Photos/Test/Start/5/Glasses|0;Papcie;Photos/Test/Start/5/Slippers|1;Coś przeciwdeszczowego;Photos/Test/Start/5/Coat"; } }
		/// <summary>
		/// Ten answer blocks, eight flagged 1 and two flagged 0, which makes it the longest Answers
		/// list in the start set.
		/// </summary>
		static string Start06 { get { return @"Musisz się liczyć z tym, że przez cały dzień będziesz z dala od domu i ludzi.;Które z tych rzeczy przydadzą Ci się?|1;Chusteczki do nosa;Photos/Test/Start/6/Wipes|1;Suchy prowiant;Photos/Test/Start/6/Sandwitch|1;Mini-apteczka;Photos/Test/Start/6/Drugs|0;Słuchawki;Photos/Test/Start/6/Headphones|1;Scyzoryk;Photos/Test/Start/6/Knife|1;Telefon komórkowy;Photos/Test/Start/6/Phone|1;Legitymacja szkolna;Photos/Test/Start/6/ID|1;Kilka złotych;Photos/Test/Start/6/Money|1;Woda do picia;Photos/Test/Start/6/Water|0;Ulubiona zabawka;Photos/Test/Start/6/Toy"; } }
		/// <summary>
		/// Seven answers: the first five are flagged 1 and the last two 0, so the wrong choices sit
		/// together at the end of the list.
		/// </summary>
		static string Start07 { get { return @"Do znalezienia, wydobycia i zbadania geoskarbów będziesz potrzebować narzędzi.;Co zabierzesz?|1;Młotek;Photos/Test/Start/7/Hammer|1;Notatnik z przyborami do pisania;Photos/Test/Start/7/Notebook|1;Lupa;Photos/Test/Start/7/Magnifier|1;Mapy;Photos/Test/Start/7/Map|1;Woreczki na okazy;Photos/Test/Start/7/Bag|0;Stetoskop;Photos/Test/Start/7/Stethoscope|0;Krzesło;Photos/Test/Start/7/Chair"; } }
		/// <summary>
		/// Five answers with the fourth as the only one flagged 1; its intro differs from Start01
		/// to Start04, so each question carries its own introduction.
		/// </summary>
		static string Start08 { get { return @"Masz już wszystko, co trzeba zabrać w teren.;Do czego spakujesz wszystkie rzeczy?|0;Torba na ramię;Photos/Test/Start/8/Handbag|0;Walizka - np. na kółkach;Photos/Test/Start/8/Suitcase|0;Teczka;Photos/Test/Start/8/Briefcase|1;Plecak;Photos/Test/Start/8/Rucksack|0;Reklamówka;Photos/Test/Start/8/Bag"; } }

		#endregion

		#region Texts for each scene

		#region Turawa questions

		/// <summary>
		/// Null until TurawaQuestions is first read, then holds the four parsed Turawa questions;
		/// the same lazy pattern as startQuestions.
		/// </summary>
		private static List<Question> turawaQuestions;
		/// <summary>
		/// The list length equals the number of Add calls below, four here, in the order Turawa01
		/// to Turawa04.
		/// </summary>
		public static List<Question> TurawaQuestions
		{
			get
			{
				if (turawaQuestions == null)
				{
					turawaQuestions = new List<Question>();
					// Turawa01 reads the CommonStrings members at this moment, so the answer texts
					// kept in the cache are the values those members had on first access.
					turawaQuestions.Add(GenerateQuestion(Turawa01));
					turawaQuestions.Add(GenerateQuestion(Turawa02));
					turawaQuestions.Add(GenerateQuestion(Turawa03));
					turawaQuestions.Add(GenerateQuestion(Turawa04));
					
				}
				return turawaQuestions;
			}
		}

		
		/// <summary>
		/// Mixes "@" and regular literals: the "\n" pieces are regular strings, so they insert real
		/// line breaks into the header.
		/// </summary>
		static string Turawa01 { get { return @";" + "Co znaleźliśmy " + 
			"\n" + "nad Jeziorem Srebrnym?|1;" + CommonStrings.TurawaOtoczakiGranituName + ";Photos/Scenes/Turawa/Treasures/Granit"
			+ "|1;" + CommonStrings.TurawaOtoczakiKrzemieniaName + ";Photos/Scenes/Turawa/Treasures/Krzemien" 
			+ "|1;" + CommonStrings.TurawaOtoczakiKwarcuName + ";Photos/Scenes/Turawa/Treasures/Kwarc"
			+ "|1;" + CommonStrings.TurawaOtoczakiPiaskowcaName + ";Photos/Scenes/Turawa/Treasures/Piaskowiec" 
			+ "|0;" + CommonStrings.ZawadzkieTreasureOchraName + ";Photos/Scenes/Zawadzkie/Treasures/ochra-02" 
			+ "|1;" + CommonStrings.TurawaMamutToothName + ";Photos/Scenes/Turawa/Treasures/mamut-zab-01" 
			+ "|1;" + CommonStrings.TurawaRhinoName + ";Photos/Scenes/Turawa/Treasures/rhino"; } }
		/// <summary>
		/// Text-only answers use "NULL" as the image path.
		/// </summary>
		static string Turawa02 { get { return @";Skąd lodowiec przyniósł otoczaki granitu?|0;z Hawajów;NULL|1;ze Skandynawii;NULL|0;z Afryki;NULL|0;z Opola;NULL"; } }
		/// <summary>
		/// Joining "Mamuty były " with "\n" breaks the header after the trailing space; the leading
		/// ";" still yields an empty introduction.
		/// </summary>
		static string Turawa03 { get { return @";" + "Mamuty były " + "\n" + "podobne do:|0;Tygrysów;NULL|0;Niedźwiedzi;NULL|1;Słoni;NULL|0;Nosorożców;NULL"; } }
		/// <summary>
		/// Only three answer blocks; the colon in the header is plain text, since the parser splits
		/// only on ';' and '|'.
		/// </summary>
		static string Turawa04 { get { return @";Piaski Jeziora Srebrnego osadziły się:|0;Na pustyni;NULL|0;W morzu;NULL|1;Na przedpolu lądolodu;NULL"; } }
		
		#endregion
		
		#region Anna questions

		private static List<Question> annaQuestions;
		/// <summary>
		/// Built from three strings on first read and then cached like the other scene lists.
		/// </summary>
		public static List<Question> AnnaQuestions
		{
			get
			{
				if (annaQuestions == null)
				{
					annaQuestions = new List<Question>();
					annaQuestions.Add(GenerateQuestion(Anna01));
					annaQuestions.Add(GenerateQuestion(Anna02));
					annaQuestions.Add(GenerateQuestion(Anna03));
					
				}
				return annaQuestions;
			}
		}
		/// <summary>
		/// Eleven answers, ten flagged 1; the single 0 entry reuses the Turawa tooth name and image
		/// path, so the wrong choice is a treasure that belongs to another scene.
		/// </summary>
		static string Anna01 { get { return @";Jakie skarby znalazłeś?|1;" + CommonStrings.AnnaTreasureCoenothyrisName + ";Photos/Scenes/Anna/Treasures/coenothyris"
			+ "|1;" + CommonStrings.AnnaTreasureEnantiostreonName + ";Photos/Scenes/Anna/Treasures/enantiostreon-01"
			+ "|1;" + CommonStrings.AnnaTreasureInoceramusName + ";Photos/Scenes/Anna/Treasures/inoceramus-01"
			+ "|1;" + CommonStrings.AnnaTreasureJezowiecName + ";Photos/Scenes/Anna/Treasures/jezowiec"
			+ "|1;" + CommonStrings.AnnaTreasureLongispinaName + ";Photos/Scenes/Anna/Treasures/longispina"
			+ "|1;" + CommonStrings.AnnaTreasureNorkaName + ";Photos/Scenes/Anna/Treasures/norka"
			+ "|0;" + CommonStrings.TurawaMamutToothName + ";Photos/Scenes/Turawa/Treasures/mamut-zab-01" 
			+ "|1;" + CommonStrings.AnnaTreasurePlagiostomaName + ";Photos/Scenes/Anna/Treasures/plagiostoma"
			+ "|1;" + CommonStrings.AnnaTreasureSilesiacrinusName + ";Photos/Scenes/Anna/Treasures/silesiacrinus"
			+ "|1;" + CommonStrings.AnnaTreasureTrzonName + ";Photos/Scenes/Anna/Treasures/trzon-02"
			+ "|1;" + CommonStrings.AnnaTreasureZapleczeName + ";Photos/Scenes/Anna/Treasures/zaplecze-01"; } }
		/// <summary>
		/// The two pieces are joined without "\n", so unlike the other split headers this one stays
		/// on a single line, joined at the trailing space.
		/// </summary>
		static string Anna02 { get { return @";" + "Kiedy wybuchał wulkan " + "na Górze Świętej Anny?|0;245 milionów lat temu;NULL|0;98 milionów lat temu;NULL|1;27 milionów lat temu;NULL"; } }
		/// <summary>
		/// The line break in the last answer is inside a verbatim string, so it is part of the
		/// answer text.
		/// </summary>
		static string Anna03 { get { return @";Które wydarzenie miało miejsce jako ostatnie?|0;Rozwój raf w morzu triasowym;NULL|1;Wybuch wulkanu;NULL|0;Osadzenie się piaskowców
i margli kredowych;NULL"; } }
		
		#endregion
		
		#region Dziewkowice questions

		private static List<Question> dziewkowiceQuestions;
		/// <summary>
		/// Holds the two Dziewkowice questions after the first read.
		/// </summary>
		public static List<Question> DziewkowiceQuestions
		{
			get
			{
				if (dziewkowiceQuestions == null)
				{
					dziewkowiceQuestions = new List<Question>();
					dziewkowiceQuestions.Add(GenerateQuestion(Dziewkowice01));
					dziewkowiceQuestions.Add(GenerateQuestion(Dziewkowice02));
					
				}
				return dziewkowiceQuestions;
			}
		}
		/// <summary>
		/// Each 1 answer pairs a Dziewkowice CommonStrings name with an image under the Dziewkowice
		/// folder, while the one 0 answer takes both its name and its image path from the Anna
		/// scene.
		/// </summary>
		static string Dziewkowice01 { get { return @";" + "Co znaleźliśmy " + 
			"\n" + "w Dziewkowicach?|1;" + CommonStrings.DziewkowiceTreasureCoenothyrisName + ";Photos/Scenes/Dziewkowice/Treasures/coenothyris-02" 
			+ "|1;" + CommonStrings.DziewkowiceTreasureEnantiostreonName + ";Photos/Scenes/Dziewkowice/Treasures/enantiostreon-01" 
			+ "|1;" + CommonStrings.DziewkowiceTreasureHirsutellaName + ";Photos/Scenes/Dziewkowice/Treasures/hirsutella-01" 
			+ "|0;" + CommonStrings.AnnaTreasureTrzonName + ";Photos/Scenes/Anna/Treasures/trzon-02"  
			+ "|1;" + CommonStrings.DziewkowiceTreasureHolocrinusName + ";Photos/Scenes/Dziewkowice/Treasures/holocrinus-01"
			+ "|1;" + CommonStrings.DziewkowiceTreasureTetractinellaName + ";Photos/Scenes/Dziewkowice/Treasures/tetractinella-01"; } }
		/// <summary>
		/// Parsed, this gives an empty Introduction, a header ending in a colon, and two answers:
		/// "Tak" with IsCorrect true and "Nie" with false, both with the image path text "NULL".
		/// </summary>
		static string Dziewkowice02 { get { return @";Twoje skarby to skamieniałości zwierząt morskich:|1;Tak;NULL|0;Nie;NULL"; } }
		
		#endregion
		
		#region Zawadzkie questions

		private static List<Question> zawadzkieQuestions;
		/// <summary>
		/// Cached list of the two Zawadzkie questions, filled once on first access.
		/// </summary>
		public static List<Question> ZawadzkieQuestions
		{
			get
			{
				if (zawadzkieQuestions == null)
				{
					zawadzkieQuestions = new List<Question>();
					zawadzkieQuestions.Add(GenerateQuestion(Zawadzkie01));
					zawadzkieQuestions.Add(GenerateQuestion(Zawadzkie02));
					
				}
				return zawadzkieQuestions;
			}
		}
		/// <summary>
		/// Four answers, with the 0 entry taking the Rzedowice granite name and image; the
		/// Zawadzkie ochre entry flagged 1 here is the one Turawa01 uses as its wrong choice.
		/// </summary>
		static string Zawadzkie01 { get { return @";" + "Co znaleźliśmy " + 
			"\n" + "w Zawadzkiem?|1;" + CommonStrings.ZawadzkieTreasureSandName + ";Photos/Scenes/Zawadzkie/Treasures/piasek-01" 
			+ "|1;" + CommonStrings.ZawadzkieTreasureOchraName + ";Photos/Scenes/Zawadzkie/Treasures/ochra-02" 
			+ "|0;" + CommonStrings.RzedowiceTreasureGranitName + ";Photos/Scenes/Rzedowice/Treasures/granit-01"  
			+ "|1;" + CommonStrings.ZawadzkieTreasureRudaDarniowaName + ";Photos/Scenes/Zawadzkie/Treasures/rudadarniowa-01"; } }
		/// <summary>
		/// The "\n" piece breaks the header after "meander ", and the trailing '?' stays in the
		/// header because only '|' ends the first block.
		/// </summary>
		static string Zawadzkie02 { get { return @";Czy meander " + "\n" + "to zakole rzeki?|1;Tak;NULL|0;Nie;NULL"; } }
		
		#endregion
		
		#region Gogolin questions

		private static List<Question> gogolinQuestions;
		/// <summary>
		/// Cached list of the two Gogolin questions.
		/// </summary>
		public static List<Question> GogolinQuestions
		{
			get
			{
				if (gogolinQuestions == null)
				{
					gogolinQuestions = new List<Question>();
					gogolinQuestions.Add(GenerateQuestion(Gogolin01));
					gogolinQuestions.Add(GenerateQuestion(Gogolin02));
					
				}
				return gogolinQuestions;
			}
		}
		/// <summary>
		/// An answer's text, image path and flag all come from one block, so moving an entry means
		/// moving its flag, CommonStrings member and path together, even where the image name
		/// differs from the member name.
		/// </summary>
		static string Gogolin01 { get { return @";" + "Co znaleźliśmy " + 
			"\n" + "w Gogolinie?|1;" + CommonStrings.GogolinTreasureDadocrinusName + ";Photos/Scenes/Gogolin/Treasures/dadocrinus-01" 
			+ "|1;" + CommonStrings.GogolinTreasureGervilliaName + ";Photos/Scenes/Gogolin/Treasures/brukmuszlowy-01" 
			+ "|1;" + CommonStrings.GogolinTreasureGipsName + ";Photos/Scenes/Gogolin/Treasures/mudcracks-01" 
			+ "|1;" + CommonStrings.GogolinTreasureNothosaurusName + ";Photos/Scenes/Gogolin/Treasures/nothosaurus-01"  
			+ "|1;" + CommonStrings.GogolinTreasureRhizocoralliumName + ";Photos/Scenes/Gogolin/Treasures/rhizocorallium-01"  
			+ "|0;" + CommonStrings.JemielnicaTreasureMophoriaName + ";Photos/Scenes/Jemielnica/Treasures/myophoria-01"  
			+ "|1;" + CommonStrings.GogolinTreasureSaltName + ";Photos/Scenes/Gogolin/Treasures/halit-01"; } }
		/// <summary>
		/// Statement phrased as a true/false question; "Tak" is flagged correct.
		/// </summary>
		static string Gogolin02 { get { return @";" + "Transgresja morska" + "\n" + "to wkraczanie morza" + "\n" + "na ląd.|1;Tak;NULL|0;Nie;NULL"; } }
		
		#endregion
		
		#region Jemielnica questions

		private static List<Question> jemielnicaQuestions;
		/// <summary>
		/// Cached list of the three Jemielnica questions, in the order Jemielnica01 to
		/// Jemielnica03.
		/// </summary>
		public static List<Question> JemielnicaQuestions
		{
			get
			{
				if (jemielnicaQuestions == null)
				{
					jemielnicaQuestions = new List<Question>();
					jemielnicaQuestions.Add(GenerateQuestion(Jemielnica01));
					jemielnicaQuestions.Add(GenerateQuestion(Jemielnica02));
					jemielnicaQuestions.Add(GenerateQuestion(Jemielnica03));
					
				}
				return jemielnicaQuestions;
			}
		}
		/// <summary>
		/// The Mophoria entry flagged 1 here is the same name and image that Gogolin01 flags 0,
		/// since correctness belongs to each block and not to the treasure; the 0 entry here comes
		/// from Krasiejow.
		/// </summary>
		static string Jemielnica01 { get { return @";" + "Co znaleźliśmy " + 
			"\n" + "w Jemielnicy?|1;" + CommonStrings.JemielnicaTreasureDiploporaName + ";Photos/Scenes/Jemielnica/Treasures/diplopora-02" 
			+ "|0;" + CommonStrings.KrasiejowTreasureMetopozaurName + ";Photos/Scenes/Krasiejow/Treasures/czaszkam-01"  
			+ "|1;" + CommonStrings.JemielnicaTreasureEncrinusName + ";Photos/Scenes/Jemielnica/Treasures/encrinus-01" 
			+ "|1;" + CommonStrings.JemielnicaTreasureLoxonemaName + ";Photos/Scenes/Jemielnica/Treasures/loxonema-01" 
			+ "|1;" + CommonStrings.JemielnicaTreasureMophoriaName + ";Photos/Scenes/Jemielnica/Treasures/myophoria-01"  
			+ "|1;" + CommonStrings.JemielnicaTreasureNeritariaName + ";Photos/Scenes/Jemielnica/Treasures/neritaria-01"; } }
		/// <summary>
		/// Three text-only answers, with only the third flagged 1.
		/// </summary>
		static string Jemielnica02 { get { return @";Gdzie żyły diplopory?|0;W lesie;NULL|0;W jeziorze;NULL|1;W zatoce morskiej;NULL"; } }
		/// <summary>
		/// The "@" literal plus a concatenated piece still yields a string that starts with ';', so
		/// parsing is the same as for the single-literal questions.
		/// </summary>
		static string Jemielnica03 { get { return @";" + "Diplopory były:|0;Mięczakami;NULL|1;Glonami;NULL|0;Szkarłupniami;NULL"; } }
		
		#endregion
		
		#region KamienSlaski questions

		private static List<Question> kamienSlaskiQuestions;
		/// <summary>
		/// Cached list of the two Kamien Slaski questions, built from Kamien01 and Kamien02.
		/// </summary>
		public static List<Question> KamienSlaskiQuestions
		{
			get
			{
				if (kamienSlaskiQuestions == null)
				{
					kamienSlaskiQuestions = new List<Question>();
					kamienSlaskiQuestions.Add(GenerateQuestion(Kamien01));
					kamienSlaskiQuestions.Add(GenerateQuestion(Kamien02));
					
				}
				return kamienSlaskiQuestions;
			}
		}
		/// <summary>
		/// This site uses the CommonStrings "...Header" members as answer text instead of "...Name"
		/// members.
		/// </summary>
		static string Kamien01 { get { return @";" + "Co znaleźliśmy " + 
			"\n" + "w Kamieniu Śląskim?|1;" + CommonStrings.KamienSlaskiTreasureHirsutellaHeader + ";Photos/Scenes/KamienSlaski/Treasures/hirsutella-04" 
			+ "|1;" + CommonStrings.KamienSlaskiTreasureLyriomyophoriaHeader + ";Photos/Scenes/KamienSlaski/Treasures/lyriomyophoria-01"  
			+ "|0;" + CommonStrings.GogolinTreasureRhizocoralliumName + ";Photos/Scenes/Gogolin/Treasures/rhizocorallium-01"  
			+ "|1;" + CommonStrings.KamienSlaskiTreasurePamiroserisHeader + ";Photos/Scenes/KamienSlaski/Treasures/pamiroseris-01" 
			+ "|1;" + CommonStrings.KamienSlaskiTreasureSilesiacrinusHeader + ";Photos/Scenes/KamienSlaski/Treasures/silesiacrinus-01" 
			+ "|1;" + CommonStrings.KamienSlaskiTreasureSilesiaspongiaHeader + ";Photos/Scenes/KamienSlaski/Treasures/silesiaspongia-01" 
			+ "|1;" + CommonStrings.KamienSlaskiTreasureTransversaHeader + ";Photos/Scenes/KamienSlaski/Treasures/transversa-02" 
			+ "|1;" + CommonStrings.KamienSlaskiTreasureWortheniaHeader + ";Photos/Scenes/KamienSlaski/Treasures/worthenia-01"; } }
		/// <summary>
		/// "\n" splits the statement over two lines, and the Tak/Nie pair follows with only Tak
		/// flagged 1, as in the other yes/no items.
		/// </summary>
		static string Kamien02 { get { return @";" + "Rafę tworzą" + "\n" + "szkielety organizmów.|1;Tak;NULL|0;Nie;NULL"; } }
		
		#endregion
		
		#region Krasiejow questions

		private static List<Question> krasiejowQuestions;
		/// <summary>
		/// Cached list of the two Krasiejow questions.
		/// </summary>
		public static List<Question> KrasiejowQuestions
		{
			get
			{
				if (krasiejowQuestions == null)
				{
					krasiejowQuestions = new List<Question>();
					krasiejowQuestions.Add(GenerateQuestion(Krasiejow01));
					krasiejowQuestions.Add(GenerateQuestion(Krasiejow02));
					
				}
				return krasiejowQuestions;
			}
		}
		/// <summary>
		/// Seven answers, six flagged 1; the 0 entry is the Holocrinus name and image from the
		/// Dziewkowice scene.
		/// </summary>
		static string Krasiejow01 { get { return @";" + "Co znaleźliśmy " + 
			"\n" + "w Krasiejowie?|1;" + CommonStrings.KrasiejowTreasureAetozaurName + ";Photos/Scenes/Krasiejow/Treasures/osteoderma-01" 
			+ "|0;" + CommonStrings.DziewkowiceTreasureHolocrinusName + ";Photos/Scenes/Dziewkowice/Treasures/holocrinus-01" 
			+ "|1;" + CommonStrings.KrasiejowTreasureCyklotozaurName + ";Photos/Scenes/Krasiejow/Treasures/zuchwac-01" 
			+ "|1;" + CommonStrings.KrasiejowTreasureFitozaurName + ";Photos/Scenes/Krasiejow/Treasures/czaszkaf-01" 
			+ "|1;" + CommonStrings.KrasiejowTreasureMetopozaurName + ";Photos/Scenes/Krasiejow/Treasures/czaszkam-01"  
			+ "|1;" + CommonStrings.KrasiejowTreasurePolonozuchName + ";Photos/Scenes/Krasiejow/Treasures/udopol-01" 
			+ "|1;" + CommonStrings.KrasiejowTreasureSilezaurName + ";Photos/Scenes/Krasiejow/Treasures/czaszkas-01"; } }
		/// <summary>
		/// Three answers with only the middle one flagged 1.
		/// </summary>
		static string Krasiejow02 { get { return @";Silezaur był:|0;Dinozaurem;NULL|1;Przodkiem dinozaurów;NULL|0;Płazem;NULL"; } }
		
		#endregion
		
		#region Myslina questions

		private static List<Question> myslinaQuestions;
		/// <summary>
		/// Cached list of the three Myslina questions.
		/// </summary>
		public static List<Question> MyslinaQuestions
		{
			get
			{
				if (myslinaQuestions == null)
				{
					myslinaQuestions = new List<Question>();
					myslinaQuestions.Add(GenerateQuestion(Myslina01));
					myslinaQuestions.Add(GenerateQuestion(Myslina02));
					myslinaQuestions.Add(GenerateQuestion(Myslina03));
					
				}
				return myslinaQuestions;
			}
		}
		/// <summary>
		/// Only three answers; the 0 entry uses a KamienSlaski "...Header" member, the same one
		/// Kamien01 flags 1.
		/// </summary>
		static string Myslina01 { get { return @";" + "Co znaleźliśmy " + 
			"\n" + "w Myślinie?|1;" + CommonStrings.MyslinaTreasureRipleMarkifaloweName + ";Photos/Scenes/Myslina/Treasures/riplemarkifalowe-01" 
			+ "|0;" + CommonStrings.KamienSlaskiTreasureTransversaHeader + ";Photos/Scenes/KamienSlaski/Treasures/transversa-02"  
			+ "|1;" + CommonStrings.MyslinaTreasureSandName + ";Photos/Scenes/Myslina/Treasures/piasek-01"; } }
		/// <summary>
		/// Punctuation before the first '|' stays part of the header, so the shown header ends with
		/// the period.
		/// </summary>
		static string Myslina02 { get { return @";Riplemarki falowe mają grzbiety symetryczne.|1;Tak;NULL|0;Nie;NULL"; } }
		/// <summary>
		/// Another Tak/Nie pair with only Tak flagged 1; the '?' is part of the header text.
		/// </summary>
		static string Myslina03 { get { return @";Wydma to pagórek usypany przez wiatr?|1;Tak;NULL|0;Nie;NULL"; } }
		
		#endregion
		
		#region Rzedowice questions

		private static List<Question> rzedowiceQuestions;
		/// <summary>
		/// Cached list of the two Rzedowice questions.
		/// </summary>
		public static List<Question> RzedowiceQuestions
		{
			get 
			{
				if (rzedowiceQuestions == null)
				{
					rzedowiceQuestions = new List<Question>();
					rzedowiceQuestions.Add(GenerateQuestion(Rzedowice01));
					rzedowiceQuestions.Add(GenerateQuestion(Rzedowice02));
					
				}
				return rzedowiceQuestions;
			}
		}
		/// <summary>
		/// RzedowiceTreasureGranitName is flagged 1 here, while Zawadzkie01 lists the same name and
		/// image as its 0 entry.
		/// </summary>
		static string Rzedowice01 { get { return @";" + "Co znaleźliśmy " + 
			"\n" + "w Rzędowicach?|1;" + CommonStrings.RzedowiceTreasureAmfibolitName + ";Photos/Scenes/Rzedowice/Treasures/amfibolit-01" 
			+ "|1;" + CommonStrings.RzedowiceTreasureGnejsName + ";Photos/Scenes/Rzedowice/Treasures/gnejs-01" 
			+ "|1;" + CommonStrings.RzedowiceTreasureGranitName + ";Photos/Scenes/Rzedowice/Treasures/granit-01" 
			+ "|0;" + CommonStrings.MyslinaTreasureRipleMarkifaloweName + ";Photos/Scenes/Myslina/Treasures/riplemarkifalowe-01" 
			+ "|1;" + CommonStrings.RzedowiceTreasurePiaskowiecName + ";Photos/Scenes/Rzedowice/Treasures/jotnicki-01"; } }
		/// <summary>
		/// Four answers with only the first flagged 1; with no "\n" piece the header stays on one
		/// line.
		/// </summary>
		static string Rzedowice02 { get { return @";Głazy narzutowe przyniósł tutaj:|1;Lądolód skandynawski;NULL|0;Lodowiec szwajcarski;NULL|0;Lodołamacz syberyjski;NULL|0;Człowiek z epoki lodowcowej;NULL"; } }
		#endregion

		#endregion

		/// <summary>
		/// Parses "intro;header|flag;text;path|flag;text;path...". Content must not contain '|' or
		/// ';' inside text, or the fields shift; a block with fewer than three parts throws
		/// IndexOutOfRangeException.
		/// </summary>
		static Question GenerateQuestion(string content)
		{
			// Fields are filled from content below, and the method returns only after every answer
			// block has parsed, so one bad block makes the whole call throw and no Question is
			// returned.
			var question = new Question();
			// Element 0 holds intro and header; every later element is one answer. A string with
			// no '|' yields a question with no answers.
			var allAnswers = content.Split('|');
			// For ";Silezaur był:" this yields ["", "Silezaur był:"]; any third piece produced by
			// an extra ';' is ignored.
			var introAndHeader = allAnswers[0].Split(';');
			// Skip keeps the original order of answers, so the order written in each string is the
			// order shown.
			var answers = allAnswers.Skip(1);				// without intro and header
			
			// Taken as is, with no trimming, so a space or line break before the first ';' stays
			// in the introduction.
			question.Introduction = introAndHeader[0];
			// Requires a ';' in the first block; scene questions start with ";" so their
			// introduction is an empty string and only the header is shown.
			question.Header = introAndHeader[1];

			// Runs once per block after the first; Split keeps empty blocks, so a trailing '|'
			// would add an empty block whose answerParts has one element and make the Content read
			// throw.
			foreach(var answer in answers)
			{
				// A new Answer per block, so questions never share Answer objects even when the
				// same treasure appears in several lists.
				var newAnswer = new Answer();
				// Example: "0;Nie;NULL" splits into ["0", "Nie", "NULL"]; a ';' inside the answer
				// text would push part of that text into the path slot, and any fourth piece is
				// dropped.
				var answerParts = answer.Split(';');
				// Only the exact text "1" marks a correct answer; "0", " 1" or anything else
				// counts as wrong.
				newAnswer.IsCorrect = IsCorrect(answerParts[0]);
				// The text keeps any line break from a verbatim literal, as in Start01, and
				// doubled quotes in those literals arrive here as single quote characters.
				newAnswer.Content = answerParts[1];
				// Scene-only questions pass the literal text "NULL" here rather than a null
				// reference, so whatever loads the texture must treat that text itself.
				newAnswer.Texture2DResourcePath = answerParts[2];
				
				// Assumes the Question constructor has already created the Answers list.
				question.Answers.Add(newAnswer);
			}

			// Nothing here checks the flags, so a question with no answer flagged 1, or with every
			// answer flagged 1, is returned as it is.
			return question;
		}

		/// <summary>
		/// Compares by exact string, so no trimming or parsing happens; a stray space or newline
		/// before the flag makes the answer wrong.
		/// </summary>
		static bool IsCorrect(string binaryValue)
		{
			// String equality is ordinal, and a null argument gives false rather than an
			// exception.
			return binaryValue == "1";
		}
	}
}
