/*
 * Draws a multiple-choice test with Unity's immediate-mode GUI, meant to be called every GUI frame
 * through RunTest. Each call picks the question list for the given game state, then shows the
 * intro until the start button is clicked, then the current question until all are passed, then a
 * congratulations screen. Passing a question adds its score to the user's total and plays a
 * fanfare; failing plays a busy tone and clears the selections. RunTest returns false only on the
 * frame the finish button is clicked.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

namespace AssemblyCSharp
{
	public class QuizMaker
	{
		#region Fields
		/// <summary>
		/// Both flags only ever go from false to true, so each instance runs one test; after the
		/// end, the finish screen keeps showing.
		/// </summary>
		bool isTestStarted = false;
		bool isTestEnded = false;
		IList<Question> questions;
		GameState gameState;
		int toggleSize = 40;
		/// <summary>
		/// Stays -1 until the start button sets it to 0; reaching the list's count ends the test.
		/// </summary>
		int currentQuestionId = -1;

		public QuizMaker () : base ()
		{
		}

		/// <summary>
		/// Reselects the list on every call; a state with no matching test leaves the earlier list,
		/// which is null on a new instance.
		/// </summary>
		void AdjustQuestions ()
		{
			if (gameState == GameState.AfterRegister) {
				questions = TestsContent.StartQuestions;
			} else if (gameState == GameState.ReadyToAnnaTest) {
				questions = TestsContent.AnnaQuestions;
			} else if (gameState == GameState.ReadyToDziewkowiceTest) {
				questions = TestsContent.DziewkowiceQuestions;
			} else if (gameState == GameState.ReadyToZawadzkieTest) {
				questions = TestsContent.ZawadzkieQuestions;
			} else if (gameState == GameState.ReadyToGogolinTest) {
				questions = TestsContent.GogolinQuestions;
			} else if (gameState == GameState.ReadyToJemielnicaTest) {
				questions = TestsContent.JemielnicaQuestions;
			} else if (gameState == GameState.ReadyToKamienSlaskiTest) {
				questions = TestsContent.KamienSlaskiQuestions;
			} else if (gameState == GameState.ReadyToKrasiejowTest) {
				questions = TestsContent.KrasiejowQuestions;
			} else if (gameState == GameState.ReadyToMyslinaTest) {
				questions = TestsContent.MyslinaQuestions;
			} else if (gameState == GameState.ReadyToRzedowiceTest) {
				questions = TestsContent.RzedowiceQuestions;
			} else if (gameState == GameState.ReadyToTurawaTest) {
				questions = TestsContent.TurawaQuestions;
			}
		}

		/// <summary>
		/// The registration state gets the explorer intro and every other state the generic scene
		/// intro; both start the test at question 0 on click.
		/// </summary>
		void ShowTestIntro ()
		{
			if (gameState == GameState.AfterRegister) {
				int width = Screen.width / 2 - 400;
				int height = Screen.height / 2 - 250;
			    GUI.Label (new Rect (width, height, 300, 80), CommonStrings.HowToBeGeoExplorerHeader, StyleManager.BookHeaderStyle);

				height += 100;
			    GUI.Label (new Rect (width, height, 300, 100), CommonStrings.HowToBeGeoExplorerContent, StyleManager.BookContentStyle);

				height += 130;
				GUI.Label (new Rect (width, height, 300, 100), CommonStrings.TestStartIntroduction, StyleManager.BookContentStyle);

				width = Screen.width / 2 - 320;
				height += 150;
				if (GUI.Button (new Rect (width, height, 150, 30), CommonStrings.RunTest)) {
					currentQuestionId = 0;
					isTestStarted = true;
				}
			} else {
				int width = Screen.width / 2 - 400;
				int height = Screen.height / 2 - 200;
			    GUI.Label (new Rect (width, height, 300, 80), CommonStrings.SceneTestIntro, StyleManager.BookHeaderStyle);

				height += 100;
				GUI.Label (new Rect (width, height, 300, 100), CommonStrings.TestStartIntroduction, StyleManager.BookContentStyle);

				width = Screen.width / 2 - 330;
				height += 150;
				if (GUI.Button (new Rect (width, height, 150, 30), CommonStrings.RunTest)) {
					currentQuestionId = 0;
					isTestStarted = true;
				}
			}

		}

		#endregion

		#region Public functions
		public bool RunTest (GameState gameState, AudioSource audio)
		{
			this.gameState = gameState;
			AdjustQuestions ();
			if (!isTestEnded) {
				if (!isTestStarted) {
					ShowTestIntro ();
				} else {
					int width = Screen.width / 2 - 180;
					int height = Screen.height / 2 - 350;

					Question question = questions [currentQuestionId];

					// Images of selected answers go in rows of three, 120 px apart: starting from
					// width W/2-180, the first image lands at W/2-420, then W/2-300 and W/2-180,
					// and the fourth starts a new row 120 px lower at W/2-420.
					var selectedAnswers = question.Answers.Where (a => a.IsSelected == true);
					int i = 0;
					foreach (var a in selectedAnswers) {
						if (i % 3 == 0) {
							height += 120;
							width -= 240;
						} else {
							width += 120;
						}
						i++;
						// Answers whose path is the string NULL have no image to draw.
						if (a.Texture2DResourcePath != "NULL") {
							Texture2D texture = Resources.Load<Texture2D> (a.Texture2DResourcePath);
							GUI.DrawTexture (new Rect (width, height, 110, 110), texture);
						}
					}

					width = Screen.width / 2 - 400;
					height = Screen.height / 2 + 230;

				    GUI.Label (new Rect (width, height, 300, 80), string.Format (CommonStrings.PointsPattern, UserContext.Instance.Scores.ToString ()), StyleManager.ScoreStyle);


					width = Screen.width / 2 + 80;
					height = Screen.height / 2 - 330;


				    GUI.Label (new Rect (width, height, 300, 80), question.Header, StyleManager.BookHeaderStyle);


					width = width + 20;
					height = height + 25;

					GUISkin itemSkin = Resources.Load<GUISkin> ("Skins/TestItemSkin");

					foreach (var a in question.Answers) {
						height = height + 45;
						// The toggle's returned value is written back, so selections persist
						// between frames in the Answer objects.
						a.IsSelected = GUI.Toggle (new Rect (width, height, toggleSize, toggleSize), a.IsSelected, a.Content, itemSkin.customStyles [0]);
					}

					height += 60;
					if (GUI.Button (new Rect (width, height, 150, 30), CommonStrings.Next)) {
						// On a pass, the next frame shows the following question; on a fail, the
						// selections are cleared so the player picks again.
						if (question.CheckAnswers ()) {
							UserContext.Instance.Scores += question.CurrentScore;
							currentQuestionId = currentQuestionId + 1;
							audio.Stop ();
							audio.clip = Resources.Load ("Music/Sound/Common/FANFARE2", typeof(AudioClip)) as AudioClip;
							audio.Play ();
							if (currentQuestionId == questions.Count) {
								isTestEnded = true;
							}

						} else {
							audio.Stop ();
							audio.clip = Resources.Load ("Music/Sound/Common/toyphone_line_busy", typeof(AudioClip)) as AudioClip;
							audio.Play ();
							question.Answers.ForEach (a => a.IsSelected = false);
						}
					}
				}
			} else {
				int width = Screen.width / 2 + 80;
				int height = Screen.height / 2 - 200;

			    GUI.Label (new Rect (width, height, 300, 80), CommonStrings.Congratulations, StyleManager.BookHeaderStyle);

				height += 40;
			    GUI.Label (new Rect (width, height, 300, 80), string.Format (CommonStrings.PointsPattern, UserContext.Instance.Scores.ToString ()), StyleManager.ScoreStyle);

				height += 80;
				width += 70;
				if (GUI.Button (new Rect (width, height, 150, 30), CommonStrings.FinishTest)) {
					return false;
				}
			}
			return true;
		}
		#endregion
	}
}
