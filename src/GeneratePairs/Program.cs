/*
 * Reads the clipboard's text as lines, writes every pair of distinct lines back as tab-joined
 * lines, and reports the outcome in a message box; the error helpers end the process, so Main
 * never continues past a failed check.
 */
namespace GeneratePairs
{
	using System;
	using System.Text;
	using System.Windows.Forms;

	internal class Program
	{
		/// <summary>
		/// Clipboard calls in Windows Forms need a single-threaded apartment.
		/// </summary>
		[STAThread]
		private static void Main(string[] args)
		{
			if (!Clipboard.ContainsText())
			{
				ShowUsageErrorAndExit("The Clipboard does not contain text.");
			}

			// Splitting on both CR and LF with empty entries removed treats CRLF as one break and
			// drops blank lines, so blank lines never count toward the minimum.
			var lines = Clipboard.GetText().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

			int lineCount = lines.Length;
			if (lineCount < 2)
			{
				ShowUsageErrorAndExit("The Clipboard must contain at least two lines of text.");
			}

			var resultText = new StringBuilder();

			for (int i = 0; i < lineCount; i++)
			{
				// Starting j at i + 1 keeps the original order and skips self-pairs and reversed
				// repeats: n lines give n(n-1)/2 results, so 4 lines give 6.
				for (int j = i + 1; j < lineCount; j++)
				{
					resultText.AppendLine(lines[i] + '\t' + lines[j]);
				}
			}

			Clipboard.SetText(resultText.ToString());
			ShowInformationMessage("The results have been copied to the Clipboard.");
		}

		private static readonly string UsageMessage =
			"To use this program, copy two or more lines of text to the Clipboard.  The program will create tab-separated combinations of the lines and copy the combinations to the Clipboard." +
			"\r\n\r\n" +
			"For example, if the Clipboard contains the three lines \"A\",\"B\" and \"C\" when this program is run, it will contain the three lines \"A B\", \"A C\" and \"B C\" when the program is done, where the spaces shown here are actually tabs.";

		private static void ShowUsageErrorAndExit(string errorDetails)
		{
			ShowErrorMessageAndExit(string.Format("{0}\r\n\r\n{1}", errorDetails, UsageMessage));
		}

		private static void ShowErrorMessageAndExit(string errorMessage)
		{
			ShowMessage(errorMessage, MessageBoxIcon.Exclamation);
			Environment.Exit(1);
		}

		private static void ShowInformationMessage(string informationMessage)
		{
			ShowMessage(informationMessage, MessageBoxIcon.Information);
		}

		private static void ShowMessage(string message, MessageBoxIcon icon)
		{
			MessageBox.Show(message, "Generate Pairs", MessageBoxButtons.OK, icon);
		}
	}
}
