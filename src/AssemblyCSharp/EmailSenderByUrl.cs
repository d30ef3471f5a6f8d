using System;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace AssemblyCSharp
{
	/// <summary>
	/// Asks the mail web service, whose URL is the text resource Settings/MailUrl, to send the
	/// registration or end mail; any failure throws.
	/// </summary>
	public class EmailSenderByUrl
	{
		public void SendMails (string email, string code, string salt, bool registration, int points)
		{
			string url = (Resources.Load("Settings/MailUrl", typeof(TextAsset)) as TextAsset).text.Trim();

			using (var client = new WebClient()) {
				client.QueryString.Add("email", email);
				client.QueryString.Add("code", code);
				client.QueryString.Add("registration", registration.ToString());
				client.QueryString.Add("points", points.ToString());
				client.QueryString.Add("hash", Hash(email + code + (salt ?? "")));
				client.DownloadString(url);
			}
		}

		static string Hash (string text)
		{
			using (var md5 = MD5.Create()) {
				var sb = new StringBuilder();
				foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text))) {
					sb.Append(b.ToString("x2"));
				}
				return sb.ToString();
			}
		}
	}
}
