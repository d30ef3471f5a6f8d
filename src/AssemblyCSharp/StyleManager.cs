/*
 * Supplies the immediate-mode GUI styles for the game's dialogs, info screens and score displays
 * as static read-only properties. Each getter builds and returns a new GUIStyle on every read, so
 * nothing is cached and no state is shared between calls. A caller may therefore change a returned
 * style without affecting other callers. Styles that name a font or background load it through
 * Resources on each read, and OpolskieMapLandStyleBold relies on getting a fresh
 * OpolskieMapLandStyle to derive its bold variant.
 */
using UnityEngine;


namespace AssemblyCSharp {
	// obsluguje definicje calej grupy styli
	public class StyleManager {
		
		/// <summary>
		/// The class holds only static properties, so an instance carries no state and this
		/// constructor does nothing.
		/// </summary>
		public StyleManager () {}
		
		/* Styl Elementow Header Dialogu Zbioru Ksiag,
		 * 
		 */
		public static GUIStyle BookHeaderStyle{
			get{
				// The object initializer sets only the listed fields, and unlisted ones such as
				// font keep GUIStyle's defaults. The nested normal = { ... } sets textColor on the
				// existing state object returned by normal rather than replacing that object.
				GUIStyle ret = 
					new GUIStyle(){
						fontSize = 25,
						normal = { textColor = Color.black },
						fontStyle = FontStyle.BoldAndItalic,
						wordWrap = true,
						alignment = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}
		
		/* Styl do wyswietlania BOLDEM wstepu dialogowego przy scenie tematu pokoju
		 * 
		 */
		public static GUIStyle RoomSceneIntroBoldStyle{
			get{
				// Uses the same layout as the header styles at size 22 with plain Bold, and pairs
				// with RoomSceneIntroStyle at size 20.
				GUIStyle ret = 
					new GUIStyle(){
						fontSize = 22,
						normal = { textColor = Color.black },
						fontStyle = FontStyle.Bold,
						wordWrap = true,
						alignment = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}

		/* Styl do wyswietlania zwyklym Fontem wstepu dialogowego przy scenie tematu pokoju
		 * 
		 */
		public static GUIStyle RoomSceneIntroStyle{
			get{
				// Setting stretchHeight lets the element grow vertically to fill the space a
				// layout group offers, which the bold intro style does not do.
				GUIStyle ret = 
					new GUIStyle(){
						fontSize = 20,
						normal = { textColor = Color.black },
						wordWrap = true,
						alignment = TextAnchor.MiddleCenter,
						stretchHeight = true
						
					};
			
				return ret;
			}
		}

		
		/* Styl Elementow Content Dialogu Zbioru Ksiag,
		 * 
		 */
		public static GUIStyle BookContentStyle{
			get{
				// No text color is set here, so the text keeps GUIStyle's default color rather
				// than the black used by BookHeaderStyle.
				GUIStyle ret = 
					new GUIStyle(){
						fontSize = 20,
						wordWrap = true,
						alignment = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}
		
		
		
		/* Styl Elementow Header Dialogu gdy w pokoju czeka na nas SKARB,
		 * 
		 * 
		 */
		public static GUIStyle TreasureDialogHeaderStyle{
			get{
				// The settings match BookHeaderStyle and PosterHeaderStyle, but each is a separate
				// getter, so editing one leaves the others unchanged.
				GUIStyle ret = 
					new GUIStyle(){
						fontSize = 25,
						normal = { textColor = Color.black },
						fontStyle = FontStyle.BoldAndItalic,
						wordWrap = true,
						alignment = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}
		
		
		/* Styl Elementow Content Dialogu gdy w pokoju czeka na nas SKARB,
		 * 
		 * 
		 */
		public static GUIStyle TreasureDialogContentStyle{
			get{
				GUIStyle ret = 
					new GUIStyle(){
						fontSize = 20,
						wordWrap = true,
						alignment = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}
		
		
		
		/* Styl Elementow Score,
		 * 
		 */
		public static GUIStyle ScoreStyle{
			get{
				// The text color is taken from ColorsDefinitions.Brown at the moment of each read.
				GUIStyle ret = 
					new GUIStyle(){
						fontSize 		= 20,
						normal 			 = { textColor = ColorsDefinitions.Brown },
						wordWrap 		 = true,
						alignment		 = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}
		
		/* Styl Elementow Dialogu ze Szczegolami Scenariusza
		 * 
		 */
		public static GUIStyle ComputerStyleBig{
			get{
				// There is no wordWrap here, so long text stays on one line and can run past its
				// rect.
				GUIStyle ret = 
					new GUIStyle(){
						fontSize 		= 20,
						normal 			 = { textColor = Color.white },
						alignment		 = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}
		
		/* Styl Elementow Item-Test,
		 * uzywany w Scenie Itema-Testu
		 */
		public static GUIStyle TestItemStyle{
			get{
				// Each read creates a new 100x100 Texture2D as the background. Text is anchored
				// right-middle, and because no font size is given the default size applies.
				GUIStyle ret = 
					new GUIStyle(){
						normal = { background = new Texture2D(100, 100) },
						alignment = TextAnchor.MiddleRight,
					};
			
				return ret;
			}
		}

		
		
		/* Styl Elementow Header Dialogu OCENY SCENARIUSZA,
		 * 
		 */
		public static GUIStyle PosterHeaderStyle{
			get{
				GUIStyle ret = 
					new GUIStyle(){
						fontSize = 25,
						normal = { textColor = Color.black },
						fontStyle = FontStyle.BoldAndItalic,
						wordWrap = true,
						alignment = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}

		
		/* Styl Elementow PointAward Dialogu POSTERA, na tym customScreenBackground,
		 * 
		 */
		public static GUIStyle PosterPointLabelStyle{
			get{
				// Resources.Load<Texture2D> returns null when no texture exists at this path under
				// a Resources folder, and then no background is drawn.
				GUIStyle ret = 
					new GUIStyle(){
						fontSize = 20,
						normal = {
							background = 
								Resources.Load<Texture2D>("CommonTextures/customScreenBackground"),
							textColor = Color.black
						},
						fontStyle = FontStyle.Italic,
						alignment = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}

		
		
		
		
		
		/* Styl Elementow Info Screen - LogoSplashScreen,
		 * 
		 */
		public static GUIStyle LogoSplashScreenStyle{
			get{
				// The font is loaded by path on each read. The as cast yields null if the asset is
				// missing or is not a Font, and a null font falls back to the skin's default font.
				GUIStyle ret = 
					new GUIStyle(){
						font = Resources.Load("Fonts/ARDARLING", typeof(Font)) as Font,
						fontSize = 45,
						normal = { textColor = ColorsDefinitions.Brown },
						fontStyle = FontStyle.Normal,
						wordWrap = true,
						alignment = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}
		
		
		
		
		/* Styl Elementow Info Screen - Podsumowanie Punktow za Upload, 
		 * 
		 */
		public static GUIStyle SummaryPointsStyle{
			get{
				// Uses the same font and size 45 as LogoSplashScreenStyle, differing only in its
				// ColorsDefinitions.White text.
				GUIStyle ret = 
					new GUIStyle(){
						font = Resources.Load("Fonts/ARDARLING", typeof(Font)) as Font,
						fontSize = 45,
						normal = { textColor = ColorsDefinitions.White },
						fontStyle = FontStyle.Normal,
						wordWrap = true,
						alignment = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}
		
		
		/* Styl Elementow Info Screen - LogoSplashScreen,
		 * 
		 */
		public static GUIStyle LogoSplashScreenSmallStyle{
			get{
				// A smaller companion of LogoSplashScreenStyle at size 30 instead of 45, with all
				// other settings matching.
				GUIStyle ret = 
					new GUIStyle(){
						font = Resources.Load("Fonts/ARDARLING", typeof(Font)) as Font,
						fontSize = 30,
						normal = { textColor = ColorsDefinitions.Brown },
						fontStyle = FontStyle.Normal,
						wordWrap = true,
						alignment = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}
		
		
		/* Styl Elementow Info Screen - SponsorsSplashScreen,
		 * 
		 */
		public static GUIStyle SponsorsSplashScreenStyle{
			get{
				// Loads the Fonts/times asset at size 26 and sets no text color.
				GUIStyle ret = 
					new GUIStyle(){
						font = Resources.Load("Fonts/times", typeof(Font)) as Font,
						fontSize = 26,
						fontStyle = FontStyle.Normal,
						wordWrap = true,
						alignment = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}
		
		
		/* Styl Elementow Info Screen - Wytlusczony SponsorsSplashScreen,
		 * 
		 */
		public static GUIStyle SponsorsSplashScreenBoldStyle{
			get{
				// Matches SponsorsSplashScreenStyle except for FontStyle.Bold.
				GUIStyle ret = 
					new GUIStyle(){
						font = Resources.Load("Fonts/times", typeof(Font)) as Font,
						fontSize = 26,
						fontStyle = FontStyle.Bold,
						wordWrap = true,
						alignment = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}
		
		
		
		/// <summary>
		/// Map label style at size 24 in black. This getter must keep returning a new instance,
		/// because OpolskieMapLandStyleBold modifies the object it receives from here.
		/// </summary>
		public static GUIStyle OpolskieMapLandStyle{
			get{
				
				GUIStyle ret = 
					new GUIStyle(){
						fontSize = 24,
						normal = { textColor = Color.black },
						fontStyle = FontStyle.Normal,
						wordWrap = true,
						alignment = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}
		
		public static GUIStyle OpolskieMapLandStyleBold{
			get{
				
				// Taking a fresh copy and changing only fontStyle keeps every other setting shared
				// with the regular style. If OpolskieMapLandStyle returned a cached object, the
				// next line would turn the regular style bold as well.
				GUIStyle test = OpolskieMapLandStyle;
				test.fontStyle = FontStyle.Bold;
				
				return test;
			}
		}
		
		
		
		/* Styl Elementow Info Screen - Naglowki,
		 * 
		 */
		public static GUIStyle InfoScreenHeaderStyle{
			get{
				// Info screen sizes step down from this header at 32 to content at 28, tooltip
				// content at 24 and the smallest captions at 21.
				GUIStyle ret = 
					new GUIStyle(){
						fontSize = 32,
						normal = { textColor = Color.black },
						fontStyle = FontStyle.BoldAndItalic,
						wordWrap = true,
						alignment = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}
		
		
		/* Styl Elementow Info Screen - Content,
		 * 
		 */
		public static GUIStyle InfoScreenContentStyle{
			get{
				GUIStyle ret = 
					new GUIStyle(){
						fontSize = 28,
						wordWrap = true,
						alignment = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}
		
		/* Styl Elementow Info Screen [Tooltipy] - Content,
		 * 
		 */
		public static GUIStyle InfoScreenContentStyleSmaller{
			get{
				GUIStyle ret = 
					new GUIStyle(){
						fontSize = 24,
						wordWrap = true,
						alignment = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}
		
		
		/* Styl Elementow Info Screen [Sponsorzy] - Content Mniejsze, napisy DOLNEGO SLAIDU
		 * 
		 */
		public static GUIStyle InfoScreenContentStyleSmallest{
			get{
				GUIStyle ret = 
					new GUIStyle(){
						fontSize = 21,
						wordWrap = true,
						alignment = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}
		
		
		
		/* Styl Elementow - EjectDisplay, SCORE IN SCENE,
		 * 
		 */
		public static GUIStyle ScoreInSceneStyle{
			get{
				// Both EjectDisplay styles use white BoldAndItalic text, with the score at size 28
				// and the books counter at 40.
				GUIStyle ret = 
					new GUIStyle(){
						fontSize 		 = 28,
						normal 			 = { textColor = ColorsDefinitions.White },
						fontStyle		 = FontStyle.BoldAndItalic,
						wordWrap 		 = true,
						alignment		 = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}
		
		/* Styl Elementow - EjectDisplay, BOOKS IN SCENE,
		 * 
		 */
		public static GUIStyle BooksInSceneStyle{
			get{
				GUIStyle ret = 
					new GUIStyle(){
						fontSize 		 = 40,
						normal 			 = { textColor = ColorsDefinitions.White },
						fontStyle		 = FontStyle.BoldAndItalic,
						wordWrap 		 = true,
						alignment		 = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}


		/* Styl Elementow - ReportsMenuScript, TOOLTIPS,
		 * 
		 */
		public static GUIStyle ReportsToolTipsStyle{
			get{
				// Same settings as ScoreInSceneStyle, but at size 20.
				GUIStyle ret = 
					new GUIStyle(){
						fontSize		 = 20,
						normal 			 = { textColor = ColorsDefinitions.White },
						fontStyle		 = FontStyle.BoldAndItalic,
						wordWrap 		 = true,
						alignment		 = TextAnchor.MiddleCenter
					};
			
				return ret;
			}
		}
		
		
	}
}
