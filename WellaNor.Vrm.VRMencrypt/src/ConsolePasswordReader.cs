/*
 * Reads a secret from the console without echoing it, asking twice until both entries match.
 */
namespace WellaNor.Vrm.VrmCrypt
{
	using System;

	public static class ConsolePasswordReader
	{
		public static string ReadPasswordFromUser(string prompt, string confirmPrompt)
		{
			string password;
			string confirm;
			// Repeats with no limit until the two entries are equal.
			do
			{
				Console.Write(prompt + " ");
				password = GetUserInputNoEcho();
				Console.WriteLine();
				Console.Write(confirmPrompt + " ");
				confirm = GetUserInputNoEcho();
				Console.WriteLine();
			} while (password != confirm);
			return password;
		}

		private static string GetUserInputNoEcho()
		{
			string password = "";
			//loop to get whole password
			for (ConsoleKeyInfo consoleKeyInformation = Console.ReadKey(true);
					consoleKeyInformation.Key != ConsoleKey.Enter;
					consoleKeyInformation = Console.ReadKey(true))
			{
				// Backspace removes the last character; any other key, printable or not, appends
				// its KeyChar.
				if (consoleKeyInformation.Key != ConsoleKey.Backspace)
				{
					password += consoleKeyInformation.KeyChar;
				}
				else if (consoleKeyInformation.Key == ConsoleKey.Backspace
				         && !String.IsNullOrEmpty(password))
				{
					password = password.Substring(0, password.Length - 1);
				}
				// do nothing if backspace is tried at the first character position
			}
			return password;
		}
	}
}
