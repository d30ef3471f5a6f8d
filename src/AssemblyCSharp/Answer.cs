/*
 * One answer option of a quiz question, with its correctness, selection and image.
 */
namespace AssemblyCSharp
{
	public class Answer
	{
		#region Properties
			public string Content { get; set;}
			public bool IsCorrect { get; set; } 
			public bool IsSelected { get; set;}
			public string Texture2DResourcePath { get; set; }
		#endregion
	}
}
