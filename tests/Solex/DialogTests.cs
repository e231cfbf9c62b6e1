using System;
using System.Windows.Forms;
using SOLROTIA.Common.Solex;
using Xunit;

namespace Tests.Solex
{
	public class DialogTests : SolexTest
	{
		[Fact]
		public void MessagesCarryTheDialogTitle()
		{
			new UiAddin().Connect();
			Sx.Dialogs.Title = "Toleranzassistent";
			// Every message box is expected to begin with the title and ": ".
			using (var closer = new ModalCloser())
			{
				Sx.Dialogs.ShowError("Fehler");
				Sx.Dialogs.ShowWarning("Achtung");
				Sx.Dialogs.ShowInfo("Hinweis");
				Assert.Equal(3, closer.Texts.Count);
				Assert.All(closer.Texts, t => Assert.StartsWith("Toleranzassistent: ", t));
			}
		}

		[Theory]
		[InlineData(DialogResult.Yes)]
		[InlineData(DialogResult.No)]
		public void QuestionReturnsTheAnswer(DialogResult answer)
		{
			new UiAddin().Connect();
			// The answer the box is closed with must come back unchanged from ShowQuestion.
			using (var closer = new ModalCloser(answer))
				Assert.Equal(answer, Sx.Dialogs.ShowQuestion("Weiter?"));
		}
	}
}
