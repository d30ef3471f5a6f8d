/*
 * A quiz question that holds its answers and scores how many tries the player needed to get every
 * answer's selection right.
 */
using System.Collections.Generic;
using System.Linq;

namespace AssemblyCSharp
{
	public class Question
	{
		#region Fields
		int currentScore;
		List<Answer> answers;
		readonly int firstAnswerScore = 5;
		readonly int secondAnswerScore = 3;
		readonly int thirdAnswerScore = 1;
		#endregion

		#region Constructors
		public Question ()
		{
			answers = new List<Answer>();
			Attempts = 0;
		}
		#endregion

		#region Public functions
		/// <summary>
		/// Every call counts as one attempt, even a failed one, so the score of an eventual pass
		/// falls from 5 to 3 to 1 on later tries; an empty answer list always passes.
		/// </summary>
		public bool CheckAnswers () {
			Attempts++;
			bool result = answers.All (a => a.IsCorrect == a.IsSelected);
			if (result) {
				if (Attempts == 1) {
					currentScore = firstAnswerScore;
				} else if (Attempts == 2) {
					currentScore = secondAnswerScore;
				} else {
					currentScore = thirdAnswerScore;
				}
			}
			return result;
		}
		#endregion

		#region Properties
		public int CurrentScore {
			get {
				return this.currentScore;
			}
		}

		public string Header { get; set; }
		public string Introduction { get; set; }
		public int Attempts { get; private set; }
		public List<Answer> Answers {
			get {
				return this.answers;
			}
		}
		#endregion
	}
}
