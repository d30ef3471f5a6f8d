// Stand-in for the game's mail web service: checks the request's hash with its salt (403 when it
// differs), appends the mail it would send to the outbox file, prints it and answers 200.
// Usage: MailServer.exe PREFIX SALT OUTBOX, e.g. http://localhost:8765/mail/ geoskarby-salt outbox.txt
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

public static class MailServer
{
	public static void Main(string[] args)
	{
		string salt = args[1], outbox = args[2];
		var listener = new HttpListener();
		listener.Prefixes.Add(args[0]);
		listener.Start();
		Console.WriteLine("listening on " + args[0]);
		while (true)
		{
			HttpListenerContext context = listener.GetContext();
			var query = context.Request.QueryString;
			string email = query["email"] ?? "", code = query["code"] ?? "";
			if (query["hash"] != Hash(email + code + salt))
			{
				Console.WriteLine("refused: wrong hash for " + email);
				context.Response.StatusCode = 403;
			}
			else
			{
				string mail = "To: " + email + "\n" + (query["registration"] == "True"
					? "Subject: GEOSKARBY registration\n\nYour player code: " + code + "\n"
					: "Subject: GEOSKARBY finished\n\nPlayer " + code + " finished the game with " + query["points"] + " points.\n");
				File.AppendAllText(outbox, mail + "\n");
				Console.Write(mail);
				context.Response.StatusCode = 200;
			}
			context.Response.Close();
		}
	}

	static string Hash(string text)
	{
		using (var md5 = MD5.Create())
		{
			var sb = new StringBuilder();
			foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
				sb.Append(b.ToString("x2"));
			return sb.ToString();
		}
	}
}
